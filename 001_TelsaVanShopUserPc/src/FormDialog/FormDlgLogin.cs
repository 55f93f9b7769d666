/*
 * Builds the login dialog. The constructor creates the controls, applies fonts, fills in branding,
 * centers the window on its parent, and lets the user drag it by the form, body panel or version
 * label. Branding setup hides the window and shows a wait cursor, then fills the title and labels
 * from the app core. It also prepares a one-second delay timer and restores the saved HTTPS choice
 * before unlocking the HTTPS checkbox flag.
 */
namespace TelsaVan.ShopUserPc.FormDialog
{
    using System.Collections;
    using System.ComponentModel;
    using System.Windows.Forms;
    using TelsaVan.ShopUserPc.AppMain;
    using TelsaVan.ShopUserPc.Model;
    using TelsaVan.ShopUserPc.Utility;
    using Lanlabex.Utility;

    public partial class FormDlgLogin : Form
    {
        private int _timerMode;
        private Timer _delayTimer;
        private bool _didSSLFallbackAttempt;

        private IContainer components;

        private Panel panel_body;
        private TextBox text_login_pw;
        private TextBox text_login_id;
        private CheckBox check_save_login_pw;
        private Button btn_login;
        private Button btn_close;
        private Label label_app_version;
        private Button btn_remote_help;
        public CheckBox check_Ngen;
        private Label label_app_copyright;
        private System.Windows.Forms.Timer timerDlgShow;
        private CheckBox check_auto_login_use;
        private Label label_brand_telnum;
        public CheckBox check_use_https;

        /// <summary>
        /// Starts true and is cleared only after the saved HTTPS setting has been loaded into the
        /// checkbox.
        /// </summary>
        private bool _lockHttpsEvent = true;

        ArrayList _arrayButtonEvent = new ArrayList();


        /// <summary>
        /// InitializeComponent must run first because the font and branding steps use the controls
        /// it creates.
        /// </summary>
        public FormDlgLogin(Form parnet = null, bool shouldRequestAppBrandInfoAgain = false)
        {
            this.InitializeComponent();
            this.SetFont();
            this.SetBrandDlgControlForm(shouldRequestAppBrandInfoAgain);
            KnUtil.SetDlgLocationParentCenter(parnet, this);
            FormHelper.SetMovingForm(this, new Control[] { this, panel_body, label_app_version }, null);
        }

        private void SetFont()
        {
            KnFontManager.SetControlFont(this);
            KnFontManager.SetControlFont(this.text_login_id);
            KnFontManager.SetControlFont(this.text_login_pw);
            KnFontManager.SetControlFont(this.check_save_login_pw);
            KnFontManager.SetControlFont(this.check_auto_login_use);
            KnFontManager.SetControlFont(this.label_app_version);
            KnFontManager.SetControlFont(this.label_app_copyright);
            KnFontManager.SetControlFont(this.check_Ngen);
            KnFontManager.SetControlFont(this.check_use_https);
            KnFontManager.SetControlFont(this.label_brand_telnum);
        }

        private void SetBrandDlgControlForm(bool shouldLoadAppBrandInfoAgain)
        {
            // The window starts fully transparent, and this method does not restore the opacity or
            // the cursor.
            this.Opacity = 0;
            this.Cursor = Cursors.WaitCursor;

            if (AppCore.Instance.GetAppSubBrandType() == AppCore.APP_SUB_BRAND_TYPE.NONE)
            {
                this.SetBrandDlgControlFormByAppType();
            }
            else
            {
                this.SetBrandDlgControlFormBySubBrandType();
            }

            // A production host leaves the prefix empty, so the title reads as the app title
            // followed by the version in parentheses; any other environment puts its enum name and
            // a space in front.
            string environment = "";
            if (AppCore.Instance.getHostEnviroment() !=
                AppDefine.HOST_ENVIRONMENT.PRODUCTION)
            {
                environment = AppCore.Instance.getHostEnviroment().ToString() + " ";
            }

            this.Text = string.Format("{0}{1} ( {2} )", environment, AppCore.Instance.GetAppTitle(), AppCore.Instance.GetAppVersionString());
            this.label_app_version.Text = "BUILD : " + AppCore.Instance.GetAppVersionString();
            this.label_app_copyright.Text = AppCore.Instance.GetAppBrandInfo().brandCopyRightText;
            this.label_brand_telnum.Text = AppCore.Instance.GetAppBrandInfo().brandTelNum;

            // The timer gets a 1000 ms interval and its tick handler here, but it is not started.
            _delayTimer = new Timer();
            _delayTimer.Interval = 1000;
            _delayTimer.Tick += OnDelayTimerTick;

            this.check_use_https.Checked = ModelProgramSetup.LoadUseHttps();

            _lockHttpsEvent = false;

            // The flip comes after the flag is cleared, so any change handler sees the flag as
            // false; the checkbox ends opposite to the saved value.
            if (shouldLoadAppBrandInfoAgain)
            {
                this.check_use_https.Checked = !this.check_use_https.Checked;
            }
        }
    }
}
