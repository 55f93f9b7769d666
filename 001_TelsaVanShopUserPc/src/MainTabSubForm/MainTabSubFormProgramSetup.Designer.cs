namespace TelsaVan.ShopUserPc.MainTabSubForm
{
    partial class MainTabSubFormProgramSetup
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.PnBody = new System.Windows.Forms.Panel();
            this.PnLeft = new DevExpress.XtraEditors.XtraScrollableControl();
            this.ChkSetupEtc = new TelsaVan.ShopUserPc.Controls.ExCheckButton();
            this.ChkSetupProduct = new TelsaVan.ShopUserPc.Controls.ExCheckButton();
            this.ChkSetupExtern = new TelsaVan.ShopUserPc.Controls.ExCheckButton();
            this.ChkSetupDevice = new TelsaVan.ShopUserPc.Controls.ExCheckButton();
            this.ChkSetupDisplay = new TelsaVan.ShopUserPc.Controls.ExCheckButton();
            this.ChkSetupProgram = new TelsaVan.ShopUserPc.Controls.ExCheckButton();
            this.PnLeft.SuspendLayout();
            this.SuspendLayout();
            // 
            // PnBody
            // 
            this.PnBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PnBody.Location = new System.Drawing.Point(140, 0);
            this.PnBody.Name = "PnBody";
            this.PnBody.Size = new System.Drawing.Size(660, 600);
            this.PnBody.TabIndex = 14;
            // 
            // PnLeft
            // 
            this.PnLeft.Appearance.BackColor = System.Drawing.Color.White;
            this.PnLeft.Appearance.Options.UseBackColor = true;
            this.PnLeft.Controls.Add(this.ChkSetupEtc);
            this.PnLeft.Controls.Add(this.ChkSetupProduct);
            this.PnLeft.Controls.Add(this.ChkSetupExtern);
            this.PnLeft.Controls.Add(this.ChkSetupDevice);
            this.PnLeft.Controls.Add(this.ChkSetupDisplay);
            this.PnLeft.Controls.Add(this.ChkSetupProgram);
            this.PnLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.PnLeft.Location = new System.Drawing.Point(0, 0);
            this.PnLeft.Margin = new System.Windows.Forms.Padding(0);
            this.PnLeft.Name = "PnLeft";
            this.PnLeft.Size = new System.Drawing.Size(140, 600);
            this.PnLeft.TabIndex = 13;
            this.PnLeft.TabStop = false;
            // 
            // ChkSetupEtc
            // 
            this.ChkSetupEtc.AllowFocus = false;
            this.ChkSetupEtc.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.ChkSetupEtc.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ChkSetupEtc.Appearance.Options.UseBackColor = true;
            this.ChkSetupEtc.Appearance.Options.UseForeColor = true;
            this.ChkSetupEtc.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(78)))), ((int)(((byte)(64)))));
            this.ChkSetupEtc.AppearancePressed.ForeColor = System.Drawing.Color.White;
            this.ChkSetupEtc.AppearancePressed.Options.UseBackColor = true;
            this.ChkSetupEtc.AppearancePressed.Options.UseForeColor = true;
            this.ChkSetupEtc.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ChkSetupEtc.Dock = System.Windows.Forms.DockStyle.Top;
            this.ChkSetupEtc.GroupIndex = 0;
            this.ChkSetupEtc.Location = new System.Drawing.Point(0, 275);
            this.ChkSetupEtc.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.ChkSetupEtc.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ChkSetupEtc.Margin = new System.Windows.Forms.Padding(0);
            this.ChkSetupEtc.Name = "ChkSetupEtc";
            this.ChkSetupEtc.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ChkSetupEtc.Size = new System.Drawing.Size(140, 55);
            this.ChkSetupEtc.TabIndex = 5;
            this.ChkSetupEtc.TabStop = false;
            this.ChkSetupEtc.Text = "기타메뉴";
            this.ChkSetupEtc.CheckedChanged += new System.EventHandler(this.CheckSetupEtc_CheckedChanged);
            // 
            // ChkSetupProduct
            // 
            this.ChkSetupProduct.AllowFocus = false;
            this.ChkSetupProduct.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.ChkSetupProduct.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ChkSetupProduct.Appearance.Options.UseBackColor = true;
            this.ChkSetupProduct.Appearance.Options.UseForeColor = true;
            this.ChkSetupProduct.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(78)))), ((int)(((byte)(64)))));
            this.ChkSetupProduct.AppearancePressed.ForeColor = System.Drawing.Color.White;
            this.ChkSetupProduct.AppearancePressed.Options.UseBackColor = true;
            this.ChkSetupProduct.AppearancePressed.Options.UseForeColor = true;
            this.ChkSetupProduct.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ChkSetupProduct.Dock = System.Windows.Forms.DockStyle.Top;
            this.ChkSetupProduct.GroupIndex = 0;
            this.ChkSetupProduct.Location = new System.Drawing.Point(0, 220);
            this.ChkSetupProduct.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.ChkSetupProduct.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ChkSetupProduct.Margin = new System.Windows.Forms.Padding(0);
            this.ChkSetupProduct.Name = "ChkSetupProduct";
            this.ChkSetupProduct.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ChkSetupProduct.Size = new System.Drawing.Size(140, 55);
            this.ChkSetupProduct.TabIndex = 4;
            this.ChkSetupProduct.TabStop = false;
            this.ChkSetupProduct.Text = "상품설정";
            this.ChkSetupProduct.CheckedChanged += new System.EventHandler(this.CheckSetupProduct_CheckedChanged);
            // 
            // ChkSetupExtern
            // 
            this.ChkSetupExtern.AllowFocus = false;
            this.ChkSetupExtern.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.ChkSetupExtern.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ChkSetupExtern.Appearance.Options.UseBackColor = true;
            this.ChkSetupExtern.Appearance.Options.UseForeColor = true;
            this.ChkSetupExtern.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(78)))), ((int)(((byte)(64)))));
            this.ChkSetupExtern.AppearancePressed.ForeColor = System.Drawing.Color.White;
            this.ChkSetupExtern.AppearancePressed.Options.UseBackColor = true;
            this.ChkSetupExtern.AppearancePressed.Options.UseForeColor = true;
            this.ChkSetupExtern.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ChkSetupExtern.Dock = System.Windows.Forms.DockStyle.Top;
            this.ChkSetupExtern.GroupIndex = 0;
            this.ChkSetupExtern.Location = new System.Drawing.Point(0, 165);
            this.ChkSetupExtern.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.ChkSetupExtern.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ChkSetupExtern.Margin = new System.Windows.Forms.Padding(0);
            this.ChkSetupExtern.Name = "ChkSetupExtern";
            this.ChkSetupExtern.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ChkSetupExtern.Size = new System.Drawing.Size(140, 55);
            this.ChkSetupExtern.TabIndex = 3;
            this.ChkSetupExtern.TabStop = false;
            this.ChkSetupExtern.Text = "연동설정";
            this.ChkSetupExtern.CheckedChanged += new System.EventHandler(this.CheckSetupExtern_CheckedChanged);
            // 
            // ChkSetupDevice
            // 
            this.ChkSetupDevice.AllowFocus = false;
            this.ChkSetupDevice.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.ChkSetupDevice.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ChkSetupDevice.Appearance.Options.UseBackColor = true;
            this.ChkSetupDevice.Appearance.Options.UseForeColor = true;
            this.ChkSetupDevice.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(78)))), ((int)(((byte)(64)))));
            this.ChkSetupDevice.AppearancePressed.ForeColor = System.Drawing.Color.White;
            this.ChkSetupDevice.AppearancePressed.Options.UseBackColor = true;
            this.ChkSetupDevice.AppearancePressed.Options.UseForeColor = true;
            this.ChkSetupDevice.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ChkSetupDevice.Dock = System.Windows.Forms.DockStyle.Top;
            this.ChkSetupDevice.GroupIndex = 0;
            this.ChkSetupDevice.Location = new System.Drawing.Point(0, 110);
            this.ChkSetupDevice.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.ChkSetupDevice.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ChkSetupDevice.Margin = new System.Windows.Forms.Padding(0);
            this.ChkSetupDevice.Name = "ChkSetupDevice";
            this.ChkSetupDevice.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ChkSetupDevice.Size = new System.Drawing.Size(140, 55);
            this.ChkSetupDevice.TabIndex = 2;
            this.ChkSetupDevice.TabStop = false;
            this.ChkSetupDevice.Text = "장치설정";
            this.ChkSetupDevice.CheckedChanged += new System.EventHandler(this.CheckSetupDevice_CheckedChanged);
            // 
            // ChkSetupDisplay
            // 
            this.ChkSetupDisplay.AllowFocus = false;
            this.ChkSetupDisplay.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.ChkSetupDisplay.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ChkSetupDisplay.Appearance.Options.UseBackColor = true;
            this.ChkSetupDisplay.Appearance.Options.UseForeColor = true;
            this.ChkSetupDisplay.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(78)))), ((int)(((byte)(64)))));
            this.ChkSetupDisplay.AppearancePressed.ForeColor = System.Drawing.Color.White;
            this.ChkSetupDisplay.AppearancePressed.Options.UseBackColor = true;
            this.ChkSetupDisplay.AppearancePressed.Options.UseForeColor = true;
            this.ChkSetupDisplay.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ChkSetupDisplay.Dock = System.Windows.Forms.DockStyle.Top;
            this.ChkSetupDisplay.GroupIndex = 0;
            this.ChkSetupDisplay.Location = new System.Drawing.Point(0, 55);
            this.ChkSetupDisplay.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.ChkSetupDisplay.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ChkSetupDisplay.Margin = new System.Windows.Forms.Padding(0);
            this.ChkSetupDisplay.Name = "ChkSetupDisplay";
            this.ChkSetupDisplay.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ChkSetupDisplay.Size = new System.Drawing.Size(140, 55);
            this.ChkSetupDisplay.TabIndex = 1;
            this.ChkSetupDisplay.TabStop = false;
            this.ChkSetupDisplay.Text = "화면설정";
            this.ChkSetupDisplay.CheckedChanged += new System.EventHandler(this.ChkSetupDisplay_CheckedChanged);
            // 
            // ChkSetupProgram
            // 
            this.ChkSetupProgram.AllowFocus = false;
            this.ChkSetupProgram.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.ChkSetupProgram.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ChkSetupProgram.Appearance.Options.UseBackColor = true;
            this.ChkSetupProgram.Appearance.Options.UseForeColor = true;
            this.ChkSetupProgram.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(78)))), ((int)(((byte)(64)))));
            this.ChkSetupProgram.AppearancePressed.ForeColor = System.Drawing.Color.White;
            this.ChkSetupProgram.AppearancePressed.Options.UseBackColor = true;
            this.ChkSetupProgram.AppearancePressed.Options.UseForeColor = true;
            this.ChkSetupProgram.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ChkSetupProgram.Checked = true;
            this.ChkSetupProgram.Dock = System.Windows.Forms.DockStyle.Top;
            this.ChkSetupProgram.GroupIndex = 0;
            this.ChkSetupProgram.Location = new System.Drawing.Point(0, 0);
            this.ChkSetupProgram.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.ChkSetupProgram.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ChkSetupProgram.Margin = new System.Windows.Forms.Padding(0);
            this.ChkSetupProgram.Name = "ChkSetupProgram";
            this.ChkSetupProgram.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ChkSetupProgram.Size = new System.Drawing.Size(140, 55);
            this.ChkSetupProgram.TabIndex = 0;
            this.ChkSetupProgram.Text = "환경설정";
            this.ChkSetupProgram.CheckedChanged += new System.EventHandler(this.CheckSetupProgram_CheckedChanged);
            // 
            // MainTabSubFormProgramSetup
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.PnBody);
            this.Controls.Add(this.PnLeft);
            this.Name = "MainTabSubFormProgramSetup";
            this.Text = "MainTabSubFormProgramSetup";
            this.Load += new System.EventHandler(this.MainTabSubFormProgramSetup_Load);
            this.PnLeft.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private TelsaVan.ShopUserPc.Controls.ExCheckButton ChkSetupProgram;
        private DevExpress.XtraEditors.XtraScrollableControl PnLeft;
        private TelsaVan.ShopUserPc.Controls.ExCheckButton ChkSetupProduct;
        private TelsaVan.ShopUserPc.Controls.ExCheckButton ChkSetupExtern;
        private TelsaVan.ShopUserPc.Controls.ExCheckButton ChkSetupDevice;
        private System.Windows.Forms.Panel PnBody;
        private TelsaVan.ShopUserPc.Controls.ExCheckButton ChkSetupEtc;
        private TelsaVan.ShopUserPc.Controls.ExCheckButton ChkSetupDisplay;
    }
}
