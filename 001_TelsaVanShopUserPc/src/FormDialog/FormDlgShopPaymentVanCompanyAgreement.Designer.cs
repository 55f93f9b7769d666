namespace TelsaVan.ShopUserPc.FormDialog
{
    partial class FormDlgShopPaymentVanCompanyAgreement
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

        #region Windows Form Designer generated code

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl1 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl2 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl3 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl4 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl5 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.ctr_lbl_shop_name = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.ctr_tbx_biz_name = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_biz_num = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_biz_ceo_name = new DevExpress.XtraEditors.TextEdit();
            this.ctr_lbl_company_list_name = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.ctr_tbx_terms = new TelsaVan.ShopUserPc.Controls.ExTextBox();
            this.ctr_chk_agree = new TelsaVan.ShopUserPc.Controls.ExCheckBox();
            this.ctr_btn_close = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.ctr_btn_agree = new TelsaVan.ShopUserPc.Controls.ExButton();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_ceo_name.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ctr_lbl_shop_name
            // 
            this.ctr_lbl_shop_name.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_lbl_shop_name.IsAutoFontSize = false;
            this.ctr_lbl_shop_name.Location = new System.Drawing.Point(145, 12);
            this.ctr_lbl_shop_name.Name = "ctr_lbl_shop_name";
            this.ctr_lbl_shop_name.Size = new System.Drawing.Size(300, 19);
            this.ctr_lbl_shop_name.TabIndex = 2;
            this.ctr_lbl_shop_name.Text = "";
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl1.IsAutoFontSize = false;
            this.labelControl1.Location = new System.Drawing.Point(19, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(120, 19);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "가맹점명";
            // 
            // labelControl2
            // 
            this.labelControl2.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl2.IsAutoFontSize = false;
            this.labelControl2.Location = new System.Drawing.Point(19, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(120, 19);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "상호";
            // 
            // labelControl3
            // 
            this.labelControl3.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl3.IsAutoFontSize = false;
            this.labelControl3.Location = new System.Drawing.Point(19, 70);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(120, 19);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "사업자번호";
            // 
            // labelControl4
            // 
            this.labelControl4.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl4.IsAutoFontSize = false;
            this.labelControl4.Location = new System.Drawing.Point(19, 99);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(120, 19);
            this.labelControl4.TabIndex = 7;
            this.labelControl4.Text = "대표자명";
            // 
            // labelControl5
            // 
            this.labelControl5.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl5.IsAutoFontSize = false;
            this.labelControl5.Location = new System.Drawing.Point(19, 128);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(120, 19);
            this.labelControl5.TabIndex = 9;
            this.labelControl5.Text = "동의 대상 회원사";
            // 
            // ctr_tbx_biz_name
            // 
            this.ctr_tbx_biz_name.Location = new System.Drawing.Point(145, 38);
            this.ctr_tbx_biz_name.Name = "ctr_tbx_biz_name";
            this.ctr_tbx_biz_name.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_tbx_biz_name.Properties.Appearance.Options.UseFont = true;
            this.ctr_tbx_biz_name.Properties.AutoHeight = false;
            this.ctr_tbx_biz_name.Properties.ReadOnly = true;
            this.ctr_tbx_biz_name.Size = new System.Drawing.Size(300, 23);
            this.ctr_tbx_biz_name.TabIndex = 4;
            // 
            // ctr_tbx_biz_num
            // 
            this.ctr_tbx_biz_num.Location = new System.Drawing.Point(145, 67);
            this.ctr_tbx_biz_num.Name = "ctr_tbx_biz_num";
            this.ctr_tbx_biz_num.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_tbx_biz_num.Properties.Appearance.Options.UseFont = true;
            this.ctr_tbx_biz_num.Properties.AutoHeight = false;
            this.ctr_tbx_biz_num.Properties.ReadOnly = true;
            this.ctr_tbx_biz_num.Size = new System.Drawing.Size(300, 23);
            this.ctr_tbx_biz_num.TabIndex = 6;
            // 
            // ctr_tbx_biz_ceo_name
            // 
            this.ctr_tbx_biz_ceo_name.Location = new System.Drawing.Point(145, 96);
            this.ctr_tbx_biz_ceo_name.Name = "ctr_tbx_biz_ceo_name";
            this.ctr_tbx_biz_ceo_name.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_tbx_biz_ceo_name.Properties.Appearance.Options.UseFont = true;
            this.ctr_tbx_biz_ceo_name.Properties.AutoHeight = false;
            this.ctr_tbx_biz_ceo_name.Properties.ReadOnly = true;
            this.ctr_tbx_biz_ceo_name.Size = new System.Drawing.Size(300, 23);
            this.ctr_tbx_biz_ceo_name.TabIndex = 8;
            // 
            // ctr_lbl_company_list_name
            // 
            this.ctr_lbl_company_list_name.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_lbl_company_list_name.IsAutoFontSize = false;
            this.ctr_lbl_company_list_name.Location = new System.Drawing.Point(145, 128);
            this.ctr_lbl_company_list_name.Name = "ctr_lbl_company_list_name";
            this.ctr_lbl_company_list_name.Size = new System.Drawing.Size(300, 19);
            this.ctr_lbl_company_list_name.TabIndex = 10;
            this.ctr_lbl_company_list_name.Text = "";
            // 
            // ctr_tbx_terms
            // 
            this.ctr_tbx_terms.BackColor = System.Drawing.Color.White;
            this.ctr_tbx_terms.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ctr_tbx_terms.InputType = TelsaVan.ShopUserPc.Controls.ExTextBox.INPUT_TYPE.NONE;
            this.ctr_tbx_terms.Location = new System.Drawing.Point(19, 157);
            this.ctr_tbx_terms.Multiline = true;
            this.ctr_tbx_terms.Name = "ctr_tbx_terms";
            this.ctr_tbx_terms.PlaceHolderText = "";
            this.ctr_tbx_terms.ReadOnly = true;
            this.ctr_tbx_terms.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ctr_tbx_terms.Size = new System.Drawing.Size(426, 200);
            this.ctr_tbx_terms.TabIndex = 11;
            this.ctr_tbx_terms.TabStop = false;
            // 
            // ctr_chk_agree
            // 
            this.ctr_chk_agree.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_chk_agree.Location = new System.Drawing.Point(19, 365);
            this.ctr_chk_agree.Name = "ctr_chk_agree";
            this.ctr_chk_agree.Size = new System.Drawing.Size(426, 22);
            this.ctr_chk_agree.TabIndex = 12;
            this.ctr_chk_agree.Text = "위 회원사 약관 내용을 확인하였으며 동의합니다.";
            this.ctr_chk_agree.UseVisualStyleBackColor = true;
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(117)))), ((int)(((byte)(117)))));
            this.ctr_btn_close.DisableBackColor = System.Drawing.Color.Empty;
            this.ctr_btn_close.DisableForeColor = System.Drawing.Color.Empty;
            this.ctr_btn_close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ctr_btn_close.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_btn_close.ForeColor = System.Drawing.Color.White;
            this.ctr_btn_close.Location = new System.Drawing.Point(76, 397);
            this.ctr_btn_close.MouseHoveredBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(158)))), ((int)(((byte)(158)))));
            this.ctr_btn_close.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.ctr_btn_close.MousePressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(52)))), ((int)(((byte)(52)))));
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(150, 24);
            this.ctr_btn_close.TabIndex = 13;
            this.ctr_btn_close.Text = "닫기";
            this.ctr_btn_close.UseVisualStyleBackColor = false;
            this.ctr_btn_close.Click += new System.EventHandler(this.CtrBtnClose_Click);
            // 
            // ctr_btn_agree
            // 
            this.ctr_btn_agree.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(25)))), ((int)(((byte)(29)))));
            this.ctr_btn_agree.DisableBackColor = System.Drawing.Color.Empty;
            this.ctr_btn_agree.DisableForeColor = System.Drawing.Color.Empty;
            this.ctr_btn_agree.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ctr_btn_agree.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_btn_agree.ForeColor = System.Drawing.Color.White;
            this.ctr_btn_agree.Location = new System.Drawing.Point(232, 397);
            this.ctr_btn_agree.MouseHoveredBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(78)))), ((int)(((byte)(64)))));
            this.ctr_btn_agree.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.ctr_btn_agree.MousePressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(23)))), ((int)(((byte)(22)))));
            this.ctr_btn_agree.Name = "ctr_btn_agree";
            this.ctr_btn_agree.Size = new System.Drawing.Size(150, 24);
            this.ctr_btn_agree.TabIndex = 14;
            this.ctr_btn_agree.Text = "약관 동의";
            this.ctr_btn_agree.UseVisualStyleBackColor = false;
            this.ctr_btn_agree.Click += new System.EventHandler(this.CtrBtnAgree_Click);
            // 
            // FormDlgShopPaymentVanCompanyAgreement
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(464, 433);
            this.ControlBox = true;
            this.Controls.Add(this.ctr_btn_agree);
            this.Controls.Add(this.ctr_btn_close);
            this.Controls.Add(this.ctr_chk_agree);
            this.Controls.Add(this.ctr_tbx_terms);
            this.Controls.Add(this.ctr_lbl_company_list_name);
            this.Controls.Add(this.ctr_tbx_biz_ceo_name);
            this.Controls.Add(this.ctr_tbx_biz_num);
            this.Controls.Add(this.ctr_tbx_biz_name);
            this.Controls.Add(this.ctr_lbl_shop_name);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Name = "FormDlgShopPaymentVanCompanyAgreement";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "카드결제 회원사 약관 동의";
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_ceo_name.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Controls.ExLabel labelControl1;
        private Controls.ExLabel labelControl2;
        private Controls.ExLabel labelControl3;
        private Controls.ExLabel labelControl4;
        private Controls.ExLabel labelControl5;
        private Controls.ExLabel ctr_lbl_shop_name;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_biz_name;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_biz_num;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_biz_ceo_name;
        private Controls.ExLabel ctr_lbl_company_list_name;
        private Controls.ExTextBox ctr_tbx_terms;
        private Controls.ExCheckBox ctr_chk_agree;
        private Controls.ExButton ctr_btn_close;
        private Controls.ExButton ctr_btn_agree;
    }
}
