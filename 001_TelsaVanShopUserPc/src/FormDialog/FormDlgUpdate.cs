/*
 * A Windows Forms dialog that offers a program update and, when confirmed, starts
 * VersionUpdater.exe from the startup folder, passing it the update URL, key, running executable
 * name and version, then exits the application. On load it closes at once if the URL is missing or
 * shorter than 10 characters. When the auto-login setting is on, it tracks in device config how
 * often the same version has been offered, and for the first five offers a 3-second timer clicks
 * the update button by itself. Cancel either advances the app to its next mode, when skipping is
 * allowed, or exits the application.
 */
namespace TelsaVan.ShopUserPc.FormDialog
{
    using TelsaVan.ShopUserPc.AppMain;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;
    using Lanlabex.Utility;
    using TelsaVan.ShopUserPc;
    using TelsaVan.ShopUserPc.FormPopup;
    using TelsaVan.ShopUserPc.Model;
    using TelsaVan.ShopUserPc.Object;
    using TelsaVan.ShopUserPc.Properties;
    using TelsaVan.ShopUserPc.Utility;
    using System.Diagnostics;
    using TelsaVan.ShopUserPc.Controls;

    public class FormDlgUpdate : Form
    {
        private string _url;
        private string _key;
        private int _version;
        /// <summary>
        /// When false, cancel exits the application instead of advancing, and the load handler
        /// changes the cancel button's caption.
        /// </summary>
        private bool _skipPossible = false;
        private string _numticeUrl;

        /// <summary>
        /// Read from and written back to the RUNNING_ENVIROMENT config section on load; together
        /// they limit how many times one version is auto-applied.
        /// </summary>
        private int _autoUpdateVersion;
        private int _autoUpdateCount;
        bool _isUseAutoLogin = false;

        private IContainer components = null;
        private Panel panel_body;
        private ExButton BtnCancel;
        private ExButton BtnUpdate;
        private ExLabel LbMessage;
        private ExLabel LbIcon;
        private Panel panel_button;
        private ExLabel labelControl1;
        private Timer timerDlgShow;
        
        #region Constructor / Destructor

        public FormDlgUpdate(Form owner, string url, string key, int version, bool skipPossible, string numticeUrl)
        {
            this.InitializeComponent();
            this.SetFont();

            if (owner != null) { this.Owner = owner; }
            this.Icon = ObjAppBrandInfo.GetAppBrandIcon();
            _url = url;
            _key = key;
            _version = version;
            _skipPossible = skipPossible;
            _numticeUrl = numticeUrl;
            KnUtil.SetDlgLocationParentCenter(owner, this);
        }

        private void SetFont()
        {
            KnFontManager.SetControlFont(this);
        }
        #endregion

        private void FormDlgUpdate_Load(object sender, EventArgs e)
        {

            // A null or too-short URL counts as no update information, so the user is notified and
            // the dialog closes before any config is touched.
            if (_url == null || 10 > _url.Length)
            {
                FormPopupNotify.Show(this, "업데이트 정보가 없습니다.", "에러", 0, false);
                Close();
                return;
            }

            if (_skipPossible == false)
            {
                BtnCancel.Text = "종료";
            }
            _isUseAutoLogin = false;
            ModelDevice modelDevice = new ModelDevice();
            if (modelDevice != null)
            {
                _autoUpdateVersion = modelDevice.ReadConfigLong("RUNNING_ENVIROMENT", "auto_update_version", 0);
                _autoUpdateCount = modelDevice.ReadConfigLong("RUNNING_ENVIROMENT", "auto_update_count", 0);
                _isUseAutoLogin = (modelDevice.ReadConfigLong("RUNNING_ENVIROMENT", "is_use_auto_login", 0) == 0 ? false : true);
            }

            if (_isUseAutoLogin == true && modelDevice != null)
            {
                // A version not seen before resets the stored count to 1 and counts as the first
                // automatic attempt.
                if (_autoUpdateVersion != _version)
                {
                    modelDevice.WriteConfigLong("RUNNING_ENVIROMENT", "auto_update_version", _version);
                    modelDevice.WriteConfigLong("RUNNING_ENVIROMENT", "auto_update_count", 1);

                    StartDlgShowTimer(0, 3000);
                    return;
                }

                // Pre-increment trace: stored count 4 becomes 5, which passes and is saved; stored
                // 5 becomes 6, which fails, so the sixth and later offers wait for the user.
                if (5 >= ++_autoUpdateCount)
                {
                    modelDevice.WriteConfigLong("RUNNING_ENVIROMENT", "auto_update_count", _autoUpdateCount);

                    StartDlgShowTimer(0, 3000);
                    return;
                }
            }

        }

