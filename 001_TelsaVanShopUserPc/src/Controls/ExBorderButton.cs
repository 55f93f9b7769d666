using System.Windows.Forms;

namespace TelsaVan.ShopUserPc.Controls
{
    /// <summary>
    /// ExButton drawn flat with a one-pixel border (FlatAppearance.BorderColor/BorderSize).
    /// </summary>
    public class ExBorderButton : ExButton
    {
        public ExBorderButton()
        {
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 1;
        }
    }
}
