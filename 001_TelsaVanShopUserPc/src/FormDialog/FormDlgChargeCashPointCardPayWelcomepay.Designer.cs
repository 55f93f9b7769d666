namespace TelsaVan.ShopUserPc.FormDialog
{
    partial class FormDlgChargeCashPointCardPayWelcomepay
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label5 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.label6 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.ctr_tbx_req_password = new System.Windows.Forms.TextBox();
            this.ctr_tbx_req_auth_value = new System.Windows.Forms.TextBox();
            this.label9 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.label10 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.label11 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.ctr_btn_close = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.ctr_btn_request = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.ctr_lbl_req_user_nm = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_req_card_no = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_req_product_amt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl5 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl4 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl3 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl2 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl1 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl13 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.ctr_cbx_req_expire_yy = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_cbx_req_user_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_cbx_req_expire_mm = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_cbx_req_card_cd = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_cbx_install_period = new DevExpress.XtraEditors.ComboBoxEdit();
            this.exLabel1 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_lbl_req_user_nm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_req_card_no.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_req_product_amt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_req_expire_yy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_req_user_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_req_expire_mm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_req_card_cd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_install_period.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5.Location = new System.Drawing.Point(24, 293);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(97, 22);
            this.label5.TabIndex = 96;
            this.label5.Text = "비밀번호";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label5.Visible = false;
            // 
            // label6
            // 
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label6.Location = new System.Drawing.Point(24, 323);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(97, 22);
            this.label6.TabIndex = 97;
            this.label6.Text = "인증번호";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label6.Visible = false;
            // 
            // ctr_tbx_req_password
            // 
            this.ctr_tbx_req_password.Location = new System.Drawing.Point(124, 293);
            this.ctr_tbx_req_password.MaxLength = 2;
            this.ctr_tbx_req_password.Name = "ctr_tbx_req_password";
            this.ctr_tbx_req_password.Size = new System.Drawing.Size(100, 22);
            this.ctr_tbx_req_password.TabIndex = 7;
            this.ctr_tbx_req_password.Visible = false;
            // 
            // ctr_tbx_req_auth_value
            // 
            this.ctr_tbx_req_auth_value.Location = new System.Drawing.Point(124, 323);
            this.ctr_tbx_req_auth_value.Name = "ctr_tbx_req_auth_value";
            this.ctr_tbx_req_auth_value.Size = new System.Drawing.Size(203, 22);
            this.ctr_tbx_req_auth_value.TabIndex = 8;
            this.ctr_tbx_req_auth_value.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(229, 298);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(76, 13);
            this.label9.TabIndex = 108;
            this.label9.Text = "※ 앞 2 자리";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label9.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(124, 377);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(158, 13);
            this.label10.TabIndex = 109;
            this.label10.Text = "※ 개인은 생년월일 6 자리";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label10.Visible = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(140, 396);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(157, 13);
            this.label11.TabIndex = 112;
            this.label11.Text = "법인은 사업자번호 10자리";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label11.Visible = false;
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(117)))), ((int)(((byte)(117)))));
            this.ctr_btn_close.DisableBackColor = System.Drawing.Color.Empty;
            this.ctr_btn_close.DisableForeColor = System.Drawing.Color.Empty;
            this.ctr_btn_close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ctr_btn_close.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_btn_close.ForeColor = System.Drawing.Color.White;
            this.ctr_btn_close.Location = new System.Drawing.Point(40, 251);
            this.ctr_btn_close.MouseHoveredBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(158)))), ((int)(((byte)(158)))));
            this.ctr_btn_close.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.ctr_btn_close.MousePressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(52)))), ((int)(((byte)(52)))));
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(150, 24);
            this.ctr_btn_close.TabIndex = 302;
            this.ctr_btn_close.Text = "닫기";
            this.ctr_btn_close.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ctr_btn_close.UseVisualStyleBackColor = false;
            this.ctr_btn_close.Click += new System.EventHandler(this.CtrBtnClose_Click);
            // 
            // ctr_btn_request
            // 
            this.ctr_btn_request.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(25)))), ((int)(((byte)(29)))));
            this.ctr_btn_request.DisableBackColor = System.Drawing.Color.Empty;
            this.ctr_btn_request.DisableForeColor = System.Drawing.Color.Empty;
            this.ctr_btn_request.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ctr_btn_request.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_btn_request.ForeColor = System.Drawing.Color.White;
            this.ctr_btn_request.Location = new System.Drawing.Point(196, 251);
            this.ctr_btn_request.MouseHoveredBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(78)))), ((int)(((byte)(64)))));
            this.ctr_btn_request.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.ctr_btn_request.MousePressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(23)))), ((int)(((byte)(22)))));
            this.ctr_btn_request.Name = "ctr_btn_request";
            this.ctr_btn_request.Size = new System.Drawing.Size(150, 24);
            this.ctr_btn_request.TabIndex = 303;
            this.ctr_btn_request.Text = "카드 결제 요청";
            this.ctr_btn_request.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ctr_btn_request.UseVisualStyleBackColor = false;
            this.ctr_btn_request.Click += new System.EventHandler(this.CtrBtnRequest_Click);
            // 
            // ctr_lbl_req_user_nm
            // 
            this.ctr_lbl_req_user_nm.Location = new System.Drawing.Point(114, 35);
            this.ctr_lbl_req_user_nm.Name = "ctr_lbl_req_user_nm";
            this.ctr_lbl_req_user_nm.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_lbl_req_user_nm.Properties.Appearance.Options.UseFont = true;
            this.ctr_lbl_req_user_nm.Properties.AutoHeight = false;
            this.ctr_lbl_req_user_nm.Properties.Mask.EditMask = "\\d?\\d?\\d?-\\d\\d\\d\\d-\\d\\d\\d\\d";
            this.ctr_lbl_req_user_nm.Properties.ReadOnly = true;
            this.ctr_lbl_req_user_nm.Size = new System.Drawing.Size(261, 23);
            this.ctr_lbl_req_user_nm.TabIndex = 307;
            // 
            // ctr_tbx_req_card_no
            // 
            this.ctr_tbx_req_card_no.Location = new System.Drawing.Point(114, 153);
            this.ctr_tbx_req_card_no.Name = "ctr_tbx_req_card_no";
            this.ctr_tbx_req_card_no.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_tbx_req_card_no.Properties.Appearance.Options.UseFont = true;
            this.ctr_tbx_req_card_no.Properties.AutoHeight = false;
            this.ctr_tbx_req_card_no.Properties.Mask.EditMask = "\\d?\\d?\\d?-\\d\\d\\d\\d-\\d\\d\\d\\d";
            this.ctr_tbx_req_card_no.Size = new System.Drawing.Size(261, 23);
            this.ctr_tbx_req_card_no.TabIndex = 308;
            // 
            // ctr_tbx_req_product_amt
            // 
            this.ctr_tbx_req_product_amt.Location = new System.Drawing.Point(114, 64);
            this.ctr_tbx_req_product_amt.Name = "ctr_tbx_req_product_amt";
            this.ctr_tbx_req_product_amt.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_tbx_req_product_amt.Properties.Appearance.Options.UseFont = true;
            this.ctr_tbx_req_product_amt.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_req_product_amt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_req_product_amt.Properties.AutoHeight = false;
            this.ctr_tbx_req_product_amt.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_req_product_amt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_req_product_amt.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_req_product_amt.Size = new System.Drawing.Size(261, 23);
            this.ctr_tbx_req_product_amt.TabIndex = 304;
            // 
            // labelControl6
            // 
            this.labelControl6.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl6.Location = new System.Drawing.Point(14, 216);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(67, 17);
            this.labelControl6.TabIndex = 312;
            this.labelControl6.Text = "카드구분";
            this.labelControl6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelControl5
            // 
            this.labelControl5.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl5.Location = new System.Drawing.Point(14, 186);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(67, 17);
            this.labelControl5.TabIndex = 313;
            this.labelControl5.Text = "유효기간";
            this.labelControl5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelControl4
            // 
            this.labelControl4.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl4.Location = new System.Drawing.Point(14, 156);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(67, 17);
            this.labelControl4.TabIndex = 314;
            this.labelControl4.Text = "카드번호";
            this.labelControl4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelControl3
            // 
            this.labelControl3.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl3.Location = new System.Drawing.Point(14, 127);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(53, 17);
            this.labelControl3.TabIndex = 315;
            this.labelControl3.Text = "카드사";
            this.labelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelControl2
            // 
            this.labelControl2.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl2.Location = new System.Drawing.Point(14, 97);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(39, 17);
            this.labelControl2.TabIndex = 316;
            this.labelControl2.Text = "할부";
            this.labelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl1.Location = new System.Drawing.Point(14, 67);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(67, 17);
            this.labelControl1.TabIndex = 317;
            this.labelControl1.Text = "결제금액";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelControl13
            // 
            this.labelControl13.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl13.Location = new System.Drawing.Point(14, 38);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(67, 17);
            this.labelControl13.TabIndex = 318;
            this.labelControl13.Text = "구매자명";
            this.labelControl13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctr_cbx_req_expire_yy
            // 
            this.ctr_cbx_req_expire_yy.Location = new System.Drawing.Point(251, 182);
            this.ctr_cbx_req_expire_yy.Name = "ctr_cbx_req_expire_yy";
            this.ctr_cbx_req_expire_yy.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_cbx_req_expire_yy.Properties.Appearance.Options.UseFont = true;
            this.ctr_cbx_req_expire_yy.Properties.AppearanceDropDown.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_cbx_req_expire_yy.Properties.AppearanceDropDown.Options.UseFont = true;
            this.ctr_cbx_req_expire_yy.Properties.AppearanceItemHighlight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(224)))), ((int)(((byte)(220)))));
            this.ctr_cbx_req_expire_yy.Properties.AppearanceItemHighlight.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_cbx_req_expire_yy.Properties.AppearanceItemHighlight.ForeColor = System.Drawing.Color.Black;
            this.ctr_cbx_req_expire_yy.Properties.AppearanceItemHighlight.Options.UseBackColor = true;
            this.ctr_cbx_req_expire_yy.Properties.AppearanceItemHighlight.Options.UseFont = true;
            this.ctr_cbx_req_expire_yy.Properties.AppearanceItemHighlight.Options.UseForeColor = true;
            this.ctr_cbx_req_expire_yy.Properties.AppearanceItemSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(224)))), ((int)(((byte)(220)))));
            this.ctr_cbx_req_expire_yy.Properties.AppearanceItemSelected.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_cbx_req_expire_yy.Properties.AppearanceItemSelected.ForeColor = System.Drawing.Color.Black;
            this.ctr_cbx_req_expire_yy.Properties.AppearanceItemSelected.Options.UseBackColor = true;
            this.ctr_cbx_req_expire_yy.Properties.AppearanceItemSelected.Options.UseFont = true;
            this.ctr_cbx_req_expire_yy.Properties.AppearanceItemSelected.Options.UseForeColor = true;
            this.ctr_cbx_req_expire_yy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_req_expire_yy.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Standard;
            this.ctr_cbx_req_expire_yy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_req_expire_yy.Size = new System.Drawing.Size(124, 22);
            this.ctr_cbx_req_expire_yy.TabIndex = 310;
            // 
            // ctr_cbx_req_user_type
            // 
            this.ctr_cbx_req_user_type.Location = new System.Drawing.Point(114, 212);
            this.ctr_cbx_req_user_type.Name = "ctr_cbx_req_user_type";
            this.ctr_cbx_req_user_type.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_cbx_req_user_type.Properties.Appearance.Options.UseFont = true;
            this.ctr_cbx_req_user_type.Properties.AppearanceDropDown.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_cbx_req_user_type.Properties.AppearanceDropDown.Options.UseFont = true;
            this.ctr_cbx_req_user_type.Properties.AppearanceItemHighlight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(224)))), ((int)(((byte)(220)))));
            this.ctr_cbx_req_user_type.Properties.AppearanceItemHighlight.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_cbx_req_user_type.Properties.AppearanceItemHighlight.ForeColor = System.Drawing.Color.Black;
            this.ctr_cbx_req_user_type.Properties.AppearanceItemHighlight.Options.UseBackColor = true;
            this.ctr_cbx_req_user_type.Properties.AppearanceItemHighlight.Options.UseFont = true;
            this.ctr_cbx_req_user_type.Properties.AppearanceItemHighlight.Options.UseForeColor = true;
            this.ctr_cbx_req_user_type.Properties.AppearanceItemSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(224)))), ((int)(((byte)(220)))));
            this.ctr_cbx_req_user_type.Properties.AppearanceItemSelected.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_cbx_req_user_type.Properties.AppearanceItemSelected.ForeColor = System.Drawing.Color.Black;
            this.ctr_cbx_req_user_type.Properties.AppearanceItemSelected.Options.UseBackColor = true;
            this.ctr_cbx_req_user_type.Properties.AppearanceItemSelected.Options.UseFont = true;
            this.ctr_cbx_req_user_type.Properties.AppearanceItemSelected.Options.UseForeColor = true;
            this.ctr_cbx_req_user_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_req_user_type.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Standard;
            this.ctr_cbx_req_user_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_req_user_type.Size = new System.Drawing.Size(261, 22);
            this.ctr_cbx_req_user_type.TabIndex = 311;
            // 
            // ctr_cbx_req_expire_mm
            // 
            this.ctr_cbx_req_expire_mm.Location = new System.Drawing.Point(114, 182);
            this.ctr_cbx_req_expire_mm.Name = "ctr_cbx_req_expire_mm";
            this.ctr_cbx_req_expire_mm.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_cbx_req_expire_mm.Properties.Appearance.Options.UseFont = true;
            this.ctr_cbx_req_expire_mm.Properties.AppearanceDropDown.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_cbx_req_expire_mm.Properties.AppearanceDropDown.Options.UseFont = true;
            this.ctr_cbx_req_expire_mm.Properties.AppearanceItemHighlight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(224)))), ((int)(((byte)(220)))));
            this.ctr_cbx_req_expire_mm.Properties.AppearanceItemHighlight.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_cbx_req_expire_mm.Properties.AppearanceItemHighlight.ForeColor = System.Drawing.Color.Black;
            this.ctr_cbx_req_expire_mm.Properties.AppearanceItemHighlight.Options.UseBackColor = true;
            this.ctr_cbx_req_expire_mm.Properties.AppearanceItemHighlight.Options.UseFont = true;
            this.ctr_cbx_req_expire_mm.Properties.AppearanceItemHighlight.Options.UseForeColor = true;
            this.ctr_cbx_req_expire_mm.Properties.AppearanceItemSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(224)))), ((int)(((byte)(220)))));
            this.ctr_cbx_req_expire_mm.Properties.AppearanceItemSelected.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_cbx_req_expire_mm.Properties.AppearanceItemSelected.ForeColor = System.Drawing.Color.Black;
            this.ctr_cbx_req_expire_mm.Properties.AppearanceItemSelected.Options.UseBackColor = true;
            this.ctr_cbx_req_expire_mm.Properties.AppearanceItemSelected.Options.UseFont = true;
            this.ctr_cbx_req_expire_mm.Properties.AppearanceItemSelected.Options.UseForeColor = true;
            this.ctr_cbx_req_expire_mm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_req_expire_mm.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Standard;
            this.ctr_cbx_req_expire_mm.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_req_expire_mm.Size = new System.Drawing.Size(131, 22);
            this.ctr_cbx_req_expire_mm.TabIndex = 309;
            // 
            // ctr_cbx_req_card_cd
            // 
            this.ctr_cbx_req_card_cd.Location = new System.Drawing.Point(114, 123);
            this.ctr_cbx_req_card_cd.Name = "ctr_cbx_req_card_cd";
            this.ctr_cbx_req_card_cd.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_cbx_req_card_cd.Properties.Appearance.Options.UseFont = true;
            this.ctr_cbx_req_card_cd.Properties.AppearanceDropDown.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_cbx_req_card_cd.Properties.AppearanceDropDown.Options.UseFont = true;
            this.ctr_cbx_req_card_cd.Properties.AppearanceItemHighlight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(224)))), ((int)(((byte)(220)))));
            this.ctr_cbx_req_card_cd.Properties.AppearanceItemHighlight.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_cbx_req_card_cd.Properties.AppearanceItemHighlight.ForeColor = System.Drawing.Color.Black;
            this.ctr_cbx_req_card_cd.Properties.AppearanceItemHighlight.Options.UseBackColor = true;
            this.ctr_cbx_req_card_cd.Properties.AppearanceItemHighlight.Options.UseFont = true;
            this.ctr_cbx_req_card_cd.Properties.AppearanceItemHighlight.Options.UseForeColor = true;
            this.ctr_cbx_req_card_cd.Properties.AppearanceItemSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(224)))), ((int)(((byte)(220)))));
            this.ctr_cbx_req_card_cd.Properties.AppearanceItemSelected.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_cbx_req_card_cd.Properties.AppearanceItemSelected.ForeColor = System.Drawing.Color.Black;
            this.ctr_cbx_req_card_cd.Properties.AppearanceItemSelected.Options.UseBackColor = true;
            this.ctr_cbx_req_card_cd.Properties.AppearanceItemSelected.Options.UseFont = true;
            this.ctr_cbx_req_card_cd.Properties.AppearanceItemSelected.Options.UseForeColor = true;
            this.ctr_cbx_req_card_cd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_req_card_cd.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Standard;
            this.ctr_cbx_req_card_cd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_req_card_cd.Size = new System.Drawing.Size(261, 22);
            this.ctr_cbx_req_card_cd.TabIndex = 306;
            // 
            // ctr_cbx_install_period
            // 
            this.ctr_cbx_install_period.Location = new System.Drawing.Point(114, 93);
            this.ctr_cbx_install_period.Name = "ctr_cbx_install_period";
            this.ctr_cbx_install_period.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_cbx_install_period.Properties.Appearance.Options.UseFont = true;
            this.ctr_cbx_install_period.Properties.AppearanceDropDown.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_cbx_install_period.Properties.AppearanceDropDown.Options.UseFont = true;
            this.ctr_cbx_install_period.Properties.AppearanceItemHighlight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(224)))), ((int)(((byte)(220)))));
            this.ctr_cbx_install_period.Properties.AppearanceItemHighlight.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_cbx_install_period.Properties.AppearanceItemHighlight.ForeColor = System.Drawing.Color.Black;
            this.ctr_cbx_install_period.Properties.AppearanceItemHighlight.Options.UseBackColor = true;
            this.ctr_cbx_install_period.Properties.AppearanceItemHighlight.Options.UseFont = true;
            this.ctr_cbx_install_period.Properties.AppearanceItemHighlight.Options.UseForeColor = true;
            this.ctr_cbx_install_period.Properties.AppearanceItemSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(224)))), ((int)(((byte)(220)))));
            this.ctr_cbx_install_period.Properties.AppearanceItemSelected.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_cbx_install_period.Properties.AppearanceItemSelected.ForeColor = System.Drawing.Color.Black;
            this.ctr_cbx_install_period.Properties.AppearanceItemSelected.Options.UseBackColor = true;
            this.ctr_cbx_install_period.Properties.AppearanceItemSelected.Options.UseFont = true;
            this.ctr_cbx_install_period.Properties.AppearanceItemSelected.Options.UseForeColor = true;
            this.ctr_cbx_install_period.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_install_period.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Standard;
            this.ctr_cbx_install_period.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_install_period.Size = new System.Drawing.Size(261, 22);
            this.ctr_cbx_install_period.TabIndex = 305;
            // 
            // exLabel1
            // 
            this.exLabel1.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.exLabel1.Location = new System.Drawing.Point(21, 9);
            this.exLabel1.Name = "exLabel1";
            this.exLabel1.Size = new System.Drawing.Size(95, 19);
            this.exLabel1.TabIndex = 320;
            this.exLabel1.Text = "구매자 정보";
            this.exLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FormDlgChargeCashPointCardPayWelcomepay
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(387, 286);
            this.ControlBox = true;
            this.Controls.Add(this.exLabel1);
            this.Controls.Add(this.ctr_lbl_req_user_nm);
            this.Controls.Add(this.ctr_tbx_req_card_no);
            this.Controls.Add(this.ctr_tbx_req_product_amt);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.ctr_cbx_req_expire_yy);
            this.Controls.Add(this.ctr_cbx_req_user_type);
            this.Controls.Add(this.ctr_cbx_req_expire_mm);
            this.Controls.Add(this.ctr_cbx_req_card_cd);
            this.Controls.Add(this.ctr_cbx_install_period);
            this.Controls.Add(this.ctr_btn_close);
            this.Controls.Add(this.ctr_btn_request);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.ctr_tbx_req_auth_value);
            this.Controls.Add(this.ctr_tbx_req_password);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Name = "FormDlgChargeCashPointCardPayWelcomepay";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "가맹점적립금 충전 - 카드결제 ( 웰컴페이먼츠 )";
            ((System.ComponentModel.ISupportInitialize)(this.ctr_lbl_req_user_nm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_req_card_no.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_req_product_amt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_req_expire_yy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_req_user_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_req_expire_mm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_req_card_cd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_install_period.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private TelsaVan.ShopUserPc.Controls.ExLabel label5;
        private TelsaVan.ShopUserPc.Controls.ExLabel label6;
        private System.Windows.Forms.TextBox ctr_tbx_req_password;
        private System.Windows.Forms.TextBox ctr_tbx_req_auth_value;
        private TelsaVan.ShopUserPc.Controls.ExLabel label9;
        private TelsaVan.ShopUserPc.Controls.ExLabel label10;
        private TelsaVan.ShopUserPc.Controls.ExLabel label11;
        private TelsaVan.ShopUserPc.Controls.ExButton ctr_btn_close;
        private TelsaVan.ShopUserPc.Controls.ExButton ctr_btn_request;
        private DevExpress.XtraEditors.TextEdit ctr_lbl_req_user_nm;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_req_card_no;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_req_product_amt;
        private TelsaVan.ShopUserPc.Controls.ExLabel labelControl6;
        private TelsaVan.ShopUserPc.Controls.ExLabel labelControl5;
        private TelsaVan.ShopUserPc.Controls.ExLabel labelControl4;
        private TelsaVan.ShopUserPc.Controls.ExLabel labelControl3;
        private TelsaVan.ShopUserPc.Controls.ExLabel labelControl2;
        private TelsaVan.ShopUserPc.Controls.ExLabel labelControl1;
        private TelsaVan.ShopUserPc.Controls.ExLabel labelControl13;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_req_expire_yy;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_req_user_type;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_req_expire_mm;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_req_card_cd;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_install_period;
        private TelsaVan.ShopUserPc.Controls.ExLabel exLabel1;
    }
}
