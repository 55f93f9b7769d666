using System.Drawing;

namespace TelsaVan.ShopUserPc.AppMain
{
    /// <summary>
    /// Fixed colours of the app.
    /// </summary>
    public static class AppConst
    {
        public static readonly Color mCRed = Color.FromArgb(208, 23, 22);
    }
}
