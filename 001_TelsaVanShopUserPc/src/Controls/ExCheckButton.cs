namespace TelsaVan.ShopUserPc.Controls
{
    /// <summary>
    /// The project's toggle button; it adds nothing to the DevExpress CheckButton.
    /// </summary>
    public class ExCheckButton : DevExpress.XtraEditors.CheckButton
    {
    }
}