        /// <summary>
        /// The Tick handler is attached on every start, so StopDlgShowTimer must detach it, or a
        /// later start would fire the handler twice.
        /// </summary>
        private void StartDlgShowTimer(int timerMode, int interval)
        {
            timerDlgShow.Interval = interval;
            timerDlgShow.Tick += new EventHandler(OnTimerDlgShow);
            timerDlgShow.Start();
        }

        private void StopDlgShowTimer()
        {
            timerDlgShow.Stop();
            timerDlgShow.Enabled = false;
            timerDlgShow.Tick -= new EventHandler(OnTimerDlgShow);
        }

        private void OnTimerDlgShow(object sender, EventArgs e)
        {
            // Stopping first makes each started timer fire only once.
            StopDlgShowTimer();

            if (_isUseAutoLogin == true)
            {
                BtnUpdate.PerformClick();
            }
        }


        private void BtnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                string binFolder = Application.StartupPath;
                // Strips the startup folder and its separator from the full path, e.g. "C:\App"
                // and "C:\App\Shop.exe" give Substring(7, 8), which is "Shop.exe".
                string nowExeName = Application.ExecutablePath.Substring(binFolder.Length + 1, (Application.ExecutablePath.Length - binFolder.Length) - 1);

                // The updater receives its four values as one space-separated argument string in
                // this order.
                string arg = _url + " " + _key + " " + nowExeName + " " + _version.ToString();

