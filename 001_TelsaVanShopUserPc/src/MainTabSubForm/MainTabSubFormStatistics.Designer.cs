namespace TelsaVan.ShopUserPc.MainTabSubForm
{
    partial class MainTabSubFormStatistics
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.PnBody = new System.Windows.Forms.Panel();
            this.ChkDelivery = new TelsaVan.ShopUserPc.Controls.ExCheckButton();
            this.PnLeft = new DevExpress.XtraEditors.XtraScrollableControl();
            this.ChkCashRequest = new TelsaVan.ShopUserPc.Controls.ExCheckButton();
            this.ChkMisu = new TelsaVan.ShopUserPc.Controls.ExCheckButton();
            this.ChkCash = new TelsaVan.ShopUserPc.Controls.ExCheckButton();
            this.ChkCustomer = new TelsaVan.ShopUserPc.Controls.ExCheckButton();
            this.ChkTax = new TelsaVan.ShopUserPc.Controls.ExCheckButton();
            this.ChkAll = new TelsaVan.ShopUserPc.Controls.ExCheckButton();
            this.PnLeft.SuspendLayout();
            this.SuspendLayout();
            // 
            // PnBody
            // 
            this.PnBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PnBody.Location = new System.Drawing.Point(140, 0);
            this.PnBody.Name = "PnBody";
            this.PnBody.Size = new System.Drawing.Size(660, 600);
            this.PnBody.TabIndex = 16;
            // 
            // ChkDelivery
            // 
            this.ChkDelivery.AllowFocus = false;
            this.ChkDelivery.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.ChkDelivery.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ChkDelivery.Appearance.Options.UseBackColor = true;
            this.ChkDelivery.Appearance.Options.UseForeColor = true;
            this.ChkDelivery.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(78)))), ((int)(((byte)(64)))));
            this.ChkDelivery.AppearancePressed.ForeColor = System.Drawing.Color.White;
            this.ChkDelivery.AppearancePressed.Options.UseBackColor = true;
            this.ChkDelivery.AppearancePressed.Options.UseForeColor = true;
            this.ChkDelivery.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.ChkDelivery.Checked = true;
            this.ChkDelivery.Dock = System.Windows.Forms.DockStyle.Top;
            this.ChkDelivery.GroupIndex = 0;
            this.ChkDelivery.Location = new System.Drawing.Point(0, 0);
            this.ChkDelivery.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.ChkDelivery.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ChkDelivery.Margin = new System.Windows.Forms.Padding(0);
            this.ChkDelivery.Name = "ChkDelivery";
            this.ChkDelivery.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.ChkDelivery.Size = new System.Drawing.Size(140, 55);
            this.ChkDelivery.TabIndex = 0;
            this.ChkDelivery.Text = "배달 통계";
            this.ChkDelivery.CheckedChanged += new System.EventHandler(this.CheckDelivery_CheckedChanged);
            // 
            // PnLeft
            // 
            this.PnLeft.Appearance.BackColor = System.Drawing.Color.White;
            this.PnLeft.Appearance.Options.UseBackColor = true;
            this.PnLeft.Controls.Add(this.ChkCashRequest);
            this.PnLeft.Controls.Add(this.ChkMisu);
            this.PnLeft.Controls.Add(this.ChkCash);
            this.PnLeft.Controls.Add(this.ChkCustomer);
            this.PnLeft.Controls.Add(this.ChkTax);
            this.PnLeft.Controls.Add(this.ChkAll);
            this.PnLeft.Controls.Add(this.ChkDelivery);
            this.PnLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.PnLeft.Location = new System.Drawing.Point(0, 0);
            this.PnLeft.Margin = new System.Windows.Forms.Padding(0);
            this.PnLeft.Name = "PnLeft";
            this.PnLeft.Size = new System.Drawing.Size(140, 600);
            this.PnLeft.TabIndex = 15;
            this.PnLeft.TabStop = false;
            // 
            // ChkCashRequest
            // 
            this.ChkCashRequest.AllowFocus = false;
            this.ChkCashRequest.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.ChkCashRequest.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ChkCashRequest.Appearance.Options.UseBackColor = true;
            this.ChkCashRequest.Appearance.Options.UseForeColor = true;
            this.ChkCashRequest.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(78)))), ((int)(((byte)(64)))));
            this.ChkCashRequest.AppearancePressed.ForeColor = System.Drawing.Color.White;
            this.ChkCashRequest.AppearancePressed.Options.UseBackColor = true;
            this.ChkCashRequest.AppearancePressed.Options.UseForeColor = true;
            this.ChkCashRequest.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.ChkCashRequest.Dock = System.Windows.Forms.DockStyle.Top;
            this.ChkCashRequest.GroupIndex = 0;
            this.ChkCashRequest.Location = new System.Drawing.Point(0, 330);
            this.ChkCashRequest.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.ChkCashRequest.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ChkCashRequest.Margin = new System.Windows.Forms.Padding(0);
            this.ChkCashRequest.Name = "ChkCashRequest";
            this.ChkCashRequest.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.ChkCashRequest.Size = new System.Drawing.Size(140, 55);
            this.ChkCashRequest.TabIndex = 6;
            this.ChkCashRequest.TabStop = false;
            this.ChkCashRequest.Text = "적립금 지급";
            this.ChkCashRequest.CheckedChanged += new System.EventHandler(this.CheckCashRequest_CheckedChanged);
            // 
            // ChkMisu
            // 
            this.ChkMisu.AllowFocus = false;
            this.ChkMisu.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.ChkMisu.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ChkMisu.Appearance.Options.UseBackColor = true;
            this.ChkMisu.Appearance.Options.UseForeColor = true;
            this.ChkMisu.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(78)))), ((int)(((byte)(64)))));
            this.ChkMisu.AppearancePressed.ForeColor = System.Drawing.Color.White;
            this.ChkMisu.AppearancePressed.Options.UseBackColor = true;
            this.ChkMisu.AppearancePressed.Options.UseForeColor = true;
            this.ChkMisu.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.ChkMisu.Dock = System.Windows.Forms.DockStyle.Top;
            this.ChkMisu.GroupIndex = 0;
            this.ChkMisu.Location = new System.Drawing.Point(0, 275);
            this.ChkMisu.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.ChkMisu.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ChkMisu.Margin = new System.Windows.Forms.Padding(0);
            this.ChkMisu.Name = "ChkMisu";
            this.ChkMisu.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.ChkMisu.Size = new System.Drawing.Size(140, 55);
            this.ChkMisu.TabIndex = 5;
            this.ChkMisu.TabStop = false;
            this.ChkMisu.Text = "미수 내역";
            this.ChkMisu.CheckedChanged += new System.EventHandler(this.CheckMisu_CheckedChanged);
            // 
            // ChkCash
            // 
            this.ChkCash.AllowFocus = false;
            this.ChkCash.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.ChkCash.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ChkCash.Appearance.Options.UseBackColor = true;
            this.ChkCash.Appearance.Options.UseForeColor = true;
            this.ChkCash.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(78)))), ((int)(((byte)(64)))));
            this.ChkCash.AppearancePressed.ForeColor = System.Drawing.Color.White;
            this.ChkCash.AppearancePressed.Options.UseBackColor = true;
            this.ChkCash.AppearancePressed.Options.UseForeColor = true;
            this.ChkCash.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.ChkCash.Dock = System.Windows.Forms.DockStyle.Top;
            this.ChkCash.GroupIndex = 0;
            this.ChkCash.Location = new System.Drawing.Point(0, 220);
            this.ChkCash.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.ChkCash.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ChkCash.Margin = new System.Windows.Forms.Padding(0);
            this.ChkCash.Name = "ChkCash";
            this.ChkCash.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.ChkCash.Size = new System.Drawing.Size(140, 55);
            this.ChkCash.TabIndex = 4;
            this.ChkCash.TabStop = false;
            this.ChkCash.Text = "적립금 내역";
            this.ChkCash.CheckedChanged += new System.EventHandler(this.CheckCash_CheckedChanged);
            // 
            // ChkCustomer
            // 
            this.ChkCustomer.AllowFocus = false;
            this.ChkCustomer.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.ChkCustomer.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ChkCustomer.Appearance.Options.UseBackColor = true;
            this.ChkCustomer.Appearance.Options.UseForeColor = true;
            this.ChkCustomer.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(78)))), ((int)(((byte)(64)))));
            this.ChkCustomer.AppearancePressed.ForeColor = System.Drawing.Color.White;
            this.ChkCustomer.AppearancePressed.Options.UseBackColor = true;
            this.ChkCustomer.AppearancePressed.Options.UseForeColor = true;
            this.ChkCustomer.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.ChkCustomer.Dock = System.Windows.Forms.DockStyle.Top;
            this.ChkCustomer.GroupIndex = 0;
            this.ChkCustomer.Location = new System.Drawing.Point(0, 165);
            this.ChkCustomer.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.ChkCustomer.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ChkCustomer.Margin = new System.Windows.Forms.Padding(0);
            this.ChkCustomer.Name = "ChkCustomer";
            this.ChkCustomer.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.ChkCustomer.Size = new System.Drawing.Size(140, 55);
            this.ChkCustomer.TabIndex = 3;
            this.ChkCustomer.TabStop = false;
            this.ChkCustomer.Text = "고객 관리";
            this.ChkCustomer.CheckedChanged += new System.EventHandler(this.CheckCustomer_CheckedChanged);
            // 
            // ChkTax
            // 
            this.ChkTax.AllowFocus = false;
            this.ChkTax.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.ChkTax.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ChkTax.Appearance.Options.UseBackColor = true;
            this.ChkTax.Appearance.Options.UseForeColor = true;
            this.ChkTax.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(78)))), ((int)(((byte)(64)))));
            this.ChkTax.AppearancePressed.ForeColor = System.Drawing.Color.White;
            this.ChkTax.AppearancePressed.Options.UseBackColor = true;
            this.ChkTax.AppearancePressed.Options.UseForeColor = true;
            this.ChkTax.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.ChkTax.Dock = System.Windows.Forms.DockStyle.Top;
            this.ChkTax.GroupIndex = 0;
            this.ChkTax.Location = new System.Drawing.Point(0, 110);
            this.ChkTax.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.ChkTax.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ChkTax.Margin = new System.Windows.Forms.Padding(0);
            this.ChkTax.Name = "ChkTax";
            this.ChkTax.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.ChkTax.Size = new System.Drawing.Size(140, 55);
            this.ChkTax.TabIndex = 2;
            this.ChkTax.TabStop = false;
            this.ChkTax.Text = "세무 자료";
            this.ChkTax.CheckedChanged += new System.EventHandler(this.CheckTax_CheckedChanged);
            // 
            // ChkAll
            // 
            this.ChkAll.AllowFocus = false;
            this.ChkAll.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.ChkAll.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ChkAll.Appearance.Options.UseBackColor = true;
            this.ChkAll.Appearance.Options.UseForeColor = true;
            this.ChkAll.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(78)))), ((int)(((byte)(64)))));
            this.ChkAll.AppearancePressed.ForeColor = System.Drawing.Color.White;
            this.ChkAll.AppearancePressed.Options.UseBackColor = true;
            this.ChkAll.AppearancePressed.Options.UseForeColor = true;
            this.ChkAll.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.ChkAll.Dock = System.Windows.Forms.DockStyle.Top;
            this.ChkAll.GroupIndex = 0;
            this.ChkAll.Location = new System.Drawing.Point(0, 55);
            this.ChkAll.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.ChkAll.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ChkAll.Margin = new System.Windows.Forms.Padding(0);
            this.ChkAll.Name = "ChkAll";
            this.ChkAll.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.ChkAll.Size = new System.Drawing.Size(140, 55);
            this.ChkAll.TabIndex = 1;
            this.ChkAll.TabStop = false;
            this.ChkAll.Text = "전화 통계";
            this.ChkAll.CheckedChanged += new System.EventHandler(this.CheckCall_CheckedChanged);
            // 
            // MainTabSubFormStatistics
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.PnBody);
            this.Controls.Add(this.PnLeft);
            this.Name = "MainTabSubFormStatistics";
            this.Text = "MainTabSubFormCallList";
            this.Load += new System.EventHandler(this.MainTabSubFormStatistics_Load);
            this.PnLeft.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel PnBody;
        private Controls.ExCheckButton ChkDelivery;
        private DevExpress.XtraEditors.XtraScrollableControl PnLeft;
        private Controls.ExCheckButton ChkCustomer;
        private Controls.ExCheckButton ChkTax;
        private Controls.ExCheckButton ChkAll;
        private Controls.ExCheckButton ChkMisu;
        private Controls.ExCheckButton ChkCash;
        private Controls.ExCheckButton ChkCashRequest;
        
    }
}
