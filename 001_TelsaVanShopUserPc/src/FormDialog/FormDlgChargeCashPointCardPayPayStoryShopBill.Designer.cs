namespace TelsaVan.ShopUserPc.FormDialog
{
    partial class FormDlgChargeCashPointCardPayPayStoryShopBill
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.ctr_btn_close = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.ctr_btn_request = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.ctr_tbx_card_no = new DevExpress.XtraEditors.TextEdit();
            this.ctr_lbl_card_type_cd = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.ctr_lbl_expire_yymm = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.ctr_lbl_card_no = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.ctr_lbl_cp_cd = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.ctr_cbx_expire_yy = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_cbx_card_type_cd = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_cbx_expire_mm = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_cbx_cp_cd = new DevExpress.XtraEditors.ComboBoxEdit();
            this.exLabel2 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.ctr_lbl_ord_nm = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.ctr_tbx_ord_nm = new DevExpress.XtraEditors.TextEdit();
            this.ctr_lbl_ord_tel = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.ctr_tbx_ord_tel = new DevExpress.XtraEditors.TextEdit();
            this.ctr_lbl_ord_auth_no = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.ctr_lbl_card_pw = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.ctr_lbl_ord_auth_no_info = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.ctr_tbx_ord_auth_no = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_card_pw = new DevExpress.XtraEditors.TextEdit();
            this.exLabel1 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.exLabel3 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.exLabel4 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_card_no.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_expire_yy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_card_type_cd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_expire_mm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_cp_cd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_ord_nm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_ord_tel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_ord_auth_no.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_card_pw.Properties)).BeginInit();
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
            this.ctr_btn_close.Location = new System.Drawing.Point(112, 321);
            this.ctr_btn_close.MouseHoveredBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(158)))), ((int)(((byte)(158)))));
            this.ctr_btn_close.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.ctr_btn_close.MousePressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(52)))), ((int)(((byte)(52)))));
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(146, 24);
            this.ctr_btn_close.TabIndex = 10;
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
            this.ctr_btn_request.Location = new System.Drawing.Point(264, 321);
            this.ctr_btn_request.MouseHoveredBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(78)))), ((int)(((byte)(64)))));
            this.ctr_btn_request.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.ctr_btn_request.MousePressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(23)))), ((int)(((byte)(22)))));
            this.ctr_btn_request.Name = "ctr_btn_request";
            this.ctr_btn_request.Size = new System.Drawing.Size(170, 24);
            this.ctr_btn_request.TabIndex = 9;
            this.ctr_btn_request.Text = "카드 등록 요청";
            this.ctr_btn_request.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ctr_btn_request.UseVisualStyleBackColor = false;
            this.ctr_btn_request.Click += new System.EventHandler(this.CtrBtnRequest_Click);
            // 
            // ctr_tbx_card_no
            // 
            this.ctr_tbx_card_no.Location = new System.Drawing.Point(112, 88);
            this.ctr_tbx_card_no.Name = "ctr_tbx_card_no";
            this.ctr_tbx_card_no.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_tbx_card_no.Properties.Appearance.Options.UseFont = true;
            this.ctr_tbx_card_no.Properties.AutoHeight = false;
            this.ctr_tbx_card_no.Properties.Mask.EditMask = "\\d?\\d?\\d?-\\d\\d\\d\\d-\\d\\d\\d\\d";
            this.ctr_tbx_card_no.Properties.MaxLength = 20;
            this.ctr_tbx_card_no.Size = new System.Drawing.Size(322, 23);
            this.ctr_tbx_card_no.TabIndex = 2;
            // 
            // ctr_lbl_card_type_cd
            // 
            this.ctr_lbl_card_type_cd.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_lbl_card_type_cd.IsAutoFontSize = false;
            this.ctr_lbl_card_type_cd.Location = new System.Drawing.Point(12, 64);
            this.ctr_lbl_card_type_cd.Name = "ctr_lbl_card_type_cd";
            this.ctr_lbl_card_type_cd.Size = new System.Drawing.Size(67, 17);
            this.ctr_lbl_card_type_cd.TabIndex = 312;
            this.ctr_lbl_card_type_cd.Text = "카드구분";
            this.ctr_lbl_card_type_cd.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // ctr_lbl_expire_yymm
            // 
            this.ctr_lbl_expire_yymm.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_lbl_expire_yymm.IsAutoFontSize = false;
            this.ctr_lbl_expire_yymm.Location = new System.Drawing.Point(12, 121);
            this.ctr_lbl_expire_yymm.Name = "ctr_lbl_expire_yymm";
            this.ctr_lbl_expire_yymm.Size = new System.Drawing.Size(67, 17);
            this.ctr_lbl_expire_yymm.TabIndex = 313;
            this.ctr_lbl_expire_yymm.Text = "유효기간";
            this.ctr_lbl_expire_yymm.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // ctr_lbl_card_no
            // 
            this.ctr_lbl_card_no.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_lbl_card_no.IsAutoFontSize = false;
            this.ctr_lbl_card_no.Location = new System.Drawing.Point(12, 91);
            this.ctr_lbl_card_no.Name = "ctr_lbl_card_no";
            this.ctr_lbl_card_no.Size = new System.Drawing.Size(67, 17);
            this.ctr_lbl_card_no.TabIndex = 314;
            this.ctr_lbl_card_no.Text = "카드번호";
            this.ctr_lbl_card_no.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // ctr_lbl_cp_cd
            // 
            this.ctr_lbl_cp_cd.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_lbl_cp_cd.IsAutoFontSize = false;
            this.ctr_lbl_cp_cd.Location = new System.Drawing.Point(12, 35);
            this.ctr_lbl_cp_cd.Name = "ctr_lbl_cp_cd";
            this.ctr_lbl_cp_cd.Size = new System.Drawing.Size(53, 17);
            this.ctr_lbl_cp_cd.TabIndex = 315;
            this.ctr_lbl_cp_cd.Text = "카드사";
            this.ctr_lbl_cp_cd.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // ctr_cbx_expire_yy
            // 
            this.ctr_cbx_expire_yy.Location = new System.Drawing.Point(283, 117);
            this.ctr_cbx_expire_yy.Name = "ctr_cbx_expire_yy";
            this.ctr_cbx_expire_yy.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_cbx_expire_yy.Properties.Appearance.Options.UseFont = true;
            this.ctr_cbx_expire_yy.Properties.AppearanceDropDown.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_cbx_expire_yy.Properties.AppearanceDropDown.Options.UseFont = true;
            this.ctr_cbx_expire_yy.Properties.AppearanceItemHighlight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(224)))), ((int)(((byte)(220)))));
            this.ctr_cbx_expire_yy.Properties.AppearanceItemHighlight.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_cbx_expire_yy.Properties.AppearanceItemHighlight.ForeColor = System.Drawing.Color.Black;
            this.ctr_cbx_expire_yy.Properties.AppearanceItemHighlight.Options.UseBackColor = true;
            this.ctr_cbx_expire_yy.Properties.AppearanceItemHighlight.Options.UseFont = true;
            this.ctr_cbx_expire_yy.Properties.AppearanceItemHighlight.Options.UseForeColor = true;
            this.ctr_cbx_expire_yy.Properties.AppearanceItemSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(224)))), ((int)(((byte)(220)))));
            this.ctr_cbx_expire_yy.Properties.AppearanceItemSelected.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_cbx_expire_yy.Properties.AppearanceItemSelected.ForeColor = System.Drawing.Color.Black;
            this.ctr_cbx_expire_yy.Properties.AppearanceItemSelected.Options.UseBackColor = true;
            this.ctr_cbx_expire_yy.Properties.AppearanceItemSelected.Options.UseFont = true;
            this.ctr_cbx_expire_yy.Properties.AppearanceItemSelected.Options.UseForeColor = true;
            this.ctr_cbx_expire_yy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_expire_yy.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.ctr_cbx_expire_yy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_expire_yy.Size = new System.Drawing.Size(151, 22);
            this.ctr_cbx_expire_yy.TabIndex = 4;
            // 
            // ctr_cbx_card_type_cd
            // 
            this.ctr_cbx_card_type_cd.Location = new System.Drawing.Point(112, 60);
            this.ctr_cbx_card_type_cd.Name = "ctr_cbx_card_type_cd";
            this.ctr_cbx_card_type_cd.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_cbx_card_type_cd.Properties.Appearance.Options.UseFont = true;
            this.ctr_cbx_card_type_cd.Properties.AppearanceDropDown.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_cbx_card_type_cd.Properties.AppearanceDropDown.Options.UseFont = true;
            this.ctr_cbx_card_type_cd.Properties.AppearanceItemHighlight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(224)))), ((int)(((byte)(220)))));
            this.ctr_cbx_card_type_cd.Properties.AppearanceItemHighlight.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_cbx_card_type_cd.Properties.AppearanceItemHighlight.ForeColor = System.Drawing.Color.Black;
            this.ctr_cbx_card_type_cd.Properties.AppearanceItemHighlight.Options.UseBackColor = true;
            this.ctr_cbx_card_type_cd.Properties.AppearanceItemHighlight.Options.UseFont = true;
            this.ctr_cbx_card_type_cd.Properties.AppearanceItemHighlight.Options.UseForeColor = true;
            this.ctr_cbx_card_type_cd.Properties.AppearanceItemSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(224)))), ((int)(((byte)(220)))));
            this.ctr_cbx_card_type_cd.Properties.AppearanceItemSelected.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_cbx_card_type_cd.Properties.AppearanceItemSelected.ForeColor = System.Drawing.Color.Black;
            this.ctr_cbx_card_type_cd.Properties.AppearanceItemSelected.Options.UseBackColor = true;
            this.ctr_cbx_card_type_cd.Properties.AppearanceItemSelected.Options.UseFont = true;
            this.ctr_cbx_card_type_cd.Properties.AppearanceItemSelected.Options.UseForeColor = true;
            this.ctr_cbx_card_type_cd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_card_type_cd.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.ctr_cbx_card_type_cd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_card_type_cd.Size = new System.Drawing.Size(322, 22);
            this.ctr_cbx_card_type_cd.TabIndex = 1;
            // 
            // ctr_cbx_expire_mm
            // 
            this.ctr_cbx_expire_mm.Location = new System.Drawing.Point(112, 117);
            this.ctr_cbx_expire_mm.Name = "ctr_cbx_expire_mm";
            this.ctr_cbx_expire_mm.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_cbx_expire_mm.Properties.Appearance.Options.UseFont = true;
            this.ctr_cbx_expire_mm.Properties.AppearanceDropDown.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_cbx_expire_mm.Properties.AppearanceDropDown.Options.UseFont = true;
            this.ctr_cbx_expire_mm.Properties.AppearanceItemHighlight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(224)))), ((int)(((byte)(220)))));
            this.ctr_cbx_expire_mm.Properties.AppearanceItemHighlight.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_cbx_expire_mm.Properties.AppearanceItemHighlight.ForeColor = System.Drawing.Color.Black;
            this.ctr_cbx_expire_mm.Properties.AppearanceItemHighlight.Options.UseBackColor = true;
            this.ctr_cbx_expire_mm.Properties.AppearanceItemHighlight.Options.UseFont = true;
            this.ctr_cbx_expire_mm.Properties.AppearanceItemHighlight.Options.UseForeColor = true;
            this.ctr_cbx_expire_mm.Properties.AppearanceItemSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(224)))), ((int)(((byte)(220)))));
            this.ctr_cbx_expire_mm.Properties.AppearanceItemSelected.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_cbx_expire_mm.Properties.AppearanceItemSelected.ForeColor = System.Drawing.Color.Black;
            this.ctr_cbx_expire_mm.Properties.AppearanceItemSelected.Options.UseBackColor = true;
            this.ctr_cbx_expire_mm.Properties.AppearanceItemSelected.Options.UseFont = true;
            this.ctr_cbx_expire_mm.Properties.AppearanceItemSelected.Options.UseForeColor = true;
            this.ctr_cbx_expire_mm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_expire_mm.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.ctr_cbx_expire_mm.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_expire_mm.Size = new System.Drawing.Size(165, 22);
            this.ctr_cbx_expire_mm.TabIndex = 3;
            // 
            // ctr_cbx_cp_cd
            // 
            this.ctr_cbx_cp_cd.Location = new System.Drawing.Point(112, 32);
            this.ctr_cbx_cp_cd.Name = "ctr_cbx_cp_cd";
            this.ctr_cbx_cp_cd.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_cbx_cp_cd.Properties.Appearance.Options.UseFont = true;
            this.ctr_cbx_cp_cd.Properties.AppearanceDropDown.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_cbx_cp_cd.Properties.AppearanceDropDown.Options.UseFont = true;
            this.ctr_cbx_cp_cd.Properties.AppearanceItemHighlight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(224)))), ((int)(((byte)(220)))));
            this.ctr_cbx_cp_cd.Properties.AppearanceItemHighlight.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_cbx_cp_cd.Properties.AppearanceItemHighlight.ForeColor = System.Drawing.Color.Black;
            this.ctr_cbx_cp_cd.Properties.AppearanceItemHighlight.Options.UseBackColor = true;
            this.ctr_cbx_cp_cd.Properties.AppearanceItemHighlight.Options.UseFont = true;
            this.ctr_cbx_cp_cd.Properties.AppearanceItemHighlight.Options.UseForeColor = true;
            this.ctr_cbx_cp_cd.Properties.AppearanceItemSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(224)))), ((int)(((byte)(220)))));
            this.ctr_cbx_cp_cd.Properties.AppearanceItemSelected.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_cbx_cp_cd.Properties.AppearanceItemSelected.ForeColor = System.Drawing.Color.Black;
            this.ctr_cbx_cp_cd.Properties.AppearanceItemSelected.Options.UseBackColor = true;
            this.ctr_cbx_cp_cd.Properties.AppearanceItemSelected.Options.UseFont = true;
            this.ctr_cbx_cp_cd.Properties.AppearanceItemSelected.Options.UseForeColor = true;
            this.ctr_cbx_cp_cd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_cp_cd.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.ctr_cbx_cp_cd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_cp_cd.Size = new System.Drawing.Size(322, 22);
            this.ctr_cbx_cp_cd.TabIndex = 0;
            // 
            // exLabel2
            // 
            this.exLabel2.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.exLabel2.IsAutoFontSize = false;
            this.exLabel2.Location = new System.Drawing.Point(12, 9);
            this.exLabel2.Name = "exLabel2";
            this.exLabel2.Size = new System.Drawing.Size(120, 19);
            this.exLabel2.TabIndex = 320;
            this.exLabel2.Text = "결제카드 정보";
            this.exLabel2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // ctr_lbl_ord_nm
            // 
            this.ctr_lbl_ord_nm.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_lbl_ord_nm.IsAutoFontSize = false;
            this.ctr_lbl_ord_nm.Location = new System.Drawing.Point(12, 295);
            this.ctr_lbl_ord_nm.Name = "ctr_lbl_ord_nm";
            this.ctr_lbl_ord_nm.Size = new System.Drawing.Size(67, 17);
            this.ctr_lbl_ord_nm.TabIndex = 314;
            this.ctr_lbl_ord_nm.Text = "구매자명";
            this.ctr_lbl_ord_nm.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // ctr_tbx_ord_nm
            // 
            this.ctr_tbx_ord_nm.Location = new System.Drawing.Point(112, 292);
            this.ctr_tbx_ord_nm.Name = "ctr_tbx_ord_nm";
            this.ctr_tbx_ord_nm.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_tbx_ord_nm.Properties.Appearance.Options.UseFont = true;
            this.ctr_tbx_ord_nm.Properties.AutoHeight = false;
            this.ctr_tbx_ord_nm.Properties.Mask.EditMask = "\\d?\\d?\\d?-\\d\\d\\d\\d-\\d\\d\\d\\d";
            this.ctr_tbx_ord_nm.Size = new System.Drawing.Size(322, 23);
            this.ctr_tbx_ord_nm.TabIndex = 8;
            // 
            // ctr_lbl_ord_tel
            // 
            this.ctr_lbl_ord_tel.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_lbl_ord_tel.IsAutoFontSize = false;
            this.ctr_lbl_ord_tel.Location = new System.Drawing.Point(12, 266);
            this.ctr_lbl_ord_tel.Name = "ctr_lbl_ord_tel";
            this.ctr_lbl_ord_tel.Size = new System.Drawing.Size(67, 17);
            this.ctr_lbl_ord_tel.TabIndex = 314;
            this.ctr_lbl_ord_tel.Text = "전화번호";
            this.ctr_lbl_ord_tel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // ctr_tbx_ord_tel
            // 
            this.ctr_tbx_ord_tel.Location = new System.Drawing.Point(112, 263);
            this.ctr_tbx_ord_tel.Name = "ctr_tbx_ord_tel";
            this.ctr_tbx_ord_tel.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_tbx_ord_tel.Properties.Appearance.Options.UseFont = true;
            this.ctr_tbx_ord_tel.Properties.AutoHeight = false;
            this.ctr_tbx_ord_tel.Properties.Mask.EditMask = "\\d?\\d?\\d?-\\d\\d\\d\\d-\\d\\d\\d\\d";
            this.ctr_tbx_ord_tel.Properties.MaxLength = 20;
            this.ctr_tbx_ord_tel.Size = new System.Drawing.Size(322, 23);
            this.ctr_tbx_ord_tel.TabIndex = 7;
            // 
            // ctr_lbl_ord_auth_no
            // 
            this.ctr_lbl_ord_auth_no.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_lbl_ord_auth_no.IsAutoFontSize = false;
            this.ctr_lbl_ord_auth_no.Location = new System.Drawing.Point(12, 147);
            this.ctr_lbl_ord_auth_no.Name = "ctr_lbl_ord_auth_no";
            this.ctr_lbl_ord_auth_no.Size = new System.Drawing.Size(67, 17);
            this.ctr_lbl_ord_auth_no.TabIndex = 313;
            this.ctr_lbl_ord_auth_no.Text = "인증번호";
            this.ctr_lbl_ord_auth_no.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // ctr_lbl_card_pw
            // 
            this.ctr_lbl_card_pw.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_lbl_card_pw.IsAutoFontSize = false;
            this.ctr_lbl_card_pw.Location = new System.Drawing.Point(12, 236);
            this.ctr_lbl_card_pw.Name = "ctr_lbl_card_pw";
            this.ctr_lbl_card_pw.Size = new System.Drawing.Size(67, 17);
            this.ctr_lbl_card_pw.TabIndex = 313;
            this.ctr_lbl_card_pw.Text = "비밀번호";
            this.ctr_lbl_card_pw.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // ctr_lbl_ord_auth_no_info
            // 
            this.ctr_lbl_ord_auth_no_info.Font = new System.Drawing.Font("돋움", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_lbl_ord_auth_no_info.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(25)))), ((int)(((byte)(29)))));
            this.ctr_lbl_ord_auth_no_info.IsAutoFontSize = false;
            this.ctr_lbl_ord_auth_no_info.Location = new System.Drawing.Point(109, 171);
            this.ctr_lbl_ord_auth_no_info.Name = "ctr_lbl_ord_auth_no_info";
            this.ctr_lbl_ord_auth_no_info.Size = new System.Drawing.Size(264, 20);
            this.ctr_lbl_ord_auth_no_info.TabIndex = 321;
            this.ctr_lbl_ord_auth_no_info.Text = "※ 대표자 생년월일(일반/제휴)을\r\n";
            this.ctr_lbl_ord_auth_no_info.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // ctr_tbx_ord_auth_no
            // 
            this.ctr_tbx_ord_auth_no.Location = new System.Drawing.Point(112, 145);
            this.ctr_tbx_ord_auth_no.Name = "ctr_tbx_ord_auth_no";
            this.ctr_tbx_ord_auth_no.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_tbx_ord_auth_no.Properties.Appearance.Options.UseFont = true;
            this.ctr_tbx_ord_auth_no.Properties.AutoHeight = false;
            this.ctr_tbx_ord_auth_no.Properties.Mask.EditMask = "\\d?\\d?\\d?-\\d\\d\\d\\d-\\d\\d\\d\\d";
            this.ctr_tbx_ord_auth_no.Properties.MaxLength = 10;
            this.ctr_tbx_ord_auth_no.Properties.UseSystemPasswordChar = true;
            this.ctr_tbx_ord_auth_no.Size = new System.Drawing.Size(322, 23);
            this.ctr_tbx_ord_auth_no.TabIndex = 5;
            // 
            // ctr_tbx_card_pw
            // 
            this.ctr_tbx_card_pw.Location = new System.Drawing.Point(112, 235);
            this.ctr_tbx_card_pw.Name = "ctr_tbx_card_pw";
            this.ctr_tbx_card_pw.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_tbx_card_pw.Properties.Appearance.Options.UseFont = true;
            this.ctr_tbx_card_pw.Properties.AutoHeight = false;
            this.ctr_tbx_card_pw.Properties.Mask.EditMask = "\\d?\\d?\\d?-\\d\\d\\d\\d-\\d\\d\\d\\d";
            this.ctr_tbx_card_pw.Properties.MaxLength = 4;
            this.ctr_tbx_card_pw.Properties.UseSystemPasswordChar = true;
            this.ctr_tbx_card_pw.Size = new System.Drawing.Size(322, 23);
            this.ctr_tbx_card_pw.TabIndex = 6;
            // 
            // exLabel1
            // 
            this.exLabel1.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.exLabel1.IsAutoFontSize = false;
            this.exLabel1.Location = new System.Drawing.Point(6, 167);
            this.exLabel1.Name = "exLabel1";
            this.exLabel1.Size = new System.Drawing.Size(80, 17);
            this.exLabel1.TabIndex = 359;
            this.exLabel1.Text = "(생년월일)";
            this.exLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // exLabel3
            // 
            this.exLabel3.Font = new System.Drawing.Font("돋움", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.exLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(25)))), ((int)(((byte)(29)))));
            this.exLabel3.IsAutoFontSize = false;
            this.exLabel3.Location = new System.Drawing.Point(130, 191);
            this.exLabel3.Name = "exLabel3";
            this.exLabel3.Size = new System.Drawing.Size(264, 20);
            this.exLabel3.TabIndex = 360;
            this.exLabel3.Text = "입증번호로 입력";
            this.exLabel3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // exLabel4
            // 
            this.exLabel4.Font = new System.Drawing.Font("돋움", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.exLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(25)))), ((int)(((byte)(29)))));
            this.exLabel4.IsAutoFontSize = false;
            this.exLabel4.Location = new System.Drawing.Point(130, 211);
            this.exLabel4.Name = "exLabel4";
            this.exLabel4.Size = new System.Drawing.Size(264, 20);
            this.exLabel4.TabIndex = 361;
            this.exLabel4.Text = "단, 법인은 사업자번호를 입력";
            this.exLabel4.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // FormDlgChargeCashPointCardPayPayStoryShopBill
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(456, 361);
            this.ControlBox = true;
            this.Controls.Add(this.exLabel4);
            this.Controls.Add(this.exLabel3);
            this.Controls.Add(this.exLabel1);
            this.Controls.Add(this.ctr_lbl_ord_auth_no_info);
            this.Controls.Add(this.exLabel2);
            this.Controls.Add(this.ctr_tbx_card_pw);
            this.Controls.Add(this.ctr_tbx_ord_tel);
            this.Controls.Add(this.ctr_tbx_ord_nm);
            this.Controls.Add(this.ctr_tbx_ord_auth_no);
            this.Controls.Add(this.ctr_tbx_card_no);
            this.Controls.Add(this.ctr_lbl_ord_tel);
            this.Controls.Add(this.ctr_lbl_card_type_cd);
            this.Controls.Add(this.ctr_lbl_ord_nm);
            this.Controls.Add(this.ctr_lbl_card_pw);
            this.Controls.Add(this.ctr_lbl_ord_auth_no);
            this.Controls.Add(this.ctr_lbl_expire_yymm);
            this.Controls.Add(this.ctr_lbl_card_no);
            this.Controls.Add(this.ctr_lbl_cp_cd);
            this.Controls.Add(this.ctr_cbx_expire_yy);
            this.Controls.Add(this.ctr_cbx_card_type_cd);
            this.Controls.Add(this.ctr_cbx_expire_mm);
            this.Controls.Add(this.ctr_cbx_cp_cd);
            this.Controls.Add(this.ctr_btn_close);
            this.Controls.Add(this.ctr_btn_request);
            this.Name = "FormDlgChargeCashPointCardPayPayStoryShopBill";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "가맹점적립금 충전 - 카드등록 ( 페이스토리 )";
            this.Load += new System.EventHandler(this.FormDlgChargeCashPointCardPayPayStory_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_card_no.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_expire_yy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_card_type_cd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_expire_mm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_cp_cd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_ord_nm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_ord_tel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_ord_auth_no.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_card_pw.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private TelsaVan.ShopUserPc.Controls.ExButton ctr_btn_close;
        private TelsaVan.ShopUserPc.Controls.ExButton ctr_btn_request;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_card_no;
        private TelsaVan.ShopUserPc.Controls.ExLabel ctr_lbl_card_type_cd;
        private TelsaVan.ShopUserPc.Controls.ExLabel ctr_lbl_expire_yymm;
        private TelsaVan.ShopUserPc.Controls.ExLabel ctr_lbl_card_no;
        private TelsaVan.ShopUserPc.Controls.ExLabel ctr_lbl_cp_cd;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_expire_yy;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_card_type_cd;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_expire_mm;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_cp_cd;
        private TelsaVan.ShopUserPc.Controls.ExLabel exLabel2;
        private TelsaVan.ShopUserPc.Controls.ExLabel ctr_lbl_ord_nm;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_ord_nm;
        private TelsaVan.ShopUserPc.Controls.ExLabel ctr_lbl_ord_tel;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_ord_tel;
        private TelsaVan.ShopUserPc.Controls.ExLabel ctr_lbl_ord_auth_no;
        private TelsaVan.ShopUserPc.Controls.ExLabel ctr_lbl_card_pw;
        private TelsaVan.ShopUserPc.Controls.ExLabel ctr_lbl_ord_auth_no_info;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_ord_auth_no;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_card_pw;
        private TelsaVan.ShopUserPc.Controls.ExLabel exLabel1;
        private TelsaVan.ShopUserPc.Controls.ExLabel exLabel3;
        private TelsaVan.ShopUserPc.Controls.ExLabel exLabel4;
    }
}
