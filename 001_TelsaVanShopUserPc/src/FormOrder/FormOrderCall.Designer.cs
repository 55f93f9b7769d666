namespace TelsaVan.ShopUserPc.FormOrder
{
    partial class FormOrderCall
    {
        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xtraScrollableControl = new DevExpress.XtraEditors.XtraScrollableControl();
            this.labelControl12 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.textedit_customer_tel_num = new DevExpress.XtraEditors.TextEdit();
            this.BtnCustomerSearch = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.labelControl13 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.TbxCallDatetime = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.textedit_customer_type = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.textedit_arv_locate_name = new DevExpress.XtraEditors.TextEdit();
            this.BtnAddressSearch = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.BtnKeywordSearch = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.labelControl2 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.textedit_arv_locate_address = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.textedit_arv_locate_alternative_address = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.textedit_arv_locate_memo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.CbCustomerRequestMemo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl15 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.memoedit_customer_request_memo = new DevExpress.XtraEditors.MemoEdit();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtnService = new TelsaVan.ShopUserPc.Controls.ExBorderButton();
            this.BtnDiscount = new TelsaVan.ShopUserPc.Controls.ExBorderButton();
            this.BtnProductCount = new TelsaVan.ShopUserPc.Controls.ExBorderButton();
            this.BtnOptionalProduct = new TelsaVan.ShopUserPc.Controls.ExBorderButton();
            this.BtnDelete = new TelsaVan.ShopUserPc.Controls.ExBorderButton();
            this.BtnPayComplete = new TelsaVan.ShopUserPc.Controls.ExBorderButton();
            this.labelControl3 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.textedit_shop_cost = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl4 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.textedit_shop_cost_tax_amount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl5 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.textedit_customer_cost = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl6 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.ChkCustomerPayType_0 = new TelsaVan.ShopUserPc.Controls.ExCheckButton();
            this.ChkCustomerPayType_1 = new TelsaVan.ShopUserPc.Controls.ExCheckButton();
            this.ChkCustomerPayType_2 = new TelsaVan.ShopUserPc.Controls.ExCheckButton();
            this.LbShopCostMemoSimple = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.BtnSave = new TelsaVan.ShopUserPc.Controls.ExBorderButton();
            this.BtnDeliveryRequest = new TelsaVan.ShopUserPc.Controls.ExBorderButton();
            this.BtnPrint = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.BtnClose = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.LbAutoClose = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.ChkIsUseAutoClose = new TelsaVan.ShopUserPc.Controls.ExCheckButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tab_sub = new DevExpress.XtraTab.XtraTabControl();
            this.tab_sub_page_address = new DevExpress.XtraTab.XtraTabPage();
            this.tab_sub_page_menu = new DevExpress.XtraTab.XtraTabPage();
            this.PancelUcAddressSelect = new System.Windows.Forms.Panel();
            this.UcAddressSelect = new TelsaVan.ShopUserPc.UserControls.UCAddressSelect();
            this.UcShopProductSelect = new TelsaVan.ShopUserPc.UserControls.UCShopProductSelect();
            this.panel3 = new System.Windows.Forms.Panel();
            this.web_map = new System.Windows.Forms.WebBrowser();
            this.BtnKeyPad = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.UcTouchKeyPad = new TelsaVan.ShopUserPc.UserControls.UCTouchKeyPad();
            this.timer_auto_close = new System.Windows.Forms.Timer(this.components);
            this.xtraScrollableControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_customer_tel_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxCallDatetime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_customer_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_arv_locate_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_arv_locate_address.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_arv_locate_alternative_address.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_arv_locate_memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbCustomerRequestMemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoedit_customer_request_memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_shop_cost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_shop_cost_tax_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_customer_cost.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tab_sub)).BeginInit();
            this.tab_sub.SuspendLayout();
            this.tab_sub_page_address.SuspendLayout();
            this.tab_sub_page_menu.SuspendLayout();
            this.PancelUcAddressSelect.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraScrollableControl
            // 
            this.xtraScrollableControl.Appearance.BackColor = System.Drawing.Color.White;
            this.xtraScrollableControl.Appearance.Options.UseBackColor = true;
            this.xtraScrollableControl.Controls.Add(this.labelControl12);
            this.xtraScrollableControl.Controls.Add(this.textedit_customer_tel_num);
            this.xtraScrollableControl.Controls.Add(this.BtnCustomerSearch);
            this.xtraScrollableControl.Controls.Add(this.labelControl13);
            this.xtraScrollableControl.Controls.Add(this.TbxCallDatetime);
            this.xtraScrollableControl.Controls.Add(this.labelControl16);
            this.xtraScrollableControl.Controls.Add(this.textedit_customer_type);
            this.xtraScrollableControl.Controls.Add(this.labelControl1);
            this.xtraScrollableControl.Controls.Add(this.textedit_arv_locate_name);
            this.xtraScrollableControl.Controls.Add(this.BtnAddressSearch);
            this.xtraScrollableControl.Controls.Add(this.BtnKeywordSearch);
            this.xtraScrollableControl.Controls.Add(this.labelControl2);
            this.xtraScrollableControl.Controls.Add(this.textedit_arv_locate_address);
            this.xtraScrollableControl.Controls.Add(this.labelControl11);
            this.xtraScrollableControl.Controls.Add(this.textedit_arv_locate_alternative_address);
            this.xtraScrollableControl.Controls.Add(this.labelControl10);
            this.xtraScrollableControl.Controls.Add(this.textedit_arv_locate_memo);
            this.xtraScrollableControl.Controls.Add(this.labelControl14);
            this.xtraScrollableControl.Controls.Add(this.CbCustomerRequestMemo);
            this.xtraScrollableControl.Controls.Add(this.labelControl15);
            this.xtraScrollableControl.Controls.Add(this.memoedit_customer_request_memo);
            this.xtraScrollableControl.Controls.Add(this.gridControl);
            this.xtraScrollableControl.Controls.Add(this.BtnService);
            this.xtraScrollableControl.Controls.Add(this.BtnDiscount);
            this.xtraScrollableControl.Controls.Add(this.BtnProductCount);
            this.xtraScrollableControl.Controls.Add(this.BtnOptionalProduct);
            this.xtraScrollableControl.Controls.Add(this.BtnDelete);
            this.xtraScrollableControl.Controls.Add(this.BtnPayComplete);
            this.xtraScrollableControl.Controls.Add(this.labelControl3);
            this.xtraScrollableControl.Controls.Add(this.textedit_shop_cost);
            this.xtraScrollableControl.Controls.Add(this.labelControl7);
            this.xtraScrollableControl.Controls.Add(this.labelControl4);
            this.xtraScrollableControl.Controls.Add(this.textedit_shop_cost_tax_amount);
            this.xtraScrollableControl.Controls.Add(this.labelControl8);
            this.xtraScrollableControl.Controls.Add(this.labelControl5);
            this.xtraScrollableControl.Controls.Add(this.textedit_customer_cost);
            this.xtraScrollableControl.Controls.Add(this.labelControl9);
            this.xtraScrollableControl.Controls.Add(this.labelControl6);
            this.xtraScrollableControl.Controls.Add(this.ChkCustomerPayType_0);
            this.xtraScrollableControl.Controls.Add(this.ChkCustomerPayType_1);
            this.xtraScrollableControl.Controls.Add(this.ChkCustomerPayType_2);
            this.xtraScrollableControl.Controls.Add(this.LbShopCostMemoSimple);
            this.xtraScrollableControl.Controls.Add(this.BtnSave);
            this.xtraScrollableControl.Controls.Add(this.BtnDeliveryRequest);
            this.xtraScrollableControl.Controls.Add(this.BtnPrint);
            this.xtraScrollableControl.Controls.Add(this.BtnClose);
            this.xtraScrollableControl.Controls.Add(this.LbAutoClose);
            this.xtraScrollableControl.Controls.Add(this.ChkIsUseAutoClose);
            this.xtraScrollableControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl.Name = "xtraScrollableControl";
            this.xtraScrollableControl.Size = new System.Drawing.Size(488, 585);
            this.xtraScrollableControl.TabIndex = 0;
            // 
            // labelControl12
            // 
            this.labelControl12.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl12.ForeColor = System.Drawing.Color.Black;
            this.labelControl12.Location = new System.Drawing.Point(4, 8);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(92, 26);
            this.labelControl12.TabIndex = 0;
            this.labelControl12.Text = "전화번호";
            this.labelControl12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textedit_customer_tel_num
            // 
            this.textedit_customer_tel_num.EnterMoveNextControl = true;
            this.textedit_customer_tel_num.Location = new System.Drawing.Point(100, 8);
            this.textedit_customer_tel_num.Name = "textedit_customer_tel_num";
            this.textedit_customer_tel_num.Size = new System.Drawing.Size(250, 26);
            this.textedit_customer_tel_num.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textedit_customer_tel_num.Properties.Appearance.Options.UseFont = true;
            this.textedit_customer_tel_num.Properties.AutoHeight = false;
            this.textedit_customer_tel_num.TabIndex = 1;
            this.textedit_customer_tel_num.Enter += new System.EventHandler(this.OrderControl_Enter);
            this.textedit_customer_tel_num.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TexteditCustomerTelNum_KeyDown);
            this.textedit_customer_tel_num.Leave += new System.EventHandler(this.TexteditCustomerTelNum_Leave);
            // 
            // BtnCustomerSearch
            // 
            this.BtnCustomerSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(117)))), ((int)(((byte)(117)))));
            this.BtnCustomerSearch.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnCustomerSearch.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnCustomerSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnCustomerSearch.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnCustomerSearch.ForeColor = System.Drawing.Color.White;
            this.BtnCustomerSearch.Location = new System.Drawing.Point(354, 8);
            this.BtnCustomerSearch.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnCustomerSearch.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnCustomerSearch.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnCustomerSearch.Name = "BtnCustomerSearch";
            this.BtnCustomerSearch.Size = new System.Drawing.Size(124, 26);
            this.BtnCustomerSearch.TabIndex = 2;
            this.BtnCustomerSearch.TabStop = false;
            this.BtnCustomerSearch.Text = "고객검색";
            this.BtnCustomerSearch.UseVisualStyleBackColor = false;
            this.BtnCustomerSearch.Click += new System.EventHandler(this.ButtonCustomerSearch_Click);
            // 
            // labelControl13
            // 
            this.labelControl13.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl13.ForeColor = System.Drawing.Color.Black;
            this.labelControl13.Location = new System.Drawing.Point(4, 38);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(92, 26);
            this.labelControl13.TabIndex = 3;
            this.labelControl13.Text = "접수시간";
            this.labelControl13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TbxCallDatetime
            // 
            this.TbxCallDatetime.EnterMoveNextControl = true;
            this.TbxCallDatetime.Location = new System.Drawing.Point(100, 38);
            this.TbxCallDatetime.Name = "TbxCallDatetime";
            this.TbxCallDatetime.Size = new System.Drawing.Size(120, 26);
            this.TbxCallDatetime.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.TbxCallDatetime.Properties.Appearance.Options.UseFont = true;
            this.TbxCallDatetime.Properties.AutoHeight = false;
            this.TbxCallDatetime.Properties.ReadOnly = true;
            this.TbxCallDatetime.TabIndex = 4;
            // 
            // labelControl16
            // 
            this.labelControl16.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl16.ForeColor = System.Drawing.Color.Black;
            this.labelControl16.Location = new System.Drawing.Point(224, 38);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(72, 26);
            this.labelControl16.TabIndex = 5;
            this.labelControl16.Text = "고객구분";
            this.labelControl16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textedit_customer_type
            // 
            this.textedit_customer_type.EnterMoveNextControl = true;
            this.textedit_customer_type.Location = new System.Drawing.Point(300, 38);
            this.textedit_customer_type.Name = "textedit_customer_type";
            this.textedit_customer_type.Size = new System.Drawing.Size(178, 26);
            this.textedit_customer_type.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textedit_customer_type.Properties.Appearance.Options.UseFont = true;
            this.textedit_customer_type.Properties.AutoHeight = false;
            this.textedit_customer_type.Properties.ReadOnly = true;
            this.textedit_customer_type.TabIndex = 6;
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl1.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Location = new System.Drawing.Point(4, 68);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(92, 26);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "배달지명";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textedit_arv_locate_name
            // 
            this.textedit_arv_locate_name.EnterMoveNextControl = true;
            this.textedit_arv_locate_name.Location = new System.Drawing.Point(100, 68);
            this.textedit_arv_locate_name.Name = "textedit_arv_locate_name";
            this.textedit_arv_locate_name.Size = new System.Drawing.Size(214, 26);
            this.textedit_arv_locate_name.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textedit_arv_locate_name.Properties.Appearance.Options.UseFont = true;
            this.textedit_arv_locate_name.Properties.AutoHeight = false;
            this.textedit_arv_locate_name.TabIndex = 8;
            this.textedit_arv_locate_name.Enter += new System.EventHandler(this.OrderControl_Enter);
            this.textedit_arv_locate_name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TexteditArvLocateName_KeyDown);
            // 
            // BtnAddressSearch
            // 
            this.BtnAddressSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(117)))), ((int)(((byte)(117)))));
            this.BtnAddressSearch.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnAddressSearch.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnAddressSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnAddressSearch.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnAddressSearch.ForeColor = System.Drawing.Color.White;
            this.BtnAddressSearch.Location = new System.Drawing.Point(318, 68);
            this.BtnAddressSearch.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnAddressSearch.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnAddressSearch.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnAddressSearch.Name = "BtnAddressSearch";
            this.BtnAddressSearch.Size = new System.Drawing.Size(78, 26);
            this.BtnAddressSearch.TabIndex = 9;
            this.BtnAddressSearch.TabStop = false;
            this.BtnAddressSearch.Text = "주소검색";
            this.BtnAddressSearch.UseVisualStyleBackColor = false;
            this.BtnAddressSearch.Click += new System.EventHandler(this.ButtonAddressSearch_Click);
            this.BtnAddressSearch.Enter += new System.EventHandler(this.OrderControl_Enter);
            // 
            // BtnKeywordSearch
            // 
            this.BtnKeywordSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(117)))), ((int)(((byte)(117)))));
            this.BtnKeywordSearch.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnKeywordSearch.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnKeywordSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnKeywordSearch.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnKeywordSearch.ForeColor = System.Drawing.Color.White;
            this.BtnKeywordSearch.Location = new System.Drawing.Point(400, 68);
            this.BtnKeywordSearch.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnKeywordSearch.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnKeywordSearch.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnKeywordSearch.Name = "BtnKeywordSearch";
            this.BtnKeywordSearch.Size = new System.Drawing.Size(78, 26);
            this.BtnKeywordSearch.TabIndex = 10;
            this.BtnKeywordSearch.TabStop = false;
            this.BtnKeywordSearch.Text = "키워드";
            this.BtnKeywordSearch.UseVisualStyleBackColor = false;
            this.BtnKeywordSearch.Click += new System.EventHandler(this.BtnKeywordSearch_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl2.ForeColor = System.Drawing.Color.Black;
            this.labelControl2.Location = new System.Drawing.Point(4, 98);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(92, 26);
            this.labelControl2.TabIndex = 11;
            this.labelControl2.Text = "지번주소";
            this.labelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textedit_arv_locate_address
            // 
            this.textedit_arv_locate_address.EnterMoveNextControl = true;
            this.textedit_arv_locate_address.Location = new System.Drawing.Point(100, 98);
            this.textedit_arv_locate_address.Name = "textedit_arv_locate_address";
            this.textedit_arv_locate_address.Size = new System.Drawing.Size(378, 26);
            this.textedit_arv_locate_address.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textedit_arv_locate_address.Properties.Appearance.Options.UseFont = true;
            this.textedit_arv_locate_address.Properties.AutoHeight = false;
            this.textedit_arv_locate_address.TabIndex = 12;
            this.textedit_arv_locate_address.Enter += new System.EventHandler(this.OrderControl_Enter);
            // 
            // labelControl11
            // 
            this.labelControl11.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl11.ForeColor = System.Drawing.Color.Black;
            this.labelControl11.Location = new System.Drawing.Point(4, 128);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(92, 26);
            this.labelControl11.TabIndex = 13;
            this.labelControl11.Text = "도로명주소";
            this.labelControl11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textedit_arv_locate_alternative_address
            // 
            this.textedit_arv_locate_alternative_address.EnterMoveNextControl = true;
            this.textedit_arv_locate_alternative_address.Location = new System.Drawing.Point(100, 128);
            this.textedit_arv_locate_alternative_address.Name = "textedit_arv_locate_alternative_address";
            this.textedit_arv_locate_alternative_address.Size = new System.Drawing.Size(378, 26);
            this.textedit_arv_locate_alternative_address.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textedit_arv_locate_alternative_address.Properties.Appearance.Options.UseFont = true;
            this.textedit_arv_locate_alternative_address.Properties.AutoHeight = false;
            this.textedit_arv_locate_alternative_address.TabIndex = 14;
            this.textedit_arv_locate_alternative_address.Enter += new System.EventHandler(this.OrderControl_Enter);
            // 
            // labelControl10
            // 
            this.labelControl10.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl10.ForeColor = System.Drawing.Color.Black;
            this.labelControl10.Location = new System.Drawing.Point(4, 158);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(92, 26);
            this.labelControl10.TabIndex = 15;
            this.labelControl10.Text = "상세주소";
            this.labelControl10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textedit_arv_locate_memo
            // 
            this.textedit_arv_locate_memo.EnterMoveNextControl = true;
            this.textedit_arv_locate_memo.Location = new System.Drawing.Point(100, 158);
            this.textedit_arv_locate_memo.Name = "textedit_arv_locate_memo";
            this.textedit_arv_locate_memo.Size = new System.Drawing.Size(378, 26);
            this.textedit_arv_locate_memo.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textedit_arv_locate_memo.Properties.Appearance.Options.UseFont = true;
            this.textedit_arv_locate_memo.Properties.AutoHeight = false;
            this.textedit_arv_locate_memo.TabIndex = 16;
            this.textedit_arv_locate_memo.Enter += new System.EventHandler(this.OrderControl_Enter);
            // 
            // labelControl14
            // 
            this.labelControl14.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl14.ForeColor = System.Drawing.Color.Black;
            this.labelControl14.Location = new System.Drawing.Point(4, 188);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(92, 26);
            this.labelControl14.TabIndex = 17;
            this.labelControl14.Text = "요청사항";
            this.labelControl14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CbCustomerRequestMemo
            // 
            this.CbCustomerRequestMemo.Location = new System.Drawing.Point(100, 188);
            this.CbCustomerRequestMemo.Name = "CbCustomerRequestMemo";
            this.CbCustomerRequestMemo.Size = new System.Drawing.Size(378, 26);
            this.CbCustomerRequestMemo.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CbCustomerRequestMemo.Properties.Appearance.Options.UseFont = true;
            this.CbCustomerRequestMemo.Properties.AppearanceDropDown.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CbCustomerRequestMemo.Properties.AppearanceDropDown.Options.UseFont = true;
            this.CbCustomerRequestMemo.Properties.AutoHeight = false;
            this.CbCustomerRequestMemo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CbCustomerRequestMemo.Properties.DropDownRows = 20;
            this.CbCustomerRequestMemo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.CbCustomerRequestMemo.TabIndex = 18;
            this.CbCustomerRequestMemo.SelectedIndexChanged += new System.EventHandler(this.ComboCustomerRequestMemo_SelectedIndexChanged);
            this.CbCustomerRequestMemo.Enter += new System.EventHandler(this.ComboCustomerRequestMemo_Enter);
            // 
            // labelControl15
            // 
            this.labelControl15.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl15.ForeColor = System.Drawing.Color.Black;
            this.labelControl15.Location = new System.Drawing.Point(4, 218);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(92, 26);
            this.labelControl15.TabIndex = 19;
            this.labelControl15.Text = "요청메모";
            this.labelControl15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // memoedit_customer_request_memo
            // 
            this.memoedit_customer_request_memo.Location = new System.Drawing.Point(100, 218);
            this.memoedit_customer_request_memo.Name = "memoedit_customer_request_memo";
            this.memoedit_customer_request_memo.Size = new System.Drawing.Size(378, 48);
            this.memoedit_customer_request_memo.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.memoedit_customer_request_memo.Properties.Appearance.Options.UseFont = true;
            this.memoedit_customer_request_memo.Properties.MaxLength = 200;
            this.memoedit_customer_request_memo.TabIndex = 20;
            this.memoedit_customer_request_memo.Enter += new System.EventHandler(this.OrderControl_Enter);
            this.memoedit_customer_request_memo.Enter += new System.EventHandler(this.MemoeditCustomerRequestMemo_Enter);
            // 
            // gridControl
            // 
            this.gridControl.Location = new System.Drawing.Point(8, 272);
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(470, 150);
            this.gridControl.MainView = this.gridView;
            this.gridControl.TabIndex = 21;
            this.gridControl.TabStop = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.GridView_CustomDrawRowIndicator);
            this.gridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.GridViewCustomDrawCell);
            this.gridView.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.GridView_RowCellClick);
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.GridView_CustomColumnDisplayText);
            // 
            // BtnService
            // 
            this.BtnService.BackColor = System.Drawing.Color.White;
            this.BtnService.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnService.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnService.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnService.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnService.ForeColor = System.Drawing.Color.Black;
            this.BtnService.Location = new System.Drawing.Point(8, 426);
            this.BtnService.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnService.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnService.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnService.Name = "BtnService";
            this.BtnService.Size = new System.Drawing.Size(76, 30);
            this.BtnService.TabIndex = 22;
            this.BtnService.TabStop = false;
            this.BtnService.Text = "서비스";
            this.BtnService.UseVisualStyleBackColor = false;
            this.BtnService.Click += new System.EventHandler(this.ButtonService_Click);
            // 
            // BtnDiscount
            // 
            this.BtnDiscount.BackColor = System.Drawing.Color.White;
            this.BtnDiscount.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnDiscount.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnDiscount.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnDiscount.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnDiscount.ForeColor = System.Drawing.Color.Black;
            this.BtnDiscount.Location = new System.Drawing.Point(87, 426);
            this.BtnDiscount.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnDiscount.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnDiscount.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnDiscount.Name = "BtnDiscount";
            this.BtnDiscount.Size = new System.Drawing.Size(76, 30);
            this.BtnDiscount.TabIndex = 23;
            this.BtnDiscount.TabStop = false;
            this.BtnDiscount.Text = "할인";
            this.BtnDiscount.UseVisualStyleBackColor = false;
            this.BtnDiscount.Click += new System.EventHandler(this.ButtonDiscount_Click);
            // 
            // BtnProductCount
            // 
            this.BtnProductCount.BackColor = System.Drawing.Color.White;
            this.BtnProductCount.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnProductCount.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnProductCount.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnProductCount.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnProductCount.ForeColor = System.Drawing.Color.Black;
            this.BtnProductCount.Location = new System.Drawing.Point(166, 426);
            this.BtnProductCount.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnProductCount.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnProductCount.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnProductCount.Name = "BtnProductCount";
            this.BtnProductCount.Size = new System.Drawing.Size(76, 30);
            this.BtnProductCount.TabIndex = 24;
            this.BtnProductCount.TabStop = false;
            this.BtnProductCount.Text = "수량";
            this.BtnProductCount.UseVisualStyleBackColor = false;
            this.BtnProductCount.Click += new System.EventHandler(this.ButtonProductCount_Click);
            // 
            // BtnOptionalProduct
            // 
            this.BtnOptionalProduct.BackColor = System.Drawing.Color.White;
            this.BtnOptionalProduct.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnOptionalProduct.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnOptionalProduct.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnOptionalProduct.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnOptionalProduct.ForeColor = System.Drawing.Color.Black;
            this.BtnOptionalProduct.Location = new System.Drawing.Point(245, 426);
            this.BtnOptionalProduct.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnOptionalProduct.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnOptionalProduct.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnOptionalProduct.Name = "BtnOptionalProduct";
            this.BtnOptionalProduct.Size = new System.Drawing.Size(76, 30);
            this.BtnOptionalProduct.TabIndex = 25;
            this.BtnOptionalProduct.TabStop = false;
            this.BtnOptionalProduct.Text = "옵션";
            this.BtnOptionalProduct.UseVisualStyleBackColor = false;
            this.BtnOptionalProduct.Click += new System.EventHandler(this.ButtonOptionalProduct_Click);
            // 
            // BtnDelete
            // 
            this.BtnDelete.BackColor = System.Drawing.Color.White;
            this.BtnDelete.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnDelete.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnDelete.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnDelete.ForeColor = System.Drawing.Color.Black;
            this.BtnDelete.Location = new System.Drawing.Point(324, 426);
            this.BtnDelete.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnDelete.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnDelete.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnDelete.Name = "BtnDelete";
            this.BtnDelete.Size = new System.Drawing.Size(76, 30);
            this.BtnDelete.TabIndex = 26;
            this.BtnDelete.TabStop = false;
            this.BtnDelete.Text = "삭제";
            this.BtnDelete.UseVisualStyleBackColor = false;
            this.BtnDelete.Click += new System.EventHandler(this.ButtonDelete_Click);
            // 
            // BtnPayComplete
            // 
            this.BtnPayComplete.BackColor = System.Drawing.Color.White;
            this.BtnPayComplete.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnPayComplete.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnPayComplete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnPayComplete.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnPayComplete.ForeColor = System.Drawing.Color.Black;
            this.BtnPayComplete.Location = new System.Drawing.Point(403, 426);
            this.BtnPayComplete.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnPayComplete.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnPayComplete.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnPayComplete.Name = "BtnPayComplete";
            this.BtnPayComplete.Size = new System.Drawing.Size(76, 30);
            this.BtnPayComplete.TabIndex = 27;
            this.BtnPayComplete.TabStop = false;
            this.BtnPayComplete.Text = "결제완료";
            this.BtnPayComplete.UseVisualStyleBackColor = false;
            this.BtnPayComplete.Click += new System.EventHandler(this.ButtonPayComplete_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl3.ForeColor = System.Drawing.Color.Black;
            this.labelControl3.Location = new System.Drawing.Point(4, 462);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(92, 26);
            this.labelControl3.TabIndex = 28;
            this.labelControl3.Text = "배달비";
            this.labelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textedit_shop_cost
            // 
            this.textedit_shop_cost.EnterMoveNextControl = true;
            this.textedit_shop_cost.Location = new System.Drawing.Point(100, 462);
            this.textedit_shop_cost.Name = "textedit_shop_cost";
            this.textedit_shop_cost.Size = new System.Drawing.Size(100, 26);
            this.textedit_shop_cost.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textedit_shop_cost.Properties.Appearance.Options.UseFont = true;
            this.textedit_shop_cost.Properties.AutoHeight = false;
            this.textedit_shop_cost.TabIndex = 29;
            this.textedit_shop_cost.Enter += new System.EventHandler(this.OrderControl_Enter);
            // 
            // labelControl7
            // 
            this.labelControl7.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl7.ForeColor = System.Drawing.Color.Black;
            this.labelControl7.Location = new System.Drawing.Point(200, 462);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(24, 26);
            this.labelControl7.TabIndex = 30;
            this.labelControl7.Text = "원";
            this.labelControl7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelControl4
            // 
            this.labelControl4.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl4.ForeColor = System.Drawing.Color.Black;
            this.labelControl4.Location = new System.Drawing.Point(228, 462);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(68, 26);
            this.labelControl4.TabIndex = 31;
            this.labelControl4.Text = "부가세";
            this.labelControl4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textedit_shop_cost_tax_amount
            // 
            this.textedit_shop_cost_tax_amount.EnterMoveNextControl = true;
            this.textedit_shop_cost_tax_amount.Location = new System.Drawing.Point(300, 462);
            this.textedit_shop_cost_tax_amount.Name = "textedit_shop_cost_tax_amount";
            this.textedit_shop_cost_tax_amount.Size = new System.Drawing.Size(100, 26);
            this.textedit_shop_cost_tax_amount.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textedit_shop_cost_tax_amount.Properties.Appearance.Options.UseFont = true;
            this.textedit_shop_cost_tax_amount.Properties.AutoHeight = false;
            this.textedit_shop_cost_tax_amount.TabIndex = 32;
            this.textedit_shop_cost_tax_amount.Enter += new System.EventHandler(this.OrderControl_Enter);
            // 
            // labelControl8
            // 
            this.labelControl8.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl8.ForeColor = System.Drawing.Color.Black;
            this.labelControl8.Location = new System.Drawing.Point(400, 462);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(24, 26);
            this.labelControl8.TabIndex = 33;
            this.labelControl8.Text = "원";
            this.labelControl8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelControl5
            // 
            this.labelControl5.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl5.ForeColor = System.Drawing.Color.Black;
            this.labelControl5.Location = new System.Drawing.Point(4, 492);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(92, 26);
            this.labelControl5.TabIndex = 34;
            this.labelControl5.Text = "결제금액";
            this.labelControl5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textedit_customer_cost
            // 
            this.textedit_customer_cost.EnterMoveNextControl = true;
            this.textedit_customer_cost.Location = new System.Drawing.Point(100, 492);
            this.textedit_customer_cost.Name = "textedit_customer_cost";
            this.textedit_customer_cost.Size = new System.Drawing.Size(100, 26);
            this.textedit_customer_cost.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textedit_customer_cost.Properties.Appearance.Options.UseFont = true;
            this.textedit_customer_cost.Properties.AutoHeight = false;
            this.textedit_customer_cost.TabIndex = 35;
            this.textedit_customer_cost.Enter += new System.EventHandler(this.OrderControl_Enter);
            this.textedit_customer_cost.EditValueChanged += new System.EventHandler(this.TexteditCustomerCost_EditValueChanged);
            // 
            // labelControl9
            // 
            this.labelControl9.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl9.ForeColor = System.Drawing.Color.Black;
            this.labelControl9.Location = new System.Drawing.Point(200, 492);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(24, 26);
            this.labelControl9.TabIndex = 36;
            this.labelControl9.Text = "원";
            this.labelControl9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelControl6
            // 
            this.labelControl6.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl6.ForeColor = System.Drawing.Color.Black;
            this.labelControl6.Location = new System.Drawing.Point(228, 492);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(46, 26);
            this.labelControl6.TabIndex = 37;
            this.labelControl6.Text = "결제";
            this.labelControl6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ChkCustomerPayType_0
            // 
            this.ChkCustomerPayType_0.AllowFocus = false;
            this.ChkCustomerPayType_0.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.ChkCustomerPayType_0.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ChkCustomerPayType_0.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ChkCustomerPayType_0.Appearance.Options.UseBackColor = true;
            this.ChkCustomerPayType_0.Appearance.Options.UseFont = true;
            this.ChkCustomerPayType_0.Appearance.Options.UseForeColor = true;
            this.ChkCustomerPayType_0.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(78)))), ((int)(((byte)(64)))));
            this.ChkCustomerPayType_0.AppearancePressed.ForeColor = System.Drawing.Color.White;
            this.ChkCustomerPayType_0.AppearancePressed.Options.UseBackColor = true;
            this.ChkCustomerPayType_0.AppearancePressed.Options.UseForeColor = true;
            this.ChkCustomerPayType_0.GroupIndex = 1;
            this.ChkCustomerPayType_0.Location = new System.Drawing.Point(278, 492);
            this.ChkCustomerPayType_0.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.ChkCustomerPayType_0.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ChkCustomerPayType_0.Name = "ChkCustomerPayType_0";
            this.ChkCustomerPayType_0.Size = new System.Drawing.Size(64, 26);
            this.ChkCustomerPayType_0.TabIndex = 38;
            this.ChkCustomerPayType_0.Text = "현금";
            this.ChkCustomerPayType_0.Enter += new System.EventHandler(this.OrderControl_Enter);
            // 
            // ChkCustomerPayType_1
            // 
            this.ChkCustomerPayType_1.AllowFocus = false;
            this.ChkCustomerPayType_1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.ChkCustomerPayType_1.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ChkCustomerPayType_1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ChkCustomerPayType_1.Appearance.Options.UseBackColor = true;
            this.ChkCustomerPayType_1.Appearance.Options.UseFont = true;
            this.ChkCustomerPayType_1.Appearance.Options.UseForeColor = true;
            this.ChkCustomerPayType_1.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(78)))), ((int)(((byte)(64)))));
            this.ChkCustomerPayType_1.AppearancePressed.ForeColor = System.Drawing.Color.White;
            this.ChkCustomerPayType_1.AppearancePressed.Options.UseBackColor = true;
            this.ChkCustomerPayType_1.AppearancePressed.Options.UseForeColor = true;
            this.ChkCustomerPayType_1.GroupIndex = 1;
            this.ChkCustomerPayType_1.Location = new System.Drawing.Point(345, 492);
            this.ChkCustomerPayType_1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.ChkCustomerPayType_1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ChkCustomerPayType_1.Name = "ChkCustomerPayType_1";
            this.ChkCustomerPayType_1.Size = new System.Drawing.Size(64, 26);
            this.ChkCustomerPayType_1.TabIndex = 39;
            this.ChkCustomerPayType_1.Text = "카드";
            this.ChkCustomerPayType_1.Enter += new System.EventHandler(this.OrderControl_Enter);
            // 
            // ChkCustomerPayType_2
            // 
            this.ChkCustomerPayType_2.AllowFocus = false;
            this.ChkCustomerPayType_2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.ChkCustomerPayType_2.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ChkCustomerPayType_2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ChkCustomerPayType_2.Appearance.Options.UseBackColor = true;
            this.ChkCustomerPayType_2.Appearance.Options.UseFont = true;
            this.ChkCustomerPayType_2.Appearance.Options.UseForeColor = true;
            this.ChkCustomerPayType_2.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(78)))), ((int)(((byte)(64)))));
            this.ChkCustomerPayType_2.AppearancePressed.ForeColor = System.Drawing.Color.White;
            this.ChkCustomerPayType_2.AppearancePressed.Options.UseBackColor = true;
            this.ChkCustomerPayType_2.AppearancePressed.Options.UseForeColor = true;
            this.ChkCustomerPayType_2.GroupIndex = 1;
            this.ChkCustomerPayType_2.Location = new System.Drawing.Point(412, 492);
            this.ChkCustomerPayType_2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.ChkCustomerPayType_2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ChkCustomerPayType_2.Name = "ChkCustomerPayType_2";
            this.ChkCustomerPayType_2.Size = new System.Drawing.Size(64, 26);
            this.ChkCustomerPayType_2.TabIndex = 40;
            this.ChkCustomerPayType_2.Text = "선결제";
            this.ChkCustomerPayType_2.Enter += new System.EventHandler(this.OrderControl_Enter);
            // 
            // LbShopCostMemoSimple
            // 
            this.LbShopCostMemoSimple.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LbShopCostMemoSimple.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(78)))), ((int)(((byte)(64)))));
            this.LbShopCostMemoSimple.Location = new System.Drawing.Point(8, 522);
            this.LbShopCostMemoSimple.Name = "LbShopCostMemoSimple";
            this.LbShopCostMemoSimple.Size = new System.Drawing.Size(470, 22);
            this.LbShopCostMemoSimple.TabIndex = 41;
            this.LbShopCostMemoSimple.Text = "";
            this.LbShopCostMemoSimple.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BtnSave
            // 
            this.BtnSave.BackColor = System.Drawing.Color.White;
            this.BtnSave.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnSave.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSave.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnSave.ForeColor = System.Drawing.Color.Black;
            this.BtnSave.Location = new System.Drawing.Point(8, 548);
            this.BtnSave.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnSave.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnSave.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(80, 30);
            this.BtnSave.TabIndex = 42;
            this.BtnSave.TabStop = false;
            this.BtnSave.Text = "저장";
            this.BtnSave.UseVisualStyleBackColor = false;
            this.BtnSave.Click += new System.EventHandler(this.ButtonSave_Click);
            // 
            // BtnDeliveryRequest
            // 
            this.BtnDeliveryRequest.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(78)))), ((int)(((byte)(64)))));
            this.BtnDeliveryRequest.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnDeliveryRequest.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnDeliveryRequest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnDeliveryRequest.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnDeliveryRequest.ForeColor = System.Drawing.Color.White;
            this.BtnDeliveryRequest.Location = new System.Drawing.Point(92, 548);
            this.BtnDeliveryRequest.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnDeliveryRequest.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnDeliveryRequest.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnDeliveryRequest.Name = "BtnDeliveryRequest";
            this.BtnDeliveryRequest.Size = new System.Drawing.Size(100, 30);
            this.BtnDeliveryRequest.TabIndex = 43;
            this.BtnDeliveryRequest.TabStop = false;
            this.BtnDeliveryRequest.Text = "배달요청";
            this.BtnDeliveryRequest.UseVisualStyleBackColor = false;
            this.BtnDeliveryRequest.Click += new System.EventHandler(this.ButtonDeliveryRequest_Click);
            // 
            // BtnPrint
            // 
            this.BtnPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(117)))), ((int)(((byte)(117)))));
            this.BtnPrint.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnPrint.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnPrint.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnPrint.ForeColor = System.Drawing.Color.White;
            this.BtnPrint.Location = new System.Drawing.Point(196, 548);
            this.BtnPrint.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnPrint.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnPrint.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnPrint.Name = "BtnPrint";
            this.BtnPrint.Size = new System.Drawing.Size(70, 30);
            this.BtnPrint.TabIndex = 44;
            this.BtnPrint.TabStop = false;
            this.BtnPrint.Text = "출력";
            this.BtnPrint.UseVisualStyleBackColor = false;
            this.BtnPrint.Click += new System.EventHandler(this.ButtonPrint_Click);
            // 
            // BtnClose
            // 
            this.BtnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(117)))), ((int)(((byte)(117)))));
            this.BtnClose.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnClose.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnClose.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnClose.ForeColor = System.Drawing.Color.White;
            this.BtnClose.Location = new System.Drawing.Point(270, 548);
            this.BtnClose.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnClose.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnClose.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(70, 30);
            this.BtnClose.TabIndex = 45;
            this.BtnClose.TabStop = false;
            this.BtnClose.Text = "닫기";
            this.BtnClose.UseVisualStyleBackColor = false;
            this.BtnClose.Click += new System.EventHandler(this.ButtonClose_Click);
            // 
            // LbAutoClose
            // 
            this.LbAutoClose.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LbAutoClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(78)))), ((int)(((byte)(64)))));
            this.LbAutoClose.Location = new System.Drawing.Point(344, 548);
            this.LbAutoClose.Name = "LbAutoClose";
            this.LbAutoClose.Size = new System.Drawing.Size(84, 30);
            this.LbAutoClose.TabIndex = 46;
            this.LbAutoClose.Text = "";
            this.LbAutoClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ChkIsUseAutoClose
            // 
            this.ChkIsUseAutoClose.AllowFocus = false;
            this.ChkIsUseAutoClose.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.ChkIsUseAutoClose.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ChkIsUseAutoClose.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ChkIsUseAutoClose.Appearance.Options.UseBackColor = true;
            this.ChkIsUseAutoClose.Appearance.Options.UseFont = true;
            this.ChkIsUseAutoClose.Appearance.Options.UseForeColor = true;
            this.ChkIsUseAutoClose.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(78)))), ((int)(((byte)(64)))));
            this.ChkIsUseAutoClose.AppearancePressed.ForeColor = System.Drawing.Color.White;
            this.ChkIsUseAutoClose.AppearancePressed.Options.UseBackColor = true;
            this.ChkIsUseAutoClose.AppearancePressed.Options.UseForeColor = true;
            this.ChkIsUseAutoClose.Location = new System.Drawing.Point(432, 550);
            this.ChkIsUseAutoClose.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.ChkIsUseAutoClose.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ChkIsUseAutoClose.Name = "ChkIsUseAutoClose";
            this.ChkIsUseAutoClose.Size = new System.Drawing.Size(46, 26);
            this.ChkIsUseAutoClose.TabIndex = 47;
            this.ChkIsUseAutoClose.Text = "유지";
            this.ChkIsUseAutoClose.Visible = false;
            this.ChkIsUseAutoClose.CheckedChanged += new System.EventHandler(this.CheckIsUseAutoClose_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.tab_sub);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(488, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(482, 585);
            this.panel1.TabIndex = 1;
            // 
            // tab_sub
            // 
            this.tab_sub.AppearancePage.Header.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tab_sub.AppearancePage.Header.Options.UseFont = true;
            this.tab_sub.Dock = System.Windows.Forms.DockStyle.Top;
            this.tab_sub.Location = new System.Drawing.Point(0, 0);
            this.tab_sub.Name = "tab_sub";
            this.tab_sub.Size = new System.Drawing.Size(482, 330);
            this.tab_sub.SelectedTabPage = this.tab_sub_page_address;
            this.tab_sub.TabIndex = 0;
            this.tab_sub.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tab_sub_page_address,
            this.tab_sub_page_menu});
            this.tab_sub.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.TabSub_SelectedPageChanged);
            // 
            // tab_sub_page_address
            // 
            this.tab_sub_page_address.Controls.Add(this.PancelUcAddressSelect);
            this.tab_sub_page_address.Name = "tab_sub_page_address";
            this.tab_sub_page_address.Size = new System.Drawing.Size(480, 303);
            this.tab_sub_page_address.Text = "주소선택";
            // 
            // tab_sub_page_menu
            // 
            this.tab_sub_page_menu.Controls.Add(this.UcShopProductSelect);
            this.tab_sub_page_menu.Name = "tab_sub_page_menu";
            this.tab_sub_page_menu.Size = new System.Drawing.Size(480, 303);
            this.tab_sub_page_menu.Text = "메뉴";
            // 
            // PancelUcAddressSelect
            // 
            this.PancelUcAddressSelect.Controls.Add(this.UcAddressSelect);
            this.PancelUcAddressSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PancelUcAddressSelect.Location = new System.Drawing.Point(0, 0);
            this.PancelUcAddressSelect.Name = "PancelUcAddressSelect";
            this.PancelUcAddressSelect.Size = new System.Drawing.Size(480, 303);
            this.PancelUcAddressSelect.TabIndex = 0;
            // 
            // UcAddressSelect
            // 
            this.UcAddressSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UcAddressSelect.Location = new System.Drawing.Point(0, 0);
            this.UcAddressSelect.Name = "UcAddressSelect";
            this.UcAddressSelect.Size = new System.Drawing.Size(480, 303);
            this.UcAddressSelect.TabIndex = 0;
            this.UcAddressSelect.TabStop = false;
            // 
            // UcShopProductSelect
            // 
            this.UcShopProductSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UcShopProductSelect.Location = new System.Drawing.Point(0, 0);
            this.UcShopProductSelect.Name = "UcShopProductSelect";
            this.UcShopProductSelect.Size = new System.Drawing.Size(480, 303);
            this.UcShopProductSelect.TabIndex = 0;
            this.UcShopProductSelect.TabStop = false;
            this.UcShopProductSelect._eventHandlerSelectedProductItem += this.UcShopProductSelect_EventHandlerSelectedProductItem;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.UcTouchKeyPad);
            this.panel3.Controls.Add(this.BtnKeyPad);
            this.panel3.Controls.Add(this.web_map);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 330);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(482, 255);
            this.panel3.TabIndex = 1;
            // 
            // web_map
            // 
            this.web_map.Dock = System.Windows.Forms.DockStyle.Fill;
            this.web_map.Location = new System.Drawing.Point(0, 0);
            this.web_map.MinimumSize = new System.Drawing.Size(20, 20);
            this.web_map.Name = "web_map";
            this.web_map.ScriptErrorsSuppressed = true;
            this.web_map.Size = new System.Drawing.Size(482, 255);
            this.web_map.TabIndex = 0;
            this.web_map.TabStop = false;
            // 
            // BtnKeyPad
            // 
            this.BtnKeyPad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnKeyPad.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(117)))), ((int)(((byte)(117)))));
            this.BtnKeyPad.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnKeyPad.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnKeyPad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnKeyPad.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnKeyPad.ForeColor = System.Drawing.Color.White;
            this.BtnKeyPad.Location = new System.Drawing.Point(416, 4);
            this.BtnKeyPad.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnKeyPad.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnKeyPad.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnKeyPad.Name = "BtnKeyPad";
            this.BtnKeyPad.Size = new System.Drawing.Size(62, 28);
            this.BtnKeyPad.TabIndex = 1;
            this.BtnKeyPad.TabStop = false;
            this.BtnKeyPad.Text = "키패드";
            this.BtnKeyPad.UseVisualStyleBackColor = false;
            this.BtnKeyPad.Click += new System.EventHandler(this.ButtonKeyPad_Click);
            // 
            // UcTouchKeyPad
            // 
            this.UcTouchKeyPad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.UcTouchKeyPad.Location = new System.Drawing.Point(3, 3);
            this.UcTouchKeyPad.Name = "UcTouchKeyPad";
            this.UcTouchKeyPad.Size = new System.Drawing.Size(476, 250);
            this.UcTouchKeyPad.TabIndex = 2;
            this.UcTouchKeyPad.TabStop = false;
            this.UcTouchKeyPad.Visible = false;
            this.UcTouchKeyPad._eventHandlerValueChanged += new TelsaVan.ShopUserPc.UserControls.UCTouchKeyPad.ValueChangedEventHandler(this.UcTouchKeyPad_EventHandlerValueChanged);
            // 
            // timer_auto_close
            // 
            this.timer_auto_close.Interval = 500;
            this.timer_auto_close.Tick += new System.EventHandler(this.TimerAutoCloseTick);
            // 
            // FormOrderCall
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(970, 585);
            this.Controls.Add(this.xtraScrollableControl);
            this.Controls.Add(this.panel1);
            this.Name = "FormOrderCall";
            this.Text = "전화접수";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormOrderCall_FormClosing);
            this.Load += new System.EventHandler(this.FormOrderCall_Load);
            this.Shown += new System.EventHandler(this.FormOrderCall_Shown);
            this.xtraScrollableControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textedit_customer_tel_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxCallDatetime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_customer_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_arv_locate_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_arv_locate_address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_arv_locate_alternative_address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_arv_locate_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbCustomerRequestMemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoedit_customer_request_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_shop_cost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_shop_cost_tax_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_customer_cost.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tab_sub)).EndInit();
            this.tab_sub.ResumeLayout(false);
            this.tab_sub_page_address.ResumeLayout(false);
            this.tab_sub_page_menu.ResumeLayout(false);
            this.PancelUcAddressSelect.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
