namespace TelsaVan.ShopUserPc.FormDialog
{
    partial class FormDlgChargeCashPointCardPayLetspam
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
        /// </summary>
        private void InitializeComponent()
        {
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
            this.ctr_tbx_req_auth_value = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_req_password = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl8 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.label11 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.label10 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.label9 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.exLabel1 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.exLabel2 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.exLabel3 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_lbl_req_user_nm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_req_card_no.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_req_product_amt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_req_expire_yy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_req_user_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_req_expire_mm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_req_card_cd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_install_period.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_req_auth_value.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_req_password.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(117)))), ((int)(((byte)(117)))));
            this.ctr_btn_close.DisableBackColor = System.Drawing.Color.Empty;
            this.ctr_btn_close.DisableForeColor = System.Drawing.Color.Empty;
            this.ctr_btn_close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ctr_btn_close.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_btn_close.ForeColor = System.Drawing.Color.White;
            this.ctr_btn_close.Location = new System.Drawing.Point(39, 354);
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
            this.ctr_btn_request.Location = new System.Drawing.Point(195, 354);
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
            this.ctr_lbl_req_user_nm.Location = new System.Drawing.Point(116, 36);
            this.ctr_lbl_req_user_nm.Name = "ctr_lbl_req_user_nm";
            this.ctr_lbl_req_user_nm.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_lbl_req_user_nm.Properties.Appearance.Options.UseFont = true;
            this.ctr_lbl_req_user_nm.Properties.AutoHeight = false;
            this.ctr_lbl_req_user_nm.Properties.Mask.EditMask = "\\d?\\d?\\d?-\\d\\d\\d\\d-\\d\\d\\d\\d";
            this.ctr_lbl_req_user_nm.Properties.ReadOnly = true;
            this.ctr_lbl_req_user_nm.Size = new System.Drawing.Size(259, 23);
            this.ctr_lbl_req_user_nm.TabIndex = 307;
            // 
            // ctr_tbx_req_card_no
            // 
            this.ctr_tbx_req_card_no.Location = new System.Drawing.Point(116, 154);
            this.ctr_tbx_req_card_no.Name = "ctr_tbx_req_card_no";
            this.ctr_tbx_req_card_no.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_tbx_req_card_no.Properties.Appearance.Options.UseFont = true;
            this.ctr_tbx_req_card_no.Properties.AutoHeight = false;
            this.ctr_tbx_req_card_no.Properties.Mask.EditMask = "\\d?\\d?\\d?-\\d\\d\\d\\d-\\d\\d\\d\\d";
            this.ctr_tbx_req_card_no.Size = new System.Drawing.Size(259, 23);
            this.ctr_tbx_req_card_no.TabIndex = 308;
            // 
            // ctr_tbx_req_product_amt
            // 
            this.ctr_tbx_req_product_amt.Location = new System.Drawing.Point(116, 65);
            this.ctr_tbx_req_product_amt.Name = "ctr_tbx_req_product_amt";
            this.ctr_tbx_req_product_amt.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_tbx_req_product_amt.Properties.Appearance.Options.UseFont = true;
            this.ctr_tbx_req_product_amt.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_req_product_amt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_req_product_amt.Properties.AutoHeight = false;
            this.ctr_tbx_req_product_amt.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_req_product_amt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_req_product_amt.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_req_product_amt.Size = new System.Drawing.Size(259, 23);
            this.ctr_tbx_req_product_amt.TabIndex = 304;
            // 
            // labelControl6
            // 
            this.labelControl6.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl6.IsAutoFontSize = false;
            this.labelControl6.Location = new System.Drawing.Point(16, 216);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(67, 17);
            this.labelControl6.TabIndex = 312;
            this.labelControl6.Text = "카드구분";
            // 
            // labelControl5
            // 
            this.labelControl5.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl5.IsAutoFontSize = false;
            this.labelControl5.Location = new System.Drawing.Point(16, 186);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(67, 17);
            this.labelControl5.TabIndex = 313;
            this.labelControl5.Text = "유효기간";
            // 
            // labelControl4
            // 
            this.labelControl4.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl4.IsAutoFontSize = false;
            this.labelControl4.Location = new System.Drawing.Point(16, 156);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(67, 17);
            this.labelControl4.TabIndex = 314;
            this.labelControl4.Text = "카드번호";
            // 
            // labelControl3
            // 
            this.labelControl3.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl3.IsAutoFontSize = false;
            this.labelControl3.Location = new System.Drawing.Point(16, 127);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(52, 17);
            this.labelControl3.TabIndex = 315;
            this.labelControl3.Text = "카드사";
            // 
            // labelControl2
            // 
            this.labelControl2.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl2.IsAutoFontSize = false;
            this.labelControl2.Location = new System.Drawing.Point(16, 97);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(37, 17);
            this.labelControl2.TabIndex = 316;
            this.labelControl2.Text = "할부";
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl1.IsAutoFontSize = false;
            this.labelControl1.Location = new System.Drawing.Point(16, 67);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(67, 17);
            this.labelControl1.TabIndex = 317;
            this.labelControl1.Text = "결제금액";
            // 
            // labelControl13
            // 
            this.labelControl13.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl13.IsAutoFontSize = false;
            this.labelControl13.Location = new System.Drawing.Point(16, 38);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(67, 17);
            this.labelControl13.TabIndex = 318;
            this.labelControl13.Text = "구매자명";
            // 
            // ctr_cbx_req_expire_yy
            // 
            this.ctr_cbx_req_expire_yy.Location = new System.Drawing.Point(219, 183);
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
            this.ctr_cbx_req_expire_yy.Size = new System.Drawing.Size(156, 22);
            this.ctr_cbx_req_expire_yy.TabIndex = 310;
            // 
            // ctr_cbx_req_user_type
            // 
            this.ctr_cbx_req_user_type.Location = new System.Drawing.Point(116, 213);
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
            this.ctr_cbx_req_user_type.Size = new System.Drawing.Size(259, 22);
            this.ctr_cbx_req_user_type.TabIndex = 311;
            // 
            // ctr_cbx_req_expire_mm
            // 
            this.ctr_cbx_req_expire_mm.Location = new System.Drawing.Point(116, 183);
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
            this.ctr_cbx_req_expire_mm.Size = new System.Drawing.Size(100, 22);
            this.ctr_cbx_req_expire_mm.TabIndex = 309;
            // 
            // ctr_cbx_req_card_cd
            // 
            this.ctr_cbx_req_card_cd.Location = new System.Drawing.Point(116, 124);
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
            this.ctr_cbx_req_card_cd.Size = new System.Drawing.Size(259, 22);
            this.ctr_cbx_req_card_cd.TabIndex = 306;
            // 
            // ctr_cbx_install_period
            // 
            this.ctr_cbx_install_period.Location = new System.Drawing.Point(116, 94);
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
            this.ctr_cbx_install_period.Size = new System.Drawing.Size(259, 22);
            this.ctr_cbx_install_period.TabIndex = 305;
            // 
            // ctr_tbx_req_auth_value
            // 
            this.ctr_tbx_req_auth_value.Location = new System.Drawing.Point(116, 272);
            this.ctr_tbx_req_auth_value.Name = "ctr_tbx_req_auth_value";
            this.ctr_tbx_req_auth_value.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_tbx_req_auth_value.Properties.Appearance.Options.UseFont = true;
            this.ctr_tbx_req_auth_value.Properties.AutoHeight = false;
            this.ctr_tbx_req_auth_value.Properties.Mask.EditMask = "\\d?\\d?\\d?-\\d\\d\\d\\d-\\d\\d\\d\\d";
            this.ctr_tbx_req_auth_value.Size = new System.Drawing.Size(259, 23);
            this.ctr_tbx_req_auth_value.TabIndex = 334;
            // 
            // ctr_tbx_req_password
            // 
            this.ctr_tbx_req_password.Location = new System.Drawing.Point(116, 243);
            this.ctr_tbx_req_password.Name = "ctr_tbx_req_password";
            this.ctr_tbx_req_password.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_tbx_req_password.Properties.Appearance.Options.UseFont = true;
            this.ctr_tbx_req_password.Properties.AutoHeight = false;
            this.ctr_tbx_req_password.Properties.Mask.EditMask = "\\d?\\d?\\d?-\\d\\d\\d\\d-\\d\\d\\d\\d";
            this.ctr_tbx_req_password.Properties.MaxLength = 2;
            this.ctr_tbx_req_password.Size = new System.Drawing.Size(100, 23);
            this.ctr_tbx_req_password.TabIndex = 335;
            // 
            // labelControl7
            // 
            this.labelControl7.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl7.IsAutoFontSize = false;
            this.labelControl7.Location = new System.Drawing.Point(16, 274);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(67, 17);
            this.labelControl7.TabIndex = 332;
            this.labelControl7.Text = "인증번호";
            // 
            // labelControl8
            // 
            this.labelControl8.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl8.IsAutoFontSize = false;
            this.labelControl8.Location = new System.Drawing.Point(16, 245);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(67, 17);
            this.labelControl8.TabIndex = 333;
            this.labelControl8.Text = "비밀번호";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label11.IsAutoFontSize = false;
            this.label11.Location = new System.Drawing.Point(136, 315);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(117, 15);
            this.label11.TabIndex = 331;
            this.label11.Text = "인증번호로 입력";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label10.IsAutoFontSize = false;
            this.label10.Location = new System.Drawing.Point(118, 300);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(229, 15);
            this.label10.TabIndex = 330;
            this.label10.Text = "※ 대표자 생년월일(일반/제휴)을";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label9.IsAutoFontSize = false;
            this.label9.Location = new System.Drawing.Point(222, 246);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(90, 15);
            this.label9.TabIndex = 329;
            this.label9.Text = "※ 앞 2 자리";
            // 
            // exLabel1
            // 
            this.exLabel1.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.exLabel1.IsAutoFontSize = false;
            this.exLabel1.Location = new System.Drawing.Point(24, 9);
            this.exLabel1.Name = "exLabel1";
            this.exLabel1.Size = new System.Drawing.Size(95, 19);
            this.exLabel1.TabIndex = 336;
            this.exLabel1.Text = "구매자 정보";
            // 
            // exLabel2
            // 
            this.exLabel2.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.exLabel2.IsAutoFontSize = false;
            this.exLabel2.Location = new System.Drawing.Point(10, 294);
            this.exLabel2.Name = "exLabel2";
            this.exLabel2.Size = new System.Drawing.Size(80, 17);
            this.exLabel2.TabIndex = 360;
            this.exLabel2.Text = "(생년월일)";
            this.exLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // exLabel3
            // 
            this.exLabel3.AutoSize = true;
            this.exLabel3.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.exLabel3.IsAutoFontSize = false;
            this.exLabel3.Location = new System.Drawing.Point(136, 330);
            this.exLabel3.Name = "exLabel3";
            this.exLabel3.Size = new System.Drawing.Size(207, 15);
            this.exLabel3.TabIndex = 361;
            this.exLabel3.Text = "단, 법인은 사업자번호를 입력";
            // 
            // FormDlgChargeCashPointCardPayLetspam
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(387, 390);
            this.ControlBox = true;
            this.Controls.Add(this.exLabel3);
            this.Controls.Add(this.exLabel2);
            this.Controls.Add(this.exLabel1);
            this.Controls.Add(this.ctr_tbx_req_auth_value);
            this.Controls.Add(this.ctr_tbx_req_password);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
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
            this.Name = "FormDlgChargeCashPointCardPayLetspam";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "가맹점적립금 충전 - 카드결제 ( 렛츠팜 )";
            ((System.ComponentModel.ISupportInitialize)(this.ctr_lbl_req_user_nm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_req_card_no.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_req_product_amt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_req_expire_yy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_req_user_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_req_expire_mm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_req_card_cd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_install_period.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_req_auth_value.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_req_password.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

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
        private DevExpress.XtraEditors.TextEdit ctr_tbx_req_auth_value;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_req_password;
        private TelsaVan.ShopUserPc.Controls.ExLabel labelControl7;
        private TelsaVan.ShopUserPc.Controls.ExLabel labelControl8;
        private TelsaVan.ShopUserPc.Controls.ExLabel label11;
        private TelsaVan.ShopUserPc.Controls.ExLabel label10;
        private TelsaVan.ShopUserPc.Controls.ExLabel label9;
        private TelsaVan.ShopUserPc.Controls.ExLabel exLabel1;
        private TelsaVan.ShopUserPc.Controls.ExLabel exLabel2;
        private TelsaVan.ShopUserPc.Controls.ExLabel exLabel3;
    }
}
