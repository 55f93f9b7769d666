namespace TelsaVan.ShopUserPc.FormDialog
{
    partial class FormDlgChargeCashPointCardPayOneNet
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
            this.ctr_cbx_install_period = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl13 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl1 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.ctr_tbx_req_product_amt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.ctr_cbx_req_card_cd = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.ctr_tbx_req_card_no = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.ctr_cbx_req_expire_mm = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_cbx_req_expire_yy = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl6 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.ctr_cbx_req_user_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_btn_request = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.ctr_btn_close = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.ctr_lbl_req_user_nm = new DevExpress.XtraEditors.TextEdit();
            this.exLabel1 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_install_period.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_req_product_amt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_req_card_cd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_req_card_no.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_req_expire_mm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_req_expire_yy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_req_user_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_lbl_req_user_nm.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ctr_cbx_install_period
            // 
            this.ctr_cbx_install_period.Location = new System.Drawing.Point(112, 96);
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
            this.ctr_cbx_install_period.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.ctr_cbx_install_period.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_install_period.Size = new System.Drawing.Size(263, 22);
            this.ctr_cbx_install_period.TabIndex = 2;
            // 
            // labelControl13
            // 
            this.labelControl13.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl13.Location = new System.Drawing.Point(12, 40);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(67, 17);
            this.labelControl13.TabIndex = 300;
            this.labelControl13.Text = "구매자명";
            this.labelControl13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl1.Location = new System.Drawing.Point(12, 70);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(67, 17);
            this.labelControl1.TabIndex = 300;
            this.labelControl1.Text = "결제금액";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctr_tbx_req_product_amt
            // 
            this.ctr_tbx_req_product_amt.Location = new System.Drawing.Point(112, 67);
            this.ctr_tbx_req_product_amt.Name = "ctr_tbx_req_product_amt";
            this.ctr_tbx_req_product_amt.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_tbx_req_product_amt.Properties.Appearance.Options.UseFont = true;
            this.ctr_tbx_req_product_amt.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_req_product_amt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_req_product_amt.Properties.AutoHeight = false;
            this.ctr_tbx_req_product_amt.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_req_product_amt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_req_product_amt.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_req_product_amt.Size = new System.Drawing.Size(263, 23);
            this.ctr_tbx_req_product_amt.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl2.Location = new System.Drawing.Point(12, 99);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(37, 17);
            this.labelControl2.TabIndex = 300;
            this.labelControl2.Text = "할부";
            this.labelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctr_cbx_req_card_cd
            // 
            this.ctr_cbx_req_card_cd.Location = new System.Drawing.Point(112, 126);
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
            this.ctr_cbx_req_card_cd.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.ctr_cbx_req_card_cd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_req_card_cd.Size = new System.Drawing.Size(263, 22);
            this.ctr_cbx_req_card_cd.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl3.Location = new System.Drawing.Point(12, 129);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(52, 17);
            this.labelControl3.TabIndex = 300;
            this.labelControl3.Text = "카드사";
            this.labelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctr_tbx_req_card_no
            // 
            this.ctr_tbx_req_card_no.Location = new System.Drawing.Point(112, 156);
            this.ctr_tbx_req_card_no.Name = "ctr_tbx_req_card_no";
            this.ctr_tbx_req_card_no.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_tbx_req_card_no.Properties.Appearance.Options.UseFont = true;
            this.ctr_tbx_req_card_no.Properties.AutoHeight = false;
            this.ctr_tbx_req_card_no.Properties.Mask.EditMask = "\\d?\\d?\\d?-\\d\\d\\d\\d-\\d\\d\\d\\d";
            this.ctr_tbx_req_card_no.Size = new System.Drawing.Size(263, 23);
            this.ctr_tbx_req_card_no.TabIndex = 4;
            // 
            // labelControl4
            // 
            this.labelControl4.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl4.Location = new System.Drawing.Point(12, 158);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(67, 17);
            this.labelControl4.TabIndex = 300;
            this.labelControl4.Text = "카드번호";
            this.labelControl4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctr_cbx_req_expire_mm
            // 
            this.ctr_cbx_req_expire_mm.Location = new System.Drawing.Point(112, 185);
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
            this.ctr_cbx_req_expire_mm.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.ctr_cbx_req_expire_mm.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_req_expire_mm.Size = new System.Drawing.Size(139, 22);
            this.ctr_cbx_req_expire_mm.TabIndex = 5;
            // 
            // ctr_cbx_req_expire_yy
            // 
            this.ctr_cbx_req_expire_yy.Location = new System.Drawing.Point(257, 185);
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
            this.ctr_cbx_req_expire_yy.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.ctr_cbx_req_expire_yy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_req_expire_yy.Size = new System.Drawing.Size(118, 22);
            this.ctr_cbx_req_expire_yy.TabIndex = 6;
            // 
            // labelControl5
            // 
            this.labelControl5.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl5.Location = new System.Drawing.Point(12, 188);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(67, 17);
            this.labelControl5.TabIndex = 300;
            this.labelControl5.Text = "유효기간";
            this.labelControl5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelControl6
            // 
            this.labelControl6.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl6.Location = new System.Drawing.Point(12, 217);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(67, 17);
            this.labelControl6.TabIndex = 300;
            this.labelControl6.Text = "카드구분";
            this.labelControl6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctr_cbx_req_user_type
            // 
            this.ctr_cbx_req_user_type.Location = new System.Drawing.Point(112, 215);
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
            this.ctr_cbx_req_user_type.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.ctr_cbx_req_user_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_req_user_type.Size = new System.Drawing.Size(263, 22);
            this.ctr_cbx_req_user_type.TabIndex = 7;
            // 
            // ctr_btn_request
            // 
            this.ctr_btn_request.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(25)))), ((int)(((byte)(29)))));
            this.ctr_btn_request.DisableBackColor = System.Drawing.Color.Empty;
            this.ctr_btn_request.DisableForeColor = System.Drawing.Color.Empty;
            this.ctr_btn_request.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ctr_btn_request.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_btn_request.ForeColor = System.Drawing.Color.White;
            this.ctr_btn_request.Location = new System.Drawing.Point(196, 243);
            this.ctr_btn_request.MouseHoveredBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(78)))), ((int)(((byte)(64)))));
            this.ctr_btn_request.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.ctr_btn_request.MousePressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(23)))), ((int)(((byte)(22)))));
            this.ctr_btn_request.Name = "ctr_btn_request";
            this.ctr_btn_request.Size = new System.Drawing.Size(150, 24);
            this.ctr_btn_request.TabIndex = 301;
            this.ctr_btn_request.Text = "카드 결제 요청";
            this.ctr_btn_request.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ctr_btn_request.UseVisualStyleBackColor = false;
            this.ctr_btn_request.Click += new System.EventHandler(this.CtrBtnRequest_Click);
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(117)))), ((int)(((byte)(117)))));
            this.ctr_btn_close.DisableBackColor = System.Drawing.Color.Empty;
            this.ctr_btn_close.DisableForeColor = System.Drawing.Color.Empty;
            this.ctr_btn_close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ctr_btn_close.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_btn_close.ForeColor = System.Drawing.Color.White;
            this.ctr_btn_close.Location = new System.Drawing.Point(40, 243);
            this.ctr_btn_close.MouseHoveredBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(158)))), ((int)(((byte)(158)))));
            this.ctr_btn_close.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.ctr_btn_close.MousePressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(52)))), ((int)(((byte)(52)))));
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(150, 24);
            this.ctr_btn_close.TabIndex = 301;
            this.ctr_btn_close.Text = "닫기";
            this.ctr_btn_close.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ctr_btn_close.UseVisualStyleBackColor = false;
            this.ctr_btn_close.Click += new System.EventHandler(this.CtrBtnClose_Click);
            // 
            // ctr_lbl_req_user_nm
            // 
            this.ctr_lbl_req_user_nm.Location = new System.Drawing.Point(112, 38);
            this.ctr_lbl_req_user_nm.Name = "ctr_lbl_req_user_nm";
            this.ctr_lbl_req_user_nm.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_lbl_req_user_nm.Properties.Appearance.Options.UseFont = true;
            this.ctr_lbl_req_user_nm.Properties.AutoHeight = false;
            this.ctr_lbl_req_user_nm.Properties.Mask.EditMask = "\\d?\\d?\\d?-\\d\\d\\d\\d-\\d\\d\\d\\d";
            this.ctr_lbl_req_user_nm.Properties.ReadOnly = true;
            this.ctr_lbl_req_user_nm.Size = new System.Drawing.Size(263, 23);
            this.ctr_lbl_req_user_nm.TabIndex = 4;
            // 
            // exLabel1
            // 
            this.exLabel1.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.exLabel1.Location = new System.Drawing.Point(19, 9);
            this.exLabel1.Name = "exLabel1";
            this.exLabel1.Size = new System.Drawing.Size(95, 19);
            this.exLabel1.TabIndex = 320;
            this.exLabel1.Text = "구매자 정보";
            this.exLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FormDlgChargeCashPointCardPayOneNet
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(387, 275);
            this.ControlBox = true;
            this.Controls.Add(this.exLabel1);
            this.Controls.Add(this.ctr_btn_close);
            this.Controls.Add(this.ctr_btn_request);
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
            this.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Name = "FormDlgChargeCashPointCardPayOneNet";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "가맹점적립금 충전 - 카드결제(OneNet)";
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_install_period.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_req_product_amt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_req_card_cd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_req_card_no.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_req_expire_mm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_req_expire_yy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_req_user_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_lbl_req_user_nm.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_install_period;
        private TelsaVan.ShopUserPc.Controls.ExLabel labelControl13;
        private TelsaVan.ShopUserPc.Controls.ExLabel labelControl1;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_req_product_amt;
        private TelsaVan.ShopUserPc.Controls.ExLabel labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_req_card_cd;
        private TelsaVan.ShopUserPc.Controls.ExLabel labelControl3;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_req_card_no;
        private TelsaVan.ShopUserPc.Controls.ExLabel labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_req_expire_mm;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_req_expire_yy;
        private TelsaVan.ShopUserPc.Controls.ExLabel labelControl5;
        private TelsaVan.ShopUserPc.Controls.ExLabel labelControl6;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_req_user_type;
        private TelsaVan.ShopUserPc.Controls.ExButton ctr_btn_request;
        private TelsaVan.ShopUserPc.Controls.ExButton ctr_btn_close;
        private DevExpress.XtraEditors.TextEdit ctr_lbl_req_user_nm;
        private Controls.ExLabel exLabel1;
    }
}