                if (IsRunningAnotherSameProgram(nowExeName))
                {
                    FormPopupNotify.Show(this, "이미 실행중인 같은 가맹점용 프로그램이 있습니다. \r\n\r\n종료 후 다시 업데이트를 진행 해 주십시오", "에러", 0, false);
                }
                else
                {
                    System.Diagnostics.Process.Start(binFolder + @"\VersionUpdater.exe", arg);
                }
                return;

            }
            catch (Exception error)
            {
                FormPopupNotify.Show(this, error.Message.ToString(), "에러", 0, false);
                return;
            }
            finally
            {
                // The finally block runs after either return, so the application exits whether the
                // updater was started, another instance blocked it, or an error was shown.
                AppCore.Instance.ExitApp();
            }
        }


        /// <summary>
        /// Matches process names against the executable name without ".exe", skipping the current
        /// process; any exception while listing processes is swallowed and reported as no other
        /// instance.
        /// </summary>
        private bool IsRunningAnotherSameProgram(string exeName)
        {
            try
            {
                string execName = exeName.Replace(".exe", "");
                int currentProcessId = Process.GetCurrentProcess().Id;

                foreach (Process clsProcess in Process.GetProcesses())
                {
                    if ((clsProcess.ProcessName.Equals(execName)) && (currentProcessId != clsProcess.Id))
                    {
                        return true;
                    }
                }
            }
            catch (Exception)
            { }

            return false;
        }
        /// <summary>
        /// With skipping allowed, the app moves on and the dialog closes; otherwise the whole
        /// application exits.
        /// </summary>
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            if (_skipPossible)
            {
                AppCore.Instance.GoNextMode();
                this.Close();
                return;
            }
            AppCore.Instance.ExitApp();
        }

        #region Windows Forms Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.BtnCancel = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.BtnUpdate = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.panel_body = new System.Windows.Forms.Panel();
            this.LbIcon = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.LbMessage = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl1 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.panel_button = new System.Windows.Forms.Panel();
            this.timerDlgShow = new System.Windows.Forms.Timer(this.components);
            this.panel_body.SuspendLayout();
            this.panel_button.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnCancel
            // 
            this.BtnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.BtnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnCancel.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnCancel.Location = new System.Drawing.Point(207, 15);
            this.BtnCancel.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnCancel.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnCancel.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(170, 40);
            this.BtnCancel.TabIndex = 1;
            this.BtnCancel.Text = "나중에...";
            this.BtnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnCancel.UseVisualStyleBackColor = false;
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.BackColor = System.Drawing.SystemColors.Control;
            this.BtnUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnUpdate.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnUpdate.Location = new System.Drawing.Point(18, 15);
            this.BtnUpdate.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnUpdate.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnUpdate.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnUpdate.Name = "BtnUpdate";
            this.BtnUpdate.Size = new System.Drawing.Size(170, 40);
            this.BtnUpdate.TabIndex = 0;
            this.BtnUpdate.Text = "지금 업데이트";
            this.BtnUpdate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnUpdate.UseVisualStyleBackColor = false;
            this.BtnUpdate.Click += new System.EventHandler(this.BtnUpdate_Click);
            // 
            // panel_body
            // 
            this.panel_body.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(71)))), ((int)(((byte)(71)))));
            this.panel_body.Controls.Add(this.LbIcon);
            this.panel_body.Controls.Add(this.LbMessage);
            this.panel_body.Controls.Add(this.labelControl1);
            this.panel_body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_body.Location = new System.Drawing.Point(0, 0);
            this.panel_body.Name = "panel_body";
            this.panel_body.Size = new System.Drawing.Size(396, 166);
            this.panel_body.TabIndex = 1;
            // 
            // LbIcon
            // 
            this.LbIcon.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(71)))), ((int)(((byte)(71)))));
            this.LbIcon.Image = global::TelsaVan.ShopUserPc.Properties.Resources.view_save_32x32;
            this.LbIcon.Location = new System.Drawing.Point(0, 0);
            this.LbIcon.Name = "LbIcon";
            this.LbIcon.Size = new System.Drawing.Size(396, 74);
            this.LbIcon.TabIndex = 0;
            // 
            // LbMessage
            // 
            this.LbMessage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(71)))), ((int)(((byte)(71)))));
            this.LbMessage.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LbMessage.ForeColor = System.Drawing.Color.White;
            this.LbMessage.Location = new System.Drawing.Point(0, 74);
            this.LbMessage.Name = "LbMessage";
            this.LbMessage.Size = new System.Drawing.Size(396, 54);
            this.LbMessage.TabIndex = 1;
            this.LbMessage.Text = "설치된 프로그램의 새로운 버전이 있습니다.\r\n\r\n업데이트 하시겠습니까?";
            this.LbMessage.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelControl1
            // 
            this.labelControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(71)))), ((int)(((byte)(71)))));
            this.labelControl1.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl1.ForeColor = System.Drawing.Color.White;
            this.labelControl1.Location = new System.Drawing.Point(0, 134);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(396, 32);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "( 두개 이상 실행 시 모두 종료 후 다시 진행 해 주십시오 )";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panel_button
            // 
            this.panel_button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(71)))), ((int)(((byte)(71)))));
            this.panel_button.Controls.Add(this.BtnCancel);
            this.panel_button.Controls.Add(this.BtnUpdate);
            this.panel_button.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_button.Location = new System.Drawing.Point(0, 166);
            this.panel_button.Name = "panel_button";
            this.panel_button.Size = new System.Drawing.Size(396, 71);
            this.panel_button.TabIndex = 0;
            // 
            // FormDlgUpdate
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(71)))), ((int)(((byte)(71)))));
            this.ClientSize = new System.Drawing.Size(396, 237);
            this.Controls.Add(this.panel_body);
            this.Controls.Add(this.panel_button);
            this.Name = "FormDlgUpdate";
            this.Text = "버전 업데이트";
            this.Load += new System.EventHandler(this.FormDlgUpdate_Load);
            this.panel_body.ResumeLayout(false);
            this.panel_button.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }

}
