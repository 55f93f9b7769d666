namespace TelsaVan.ShopUserPc.FormDialog
{
    partial class FormDlgChargeCashPoint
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

        #region Windows Form 디자이너에서 생성한 코드

        private void InitializeComponent()
        {
            this.LbShopNotify = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.LbVaccountInfo = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl1 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl2 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl3 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl4 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.BtnStartCardPaymentCharge = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.pnVaccount = new System.Windows.Forms.Panel();
            this.labelControl5 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl6 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.pnCardCharge = new System.Windows.Forms.Panel();
            this.BtnClose = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.pnVaccount.SuspendLayout();
            this.pnCardCharge.SuspendLayout();
            this.SuspendLayout();
            // 
            // LbShopNotify
            // 
            this.LbShopNotify.Font = new System.Drawing.Font("돋움", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LbShopNotify.ForeColor = System.Drawing.Color.Black;
            this.LbShopNotify.IsAutoFontSize = false;
            this.LbShopNotify.Location = new System.Drawing.Point(76, 7);
            this.LbShopNotify.Name = "LbShopNotify";
            this.LbShopNotify.Size = new System.Drawing.Size(210, 18);
            this.LbShopNotify.TabIndex = 1;
            this.LbShopNotify.Text = "적립금충전용 가상계좌 번호";
            // 
            // LbVaccountInfo
            // 
            this.LbVaccountInfo.Font = new System.Drawing.Font("돋움", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LbVaccountInfo.ForeColor = System.Drawing.Color.Black;
            this.LbVaccountInfo.IsAutoFontSize = false;
            this.LbVaccountInfo.Location = new System.Drawing.Point(107, 32);
            this.LbVaccountInfo.Name = "LbVaccountInfo";
            this.LbVaccountInfo.Size = new System.Drawing.Size(257, 16);
            this.LbVaccountInfo.TabIndex = 2;
            this.LbVaccountInfo.Text = "-- 미 발 급 --";
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new System.Drawing.Font("돋움", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl1.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.IsAutoFontSize = false;
            this.labelControl1.Location = new System.Drawing.Point(68, 19);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(162, 18);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "카드결제 적립금 충전";
            // 
            // labelControl2
            // 
            this.labelControl2.Font = new System.Drawing.Font("돋움", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl2.ForeColor = System.Drawing.Color.Black;
            this.labelControl2.Image = global::TelsaVan.ShopUserPc.Properties.Resources.credit_card_40x40;
            this.labelControl2.IsAutoFontSize = false;
            this.labelControl2.Location = new System.Drawing.Point(6, 5);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(56, 45);
            this.labelControl2.TabIndex = 4;
            // 
            // labelControl3
            // 
            this.labelControl3.Font = new System.Drawing.Font("돋움", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl3.ForeColor = System.Drawing.Color.Black;
            this.labelControl3.Image = global::TelsaVan.ShopUserPc.Properties.Resources.remittance_40x40;
            this.labelControl3.IsAutoFontSize = false;
            this.labelControl3.Location = new System.Drawing.Point(6, 3);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(56, 45);
            this.labelControl3.TabIndex = 5;
            // 
            // labelControl4
            // 
            this.labelControl4.Font = new System.Drawing.Font("돋움", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl4.ForeColor = System.Drawing.Color.Black;
            this.labelControl4.IsAutoFontSize = false;
            this.labelControl4.Location = new System.Drawing.Point(76, 32);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(25, 16);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "▣";
            // 
            // BtnStartCardPaymentCharge
            // 
            this.BtnStartCardPaymentCharge.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(117)))), ((int)(((byte)(117)))));
            this.BtnStartCardPaymentCharge.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnStartCardPaymentCharge.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnStartCardPaymentCharge.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnStartCardPaymentCharge.Font = new System.Drawing.Font("돋움", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnStartCardPaymentCharge.ForeColor = System.Drawing.Color.White;
            this.BtnStartCardPaymentCharge.Location = new System.Drawing.Point(236, 12);
            this.BtnStartCardPaymentCharge.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnStartCardPaymentCharge.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnStartCardPaymentCharge.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnStartCardPaymentCharge.Name = "BtnStartCardPaymentCharge";
            this.BtnStartCardPaymentCharge.Size = new System.Drawing.Size(128, 33);
            this.BtnStartCardPaymentCharge.TabIndex = 5;
            this.BtnStartCardPaymentCharge.TabStop = false;
            this.BtnStartCardPaymentCharge.Text = "카드 결제하기";
            this.BtnStartCardPaymentCharge.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnStartCardPaymentCharge.UseVisualStyleBackColor = false;
            this.BtnStartCardPaymentCharge.Click += new System.EventHandler(this.BtnStartCardPaymentCharge_Click);
            // 
            // pnVaccount
            // 
            this.pnVaccount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.pnVaccount.Controls.Add(this.labelControl3);
            this.pnVaccount.Controls.Add(this.LbShopNotify);
            this.pnVaccount.Controls.Add(this.labelControl4);
            this.pnVaccount.Controls.Add(this.LbVaccountInfo);
            this.pnVaccount.Location = new System.Drawing.Point(17, 34);
            this.pnVaccount.Name = "pnVaccount";
            this.pnVaccount.Size = new System.Drawing.Size(380, 55);
            this.pnVaccount.TabIndex = 9;
            // 
            // labelControl5
            // 
            this.labelControl5.Font = new System.Drawing.Font("돋움", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl5.ForeColor = System.Drawing.Color.Black;
            this.labelControl5.IsAutoFontSize = false;
            this.labelControl5.Location = new System.Drawing.Point(17, 11);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(109, 18);
            this.labelControl5.TabIndex = 7;
            this.labelControl5.Text = "가상계좌 송금";
            // 
            // labelControl6
            // 
            this.labelControl6.Font = new System.Drawing.Font("돋움", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl6.ForeColor = System.Drawing.Color.Black;
            this.labelControl6.IsAutoFontSize = false;
            this.labelControl6.Location = new System.Drawing.Point(17, 94);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(109, 18);
            this.labelControl6.TabIndex = 6;
            this.labelControl6.Text = "카드결제 충전";
            // 
            // pnCardCharge
            // 
            this.pnCardCharge.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.pnCardCharge.Controls.Add(this.BtnStartCardPaymentCharge);
            this.pnCardCharge.Controls.Add(this.labelControl2);
            this.pnCardCharge.Controls.Add(this.labelControl1);
            this.pnCardCharge.Location = new System.Drawing.Point(17, 117);
            this.pnCardCharge.Name = "pnCardCharge";
            this.pnCardCharge.Size = new System.Drawing.Size(380, 55);
            this.pnCardCharge.TabIndex = 10;
            // 
            // BtnClose
            // 
            this.BtnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(25)))), ((int)(((byte)(29)))));
            this.BtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnClose.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnClose.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnClose.Font = new System.Drawing.Font("돋움", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnClose.ForeColor = System.Drawing.Color.White;
            this.BtnClose.Location = new System.Drawing.Point(115, 178);
            this.BtnClose.MouseHoveredBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(78)))), ((int)(((byte)(64)))));
            this.BtnClose.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnClose.MousePressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(23)))), ((int)(((byte)(22)))));
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(160, 31);
            this.BtnClose.TabIndex = 23;
            this.BtnClose.Text = "닫기";
            this.BtnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnClose.UseVisualStyleBackColor = false;
            // 
            // FormDlgChargeCashPoint
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.ForeColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(409, 221);
            this.ControlBox = true;
            this.Controls.Add(this.BtnClose);
            this.Controls.Add(this.pnCardCharge);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.pnVaccount);
            this.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Name = "FormDlgChargeCashPoint";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "적립금충전 안내 (충전까지 최대 40초 정도 걸림)";
            this.pnVaccount.ResumeLayout(false);
            this.pnCardCharge.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private TelsaVan.ShopUserPc.Controls.ExLabel LbShopNotify;
        private TelsaVan.ShopUserPc.Controls.ExLabel LbVaccountInfo;
        private TelsaVan.ShopUserPc.Controls.ExLabel labelControl1;
        private TelsaVan.ShopUserPc.Controls.ExLabel labelControl2;
        private TelsaVan.ShopUserPc.Controls.ExLabel labelControl3;
        private TelsaVan.ShopUserPc.Controls.ExLabel labelControl4;
        private TelsaVan.ShopUserPc.Controls.ExButton BtnStartCardPaymentCharge;
        private System.Windows.Forms.Panel pnVaccount;
        private TelsaVan.ShopUserPc.Controls.ExLabel labelControl5;
        private TelsaVan.ShopUserPc.Controls.ExLabel labelControl6;
        private System.Windows.Forms.Panel pnCardCharge;
        private TelsaVan.ShopUserPc.Controls.ExButton BtnClose;
    }
}
