namespace TelsaVan.ShopUserPc.MainTabSubForm
{
    partial class MainTabSubFormMessage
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
            this.ChkMessageDriver = new TelsaVan.ShopUserPc.Controls.ExCheckButton();
            this.ChkMessageCompany = new TelsaVan.ShopUserPc.Controls.ExCheckButton();
            this.ChkMessageNotice = new TelsaVan.ShopUserPc.Controls.ExCheckButton();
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
            this.PnLeft.Controls.Add(this.ChkMessageDriver);
            this.PnLeft.Controls.Add(this.ChkMessageCompany);
            this.PnLeft.Controls.Add(this.ChkMessageNotice);
            this.PnLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.PnLeft.Location = new System.Drawing.Point(0, 0);
            this.PnLeft.Margin = new System.Windows.Forms.Padding(0);
            this.PnLeft.Name = "PnLeft";
            this.PnLeft.Size = new System.Drawing.Size(140, 600);
            this.PnLeft.TabIndex = 13;
            this.PnLeft.TabStop = false;
            // 
            // ChkMessageDriver
            // 
            this.ChkMessageDriver.AllowFocus = false;
            this.ChkMessageDriver.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.ChkMessageDriver.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ChkMessageDriver.Appearance.Options.UseBackColor = true;
            this.ChkMessageDriver.Appearance.Options.UseForeColor = true;
            this.ChkMessageDriver.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(78)))), ((int)(((byte)(64)))));
            this.ChkMessageDriver.AppearancePressed.ForeColor = System.Drawing.Color.White;
            this.ChkMessageDriver.AppearancePressed.Options.UseBackColor = true;
            this.ChkMessageDriver.AppearancePressed.Options.UseForeColor = true;
            this.ChkMessageDriver.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ChkMessageDriver.Dock = System.Windows.Forms.DockStyle.Top;
            this.ChkMessageDriver.GroupIndex = 0;
            this.ChkMessageDriver.Location = new System.Drawing.Point(0, 110);
            this.ChkMessageDriver.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.ChkMessageDriver.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ChkMessageDriver.Margin = new System.Windows.Forms.Padding(0);
            this.ChkMessageDriver.Name = "ChkMessageDriver";
            this.ChkMessageDriver.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ChkMessageDriver.Size = new System.Drawing.Size(140, 55);
            this.ChkMessageDriver.TabIndex = 2;
            this.ChkMessageDriver.TabStop = false;
            this.ChkMessageDriver.Text = "라이더 메시지";
            this.ChkMessageDriver.CheckedChanged += new System.EventHandler(this.CheckMessageDriver_CheckedChanged);
            // 
            // ChkMessageCompany
            // 
            this.ChkMessageCompany.AllowFocus = false;
            this.ChkMessageCompany.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.ChkMessageCompany.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ChkMessageCompany.Appearance.Options.UseBackColor = true;
            this.ChkMessageCompany.Appearance.Options.UseForeColor = true;
            this.ChkMessageCompany.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(78)))), ((int)(((byte)(64)))));
            this.ChkMessageCompany.AppearancePressed.ForeColor = System.Drawing.Color.White;
            this.ChkMessageCompany.AppearancePressed.Options.UseBackColor = true;
            this.ChkMessageCompany.AppearancePressed.Options.UseForeColor = true;
            this.ChkMessageCompany.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ChkMessageCompany.Dock = System.Windows.Forms.DockStyle.Top;
            this.ChkMessageCompany.GroupIndex = 0;
            this.ChkMessageCompany.Location = new System.Drawing.Point(0, 55);
            this.ChkMessageCompany.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.ChkMessageCompany.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ChkMessageCompany.Margin = new System.Windows.Forms.Padding(0);
            this.ChkMessageCompany.Name = "ChkMessageCompany";
            this.ChkMessageCompany.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ChkMessageCompany.Size = new System.Drawing.Size(140, 55);
            this.ChkMessageCompany.TabIndex = 1;
            this.ChkMessageCompany.TabStop = false;
            this.ChkMessageCompany.Text = "대리점 메시지";
            this.ChkMessageCompany.CheckedChanged += new System.EventHandler(this.CheckMessageCompany_CheckedChanged);
            // 
            // ChkMessageNotice
            // 
            this.ChkMessageNotice.AllowFocus = false;
            this.ChkMessageNotice.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.ChkMessageNotice.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ChkMessageNotice.Appearance.Options.UseBackColor = true;
            this.ChkMessageNotice.Appearance.Options.UseForeColor = true;
            this.ChkMessageNotice.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(78)))), ((int)(((byte)(64)))));
            this.ChkMessageNotice.AppearancePressed.ForeColor = System.Drawing.Color.White;
            this.ChkMessageNotice.AppearancePressed.Options.UseBackColor = true;
            this.ChkMessageNotice.AppearancePressed.Options.UseForeColor = true;
            this.ChkMessageNotice.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ChkMessageNotice.Checked = true;
            this.ChkMessageNotice.Dock = System.Windows.Forms.DockStyle.Top;
            this.ChkMessageNotice.GroupIndex = 0;
            this.ChkMessageNotice.Location = new System.Drawing.Point(0, 0);
            this.ChkMessageNotice.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.ChkMessageNotice.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ChkMessageNotice.Margin = new System.Windows.Forms.Padding(0);
            this.ChkMessageNotice.Name = "ChkMessageNotice";
            this.ChkMessageNotice.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ChkMessageNotice.Size = new System.Drawing.Size(140, 55);
            this.ChkMessageNotice.TabIndex = 3;
            this.ChkMessageNotice.Text = "공지사항";
            this.ChkMessageNotice.CheckedChanged += new System.EventHandler(this.CheckMessageNotice_CheckedChanged);
            // 
            // MainTabSubFormMessage
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.PnBody);
            this.Controls.Add(this.PnLeft);
            this.Name = "MainTabSubFormMessage";
            this.Text = "MainTabSubFormMessage";
            this.Load += new System.EventHandler(this.MainTabSubFormMessage_Load);
            this.PnLeft.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.Panel PnBody;
        private DevExpress.XtraEditors.XtraScrollableControl PnLeft;
        private Controls.ExCheckButton ChkMessageDriver;
        private Controls.ExCheckButton ChkMessageCompany;
        private Controls.ExCheckButton ChkMessageNotice;

    }
}
