using System.Windows.Forms;

namespace TelsaVan.ShopUserPc.Controls
{
    /// <summary>
    /// The project's check box; it adds nothing to CheckBox.
    /// </summary>
    public class ExCheckBox : CheckBox
    {
    }
}
