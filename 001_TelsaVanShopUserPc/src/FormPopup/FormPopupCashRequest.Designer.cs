namespace TelsaVan.ShopUserPc.FormPopup {
    public partial class FormPopupCashRequest {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.textedit_bank_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.BtnClose2 = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.BtnRequest = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.labelControl1 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.textedit_account_num = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.textedit_account_person_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.textedit_request_cash_point = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.textedit_shop_cash_point = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.memoedit_reg_memo = new DevExpress.XtraEditors.MemoEdit();
            this.ChkLastSafety = new TelsaVan.ShopUserPc.Controls.ExCheckBox();
            this.exLabel1 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.exLabel2 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.exLabel3 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_bank_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_account_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_account_person_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_request_cash_point.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_shop_cash_point.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoedit_reg_memo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // textedit_bank_name
            // 
            this.textedit_bank_name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textedit_bank_name.Location = new System.Drawing.Point(88, 61);
            this.textedit_bank_name.Name = "textedit_bank_name";
            this.textedit_bank_name.Properties.AllowFocused = false;
            this.textedit_bank_name.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(243)))), ((int)(((byte)(244)))));
            this.textedit_bank_name.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textedit_bank_name.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.textedit_bank_name.Properties.Appearance.Options.UseBackColor = true;
            this.textedit_bank_name.Properties.Appearance.Options.UseFont = true;
            this.textedit_bank_name.Properties.Appearance.Options.UseForeColor = true;
            this.textedit_bank_name.Properties.AutoHeight = false;
            this.textedit_bank_name.Properties.ReadOnly = true;
            this.textedit_bank_name.Properties.UseReadOnlyAppearance = false;
            this.textedit_bank_name.Size = new System.Drawing.Size(327, 23);
            this.textedit_bank_name.TabIndex = 5;
            // 
            // labelControl6
            // 
            this.labelControl6.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl6.ForeColor = System.Drawing.Color.Black;
            this.labelControl6.Location = new System.Drawing.Point(16, 64);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(52, 17);
            this.labelControl6.TabIndex = 246;
            this.labelControl6.Text = "은행명";
            // 
            // BtnClose2
            // 
            this.BtnClose2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnClose2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(117)))), ((int)(((byte)(117)))));
            this.BtnClose2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnClose2.Font = new System.Drawing.Font("돋움", 11F);
            this.BtnClose2.ForeColor = System.Drawing.Color.White;
            this.BtnClose2.Location = new System.Drawing.Point(60, 367);
            this.BtnClose2.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnClose2.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnClose2.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnClose2.Name = "BtnClose2";
            this.BtnClose2.Size = new System.Drawing.Size(150, 24);
            this.BtnClose2.TabIndex = 4;
            this.BtnClose2.Text = "닫기";
            this.BtnClose2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnClose2.UseVisualStyleBackColor = false;
            this.BtnClose2.Click += new System.EventHandler(this.ButtonClose_Click);
            // 
            // BtnRequest
            // 
            this.BtnRequest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnRequest.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(25)))), ((int)(((byte)(29)))));
            this.BtnRequest.DisableBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(182)))), ((int)(((byte)(182)))), ((int)(((byte)(182)))));
            this.BtnRequest.Enabled = false;
            this.BtnRequest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnRequest.Font = new System.Drawing.Font("돋움", 11F);
            this.BtnRequest.ForeColor = System.Drawing.Color.White;
            this.BtnRequest.Location = new System.Drawing.Point(216, 367);
            this.BtnRequest.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnRequest.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnRequest.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnRequest.Name = "BtnRequest";
            this.BtnRequest.Size = new System.Drawing.Size(150, 24);
            this.BtnRequest.TabIndex = 3;
            this.BtnRequest.Text = "지급 요청";
            this.BtnRequest.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnRequest.UseVisualStyleBackColor = false;
            this.BtnRequest.Click += new System.EventHandler(this.ButtonRequest_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl1.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Location = new System.Drawing.Point(16, 93);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(67, 17);
            this.labelControl1.TabIndex = 246;
            this.labelControl1.Text = "계좌번호";
            // 
            // textedit_account_num
            // 
            this.textedit_account_num.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textedit_account_num.Location = new System.Drawing.Point(88, 90);
            this.textedit_account_num.Name = "textedit_account_num";
            this.textedit_account_num.Properties.AllowFocused = false;
            this.textedit_account_num.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(243)))), ((int)(((byte)(244)))));
            this.textedit_account_num.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textedit_account_num.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.textedit_account_num.Properties.Appearance.Options.UseBackColor = true;
            this.textedit_account_num.Properties.Appearance.Options.UseFont = true;
            this.textedit_account_num.Properties.Appearance.Options.UseForeColor = true;
            this.textedit_account_num.Properties.AutoHeight = false;
            this.textedit_account_num.Properties.ReadOnly = true;
            this.textedit_account_num.Properties.UseReadOnlyAppearance = false;
            this.textedit_account_num.Size = new System.Drawing.Size(327, 23);
            this.textedit_account_num.TabIndex = 6;
            // 
            // labelControl2
            // 
            this.labelControl2.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl2.ForeColor = System.Drawing.Color.Black;
            this.labelControl2.Location = new System.Drawing.Point(16, 122);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(52, 17);
            this.labelControl2.TabIndex = 246;
            this.labelControl2.Text = "예금주";
            // 
            // textedit_account_person_name
            // 
            this.textedit_account_person_name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textedit_account_person_name.Location = new System.Drawing.Point(88, 119);
            this.textedit_account_person_name.Name = "textedit_account_person_name";
            this.textedit_account_person_name.Properties.AllowFocused = false;
            this.textedit_account_person_name.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(243)))), ((int)(((byte)(244)))));
            this.textedit_account_person_name.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textedit_account_person_name.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.textedit_account_person_name.Properties.Appearance.Options.UseBackColor = true;
            this.textedit_account_person_name.Properties.Appearance.Options.UseFont = true;
            this.textedit_account_person_name.Properties.Appearance.Options.UseForeColor = true;
            this.textedit_account_person_name.Properties.AutoHeight = false;
            this.textedit_account_person_name.Properties.ReadOnly = true;
            this.textedit_account_person_name.Properties.UseReadOnlyAppearance = false;
            this.textedit_account_person_name.Size = new System.Drawing.Size(327, 23);
            this.textedit_account_person_name.TabIndex = 7;
            // 
            // labelControl3
            // 
            this.labelControl3.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl3.ForeColor = System.Drawing.Color.Black;
            this.labelControl3.Location = new System.Drawing.Point(16, 209);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(72, 17);
            this.labelControl3.TabIndex = 246;
            this.labelControl3.Text = "요청 금액";
            // 
            // textedit_request_cash_point
            // 
            this.textedit_request_cash_point.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textedit_request_cash_point.Location = new System.Drawing.Point(88, 206);
            this.textedit_request_cash_point.Name = "textedit_request_cash_point";
            this.textedit_request_cash_point.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textedit_request_cash_point.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.textedit_request_cash_point.Properties.Appearance.Options.UseFont = true;
            this.textedit_request_cash_point.Properties.Appearance.Options.UseForeColor = true;
            this.textedit_request_cash_point.Properties.Appearance.Options.UseTextOptions = true;
            this.textedit_request_cash_point.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textedit_request_cash_point.Properties.AutoHeight = false;
            this.textedit_request_cash_point.Properties.Mask.EditMask = "n0";
            this.textedit_request_cash_point.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textedit_request_cash_point.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textedit_request_cash_point.Properties.UseReadOnlyAppearance = false;
            this.textedit_request_cash_point.Size = new System.Drawing.Size(327, 23);
            this.textedit_request_cash_point.TabIndex = 0;
            // 
            // labelControl4
            // 
            this.labelControl4.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl4.ForeColor = System.Drawing.Color.Black;
            this.labelControl4.Location = new System.Drawing.Point(16, 180);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(72, 17);
            this.labelControl4.TabIndex = 246;
            this.labelControl4.Text = "현재 잔액";
            // 
            // textedit_shop_cash_point
            // 
            this.textedit_shop_cash_point.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textedit_shop_cash_point.Location = new System.Drawing.Point(88, 177);
            this.textedit_shop_cash_point.Name = "textedit_shop_cash_point";
            this.textedit_shop_cash_point.Properties.AllowFocused = false;
            this.textedit_shop_cash_point.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(243)))), ((int)(((byte)(244)))));
            this.textedit_shop_cash_point.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textedit_shop_cash_point.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.textedit_shop_cash_point.Properties.Appearance.Options.UseBackColor = true;
            this.textedit_shop_cash_point.Properties.Appearance.Options.UseFont = true;
            this.textedit_shop_cash_point.Properties.Appearance.Options.UseForeColor = true;
            this.textedit_shop_cash_point.Properties.Appearance.Options.UseTextOptions = true;
            this.textedit_shop_cash_point.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textedit_shop_cash_point.Properties.AutoHeight = false;
            this.textedit_shop_cash_point.Properties.Mask.EditMask = "n0";
            this.textedit_shop_cash_point.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textedit_shop_cash_point.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textedit_shop_cash_point.Properties.ReadOnly = true;
            this.textedit_shop_cash_point.Properties.UseReadOnlyAppearance = false;
            this.textedit_shop_cash_point.Size = new System.Drawing.Size(327, 23);
            this.textedit_shop_cash_point.TabIndex = 8;
            // 
            // labelControl5
            // 
            this.labelControl5.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl5.ForeColor = System.Drawing.Color.Black;
            this.labelControl5.Location = new System.Drawing.Point(16, 238);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(72, 17);
            this.labelControl5.TabIndex = 246;
            this.labelControl5.Text = "요청 메모";
            // 
            // memoedit_reg_memo
            // 
            this.memoedit_reg_memo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.memoedit_reg_memo.Location = new System.Drawing.Point(88, 235);
            this.memoedit_reg_memo.Name = "memoedit_reg_memo";
            this.memoedit_reg_memo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.memoedit_reg_memo.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.memoedit_reg_memo.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.memoedit_reg_memo.Properties.Appearance.Options.UseBackColor = true;
            this.memoedit_reg_memo.Properties.Appearance.Options.UseFont = true;
            this.memoedit_reg_memo.Properties.Appearance.Options.UseForeColor = true;
            this.memoedit_reg_memo.Properties.MaxLength = 200;
            this.memoedit_reg_memo.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.memoedit_reg_memo.Properties.UseReadOnlyAppearance = false;
            this.memoedit_reg_memo.Size = new System.Drawing.Size(327, 100);
            this.memoedit_reg_memo.TabIndex = 1;
            // 
            // ChkLastSafety
            // 
            this.ChkLastSafety.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ChkLastSafety.ForeColor = System.Drawing.Color.Black;
            this.ChkLastSafety.Location = new System.Drawing.Point(12, 341);
            this.ChkLastSafety.Name = "ChkLastSafety";
            this.ChkLastSafety.Size = new System.Drawing.Size(415, 20);
            this.ChkLastSafety.TabIndex = 2;
            this.ChkLastSafety.Text = "[지급 계좌 정보] 및 [지급 요청 정보] 를 확인하였습니다.";
            this.ChkLastSafety.CheckedChanged += new System.EventHandler(this.CheckLastSafety_CheckedChanged);
            // 
            // exLabel1
            // 
            this.exLabel1.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.exLabel1.ForeColor = System.Drawing.Color.Black;
            this.exLabel1.Location = new System.Drawing.Point(9, 35);
            this.exLabel1.Name = "exLabel1";
            this.exLabel1.Size = new System.Drawing.Size(114, 17);
            this.exLabel1.TabIndex = 251;
            this.exLabel1.Text = "지급 계좌 정보";
            // 
            // exLabel2
            // 
            this.exLabel2.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.exLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(117)))), ((int)(((byte)(117)))));
            this.exLabel2.Location = new System.Drawing.Point(112, 35);
            this.exLabel2.Name = "exLabel2";
            this.exLabel2.Size = new System.Drawing.Size(299, 17);
            this.exLabel2.TabIndex = 252;
            this.exLabel2.Text = "(계좌 정보 수정은 대리점에 문의바랍니다)";
            // 
            // exLabel3
            // 
            this.exLabel3.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.exLabel3.ForeColor = System.Drawing.Color.Black;
            this.exLabel3.Location = new System.Drawing.Point(9, 152);
            this.exLabel3.Name = "exLabel3";
            this.exLabel3.Size = new System.Drawing.Size(117, 17);
            this.exLabel3.TabIndex = 253;
            this.exLabel3.Text = "지급 요청 정보";
            // 
            // FormPopupCashRequest
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(427, 403);
            this.Controls.Add(this.exLabel3);
            this.Controls.Add(this.BtnClose2);
            this.Controls.Add(this.exLabel2);
            this.Controls.Add(this.exLabel1);
            this.Controls.Add(this.ChkLastSafety);
            this.Controls.Add(this.memoedit_reg_memo);
            this.Controls.Add(this.BtnRequest);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.textedit_request_cash_point);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.textedit_shop_cash_point);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.textedit_account_person_name);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.textedit_account_num);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.textedit_bank_name);
            this.Controls.Add(this.labelControl6);
            this.Name = "FormPopupCashRequest";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "적립금 지급 요청";
            this.Controls.SetChildIndex(this.labelControl6, 0);
            this.Controls.SetChildIndex(this.textedit_bank_name, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.textedit_account_num, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.textedit_account_person_name, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.textedit_shop_cash_point, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.textedit_request_cash_point, 0);
            this.Controls.SetChildIndex(this.labelControl5, 0);
            this.Controls.SetChildIndex(this.BtnRequest, 0);
            this.Controls.SetChildIndex(this.memoedit_reg_memo, 0);
            this.Controls.SetChildIndex(this.ChkLastSafety, 0);
            this.Controls.SetChildIndex(this.exLabel1, 0);
            this.Controls.SetChildIndex(this.exLabel2, 0);
            this.Controls.SetChildIndex(this.BtnClose2, 0);
            this.Controls.SetChildIndex(this.exLabel3, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textedit_bank_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_account_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_account_person_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_request_cash_point.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_shop_cash_point.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoedit_reg_memo.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit textedit_bank_name;
        private Controls.ExLabel labelControl6;
        private Controls.ExButton BtnClose2;
        private Controls.ExButton BtnRequest;
        private Controls.ExLabel labelControl1;
        private DevExpress.XtraEditors.TextEdit textedit_account_num;
        private Controls.ExLabel labelControl2;
        private DevExpress.XtraEditors.TextEdit textedit_account_person_name;
        private Controls.ExLabel labelControl3;
        private DevExpress.XtraEditors.TextEdit textedit_request_cash_point;
        private Controls.ExLabel labelControl4;
        private DevExpress.XtraEditors.TextEdit textedit_shop_cash_point;
        private Controls.ExLabel labelControl5;
        private DevExpress.XtraEditors.MemoEdit memoedit_reg_memo;
        private Controls.ExCheckBox ChkLastSafety;
        private Controls.ExLabel exLabel1;
        private Controls.ExLabel exLabel2;
        private Controls.ExLabel exLabel3;
    }
}
