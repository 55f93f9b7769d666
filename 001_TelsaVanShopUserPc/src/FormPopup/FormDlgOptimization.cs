/*
 * Shows a borderless wait dialog, centred on its parent, that cannot be closed until SetClose is
 * called. The designer wires FormClosing to FormPopupLoading_FormClosing, which cancels the close
 * while _isClose is false, so user attempts and plain Close calls are ignored. SetClose raises the
 * flag and then closes.
 */
namespace TelsaVan.ShopUserPc.FormPopup
{
    using System.Drawing;
    using System.Windows.Forms;

    using TelsaVan.ShopUserPc.Object;
    using TelsaVan.ShopUserPc.Utility;

    public partial class FormDlgOptimization : FormDialog.FormDlgBase
    {

        #region Private Fields

        bool _isClose = false;

        string _title;
        string _message;
        string _description;

        #endregion Private Fields

        #region Public Constructors

        public FormDlgOptimization(Form parent,
            string title, string message, string description = "잠시만 기다려주세요...")
        {
            InitializeComponent();
            SetFont();
            Icon = ObjAppBrandInfo.GetAppBrandIcon();

            // Null arguments fall back to defaults. An omitted description keeps the parameter
            // default, while an explicit null becomes "Loading...".
            _title = title == null ? "배달대행 시스템" : title;
            _message = message == null ? "" : message;
            _description = description == null ? "Loading..." : description;

            SetBaseFormBorderNone(parent, null, FormDialog.FormDlgBase.DLG_TYPE.OPTIMIZATION);
            Lanlabex.Utility.KnUtil.SetDlgLocationParentCenter(parent, this);
        }

        #endregion Public Constructors

        #region Private Methods

        private void SetFont()
        {
            KnFontManager.SetControlFont(this);
        }

        private void FormPopupLoading_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_isClose == false)
            {
                e.Cancel = true;
                return;
            }
        }

        #endregion Private Methods

        #region Public Methods

        public void SetClose()
        {
            // The flag must be set before Close, because Close raises FormClosing and the handler
            // would otherwise cancel it.
            _isClose = true;
            this.Close();
        }

        #endregion Public Methods
    }
}
