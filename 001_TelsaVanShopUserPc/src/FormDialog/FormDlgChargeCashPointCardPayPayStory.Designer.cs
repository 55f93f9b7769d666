namespace TelsaVan.ShopUserPc.FormDialog
{
    partial class FormDlgChargeCashPointCardPayPayStory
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
            this.ctr_dte_payment_reserve_to_date = new DevExpress.XtraEditors.DateEdit();
            this.ctr_tbx_req_ord_no = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_bill_user_tel = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_bill_user_nm = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_bill_card_type = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_bill_card_nm = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_bill_card_no = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_payment_reserve_charge_amount = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_payment_reserve_min_amount = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_req_product_amt = new DevExpress.XtraEditors.TextEdit();
            this.ctr_cbx_install_period = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_chk_is_use_payment_reserve = new TelsaVan.ShopUserPc.Controls.ExCheckBox();
            this.exLabel4 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.ctr_lbl_charge_info = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.ctr_lbl_card_info = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.ctr_lbl_req_ord_no = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.ctr_lbl_bill_user_tel = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.ctr_lbl_bill_user_nm = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.ctr_lbl_bill_card_no = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.ctr_lbl_bill_card_nm = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.exLabel2 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.exLabel5 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.exLabel3 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.exLabel1 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.ctr_lbl_install_period = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.ctr_lbl_req_product_amt = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.ctr_btn_bill_delete = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.ctr_btn_close = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.ctr_btn_payment_reserve_save = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.ctr_btn_bill_save = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.ctr_btn_request = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.exLabel6 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.ctr_lbl_bill_save_info = new TelsaVan.ShopUserPc.Controls.ExLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_payment_reserve_to_date.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_payment_reserve_to_date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_req_ord_no.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_bill_user_tel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_bill_user_nm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_bill_card_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_bill_card_nm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_bill_card_no.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_payment_reserve_charge_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_payment_reserve_min_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_req_product_amt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_install_period.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ctr_dte_payment_reserve_to_date
            // 
            this.ctr_dte_payment_reserve_to_date.EditValue = null;
            this.ctr_dte_payment_reserve_to_date.Location = new System.Drawing.Point(110, 260);
            this.ctr_dte_payment_reserve_to_date.Name = "ctr_dte_payment_reserve_to_date";
            this.ctr_dte_payment_reserve_to_date.Properties.Appearance.Font = new System.Drawing.Font("돋움", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_dte_payment_reserve_to_date.Properties.Appearance.Options.UseFont = true;
            this.ctr_dte_payment_reserve_to_date.Properties.AutoHeight = false;
            this.ctr_dte_payment_reserve_to_date.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.ctr_dte_payment_reserve_to_date.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_payment_reserve_to_date.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.CtrDtePaymentReserveToDate_Properties_ButtonClick);
            this.ctr_dte_payment_reserve_to_date.Size = new System.Drawing.Size(133, 23);
            this.ctr_dte_payment_reserve_to_date.TabIndex = 8;
            // 
            // ctr_tbx_req_ord_no
            // 
            this.ctr_tbx_req_ord_no.Location = new System.Drawing.Point(110, 487);
            this.ctr_tbx_req_ord_no.Name = "ctr_tbx_req_ord_no";
            this.ctr_tbx_req_ord_no.Properties.AllowFocused = false;
            this.ctr_tbx_req_ord_no.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_tbx_req_ord_no.Properties.Appearance.Options.UseFont = true;
            this.ctr_tbx_req_ord_no.Properties.AutoHeight = false;
            this.ctr_tbx_req_ord_no.Properties.Mask.EditMask = "\\d?\\d?\\d?-\\d\\d\\d\\d-\\d\\d\\d\\d";
            this.ctr_tbx_req_ord_no.Size = new System.Drawing.Size(261, 23);
            this.ctr_tbx_req_ord_no.TabIndex = 14;
            // 
            // ctr_tbx_bill_user_tel
            // 
            this.ctr_tbx_bill_user_tel.Location = new System.Drawing.Point(112, 118);
            this.ctr_tbx_bill_user_tel.Name = "ctr_tbx_bill_user_tel";
            this.ctr_tbx_bill_user_tel.Properties.AllowFocused = false;
            this.ctr_tbx_bill_user_tel.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_tbx_bill_user_tel.Properties.Appearance.Options.UseFont = true;
            this.ctr_tbx_bill_user_tel.Properties.AutoHeight = false;
            this.ctr_tbx_bill_user_tel.Properties.Mask.EditMask = "\\d?\\d?\\d?-\\d\\d\\d\\d-\\d\\d\\d\\d";
            this.ctr_tbx_bill_user_tel.Size = new System.Drawing.Size(261, 23);
            this.ctr_tbx_bill_user_tel.TabIndex = 4;
            // 
            // ctr_tbx_bill_user_nm
            // 
            this.ctr_tbx_bill_user_nm.Location = new System.Drawing.Point(112, 89);
            this.ctr_tbx_bill_user_nm.Name = "ctr_tbx_bill_user_nm";
            this.ctr_tbx_bill_user_nm.Properties.AllowFocused = false;
            this.ctr_tbx_bill_user_nm.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_tbx_bill_user_nm.Properties.Appearance.Options.UseFont = true;
            this.ctr_tbx_bill_user_nm.Properties.AutoHeight = false;
            this.ctr_tbx_bill_user_nm.Properties.Mask.EditMask = "\\d?\\d?\\d?-\\d\\d\\d\\d-\\d\\d\\d\\d";
            this.ctr_tbx_bill_user_nm.Size = new System.Drawing.Size(261, 23);
            this.ctr_tbx_bill_user_nm.TabIndex = 3;
            // 
            // ctr_tbx_bill_card_type
            // 
            this.ctr_tbx_bill_card_type.Location = new System.Drawing.Point(303, 31);
            this.ctr_tbx_bill_card_type.Name = "ctr_tbx_bill_card_type";
            this.ctr_tbx_bill_card_type.Properties.AllowFocused = false;
            this.ctr_tbx_bill_card_type.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_tbx_bill_card_type.Properties.Appearance.Options.UseFont = true;
            this.ctr_tbx_bill_card_type.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_bill_card_type.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_tbx_bill_card_type.Properties.AutoHeight = false;
            this.ctr_tbx_bill_card_type.Properties.Mask.EditMask = "\\d?\\d?\\d?-\\d\\d\\d\\d-\\d\\d\\d\\d";
            this.ctr_tbx_bill_card_type.Size = new System.Drawing.Size(70, 23);
            this.ctr_tbx_bill_card_type.TabIndex = 1;
            // 
            // ctr_tbx_bill_card_nm
            // 
            this.ctr_tbx_bill_card_nm.Location = new System.Drawing.Point(112, 31);
            this.ctr_tbx_bill_card_nm.Name = "ctr_tbx_bill_card_nm";
            this.ctr_tbx_bill_card_nm.Properties.AllowFocused = false;
            this.ctr_tbx_bill_card_nm.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_tbx_bill_card_nm.Properties.Appearance.Options.UseFont = true;
            this.ctr_tbx_bill_card_nm.Properties.AutoHeight = false;
            this.ctr_tbx_bill_card_nm.Properties.Mask.EditMask = "\\d?\\d?\\d?-\\d\\d\\d\\d-\\d\\d\\d\\d";
            this.ctr_tbx_bill_card_nm.Size = new System.Drawing.Size(187, 23);
            this.ctr_tbx_bill_card_nm.TabIndex = 0;
            // 
            // ctr_tbx_bill_card_no
            // 
            this.ctr_tbx_bill_card_no.Location = new System.Drawing.Point(112, 60);
            this.ctr_tbx_bill_card_no.Name = "ctr_tbx_bill_card_no";
            this.ctr_tbx_bill_card_no.Properties.AllowFocused = false;
            this.ctr_tbx_bill_card_no.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_tbx_bill_card_no.Properties.Appearance.Options.UseFont = true;
            this.ctr_tbx_bill_card_no.Properties.AutoHeight = false;
            this.ctr_tbx_bill_card_no.Properties.Mask.EditMask = "\\d?\\d?\\d?-\\d\\d\\d\\d-\\d\\d\\d\\d";
            this.ctr_tbx_bill_card_no.Size = new System.Drawing.Size(261, 23);
            this.ctr_tbx_bill_card_no.TabIndex = 2;
            // 
            // ctr_tbx_payment_reserve_charge_amount
            // 
            this.ctr_tbx_payment_reserve_charge_amount.Location = new System.Drawing.Point(110, 339);
            this.ctr_tbx_payment_reserve_charge_amount.Name = "ctr_tbx_payment_reserve_charge_amount";
            this.ctr_tbx_payment_reserve_charge_amount.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_tbx_payment_reserve_charge_amount.Properties.Appearance.Options.UseFont = true;
            this.ctr_tbx_payment_reserve_charge_amount.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_payment_reserve_charge_amount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_payment_reserve_charge_amount.Properties.AutoHeight = false;
            this.ctr_tbx_payment_reserve_charge_amount.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_payment_reserve_charge_amount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_payment_reserve_charge_amount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_payment_reserve_charge_amount.Properties.MaxLength = 10;
            this.ctr_tbx_payment_reserve_charge_amount.Size = new System.Drawing.Size(133, 23);
            this.ctr_tbx_payment_reserve_charge_amount.TabIndex = 10;
            // 
            // ctr_tbx_payment_reserve_min_amount
            // 
            this.ctr_tbx_payment_reserve_min_amount.Location = new System.Drawing.Point(110, 310);
            this.ctr_tbx_payment_reserve_min_amount.Name = "ctr_tbx_payment_reserve_min_amount";
            this.ctr_tbx_payment_reserve_min_amount.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_tbx_payment_reserve_min_amount.Properties.Appearance.Options.UseFont = true;
            this.ctr_tbx_payment_reserve_min_amount.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_payment_reserve_min_amount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_payment_reserve_min_amount.Properties.AutoHeight = false;
            this.ctr_tbx_payment_reserve_min_amount.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_payment_reserve_min_amount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_payment_reserve_min_amount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_payment_reserve_min_amount.Properties.MaxLength = 10;
            this.ctr_tbx_payment_reserve_min_amount.Size = new System.Drawing.Size(133, 23);
            this.ctr_tbx_payment_reserve_min_amount.TabIndex = 9;
            // 
            // ctr_tbx_req_product_amt
            // 
            this.ctr_tbx_req_product_amt.Location = new System.Drawing.Point(110, 430);
            this.ctr_tbx_req_product_amt.Name = "ctr_tbx_req_product_amt";
            this.ctr_tbx_req_product_amt.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_tbx_req_product_amt.Properties.Appearance.Options.UseFont = true;
            this.ctr_tbx_req_product_amt.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_req_product_amt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_req_product_amt.Properties.AutoHeight = false;
            this.ctr_tbx_req_product_amt.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_req_product_amt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_req_product_amt.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_req_product_amt.Properties.MaxLength = 10;
            this.ctr_tbx_req_product_amt.Size = new System.Drawing.Size(261, 23);
            this.ctr_tbx_req_product_amt.TabIndex = 12;
            // 
            // ctr_cbx_install_period
            // 
            this.ctr_cbx_install_period.Location = new System.Drawing.Point(110, 459);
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
            this.ctr_cbx_install_period.TabIndex = 13;
            // 
            // ctr_chk_is_use_payment_reserve
            // 
            this.ctr_chk_is_use_payment_reserve.AutoSize = true;
            this.ctr_chk_is_use_payment_reserve.Location = new System.Drawing.Point(110, 236);
            this.ctr_chk_is_use_payment_reserve.Name = "ctr_chk_is_use_payment_reserve";
            this.ctr_chk_is_use_payment_reserve.Size = new System.Drawing.Size(217, 17);
            this.ctr_chk_is_use_payment_reserve.TabIndex = 7;
            this.ctr_chk_is_use_payment_reserve.Text = "사용 (캐시잔액에 따른 자동결제)";
            this.ctr_chk_is_use_payment_reserve.UseVisualStyleBackColor = true;
            this.ctr_chk_is_use_payment_reserve.CheckedChanged += new System.EventHandler(this.CtrChkIsUsePaymentReserve_CheckedChanged);
            // 
            // exLabel4
            // 
            this.exLabel4.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.exLabel4.IsAutoFontSize = false;
            this.exLabel4.Location = new System.Drawing.Point(12, 206);
            this.exLabel4.Name = "exLabel4";
            this.exLabel4.Size = new System.Drawing.Size(150, 19);
            this.exLabel4.TabIndex = 320;
            this.exLabel4.Text = "카드 자동충전 정보";
            this.exLabel4.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // ctr_lbl_charge_info
            // 
            this.ctr_lbl_charge_info.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_lbl_charge_info.IsAutoFontSize = false;
            this.ctr_lbl_charge_info.Location = new System.Drawing.Point(10, 408);
            this.ctr_lbl_charge_info.Name = "ctr_lbl_charge_info";
            this.ctr_lbl_charge_info.Size = new System.Drawing.Size(120, 19);
            this.ctr_lbl_charge_info.TabIndex = 320;
            this.ctr_lbl_charge_info.Text = "카드충전 정보";
            this.ctr_lbl_charge_info.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // ctr_lbl_card_info
            // 
            this.ctr_lbl_card_info.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_lbl_card_info.IsAutoFontSize = false;
            this.ctr_lbl_card_info.Location = new System.Drawing.Point(12, 9);
            this.ctr_lbl_card_info.Name = "ctr_lbl_card_info";
            this.ctr_lbl_card_info.Size = new System.Drawing.Size(120, 19);
            this.ctr_lbl_card_info.TabIndex = 320;
            this.ctr_lbl_card_info.Text = "결제카드 정보";
            this.ctr_lbl_card_info.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // ctr_lbl_req_ord_no
            // 
            this.ctr_lbl_req_ord_no.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_lbl_req_ord_no.IsAutoFontSize = false;
            this.ctr_lbl_req_ord_no.Location = new System.Drawing.Point(10, 490);
            this.ctr_lbl_req_ord_no.Name = "ctr_lbl_req_ord_no";
            this.ctr_lbl_req_ord_no.Size = new System.Drawing.Size(67, 17);
            this.ctr_lbl_req_ord_no.TabIndex = 314;
            this.ctr_lbl_req_ord_no.Text = "전화번호";
            this.ctr_lbl_req_ord_no.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // ctr_lbl_bill_user_tel
            // 
            this.ctr_lbl_bill_user_tel.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_lbl_bill_user_tel.IsAutoFontSize = false;
            this.ctr_lbl_bill_user_tel.Location = new System.Drawing.Point(12, 121);
            this.ctr_lbl_bill_user_tel.Name = "ctr_lbl_bill_user_tel";
            this.ctr_lbl_bill_user_tel.Size = new System.Drawing.Size(67, 17);
            this.ctr_lbl_bill_user_tel.TabIndex = 314;
            this.ctr_lbl_bill_user_tel.Text = "전화번호";
            this.ctr_lbl_bill_user_tel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // ctr_lbl_bill_user_nm
            // 
            this.ctr_lbl_bill_user_nm.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_lbl_bill_user_nm.IsAutoFontSize = false;
            this.ctr_lbl_bill_user_nm.Location = new System.Drawing.Point(12, 92);
            this.ctr_lbl_bill_user_nm.Name = "ctr_lbl_bill_user_nm";
            this.ctr_lbl_bill_user_nm.Size = new System.Drawing.Size(67, 17);
            this.ctr_lbl_bill_user_nm.TabIndex = 314;
            this.ctr_lbl_bill_user_nm.Text = "구매자명";
            this.ctr_lbl_bill_user_nm.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // ctr_lbl_bill_card_no
            // 
            this.ctr_lbl_bill_card_no.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_lbl_bill_card_no.IsAutoFontSize = false;
            this.ctr_lbl_bill_card_no.Location = new System.Drawing.Point(12, 63);
            this.ctr_lbl_bill_card_no.Name = "ctr_lbl_bill_card_no";
            this.ctr_lbl_bill_card_no.Size = new System.Drawing.Size(67, 17);
            this.ctr_lbl_bill_card_no.TabIndex = 314;
            this.ctr_lbl_bill_card_no.Text = "카드번호";
            this.ctr_lbl_bill_card_no.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // ctr_lbl_bill_card_nm
            // 
            this.ctr_lbl_bill_card_nm.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_lbl_bill_card_nm.IsAutoFontSize = false;
            this.ctr_lbl_bill_card_nm.Location = new System.Drawing.Point(12, 35);
            this.ctr_lbl_bill_card_nm.Name = "ctr_lbl_bill_card_nm";
            this.ctr_lbl_bill_card_nm.Size = new System.Drawing.Size(53, 17);
            this.ctr_lbl_bill_card_nm.TabIndex = 315;
            this.ctr_lbl_bill_card_nm.Text = "카드사";
            this.ctr_lbl_bill_card_nm.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // exLabel2
            // 
            this.exLabel2.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.exLabel2.IsAutoFontSize = false;
            this.exLabel2.Location = new System.Drawing.Point(10, 231);
            this.exLabel2.Name = "exLabel2";
            this.exLabel2.Size = new System.Drawing.Size(67, 17);
            this.exLabel2.TabIndex = 317;
            this.exLabel2.Text = "자동결제";
            this.exLabel2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // exLabel5
            // 
            this.exLabel5.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.exLabel5.IsAutoFontSize = false;
            this.exLabel5.Location = new System.Drawing.Point(247, 342);
            this.exLabel5.Name = "exLabel5";
            this.exLabel5.Size = new System.Drawing.Size(126, 17);
            this.exLabel5.TabIndex = 317;
            this.exLabel5.Text = "원 자동 결제 충전";
            this.exLabel5.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // exLabel3
            // 
            this.exLabel3.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.exLabel3.IsAutoFontSize = false;
            this.exLabel3.Location = new System.Drawing.Point(246, 263);
            this.exLabel3.Name = "exLabel3";
            this.exLabel3.Size = new System.Drawing.Size(60, 17);
            this.exLabel3.TabIndex = 317;
            this.exLabel3.Text = "까지,";
            this.exLabel3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // exLabel1
            // 
            this.exLabel1.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.exLabel1.IsAutoFontSize = false;
            this.exLabel1.Location = new System.Drawing.Point(247, 313);
            this.exLabel1.Name = "exLabel1";
            this.exLabel1.Size = new System.Drawing.Size(93, 17);
            this.exLabel1.TabIndex = 317;
            this.exLabel1.Text = "원 미만 시,";
            this.exLabel1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // ctr_lbl_install_period
            // 
            this.ctr_lbl_install_period.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_lbl_install_period.IsAutoFontSize = false;
            this.ctr_lbl_install_period.Location = new System.Drawing.Point(10, 462);
            this.ctr_lbl_install_period.Name = "ctr_lbl_install_period";
            this.ctr_lbl_install_period.Size = new System.Drawing.Size(39, 17);
            this.ctr_lbl_install_period.TabIndex = 316;
            this.ctr_lbl_install_period.Text = "할부";
            this.ctr_lbl_install_period.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // ctr_lbl_req_product_amt
            // 
            this.ctr_lbl_req_product_amt.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_lbl_req_product_amt.IsAutoFontSize = false;
            this.ctr_lbl_req_product_amt.Location = new System.Drawing.Point(10, 433);
            this.ctr_lbl_req_product_amt.Name = "ctr_lbl_req_product_amt";
            this.ctr_lbl_req_product_amt.Size = new System.Drawing.Size(67, 17);
            this.ctr_lbl_req_product_amt.TabIndex = 317;
            this.ctr_lbl_req_product_amt.Text = "결제금액";
            this.ctr_lbl_req_product_amt.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // ctr_btn_bill_delete
            // 
            this.ctr_btn_bill_delete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(117)))), ((int)(((byte)(117)))));
            this.ctr_btn_bill_delete.DisableBackColor = System.Drawing.Color.Empty;
            this.ctr_btn_bill_delete.DisableForeColor = System.Drawing.Color.Empty;
            this.ctr_btn_bill_delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ctr_btn_bill_delete.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_btn_bill_delete.ForeColor = System.Drawing.Color.White;
            this.ctr_btn_bill_delete.Location = new System.Drawing.Point(112, 147);
            this.ctr_btn_bill_delete.MouseHoveredBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(158)))), ((int)(((byte)(158)))));
            this.ctr_btn_bill_delete.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.ctr_btn_bill_delete.MousePressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(52)))), ((int)(((byte)(52)))));
            this.ctr_btn_bill_delete.Name = "ctr_btn_bill_delete";
            this.ctr_btn_bill_delete.Size = new System.Drawing.Size(131, 24);
            this.ctr_btn_bill_delete.TabIndex = 5;
            this.ctr_btn_bill_delete.Text = "결제카드 삭제";
            this.ctr_btn_bill_delete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ctr_btn_bill_delete.UseVisualStyleBackColor = false;
            this.ctr_btn_bill_delete.Click += new System.EventHandler(this.CtrBtnBillDelete_Click);
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(117)))), ((int)(((byte)(117)))));
            this.ctr_btn_close.DisableBackColor = System.Drawing.Color.Empty;
            this.ctr_btn_close.DisableForeColor = System.Drawing.Color.Empty;
            this.ctr_btn_close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ctr_btn_close.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_btn_close.ForeColor = System.Drawing.Color.White;
            this.ctr_btn_close.Location = new System.Drawing.Point(110, 516);
            this.ctr_btn_close.MouseHoveredBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(158)))), ((int)(((byte)(158)))));
            this.ctr_btn_close.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.ctr_btn_close.MousePressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(52)))), ((int)(((byte)(52)))));
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(131, 30);
            this.ctr_btn_close.TabIndex = 15;
            this.ctr_btn_close.Text = "닫기";
            this.ctr_btn_close.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ctr_btn_close.UseVisualStyleBackColor = false;
            this.ctr_btn_close.Click += new System.EventHandler(this.CtrBtnClose_Click);
            // 
            // ctr_btn_payment_reserve_save
            // 
            this.ctr_btn_payment_reserve_save.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(25)))), ((int)(((byte)(29)))));
            this.ctr_btn_payment_reserve_save.DisableBackColor = System.Drawing.Color.Empty;
            this.ctr_btn_payment_reserve_save.DisableForeColor = System.Drawing.Color.Empty;
            this.ctr_btn_payment_reserve_save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ctr_btn_payment_reserve_save.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_btn_payment_reserve_save.ForeColor = System.Drawing.Color.White;
            this.ctr_btn_payment_reserve_save.Location = new System.Drawing.Point(247, 365);
            this.ctr_btn_payment_reserve_save.MouseHoveredBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(78)))), ((int)(((byte)(64)))));
            this.ctr_btn_payment_reserve_save.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.ctr_btn_payment_reserve_save.MousePressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(23)))), ((int)(((byte)(22)))));
            this.ctr_btn_payment_reserve_save.Name = "ctr_btn_payment_reserve_save";
            this.ctr_btn_payment_reserve_save.Size = new System.Drawing.Size(124, 24);
            this.ctr_btn_payment_reserve_save.TabIndex = 11;
            this.ctr_btn_payment_reserve_save.Text = "자동충전 저장";
            this.ctr_btn_payment_reserve_save.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ctr_btn_payment_reserve_save.UseVisualStyleBackColor = false;
            this.ctr_btn_payment_reserve_save.Click += new System.EventHandler(this.CtrBtnPaymentReserveSave_Click);
            // 
            // ctr_btn_bill_save
            // 
            this.ctr_btn_bill_save.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(25)))), ((int)(((byte)(29)))));
            this.ctr_btn_bill_save.DisableBackColor = System.Drawing.Color.Empty;
            this.ctr_btn_bill_save.DisableForeColor = System.Drawing.Color.Empty;
            this.ctr_btn_bill_save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ctr_btn_bill_save.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_btn_bill_save.ForeColor = System.Drawing.Color.White;
            this.ctr_btn_bill_save.Location = new System.Drawing.Point(249, 147);
            this.ctr_btn_bill_save.MouseHoveredBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(78)))), ((int)(((byte)(64)))));
            this.ctr_btn_bill_save.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.ctr_btn_bill_save.MousePressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(23)))), ((int)(((byte)(22)))));
            this.ctr_btn_bill_save.Name = "ctr_btn_bill_save";
            this.ctr_btn_bill_save.Size = new System.Drawing.Size(124, 24);
            this.ctr_btn_bill_save.TabIndex = 6;
            this.ctr_btn_bill_save.Text = "결제카드 등록";
            this.ctr_btn_bill_save.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ctr_btn_bill_save.UseVisualStyleBackColor = false;
            this.ctr_btn_bill_save.Click += new System.EventHandler(this.CtrBtnBillSave_Click);
            // 
            // ctr_btn_request
            // 
            this.ctr_btn_request.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(25)))), ((int)(((byte)(29)))));
            this.ctr_btn_request.DisableBackColor = System.Drawing.Color.Empty;
            this.ctr_btn_request.DisableForeColor = System.Drawing.Color.Empty;
            this.ctr_btn_request.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ctr_btn_request.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_btn_request.ForeColor = System.Drawing.Color.White;
            this.ctr_btn_request.Location = new System.Drawing.Point(247, 516);
            this.ctr_btn_request.MouseHoveredBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(78)))), ((int)(((byte)(64)))));
            this.ctr_btn_request.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.ctr_btn_request.MousePressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(23)))), ((int)(((byte)(22)))));
            this.ctr_btn_request.Name = "ctr_btn_request";
            this.ctr_btn_request.Size = new System.Drawing.Size(124, 30);
            this.ctr_btn_request.TabIndex = 16;
            this.ctr_btn_request.Text = "카드 결제 요청";
            this.ctr_btn_request.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ctr_btn_request.UseVisualStyleBackColor = false;
            this.ctr_btn_request.Click += new System.EventHandler(this.CtrBtnRequest_Click);
            // 
            // exLabel6
            // 
            this.exLabel6.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.exLabel6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(25)))), ((int)(((byte)(29)))));
            this.exLabel6.IsAutoFontSize = false;
            this.exLabel6.Location = new System.Drawing.Point(109, 288);
            this.exLabel6.Name = "exLabel6";
            this.exLabel6.Size = new System.Drawing.Size(264, 16);
            this.exLabel6.TabIndex = 109;
            this.exLabel6.Text = "※ 기간 공란 시, 제한 없음";
            this.exLabel6.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // ctr_lbl_bill_save_info
            // 
            this.ctr_lbl_bill_save_info.Font = new System.Drawing.Font("돋움", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctr_lbl_bill_save_info.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(25)))), ((int)(((byte)(29)))));
            this.ctr_lbl_bill_save_info.IsAutoFontSize = false;
            this.ctr_lbl_bill_save_info.Location = new System.Drawing.Point(109, 174);
            this.ctr_lbl_bill_save_info.Name = "ctr_lbl_bill_save_info";
            this.ctr_lbl_bill_save_info.Size = new System.Drawing.Size(264, 28);
            this.ctr_lbl_bill_save_info.TabIndex = 109;
            this.ctr_lbl_bill_save_info.Text = "※ 결제카드 등록 후, 충전 가능";
            this.ctr_lbl_bill_save_info.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // FormDlgChargeCashPointCardPayPayStory
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(389, 561);
            this.ControlBox = true;
            this.Controls.Add(this.ctr_dte_payment_reserve_to_date);
            this.Controls.Add(this.ctr_chk_is_use_payment_reserve);
            this.Controls.Add(this.exLabel4);
            this.Controls.Add(this.ctr_lbl_charge_info);
            this.Controls.Add(this.ctr_lbl_card_info);
            this.Controls.Add(this.ctr_tbx_req_ord_no);
            this.Controls.Add(this.ctr_tbx_bill_user_tel);
            this.Controls.Add(this.ctr_tbx_bill_user_nm);
            this.Controls.Add(this.ctr_tbx_bill_card_type);
            this.Controls.Add(this.ctr_tbx_bill_card_nm);
            this.Controls.Add(this.ctr_tbx_bill_card_no);
            this.Controls.Add(this.ctr_lbl_req_ord_no);
            this.Controls.Add(this.ctr_tbx_payment_reserve_charge_amount);
            this.Controls.Add(this.ctr_tbx_payment_reserve_min_amount);
            this.Controls.Add(this.ctr_tbx_req_product_amt);
            this.Controls.Add(this.ctr_lbl_bill_user_tel);
            this.Controls.Add(this.ctr_lbl_bill_user_nm);
            this.Controls.Add(this.ctr_lbl_bill_card_no);
            this.Controls.Add(this.ctr_lbl_bill_card_nm);
            this.Controls.Add(this.exLabel2);
            this.Controls.Add(this.exLabel5);
            this.Controls.Add(this.exLabel3);
            this.Controls.Add(this.exLabel1);
            this.Controls.Add(this.ctr_lbl_install_period);
            this.Controls.Add(this.ctr_lbl_req_product_amt);
            this.Controls.Add(this.ctr_cbx_install_period);
            this.Controls.Add(this.ctr_btn_bill_delete);
            this.Controls.Add(this.ctr_btn_close);
            this.Controls.Add(this.ctr_btn_payment_reserve_save);
            this.Controls.Add(this.ctr_btn_bill_save);
            this.Controls.Add(this.ctr_btn_request);
            this.Controls.Add(this.exLabel6);
            this.Controls.Add(this.ctr_lbl_bill_save_info);
            this.Name = "FormDlgChargeCashPointCardPayPayStory";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "가맹점적립금 충전 - 카드결제 ( 페이스토리 )";
            this.Load += new System.EventHandler(this.FormDlgChargeCashPointCardPayPayStory_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_payment_reserve_to_date.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_payment_reserve_to_date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_req_ord_no.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_bill_user_tel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_bill_user_nm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_bill_card_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_bill_card_nm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_bill_card_no.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_payment_reserve_charge_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_payment_reserve_min_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_req_product_amt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_install_period.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private TelsaVan.ShopUserPc.Controls.ExLabel ctr_lbl_bill_save_info;
        private TelsaVan.ShopUserPc.Controls.ExButton ctr_btn_close;
        private TelsaVan.ShopUserPc.Controls.ExButton ctr_btn_request;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_bill_card_no;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_req_product_amt;
        private TelsaVan.ShopUserPc.Controls.ExLabel ctr_lbl_bill_card_no;
        private TelsaVan.ShopUserPc.Controls.ExLabel ctr_lbl_bill_card_nm;
        private TelsaVan.ShopUserPc.Controls.ExLabel ctr_lbl_install_period;
        private TelsaVan.ShopUserPc.Controls.ExLabel ctr_lbl_req_product_amt;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_install_period;
        private TelsaVan.ShopUserPc.Controls.ExLabel ctr_lbl_card_info;
        private TelsaVan.ShopUserPc.Controls.ExButton ctr_btn_bill_save;
        private TelsaVan.ShopUserPc.Controls.ExButton ctr_btn_bill_delete;
        private TelsaVan.ShopUserPc.Controls.ExLabel ctr_lbl_bill_user_nm;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_bill_user_nm;
        private TelsaVan.ShopUserPc.Controls.ExLabel ctr_lbl_bill_user_tel;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_bill_user_tel;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_bill_card_nm;
        private TelsaVan.ShopUserPc.Controls.ExLabel ctr_lbl_charge_info;
        private TelsaVan.ShopUserPc.Controls.ExLabel ctr_lbl_req_ord_no;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_req_ord_no;
        private TelsaVan.ShopUserPc.Controls.ExLabel exLabel1;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_payment_reserve_min_amount;
        private TelsaVan.ShopUserPc.Controls.ExCheckBox ctr_chk_is_use_payment_reserve;
        private TelsaVan.ShopUserPc.Controls.ExLabel exLabel2;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_payment_reserve_charge_amount;
        private TelsaVan.ShopUserPc.Controls.ExLabel exLabel4;
        private TelsaVan.ShopUserPc.Controls.ExLabel exLabel5;
        private TelsaVan.ShopUserPc.Controls.ExButton ctr_btn_payment_reserve_save;
        private TelsaVan.ShopUserPc.Controls.ExLabel exLabel3;
        private TelsaVan.ShopUserPc.Controls.ExLabel exLabel6;
        public DevExpress.XtraEditors.DateEdit ctr_dte_payment_reserve_to_date;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_bill_card_type;
    }
}
