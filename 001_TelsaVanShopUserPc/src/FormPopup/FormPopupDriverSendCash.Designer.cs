namespace TelsaVan.ShopUserPc.FormPopup
{
    partial class FormPopupDriverSendCash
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
            this.textedit_driver_company_name = new DevExpress.XtraEditors.TextEdit();
            this.textedit_driver_state = new DevExpress.XtraEditors.TextEdit();
            this.textedit_driver_num = new DevExpress.XtraEditors.TextEdit();
            this.textedit_driver_name = new DevExpress.XtraEditors.TextEdit();
            this.textedit_driver_contact_num = new DevExpress.XtraEditors.TextEdit();
            this.textedit_shop_cash_point = new DevExpress.XtraEditors.TextEdit();
            this.textedit_send_cash_point = new DevExpress.XtraEditors.TextEdit();
            this.ChkFinalConfirmation = new TelsaVan.ShopUserPc.Controls.ExCheckBox();
            this.labelControl8 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.BtnSendCash = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.labelControl7 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl5 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.BtnClose2 = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.labelControl4 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl3 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl2 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl1 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl6 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_driver_company_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_driver_state.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_driver_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_driver_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_driver_contact_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_shop_cash_point.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_send_cash_point.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // textedit_driver_company_name
            // 
            this.textedit_driver_company_name.Location = new System.Drawing.Point(115, 63);
            this.textedit_driver_company_name.Name = "textedit_driver_company_name";
            this.textedit_driver_company_name.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textedit_driver_company_name.Properties.Appearance.Options.UseFont = true;
            this.textedit_driver_company_name.Properties.AutoHeight = false;
            this.textedit_driver_company_name.Properties.Mask.EditMask = "\\d?\\d?\\d?-\\d\\d\\d\\d-\\d\\d\\d\\d";
            this.textedit_driver_company_name.Properties.ReadOnly = true;
            this.textedit_driver_company_name.Size = new System.Drawing.Size(275, 23);
            this.textedit_driver_company_name.TabIndex = 301;
            // 
            // textedit_driver_state
            // 
            this.textedit_driver_state.Location = new System.Drawing.Point(115, 92);
            this.textedit_driver_state.Name = "textedit_driver_state";
            this.textedit_driver_state.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textedit_driver_state.Properties.Appearance.Options.UseFont = true;
            this.textedit_driver_state.Properties.AutoHeight = false;
            this.textedit_driver_state.Properties.Mask.EditMask = "\\d?\\d?\\d?-\\d\\d\\d\\d-\\d\\d\\d\\d";
            this.textedit_driver_state.Properties.ReadOnly = true;
            this.textedit_driver_state.Size = new System.Drawing.Size(275, 23);
            this.textedit_driver_state.TabIndex = 301;
            // 
            // textedit_driver_num
            // 
            this.textedit_driver_num.Location = new System.Drawing.Point(115, 121);
            this.textedit_driver_num.Name = "textedit_driver_num";
            this.textedit_driver_num.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textedit_driver_num.Properties.Appearance.Options.UseFont = true;
            this.textedit_driver_num.Properties.AutoHeight = false;
            this.textedit_driver_num.Properties.Mask.EditMask = "\\d?\\d?\\d?-\\d\\d\\d\\d-\\d\\d\\d\\d";
            this.textedit_driver_num.Properties.ReadOnly = true;
            this.textedit_driver_num.Size = new System.Drawing.Size(275, 23);
            this.textedit_driver_num.TabIndex = 301;
            // 
            // textedit_driver_name
            // 
            this.textedit_driver_name.Location = new System.Drawing.Point(115, 150);
            this.textedit_driver_name.Name = "textedit_driver_name";
            this.textedit_driver_name.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textedit_driver_name.Properties.Appearance.Options.UseFont = true;
            this.textedit_driver_name.Properties.AutoHeight = false;
            this.textedit_driver_name.Properties.Mask.EditMask = "\\d?\\d?\\d?-\\d\\d\\d\\d-\\d\\d\\d\\d";
            this.textedit_driver_name.Properties.ReadOnly = true;
            this.textedit_driver_name.Size = new System.Drawing.Size(275, 23);
            this.textedit_driver_name.TabIndex = 301;
            // 
            // textedit_driver_contact_num
            // 
            this.textedit_driver_contact_num.Location = new System.Drawing.Point(115, 179);
            this.textedit_driver_contact_num.Name = "textedit_driver_contact_num";
            this.textedit_driver_contact_num.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textedit_driver_contact_num.Properties.Appearance.Options.UseFont = true;
            this.textedit_driver_contact_num.Properties.AutoHeight = false;
            this.textedit_driver_contact_num.Properties.Mask.EditMask = "\\d?\\d?\\d?-\\d\\d\\d\\d-\\d\\d\\d\\d";
            this.textedit_driver_contact_num.Properties.ReadOnly = true;
            this.textedit_driver_contact_num.Size = new System.Drawing.Size(275, 23);
            this.textedit_driver_contact_num.TabIndex = 301;
            // 
            // textedit_shop_cash_point
            // 
            this.textedit_shop_cash_point.Location = new System.Drawing.Point(115, 218);
            this.textedit_shop_cash_point.Name = "textedit_shop_cash_point";
            this.textedit_shop_cash_point.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textedit_shop_cash_point.Properties.Appearance.Options.UseFont = true;
            this.textedit_shop_cash_point.Properties.Appearance.Options.UseTextOptions = true;
            this.textedit_shop_cash_point.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textedit_shop_cash_point.Properties.AutoHeight = false;
            this.textedit_shop_cash_point.Properties.Mask.EditMask = "n0";
            this.textedit_shop_cash_point.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textedit_shop_cash_point.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textedit_shop_cash_point.Properties.ReadOnly = true;
            this.textedit_shop_cash_point.Size = new System.Drawing.Size(275, 23);
            this.textedit_shop_cash_point.TabIndex = 302;
            // 
            // textedit_send_cash_point
            // 
            this.textedit_send_cash_point.Location = new System.Drawing.Point(115, 247);
            this.textedit_send_cash_point.Name = "textedit_send_cash_point";
            this.textedit_send_cash_point.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textedit_send_cash_point.Properties.Appearance.Options.UseFont = true;
            this.textedit_send_cash_point.Properties.Appearance.Options.UseTextOptions = true;
            this.textedit_send_cash_point.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textedit_send_cash_point.Properties.AutoHeight = false;
            this.textedit_send_cash_point.Properties.Mask.EditMask = "n0";
            this.textedit_send_cash_point.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textedit_send_cash_point.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textedit_send_cash_point.Size = new System.Drawing.Size(275, 23);
            this.textedit_send_cash_point.TabIndex = 302;
            // 
            // ChkFinalConfirmation
            // 
            this.ChkFinalConfirmation.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ChkFinalConfirmation.ForeColor = System.Drawing.Color.Black;
            this.ChkFinalConfirmation.Location = new System.Drawing.Point(27, 294);
            this.ChkFinalConfirmation.Name = "ChkFinalConfirmation";
            this.ChkFinalConfirmation.Size = new System.Drawing.Size(287, 20);
            this.ChkFinalConfirmation.TabIndex = 303;
            this.ChkFinalConfirmation.Text = "라이더 / 금액 정보를 확인 하였습니다.";
            this.ChkFinalConfirmation.CheckedChanged += new System.EventHandler(this.CheckFinalConfirmation_CheckedChanged);
            // 
            // labelControl8
            // 
            this.labelControl8.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl8.ForeColor = System.Drawing.Color.Black;
            this.labelControl8.Location = new System.Drawing.Point(12, 250);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(52, 15);
            this.labelControl8.TabIndex = 246;
            this.labelControl8.Text = "송금액";
            // 
            // BtnSendCash
            // 
            this.BtnSendCash.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnSendCash.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(25)))), ((int)(((byte)(29)))));
            this.BtnSendCash.DisableBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(182)))), ((int)(((byte)(182)))), ((int)(((byte)(182)))));
            this.BtnSendCash.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSendCash.Font = new System.Drawing.Font("돋움", 11F);
            this.BtnSendCash.ForeColor = System.Drawing.Color.White;
            this.BtnSendCash.Location = new System.Drawing.Point(204, 331);
            this.BtnSendCash.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnSendCash.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnSendCash.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnSendCash.Name = "BtnSendCash";
            this.BtnSendCash.Size = new System.Drawing.Size(150, 24);
            this.BtnSendCash.TabIndex = 2;
            this.BtnSendCash.Text = "송금하기";
            this.BtnSendCash.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnSendCash.UseVisualStyleBackColor = false;
            this.BtnSendCash.Click += new System.EventHandler(this.ButtonSendCash_Click);
            // 
            // labelControl7
            // 
            this.labelControl7.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl7.ForeColor = System.Drawing.Color.Black;
            this.labelControl7.Location = new System.Drawing.Point(12, 221);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(72, 15);
            this.labelControl7.TabIndex = 246;
            this.labelControl7.Text = "현재 잔액";
            // 
            // labelControl5
            // 
            this.labelControl5.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl5.ForeColor = System.Drawing.Color.Black;
            this.labelControl5.Location = new System.Drawing.Point(12, 182);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(52, 15);
            this.labelControl5.TabIndex = 246;
            this.labelControl5.Text = "연락처";
            // 
            // BtnClose2
            // 
            this.BtnClose2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnClose2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(117)))), ((int)(((byte)(117)))));
            this.BtnClose2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnClose2.Font = new System.Drawing.Font("돋움", 11F);
            this.BtnClose2.ForeColor = System.Drawing.Color.White;
            this.BtnClose2.Location = new System.Drawing.Point(48, 331);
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
            // labelControl4
            // 
            this.labelControl4.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl4.ForeColor = System.Drawing.Color.Black;
            this.labelControl4.Location = new System.Drawing.Point(12, 153);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(67, 15);
            this.labelControl4.TabIndex = 246;
            this.labelControl4.Text = "라이더명";
            // 
            // labelControl3
            // 
            this.labelControl3.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl3.ForeColor = System.Drawing.Color.Black;
            this.labelControl3.Location = new System.Drawing.Point(12, 124);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(82, 15);
            this.labelControl3.TabIndex = 246;
            this.labelControl3.Text = "라이더번호";
            // 
            // labelControl2
            // 
            this.labelControl2.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl2.ForeColor = System.Drawing.Color.Black;
            this.labelControl2.Location = new System.Drawing.Point(12, 95);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(67, 15);
            this.labelControl2.TabIndex = 246;
            this.labelControl2.Text = "근무상태";
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl1.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Location = new System.Drawing.Point(12, 66);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(82, 15);
            this.labelControl1.TabIndex = 246;
            this.labelControl1.Text = "소속대리점";
            // 
            // labelControl6
            // 
            this.labelControl6.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl6.ForeColor = System.Drawing.Color.Black;
            this.labelControl6.Location = new System.Drawing.Point(12, 37);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(87, 15);
            this.labelControl6.TabIndex = 246;
            this.labelControl6.Text = "라이더 정보";
            // 
            // FormPopupDriverSendCash
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(403, 367);
            this.Controls.Add(this.ChkFinalConfirmation);
            this.Controls.Add(this.textedit_send_cash_point);
            this.Controls.Add(this.textedit_shop_cash_point);
            this.Controls.Add(this.textedit_driver_contact_num);
            this.Controls.Add(this.textedit_driver_name);
            this.Controls.Add(this.textedit_driver_num);
            this.Controls.Add(this.textedit_driver_state);
            this.Controls.Add(this.textedit_driver_company_name);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.BtnSendCash);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.BtnClose2);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl6);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormPopupDriverSendCash";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "라이더 송금";
            ((System.ComponentModel.ISupportInitialize)(this.textedit_driver_company_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_driver_state.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_driver_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_driver_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_driver_contact_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_shop_cash_point.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_send_cash_point.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private TelsaVan.ShopUserPc.Controls.ExButton BtnClose2;
        private TelsaVan.ShopUserPc.Controls.ExButton BtnSendCash;
        private TelsaVan.ShopUserPc.Controls.ExLabel labelControl6;
        private DevExpress.XtraEditors.TextEdit textedit_driver_company_name;
        private TelsaVan.ShopUserPc.Controls.ExLabel labelControl1;
        private TelsaVan.ShopUserPc.Controls.ExLabel labelControl2;
        private DevExpress.XtraEditors.TextEdit textedit_driver_state;
        private TelsaVan.ShopUserPc.Controls.ExLabel labelControl3;
        private DevExpress.XtraEditors.TextEdit textedit_driver_num;
        private TelsaVan.ShopUserPc.Controls.ExLabel labelControl4;
        private DevExpress.XtraEditors.TextEdit textedit_driver_name;
        private TelsaVan.ShopUserPc.Controls.ExLabel labelControl5;
        private DevExpress.XtraEditors.TextEdit textedit_driver_contact_num;
        private DevExpress.XtraEditors.TextEdit textedit_shop_cash_point;
        private TelsaVan.ShopUserPc.Controls.ExLabel labelControl7;
        private TelsaVan.ShopUserPc.Controls.ExLabel labelControl8;
        private DevExpress.XtraEditors.TextEdit textedit_send_cash_point;
        private TelsaVan.ShopUserPc.Controls.ExCheckBox ChkFinalConfirmation;
    }
}
