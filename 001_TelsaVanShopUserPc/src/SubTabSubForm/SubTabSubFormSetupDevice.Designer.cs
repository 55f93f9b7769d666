namespace TelsaVan.ShopUserPc.SubTabSubForm
{
    partial class SubTabSubFormSetupDevice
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

        private void InitializeComponent()
        {
            this.combo_print_port2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.combo_print_port1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.combo_cid_deivce_port = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ChkIsUsePrintKitchen = new TelsaVan.ShopUserPc.Controls.ExCheckBox();
            this.ChkIsUsePrintOrder = new TelsaVan.ShopUserPc.Controls.ExCheckBox();
            this.textedit_kt_open_api_user_pw = new DevExpress.XtraEditors.TextEdit();
            this.textedit_kt_open_api_user_id = new DevExpress.XtraEditors.TextEdit();
            this.BtnPrintTest = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.BtnKtOpenApiSetup = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.separatorControl4 = new DevExpress.XtraEditors.SeparatorControl();
            this.separatorControl3 = new DevExpress.XtraEditors.SeparatorControl();
            this.ChkIsUseKtOpenApi = new TelsaVan.ShopUserPc.Controls.ExCheckBox();
            this.RbIsUseCidZcall = new System.Windows.Forms.RadioButton();
            this.labelControl19 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl10 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl9 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl18 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl5 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl8 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl7 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl6 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl3 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl17 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl13 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.xtraScrollableControl = new DevExpress.XtraEditors.XtraScrollableControl();
            this.ChkIsUseAutoPrint = new TelsaVan.ShopUserPc.Controls.ExCheckBox();
            this.exLabel6 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.CbCummunicationSpeed2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.CbCummunicationSpeed1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.CbPrinterModel = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panel2 = new System.Windows.Forms.Panel();
            this.exLabel5 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.CbPortCount = new DevExpress.XtraEditors.ComboBoxEdit();
            this.RbIsUseCidAd101 = new System.Windows.Forms.RadioButton();
            this.RbIsNotUse = new System.Windows.Forms.RadioButton();
            this.exLabel4 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            this.exLabel3 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.exLabel2 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.separatorControl6 = new DevExpress.XtraEditors.SeparatorControl();
            this.CbDeviceType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl14 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.ExLabel1 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            ((System.ComponentModel.ISupportInitialize)(this.combo_print_port2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_print_port1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_cid_deivce_port.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_kt_open_api_user_pw.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_kt_open_api_user_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl3)).BeginInit();
            this.xtraScrollableControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CbCummunicationSpeed2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbCummunicationSpeed1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbPrinterModel.Properties)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CbPortCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbDeviceType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // combo_print_port2
            // 
            this.combo_print_port2.Location = new System.Drawing.Point(132, 482);
            this.combo_print_port2.Name = "combo_print_port2";
            this.combo_print_port2.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.combo_print_port2.Properties.Appearance.Options.UseFont = true;
            this.combo_print_port2.Properties.AppearanceDropDown.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.combo_print_port2.Properties.AppearanceDropDown.Options.UseFont = true;
            this.combo_print_port2.Properties.AppearanceItemHighlight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(224)))), ((int)(((byte)(220)))));
            this.combo_print_port2.Properties.AppearanceItemHighlight.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.combo_print_port2.Properties.AppearanceItemHighlight.ForeColor = System.Drawing.Color.Black;
            this.combo_print_port2.Properties.AppearanceItemHighlight.Options.UseBackColor = true;
            this.combo_print_port2.Properties.AppearanceItemHighlight.Options.UseFont = true;
            this.combo_print_port2.Properties.AppearanceItemHighlight.Options.UseForeColor = true;
            this.combo_print_port2.Properties.AppearanceItemSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(224)))), ((int)(((byte)(220)))));
            this.combo_print_port2.Properties.AppearanceItemSelected.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.combo_print_port2.Properties.AppearanceItemSelected.ForeColor = System.Drawing.Color.Black;
            this.combo_print_port2.Properties.AppearanceItemSelected.Options.UseBackColor = true;
            this.combo_print_port2.Properties.AppearanceItemSelected.Options.UseFont = true;
            this.combo_print_port2.Properties.AppearanceItemSelected.Options.UseForeColor = true;
            this.combo_print_port2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.combo_print_port2.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Standard;
            this.combo_print_port2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.combo_print_port2.Size = new System.Drawing.Size(147, 22);
            this.combo_print_port2.TabIndex = 299;
            this.combo_print_port2.SelectedIndexChanged += new System.EventHandler(this.ComboPrintPort2_SelectedIndexChanged);
            // 
            // combo_print_port1
            // 
            this.combo_print_port1.Location = new System.Drawing.Point(132, 451);
            this.combo_print_port1.Name = "combo_print_port1";
            this.combo_print_port1.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.combo_print_port1.Properties.Appearance.Options.UseFont = true;
            this.combo_print_port1.Properties.AppearanceDropDown.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.combo_print_port1.Properties.AppearanceDropDown.Options.UseFont = true;
            this.combo_print_port1.Properties.AppearanceItemHighlight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(224)))), ((int)(((byte)(220)))));
            this.combo_print_port1.Properties.AppearanceItemHighlight.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.combo_print_port1.Properties.AppearanceItemHighlight.ForeColor = System.Drawing.Color.Black;
            this.combo_print_port1.Properties.AppearanceItemHighlight.Options.UseBackColor = true;
            this.combo_print_port1.Properties.AppearanceItemHighlight.Options.UseFont = true;
            this.combo_print_port1.Properties.AppearanceItemHighlight.Options.UseForeColor = true;
            this.combo_print_port1.Properties.AppearanceItemSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(224)))), ((int)(((byte)(220)))));
            this.combo_print_port1.Properties.AppearanceItemSelected.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.combo_print_port1.Properties.AppearanceItemSelected.ForeColor = System.Drawing.Color.Black;
            this.combo_print_port1.Properties.AppearanceItemSelected.Options.UseBackColor = true;
            this.combo_print_port1.Properties.AppearanceItemSelected.Options.UseFont = true;
            this.combo_print_port1.Properties.AppearanceItemSelected.Options.UseForeColor = true;
            this.combo_print_port1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.combo_print_port1.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Standard;
            this.combo_print_port1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.combo_print_port1.Size = new System.Drawing.Size(147, 22);
            this.combo_print_port1.TabIndex = 299;
            this.combo_print_port1.SelectedIndexChanged += new System.EventHandler(this.ComboPrintPort1_SelectedIndexChanged);
            // 
            // combo_cid_deivce_port
            // 
            this.combo_cid_deivce_port.Location = new System.Drawing.Point(136, 120);
            this.combo_cid_deivce_port.Name = "combo_cid_deivce_port";
            this.combo_cid_deivce_port.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.combo_cid_deivce_port.Properties.Appearance.Options.UseFont = true;
            this.combo_cid_deivce_port.Properties.AppearanceDropDown.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.combo_cid_deivce_port.Properties.AppearanceDropDown.Options.UseFont = true;
            this.combo_cid_deivce_port.Properties.AppearanceItemHighlight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(224)))), ((int)(((byte)(220)))));
            this.combo_cid_deivce_port.Properties.AppearanceItemHighlight.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.combo_cid_deivce_port.Properties.AppearanceItemHighlight.ForeColor = System.Drawing.Color.Black;
            this.combo_cid_deivce_port.Properties.AppearanceItemHighlight.Options.UseBackColor = true;
            this.combo_cid_deivce_port.Properties.AppearanceItemHighlight.Options.UseFont = true;
            this.combo_cid_deivce_port.Properties.AppearanceItemHighlight.Options.UseForeColor = true;
            this.combo_cid_deivce_port.Properties.AppearanceItemSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(224)))), ((int)(((byte)(220)))));
            this.combo_cid_deivce_port.Properties.AppearanceItemSelected.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.combo_cid_deivce_port.Properties.AppearanceItemSelected.ForeColor = System.Drawing.Color.Black;
            this.combo_cid_deivce_port.Properties.AppearanceItemSelected.Options.UseBackColor = true;
            this.combo_cid_deivce_port.Properties.AppearanceItemSelected.Options.UseFont = true;
            this.combo_cid_deivce_port.Properties.AppearanceItemSelected.Options.UseForeColor = true;
            this.combo_cid_deivce_port.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.combo_cid_deivce_port.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Standard;
            this.combo_cid_deivce_port.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.combo_cid_deivce_port.Size = new System.Drawing.Size(147, 22);
            this.combo_cid_deivce_port.TabIndex = 298;
            this.combo_cid_deivce_port.SelectedIndexChanged += new System.EventHandler(this.ComboCidDeivcePort_SelectedIndexChanged);
            // 
            // ChkIsUsePrintKitchen
            // 
            this.ChkIsUsePrintKitchen.BackColor = System.Drawing.Color.White;
            this.ChkIsUsePrintKitchen.Font = new System.Drawing.Font("돋움", 11F);
            this.ChkIsUsePrintKitchen.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.ChkIsUsePrintKitchen.Location = new System.Drawing.Point(207, 514);
            this.ChkIsUsePrintKitchen.Margin = new System.Windows.Forms.Padding(0);
            this.ChkIsUsePrintKitchen.Name = "ChkIsUsePrintKitchen";
            this.ChkIsUsePrintKitchen.Size = new System.Drawing.Size(75, 25);
            this.ChkIsUsePrintKitchen.TabIndex = 135;
            this.ChkIsUsePrintKitchen.TabStop = false;
            this.ChkIsUsePrintKitchen.Text = "주방";
            this.ChkIsUsePrintKitchen.UseVisualStyleBackColor = false;
            this.ChkIsUsePrintKitchen.CheckedChanged += new System.EventHandler(this.CheckIsUsePrintKitchen_CheckedChanged);
            // 
            // ChkIsUsePrintOrder
            // 
            this.ChkIsUsePrintOrder.BackColor = System.Drawing.Color.White;
            this.ChkIsUsePrintOrder.Font = new System.Drawing.Font("돋움", 11F);
            this.ChkIsUsePrintOrder.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.ChkIsUsePrintOrder.Location = new System.Drawing.Point(132, 514);
            this.ChkIsUsePrintOrder.Margin = new System.Windows.Forms.Padding(0);
            this.ChkIsUsePrintOrder.Name = "ChkIsUsePrintOrder";
            this.ChkIsUsePrintOrder.Size = new System.Drawing.Size(75, 25);
            this.ChkIsUsePrintOrder.TabIndex = 134;
            this.ChkIsUsePrintOrder.TabStop = false;
            this.ChkIsUsePrintOrder.Text = "주문서";
            this.ChkIsUsePrintOrder.UseVisualStyleBackColor = false;
            this.ChkIsUsePrintOrder.CheckedChanged += new System.EventHandler(this.CheckIsUsePrintOrder_CheckedChanged);
            // 
            // textedit_kt_open_api_user_pw
            // 
            this.textedit_kt_open_api_user_pw.Location = new System.Drawing.Point(117, 309);
            this.textedit_kt_open_api_user_pw.Name = "textedit_kt_open_api_user_pw";
            this.textedit_kt_open_api_user_pw.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textedit_kt_open_api_user_pw.Properties.Appearance.Options.UseFont = true;
            this.textedit_kt_open_api_user_pw.Properties.AutoHeight = false;
            this.textedit_kt_open_api_user_pw.Properties.Mask.EditMask = "\\d?\\d?\\d?-\\d\\d\\d\\d-\\d\\d\\d\\d";
            this.textedit_kt_open_api_user_pw.Properties.UseSystemPasswordChar = true;
            this.textedit_kt_open_api_user_pw.Size = new System.Drawing.Size(212, 23);
            this.textedit_kt_open_api_user_pw.TabIndex = 50;
            this.textedit_kt_open_api_user_pw.EditValueChanged += new System.EventHandler(this.TexteditKtOpenApiUserPw_EditValueChanged);
            // 
            // textedit_kt_open_api_user_id
            // 
            this.textedit_kt_open_api_user_id.Location = new System.Drawing.Point(117, 280);
            this.textedit_kt_open_api_user_id.Name = "textedit_kt_open_api_user_id";
            this.textedit_kt_open_api_user_id.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textedit_kt_open_api_user_id.Properties.Appearance.Options.UseFont = true;
            this.textedit_kt_open_api_user_id.Properties.AutoHeight = false;
            this.textedit_kt_open_api_user_id.Properties.Mask.EditMask = "\\d?\\d?\\d?-\\d\\d\\d\\d-\\d\\d\\d\\d";
            this.textedit_kt_open_api_user_id.Size = new System.Drawing.Size(212, 23);
            this.textedit_kt_open_api_user_id.TabIndex = 49;
            this.textedit_kt_open_api_user_id.EditValueChanged += new System.EventHandler(this.TexteditKtOpenApiUserId_EditValueChanged);
            // 
            // BtnPrintTest
            // 
            this.BtnPrintTest.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(117)))), ((int)(((byte)(117)))));
            this.BtnPrintTest.DisableBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(137)))), ((int)(((byte)(137)))), ((int)(((byte)(137)))));
            this.BtnPrintTest.DisableForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(158)))), ((int)(((byte)(158)))));
            this.BtnPrintTest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnPrintTest.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnPrintTest.ForeColor = System.Drawing.Color.White;
            this.BtnPrintTest.Location = new System.Drawing.Point(377, 513);
            this.BtnPrintTest.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnPrintTest.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnPrintTest.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnPrintTest.Name = "BtnPrintTest";
            this.BtnPrintTest.Size = new System.Drawing.Size(147, 25);
            this.BtnPrintTest.TabIndex = 136;
            this.BtnPrintTest.Text = "테스트 출력";
            this.BtnPrintTest.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnPrintTest.UseVisualStyleBackColor = false;
            this.BtnPrintTest.Click += new System.EventHandler(this.ButtonPrintTest_Click);
            // 
            // BtnKtOpenApiSetup
            // 
            this.BtnKtOpenApiSetup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(117)))), ((int)(((byte)(117)))));
            this.BtnKtOpenApiSetup.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnKtOpenApiSetup.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnKtOpenApiSetup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnKtOpenApiSetup.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnKtOpenApiSetup.ForeColor = System.Drawing.Color.White;
            this.BtnKtOpenApiSetup.Location = new System.Drawing.Point(117, 249);
            this.BtnKtOpenApiSetup.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnKtOpenApiSetup.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnKtOpenApiSetup.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnKtOpenApiSetup.Name = "BtnKtOpenApiSetup";
            this.BtnKtOpenApiSetup.Size = new System.Drawing.Size(212, 25);
            this.BtnKtOpenApiSetup.TabIndex = 48;
            this.BtnKtOpenApiSetup.Text = "회선청약 및 설정";
            this.BtnKtOpenApiSetup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnKtOpenApiSetup.UseVisualStyleBackColor = false;
            this.BtnKtOpenApiSetup.Click += new System.EventHandler(this.ButtonKtOpenApiSetup_Click);
            // 
            // separatorControl4
            // 
            this.separatorControl4.Location = new System.Drawing.Point(0, 223);
            this.separatorControl4.Name = "separatorControl4";
            this.separatorControl4.Size = new System.Drawing.Size(877, 23);
            this.separatorControl4.TabIndex = 254;
            // 
            // separatorControl3
            // 
            this.separatorControl3.Location = new System.Drawing.Point(3, 34);
            this.separatorControl3.Name = "separatorControl3";
            this.separatorControl3.Size = new System.Drawing.Size(877, 23);
            this.separatorControl3.TabIndex = 254;
            // 
            // ChkIsUseKtOpenApi
            // 
            this.ChkIsUseKtOpenApi.BackColor = System.Drawing.Color.White;
            this.ChkIsUseKtOpenApi.Font = new System.Drawing.Font("돋움", 11F);
            this.ChkIsUseKtOpenApi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.ChkIsUseKtOpenApi.Location = new System.Drawing.Point(29, 249);
            this.ChkIsUseKtOpenApi.Margin = new System.Windows.Forms.Padding(0);
            this.ChkIsUseKtOpenApi.Name = "ChkIsUseKtOpenApi";
            this.ChkIsUseKtOpenApi.Size = new System.Drawing.Size(75, 25);
            this.ChkIsUseKtOpenApi.TabIndex = 47;
            this.ChkIsUseKtOpenApi.TabStop = false;
            this.ChkIsUseKtOpenApi.Text = "사용";
            this.ChkIsUseKtOpenApi.UseVisualStyleBackColor = false;
            this.ChkIsUseKtOpenApi.CheckedChanged += new System.EventHandler(this.CheckIsUseKtOpenApi_CheckedChanged);
            // 
            // RbIsUseCidZcall
            // 
            this.RbIsUseCidZcall.BackColor = System.Drawing.Color.White;
            this.RbIsUseCidZcall.Font = new System.Drawing.Font("돋움", 11F);
            this.RbIsUseCidZcall.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.RbIsUseCidZcall.Location = new System.Drawing.Point(17, 43);
            this.RbIsUseCidZcall.Margin = new System.Windows.Forms.Padding(0);
            this.RbIsUseCidZcall.Name = "RbIsUseCidZcall";
            this.RbIsUseCidZcall.Size = new System.Drawing.Size(144, 25);
            this.RbIsUseCidZcall.TabIndex = 43;
            this.RbIsUseCidZcall.Text = "선포전자 단말기";
            this.RbIsUseCidZcall.UseVisualStyleBackColor = false;
            this.RbIsUseCidZcall.CheckedChanged += new System.EventHandler(this.RbIsUseCidZcall_CheckedChanged);
            // 
            // labelControl19
            // 
            this.labelControl19.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl19.IsAutoFontSize = false;
            this.labelControl19.Location = new System.Drawing.Point(27, 308);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(67, 17);
            this.labelControl19.TabIndex = 231;
            this.labelControl19.Text = "비밀번호";
            this.labelControl19.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // labelControl10
            // 
            this.labelControl10.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl10.IsAutoFontSize = false;
            this.labelControl10.Location = new System.Drawing.Point(27, 514);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(67, 17);
            this.labelControl10.TabIndex = 231;
            this.labelControl10.Text = "출력형식";
            this.labelControl10.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // labelControl9
            // 
            this.labelControl9.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl9.IsAutoFontSize = false;
            this.labelControl9.Location = new System.Drawing.Point(297, 483);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(74, 17);
            this.labelControl9.TabIndex = 231;
            this.labelControl9.Text = "통신속도 2";
            this.labelControl9.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // labelControl18
            // 
            this.labelControl18.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl18.IsAutoFontSize = false;
            this.labelControl18.Location = new System.Drawing.Point(27, 279);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(52, 17);
            this.labelControl18.TabIndex = 231;
            this.labelControl18.Text = "아이디";
            this.labelControl18.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // labelControl5
            // 
            this.labelControl5.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl5.IsAutoFontSize = false;
            this.labelControl5.Location = new System.Drawing.Point(27, 482);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(81, 17);
            this.labelControl5.TabIndex = 231;
            this.labelControl5.Text = "출력포트 2";
            this.labelControl5.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // labelControl8
            // 
            this.labelControl8.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl8.IsAutoFontSize = false;
            this.labelControl8.Location = new System.Drawing.Point(297, 452);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(74, 17);
            this.labelControl8.TabIndex = 231;
            this.labelControl8.Text = "통신속도 1";
            this.labelControl8.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // labelControl7
            // 
            this.labelControl7.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl7.IsAutoFontSize = false;
            this.labelControl7.Location = new System.Drawing.Point(27, 451);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(81, 17);
            this.labelControl7.TabIndex = 231;
            this.labelControl7.Text = "출력포트 1";
            this.labelControl7.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // labelControl6
            // 
            this.labelControl6.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl6.IsAutoFontSize = false;
            this.labelControl6.Location = new System.Drawing.Point(26, 421);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(89, 17);
            this.labelControl6.TabIndex = 231;
            this.labelControl6.Text = "프린터 모델";
            this.labelControl6.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // labelControl3
            // 
            this.labelControl3.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl3.IsAutoFontSize = false;
            this.labelControl3.Location = new System.Drawing.Point(174, 46);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(54, 17);
            this.labelControl3.TabIndex = 231;
            this.labelControl3.Text = "포트수";
            this.labelControl3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // labelControl17
            // 
            this.labelControl17.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl17.IsAutoFontSize = false;
            this.labelControl17.Location = new System.Drawing.Point(31, 120);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(72, 17);
            this.labelControl17.TabIndex = 231;
            this.labelControl17.Text = "통신 포트";
            this.labelControl17.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // labelControl13
            // 
            this.labelControl13.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl13.IsAutoFontSize = false;
            this.labelControl13.Location = new System.Drawing.Point(31, 90);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(87, 17);
            this.labelControl13.TabIndex = 231;
            this.labelControl13.Text = "단말기 종류";
            this.labelControl13.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // xtraScrollableControl
            // 
            this.xtraScrollableControl.AllowTouchScroll = true;
            this.xtraScrollableControl.AutoScrollMinSize = new System.Drawing.Size(883, 600);
            this.xtraScrollableControl.Controls.Add(this.ChkIsUseAutoPrint);
            this.xtraScrollableControl.Controls.Add(this.exLabel6);
            this.xtraScrollableControl.Controls.Add(this.CbCummunicationSpeed2);
            this.xtraScrollableControl.Controls.Add(this.CbCummunicationSpeed1);
            this.xtraScrollableControl.Controls.Add(this.CbPrinterModel);
            this.xtraScrollableControl.Controls.Add(this.panel2);
            this.xtraScrollableControl.Controls.Add(this.exLabel4);
            this.xtraScrollableControl.Controls.Add(this.separatorControl1);
            this.xtraScrollableControl.Controls.Add(this.exLabel3);
            this.xtraScrollableControl.Controls.Add(this.exLabel2);
            this.xtraScrollableControl.Controls.Add(this.separatorControl6);
            this.xtraScrollableControl.Controls.Add(this.CbDeviceType);
            this.xtraScrollableControl.Controls.Add(this.labelControl14);
            this.xtraScrollableControl.Controls.Add(this.ExLabel1);
            this.xtraScrollableControl.Controls.Add(this.labelControl13);
            this.xtraScrollableControl.Controls.Add(this.separatorControl4);
            this.xtraScrollableControl.Controls.Add(this.labelControl17);
            this.xtraScrollableControl.Controls.Add(this.separatorControl3);
            this.xtraScrollableControl.Controls.Add(this.combo_print_port2);
            this.xtraScrollableControl.Controls.Add(this.BtnKtOpenApiSetup);
            this.xtraScrollableControl.Controls.Add(this.combo_print_port1);
            this.xtraScrollableControl.Controls.Add(this.BtnPrintTest);
            this.xtraScrollableControl.Controls.Add(this.combo_cid_deivce_port);
            this.xtraScrollableControl.Controls.Add(this.textedit_kt_open_api_user_id);
            this.xtraScrollableControl.Controls.Add(this.ChkIsUseKtOpenApi);
            this.xtraScrollableControl.Controls.Add(this.textedit_kt_open_api_user_pw);
            this.xtraScrollableControl.Controls.Add(this.ChkIsUsePrintKitchen);
            this.xtraScrollableControl.Controls.Add(this.ChkIsUsePrintOrder);
            this.xtraScrollableControl.Controls.Add(this.labelControl6);
            this.xtraScrollableControl.Controls.Add(this.labelControl7);
            this.xtraScrollableControl.Controls.Add(this.labelControl8);
            this.xtraScrollableControl.Controls.Add(this.labelControl5);
            this.xtraScrollableControl.Controls.Add(this.labelControl18);
            this.xtraScrollableControl.Controls.Add(this.labelControl9);
            this.xtraScrollableControl.Controls.Add(this.labelControl10);
            this.xtraScrollableControl.Controls.Add(this.labelControl19);
            this.xtraScrollableControl.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl.Name = "xtraScrollableControl";
            this.xtraScrollableControl.Size = new System.Drawing.Size(883, 600);
            this.xtraScrollableControl.TabIndex = 4;
            // 
            // ChkIsUseAutoPrint
            // 
            this.ChkIsUseAutoPrint.BackColor = System.Drawing.Color.White;
            this.ChkIsUseAutoPrint.Font = new System.Drawing.Font("돋움", 11F);
            this.ChkIsUseAutoPrint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.ChkIsUseAutoPrint.Location = new System.Drawing.Point(132, 541);
            this.ChkIsUseAutoPrint.Margin = new System.Windows.Forms.Padding(0);
            this.ChkIsUseAutoPrint.Name = "ChkIsUseAutoPrint";
            this.ChkIsUseAutoPrint.Size = new System.Drawing.Size(60, 25);
            this.ChkIsUseAutoPrint.TabIndex = 328;
            this.ChkIsUseAutoPrint.TabStop = false;
            this.ChkIsUseAutoPrint.Text = "사용";
            this.ChkIsUseAutoPrint.UseVisualStyleBackColor = false;
            this.ChkIsUseAutoPrint.CheckedChanged += new System.EventHandler(this.ChkIsUseAutoPrint_CheckedChanged);
            // 
            // exLabel6
            // 
            this.exLabel6.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.exLabel6.IsAutoFontSize = false;
            this.exLabel6.Location = new System.Drawing.Point(19, 544);
            this.exLabel6.Name = "exLabel6";
            this.exLabel6.Size = new System.Drawing.Size(89, 17);
            this.exLabel6.TabIndex = 327;
            this.exLabel6.Text = "자동 프린트";
            this.exLabel6.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // CbCummunicationSpeed2
            // 
            this.CbCummunicationSpeed2.Location = new System.Drawing.Point(377, 482);
            this.CbCummunicationSpeed2.Name = "CbCummunicationSpeed2";
            this.CbCummunicationSpeed2.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CbCummunicationSpeed2.Properties.Appearance.Options.UseFont = true;
            this.CbCummunicationSpeed2.Properties.AppearanceDropDown.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CbCummunicationSpeed2.Properties.AppearanceDropDown.Options.UseFont = true;
            this.CbCummunicationSpeed2.Properties.AppearanceItemHighlight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(224)))), ((int)(((byte)(220)))));
            this.CbCummunicationSpeed2.Properties.AppearanceItemHighlight.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CbCummunicationSpeed2.Properties.AppearanceItemHighlight.ForeColor = System.Drawing.Color.Black;
            this.CbCummunicationSpeed2.Properties.AppearanceItemHighlight.Options.UseBackColor = true;
            this.CbCummunicationSpeed2.Properties.AppearanceItemHighlight.Options.UseFont = true;
            this.CbCummunicationSpeed2.Properties.AppearanceItemHighlight.Options.UseForeColor = true;
            this.CbCummunicationSpeed2.Properties.AppearanceItemSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(224)))), ((int)(((byte)(220)))));
            this.CbCummunicationSpeed2.Properties.AppearanceItemSelected.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CbCummunicationSpeed2.Properties.AppearanceItemSelected.ForeColor = System.Drawing.Color.Black;
            this.CbCummunicationSpeed2.Properties.AppearanceItemSelected.Options.UseBackColor = true;
            this.CbCummunicationSpeed2.Properties.AppearanceItemSelected.Options.UseFont = true;
            this.CbCummunicationSpeed2.Properties.AppearanceItemSelected.Options.UseForeColor = true;
            this.CbCummunicationSpeed2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CbCummunicationSpeed2.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Standard;
            this.CbCummunicationSpeed2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.CbCummunicationSpeed2.Size = new System.Drawing.Size(147, 22);
            this.CbCummunicationSpeed2.TabIndex = 326;
            this.CbCummunicationSpeed2.SelectedIndexChanged += new System.EventHandler(this.CbCummunicationSpeed2_SelectedIndexChanged);
            // 
            // CbCummunicationSpeed1
            // 
            this.CbCummunicationSpeed1.Location = new System.Drawing.Point(377, 451);
            this.CbCummunicationSpeed1.Name = "CbCummunicationSpeed1";
            this.CbCummunicationSpeed1.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CbCummunicationSpeed1.Properties.Appearance.Options.UseFont = true;
            this.CbCummunicationSpeed1.Properties.AppearanceDropDown.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CbCummunicationSpeed1.Properties.AppearanceDropDown.Options.UseFont = true;
            this.CbCummunicationSpeed1.Properties.AppearanceItemHighlight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(224)))), ((int)(((byte)(220)))));
            this.CbCummunicationSpeed1.Properties.AppearanceItemHighlight.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CbCummunicationSpeed1.Properties.AppearanceItemHighlight.ForeColor = System.Drawing.Color.Black;
            this.CbCummunicationSpeed1.Properties.AppearanceItemHighlight.Options.UseBackColor = true;
            this.CbCummunicationSpeed1.Properties.AppearanceItemHighlight.Options.UseFont = true;
            this.CbCummunicationSpeed1.Properties.AppearanceItemHighlight.Options.UseForeColor = true;
            this.CbCummunicationSpeed1.Properties.AppearanceItemSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(224)))), ((int)(((byte)(220)))));
            this.CbCummunicationSpeed1.Properties.AppearanceItemSelected.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CbCummunicationSpeed1.Properties.AppearanceItemSelected.ForeColor = System.Drawing.Color.Black;
            this.CbCummunicationSpeed1.Properties.AppearanceItemSelected.Options.UseBackColor = true;
            this.CbCummunicationSpeed1.Properties.AppearanceItemSelected.Options.UseFont = true;
            this.CbCummunicationSpeed1.Properties.AppearanceItemSelected.Options.UseForeColor = true;
            this.CbCummunicationSpeed1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CbCummunicationSpeed1.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Standard;
            this.CbCummunicationSpeed1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.CbCummunicationSpeed1.Size = new System.Drawing.Size(147, 22);
            this.CbCummunicationSpeed1.TabIndex = 325;
            this.CbCummunicationSpeed1.SelectedIndexChanged += new System.EventHandler(this.CbCummunicationSpeed1_SelectedIndexChanged);
            // 
            // CbPrinterModel
            // 
            this.CbPrinterModel.Location = new System.Drawing.Point(132, 420);
            this.CbPrinterModel.Name = "CbPrinterModel";
            this.CbPrinterModel.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CbPrinterModel.Properties.Appearance.Options.UseFont = true;
            this.CbPrinterModel.Properties.AppearanceDropDown.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CbPrinterModel.Properties.AppearanceDropDown.Options.UseFont = true;
            this.CbPrinterModel.Properties.AppearanceItemHighlight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(224)))), ((int)(((byte)(220)))));
            this.CbPrinterModel.Properties.AppearanceItemHighlight.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CbPrinterModel.Properties.AppearanceItemHighlight.ForeColor = System.Drawing.Color.Black;
            this.CbPrinterModel.Properties.AppearanceItemHighlight.Options.UseBackColor = true;
            this.CbPrinterModel.Properties.AppearanceItemHighlight.Options.UseFont = true;
            this.CbPrinterModel.Properties.AppearanceItemHighlight.Options.UseForeColor = true;
            this.CbPrinterModel.Properties.AppearanceItemSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(224)))), ((int)(((byte)(220)))));
            this.CbPrinterModel.Properties.AppearanceItemSelected.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CbPrinterModel.Properties.AppearanceItemSelected.ForeColor = System.Drawing.Color.Black;
            this.CbPrinterModel.Properties.AppearanceItemSelected.Options.UseBackColor = true;
            this.CbPrinterModel.Properties.AppearanceItemSelected.Options.UseFont = true;
            this.CbPrinterModel.Properties.AppearanceItemSelected.Options.UseForeColor = true;
            this.CbPrinterModel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CbPrinterModel.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Standard;
            this.CbPrinterModel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.CbPrinterModel.Size = new System.Drawing.Size(147, 22);
            this.CbPrinterModel.TabIndex = 324;
            this.CbPrinterModel.SelectedIndexChanged += new System.EventHandler(this.CbPrinterModel_SelectedIndexChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.exLabel5);
            this.panel2.Controls.Add(this.CbPortCount);
            this.panel2.Controls.Add(this.RbIsUseCidAd101);
            this.panel2.Controls.Add(this.RbIsNotUse);
            this.panel2.Controls.Add(this.RbIsUseCidZcall);
            this.panel2.Controls.Add(this.labelControl3);
            this.panel2.Location = new System.Drawing.Point(453, 80);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(418, 106);
            this.panel2.TabIndex = 323;
            // 
            // exLabel5
            // 
            this.exLabel5.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.exLabel5.IsAutoFontSize = false;
            this.exLabel5.Location = new System.Drawing.Point(313, 46);
            this.exLabel5.Name = "exLabel5";
            this.exLabel5.Size = new System.Drawing.Size(54, 17);
            this.exLabel5.TabIndex = 325;
            this.exLabel5.Text = "포트";
            this.exLabel5.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // CbPortCount
            // 
            this.CbPortCount.Location = new System.Drawing.Point(252, 45);
            this.CbPortCount.Name = "CbPortCount";
            this.CbPortCount.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CbPortCount.Properties.Appearance.Options.UseFont = true;
            this.CbPortCount.Properties.AppearanceDropDown.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CbPortCount.Properties.AppearanceDropDown.Options.UseFont = true;
            this.CbPortCount.Properties.AppearanceItemHighlight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(224)))), ((int)(((byte)(220)))));
            this.CbPortCount.Properties.AppearanceItemHighlight.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CbPortCount.Properties.AppearanceItemHighlight.ForeColor = System.Drawing.Color.Black;
            this.CbPortCount.Properties.AppearanceItemHighlight.Options.UseBackColor = true;
            this.CbPortCount.Properties.AppearanceItemHighlight.Options.UseFont = true;
            this.CbPortCount.Properties.AppearanceItemHighlight.Options.UseForeColor = true;
            this.CbPortCount.Properties.AppearanceItemSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(224)))), ((int)(((byte)(220)))));
            this.CbPortCount.Properties.AppearanceItemSelected.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CbPortCount.Properties.AppearanceItemSelected.ForeColor = System.Drawing.Color.Black;
            this.CbPortCount.Properties.AppearanceItemSelected.Options.UseBackColor = true;
            this.CbPortCount.Properties.AppearanceItemSelected.Options.UseFont = true;
            this.CbPortCount.Properties.AppearanceItemSelected.Options.UseForeColor = true;
            this.CbPortCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CbPortCount.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Standard;
            this.CbPortCount.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.CbPortCount.Size = new System.Drawing.Size(55, 22);
            this.CbPortCount.TabIndex = 324;
            this.CbPortCount.SelectedIndexChanged += new System.EventHandler(this.CbPortCount_SelectedIndexChanged);
            // 
            // RbIsUseCidAd101
            // 
            this.RbIsUseCidAd101.BackColor = System.Drawing.Color.White;
            this.RbIsUseCidAd101.Font = new System.Drawing.Font("돋움", 11F);
            this.RbIsUseCidAd101.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.RbIsUseCidAd101.Location = new System.Drawing.Point(17, 74);
            this.RbIsUseCidAd101.Margin = new System.Windows.Forms.Padding(0);
            this.RbIsUseCidAd101.Name = "RbIsUseCidAd101";
            this.RbIsUseCidAd101.Size = new System.Drawing.Size(123, 25);
            this.RbIsUseCidAd101.TabIndex = 302;
            this.RbIsUseCidAd101.Text = "AD101 단말기";
            this.RbIsUseCidAd101.UseVisualStyleBackColor = false;
            this.RbIsUseCidAd101.CheckedChanged += new System.EventHandler(this.RbIsUseCidAd101_CheckedChanged);
            // 
            // RbIsNotUse
            // 
            this.RbIsNotUse.BackColor = System.Drawing.Color.White;
            this.RbIsNotUse.Checked = true;
            this.RbIsNotUse.Font = new System.Drawing.Font("돋움", 11F);
            this.RbIsNotUse.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.RbIsNotUse.Location = new System.Drawing.Point(17, 12);
            this.RbIsNotUse.Margin = new System.Windows.Forms.Padding(0);
            this.RbIsNotUse.Name = "RbIsNotUse";
            this.RbIsNotUse.Size = new System.Drawing.Size(85, 25);
            this.RbIsNotUse.TabIndex = 301;
            this.RbIsNotUse.TabStop = true;
            this.RbIsNotUse.Text = "사용안함";
            this.RbIsNotUse.UseVisualStyleBackColor = false;
            this.RbIsNotUse.CheckedChanged += new System.EventHandler(this.RbIsNotUse_CheckedChanged);
            // 
            // exLabel4
            // 
            this.exLabel4.Font = new System.Drawing.Font("돋움", 14F, System.Drawing.FontStyle.Bold);
            this.exLabel4.Image = global::TelsaVan.ShopUserPc.Properties.Resources.reciept_24x24;
            this.exLabel4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.exLabel4.IsAutoFontSize = false;
            this.exLabel4.Location = new System.Drawing.Point(5, 375);
            this.exLabel4.Name = "exLabel4";
            this.exLabel4.Size = new System.Drawing.Size(168, 20);
            this.exLabel4.TabIndex = 322;
            this.exLabel4.Text = "영수증 프린트";
            this.exLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // separatorControl1
            // 
            this.separatorControl1.Location = new System.Drawing.Point(-2, 397);
            this.separatorControl1.Name = "separatorControl1";
            this.separatorControl1.Size = new System.Drawing.Size(877, 23);
            this.separatorControl1.TabIndex = 321;
            // 
            // exLabel3
            // 
            this.exLabel3.Font = new System.Drawing.Font("돋움", 14F, System.Drawing.FontStyle.Bold);
            this.exLabel3.Image = global::TelsaVan.ShopUserPc.Properties.Resources.telephone_24x24;
            this.exLabel3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.exLabel3.IsAutoFontSize = false;
            this.exLabel3.Location = new System.Drawing.Point(7, 201);
            this.exLabel3.Name = "exLabel3";
            this.exLabel3.Size = new System.Drawing.Size(171, 20);
            this.exLabel3.TabIndex = 320;
            this.exLabel3.Text = "KT통화 매니저";
            this.exLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // exLabel2
            // 
            this.exLabel2.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.exLabel2.IsAutoFontSize = false;
            this.exLabel2.Location = new System.Drawing.Point(458, 58);
            this.exLabel2.Name = "exLabel2";
            this.exLabel2.Size = new System.Drawing.Size(111, 17);
            this.exLabel2.TabIndex = 319;
            this.exLabel2.Text = "USB 통신방식";
            this.exLabel2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // separatorControl6
            // 
            this.separatorControl6.LineOrientation = System.Windows.Forms.Orientation.Vertical;
            this.separatorControl6.Location = new System.Drawing.Point(430, 47);
            this.separatorControl6.Name = "separatorControl6";
            this.separatorControl6.Size = new System.Drawing.Size(22, 152);
            this.separatorControl6.TabIndex = 318;
            // 
            // CbDeviceType
            // 
            this.CbDeviceType.Location = new System.Drawing.Point(136, 89);
            this.CbDeviceType.Name = "CbDeviceType";
            this.CbDeviceType.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CbDeviceType.Properties.Appearance.Options.UseFont = true;
            this.CbDeviceType.Properties.AppearanceDropDown.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CbDeviceType.Properties.AppearanceDropDown.Options.UseFont = true;
            this.CbDeviceType.Properties.AppearanceItemHighlight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(224)))), ((int)(((byte)(220)))));
            this.CbDeviceType.Properties.AppearanceItemHighlight.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CbDeviceType.Properties.AppearanceItemHighlight.ForeColor = System.Drawing.Color.Black;
            this.CbDeviceType.Properties.AppearanceItemHighlight.Options.UseBackColor = true;
            this.CbDeviceType.Properties.AppearanceItemHighlight.Options.UseFont = true;
            this.CbDeviceType.Properties.AppearanceItemHighlight.Options.UseForeColor = true;
            this.CbDeviceType.Properties.AppearanceItemSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(224)))), ((int)(((byte)(220)))));
            this.CbDeviceType.Properties.AppearanceItemSelected.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CbDeviceType.Properties.AppearanceItemSelected.ForeColor = System.Drawing.Color.Black;
            this.CbDeviceType.Properties.AppearanceItemSelected.Options.UseBackColor = true;
            this.CbDeviceType.Properties.AppearanceItemSelected.Options.UseFont = true;
            this.CbDeviceType.Properties.AppearanceItemSelected.Options.UseForeColor = true;
            this.CbDeviceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CbDeviceType.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Standard;
            this.CbDeviceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.CbDeviceType.Size = new System.Drawing.Size(147, 22);
            this.CbDeviceType.TabIndex = 317;
            this.CbDeviceType.SelectedIndexChanged += new System.EventHandler(this.CbDeviceType_SelectedIndexChanged);
            // 
            // labelControl14
            // 
            this.labelControl14.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl14.IsAutoFontSize = false;
            this.labelControl14.Location = new System.Drawing.Point(31, 58);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(132, 17);
            this.labelControl14.TabIndex = 316;
            this.labelControl14.Text = "시리얼 통신 방식";
            this.labelControl14.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // ExLabel1
            // 
            this.ExLabel1.Font = new System.Drawing.Font("돋움", 14F, System.Drawing.FontStyle.Bold);
            this.ExLabel1.Image = global::TelsaVan.ShopUserPc.Properties.Resources.cid_24x24;
            this.ExLabel1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ExLabel1.IsAutoFontSize = false;
            this.ExLabel1.Location = new System.Drawing.Point(12, 12);
            this.ExLabel1.Name = "ExLabel1";
            this.ExLabel1.Size = new System.Drawing.Size(84, 19);
            this.ExLabel1.TabIndex = 315;
            this.ExLabel1.Text = "CID";
            this.ExLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SubTabSubFormSetupDevice
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(883, 601);
            this.Controls.Add(this.xtraScrollableControl);
            this.Name = "SubTabSubFormSetupDevice";
            ((System.ComponentModel.ISupportInitialize)(this.combo_print_port2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_print_port1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_cid_deivce_port.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_kt_open_api_user_pw.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_kt_open_api_user_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl3)).EndInit();
            this.xtraScrollableControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CbCummunicationSpeed2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbCummunicationSpeed1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbPrinterModel.Properties)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CbPortCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbDeviceType.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private TelsaVan.ShopUserPc.Controls.ExLabel labelControl13;
        private TelsaVan.ShopUserPc.Controls.ExLabel labelControl17;
        private System.Windows.Forms.RadioButton RbIsUseCidZcall;
        private TelsaVan.ShopUserPc.Controls.ExLabel labelControl3;
        private DevExpress.XtraEditors.SeparatorControl separatorControl3;
        private DevExpress.XtraEditors.SeparatorControl separatorControl4;
        private TelsaVan.ShopUserPc.Controls.ExCheckBox ChkIsUseKtOpenApi;
        private TelsaVan.ShopUserPc.Controls.ExButton BtnKtOpenApiSetup;
        private TelsaVan.ShopUserPc.Controls.ExLabel labelControl19;
        private TelsaVan.ShopUserPc.Controls.ExLabel labelControl18;
        private DevExpress.XtraEditors.TextEdit textedit_kt_open_api_user_id;
        private DevExpress.XtraEditors.TextEdit textedit_kt_open_api_user_pw;
        private TelsaVan.ShopUserPc.Controls.ExLabel labelControl6;
        private TelsaVan.ShopUserPc.Controls.ExLabel labelControl7;
        private TelsaVan.ShopUserPc.Controls.ExLabel labelControl9;
        private TelsaVan.ShopUserPc.Controls.ExLabel labelControl5;
        private TelsaVan.ShopUserPc.Controls.ExLabel labelControl8;
        private TelsaVan.ShopUserPc.Controls.ExCheckBox ChkIsUsePrintKitchen;
        private TelsaVan.ShopUserPc.Controls.ExCheckBox ChkIsUsePrintOrder;
        private TelsaVan.ShopUserPc.Controls.ExButton BtnPrintTest;
        private TelsaVan.ShopUserPc.Controls.ExLabel labelControl10;
        private DevExpress.XtraEditors.ComboBoxEdit combo_cid_deivce_port;
        private DevExpress.XtraEditors.ComboBoxEdit combo_print_port1;
        private DevExpress.XtraEditors.ComboBoxEdit combo_print_port2;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl;
        private TelsaVan.ShopUserPc.Controls.ExLabel ExLabel1;
        private TelsaVan.ShopUserPc.Controls.ExLabel labelControl14;
        private DevExpress.XtraEditors.ComboBoxEdit CbDeviceType;
        private TelsaVan.ShopUserPc.Controls.ExLabel exLabel2;
        private DevExpress.XtraEditors.SeparatorControl separatorControl6;
        private TelsaVan.ShopUserPc.Controls.ExLabel exLabel3;
        private TelsaVan.ShopUserPc.Controls.ExLabel exLabel4;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton RbIsNotUse;
        private System.Windows.Forms.RadioButton RbIsUseCidAd101;
        private TelsaVan.ShopUserPc.Controls.ExLabel exLabel5;
        private DevExpress.XtraEditors.ComboBoxEdit CbPortCount;
        private DevExpress.XtraEditors.ComboBoxEdit CbPrinterModel;
        private DevExpress.XtraEditors.ComboBoxEdit CbCummunicationSpeed2;
        private DevExpress.XtraEditors.ComboBoxEdit CbCummunicationSpeed1;
        private TelsaVan.ShopUserPc.Controls.ExCheckBox ChkIsUseAutoPrint;
        private TelsaVan.ShopUserPc.Controls.ExLabel exLabel6;
    }
}
