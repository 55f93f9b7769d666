namespace TelsaVan.ShopUserPc.FormOrder
{
    partial class FormOrderDelivery
    {
        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement1 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            this.xtraScrollableControl = new DevExpress.XtraEditors.XtraScrollableControl();
            this.labelControl1 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.textedit_customer_tel_num = new DevExpress.XtraEditors.TextEdit();
            this.BtnCustomerSearch = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.labelControl2 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.textedit_arv_locate_name = new DevExpress.XtraEditors.TextEdit();
            this.BtnAddressSearch = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.BtnKeywordSearch = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.labelControl3 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.textedit_arv_locate_address = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.textedit_arv_locate_alternative_address = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.textedit_arv_locate_memo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.CbCustomerRequestMemo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl7 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.memoedit_customer_request_memo = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl8 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.textedit_locate_distance = new DevExpress.XtraEditors.TextEdit();
            this.exLabel1 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.LbOrderCount = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.CbOrderCount = new DevExpress.XtraEditors.ComboBoxEdit();
            this.LbOrderCount2 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl9 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.textedit_shop_cost = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.textedit_shop_cost_tax_amount = new DevExpress.XtraEditors.TextEdit();
            this.ChkOrderExtraFlagFastDelivery = new TelsaVan.ShopUserPc.Controls.ExCheckButton();
            this.textedit_shop_cost_fast_time = new DevExpress.XtraEditors.TextEdit();
            this.LbShopCostFastTime = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.textedit_shop_cost_fast_amount = new DevExpress.XtraEditors.TextEdit();
            this.LbShopCostFastAmount = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl11 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.textedit_customer_cost = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.textedit_customer_cost_tax_free_object_amount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.ChkCustomerPayType_0 = new TelsaVan.ShopUserPc.Controls.ExCheckButton();
            this.ChkCustomerPayType_1 = new TelsaVan.ShopUserPc.Controls.ExCheckButton();
            this.ChkCustomerPayType_2 = new TelsaVan.ShopUserPc.Controls.ExCheckButton();
            this.ChkFoodAfter = new TelsaVan.ShopUserPc.Controls.ExCheckButton();
            this.labelControl14 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.ChkDate_1 = new TelsaVan.ShopUserPc.Controls.ExCheckBox();
            this.DtDate_1 = new DevExpress.XtraEditors.DateEdit();
            this.DtTime_1 = new DevExpress.XtraEditors.TimeEdit();
            this.ChkAlcoholDelivery = new TelsaVan.ShopUserPc.Controls.ExCheckBox();
            this.exLabel2 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.LbShopCostMemoSimple = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl15 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.tileView = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.col_request_time = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.labelControl16 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.BtnClose = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tab_sub = new DevExpress.XtraTab.XtraTabControl();
            this.tab_sub_page_address = new DevExpress.XtraTab.XtraTabPage();
            this.UcAddressSelect = new TelsaVan.ShopUserPc.UserControls.UCAddressSelect();
            this.web_map = new System.Windows.Forms.WebBrowser();
            this.BtnKeyPad = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.UcTouchKeyPad = new TelsaVan.ShopUserPc.UserControls.UCTouchKeyPad();
            this.timer_map = new System.Windows.Forms.Timer(this.components);
            this.xtraScrollableControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_customer_tel_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_arv_locate_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_arv_locate_address.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_arv_locate_alternative_address.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_arv_locate_memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbCustomerRequestMemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoedit_customer_request_memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_locate_distance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbOrderCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_shop_cost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_shop_cost_tax_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_shop_cost_fast_time.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_shop_cost_fast_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_customer_cost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_customer_cost_tax_free_object_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtDate_1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtDate_1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtTime_1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileView)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tab_sub)).BeginInit();
            this.tab_sub.SuspendLayout();
            this.tab_sub_page_address.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraScrollableControl
            // 
            this.xtraScrollableControl.Appearance.BackColor = System.Drawing.Color.White;
            this.xtraScrollableControl.Appearance.Options.UseBackColor = true;
            this.xtraScrollableControl.Controls.Add(this.labelControl1);
            this.xtraScrollableControl.Controls.Add(this.textedit_customer_tel_num);
            this.xtraScrollableControl.Controls.Add(this.BtnCustomerSearch);
            this.xtraScrollableControl.Controls.Add(this.labelControl2);
            this.xtraScrollableControl.Controls.Add(this.textedit_arv_locate_name);
            this.xtraScrollableControl.Controls.Add(this.BtnAddressSearch);
            this.xtraScrollableControl.Controls.Add(this.BtnKeywordSearch);
            this.xtraScrollableControl.Controls.Add(this.labelControl3);
            this.xtraScrollableControl.Controls.Add(this.textedit_arv_locate_address);
            this.xtraScrollableControl.Controls.Add(this.labelControl4);
            this.xtraScrollableControl.Controls.Add(this.textedit_arv_locate_alternative_address);
            this.xtraScrollableControl.Controls.Add(this.labelControl5);
            this.xtraScrollableControl.Controls.Add(this.textedit_arv_locate_memo);
            this.xtraScrollableControl.Controls.Add(this.labelControl6);
            this.xtraScrollableControl.Controls.Add(this.CbCustomerRequestMemo);
            this.xtraScrollableControl.Controls.Add(this.labelControl7);
            this.xtraScrollableControl.Controls.Add(this.memoedit_customer_request_memo);
            this.xtraScrollableControl.Controls.Add(this.labelControl8);
            this.xtraScrollableControl.Controls.Add(this.textedit_locate_distance);
            this.xtraScrollableControl.Controls.Add(this.exLabel1);
            this.xtraScrollableControl.Controls.Add(this.LbOrderCount);
            this.xtraScrollableControl.Controls.Add(this.CbOrderCount);
            this.xtraScrollableControl.Controls.Add(this.LbOrderCount2);
            this.xtraScrollableControl.Controls.Add(this.labelControl9);
            this.xtraScrollableControl.Controls.Add(this.textedit_shop_cost);
            this.xtraScrollableControl.Controls.Add(this.labelControl10);
            this.xtraScrollableControl.Controls.Add(this.textedit_shop_cost_tax_amount);
            this.xtraScrollableControl.Controls.Add(this.ChkOrderExtraFlagFastDelivery);
            this.xtraScrollableControl.Controls.Add(this.textedit_shop_cost_fast_time);
            this.xtraScrollableControl.Controls.Add(this.LbShopCostFastTime);
            this.xtraScrollableControl.Controls.Add(this.textedit_shop_cost_fast_amount);
            this.xtraScrollableControl.Controls.Add(this.LbShopCostFastAmount);
            this.xtraScrollableControl.Controls.Add(this.labelControl11);
            this.xtraScrollableControl.Controls.Add(this.textedit_customer_cost);
            this.xtraScrollableControl.Controls.Add(this.labelControl12);
            this.xtraScrollableControl.Controls.Add(this.textedit_customer_cost_tax_free_object_amount);
            this.xtraScrollableControl.Controls.Add(this.labelControl13);
            this.xtraScrollableControl.Controls.Add(this.ChkCustomerPayType_0);
            this.xtraScrollableControl.Controls.Add(this.ChkCustomerPayType_1);
            this.xtraScrollableControl.Controls.Add(this.ChkCustomerPayType_2);
            this.xtraScrollableControl.Controls.Add(this.ChkFoodAfter);
            this.xtraScrollableControl.Controls.Add(this.labelControl14);
            this.xtraScrollableControl.Controls.Add(this.ChkDate_1);
            this.xtraScrollableControl.Controls.Add(this.DtDate_1);
            this.xtraScrollableControl.Controls.Add(this.DtTime_1);
            this.xtraScrollableControl.Controls.Add(this.ChkAlcoholDelivery);
            this.xtraScrollableControl.Controls.Add(this.exLabel2);
            this.xtraScrollableControl.Controls.Add(this.LbShopCostMemoSimple);
            this.xtraScrollableControl.Controls.Add(this.labelControl15);
            this.xtraScrollableControl.Controls.Add(this.gridControl);
            this.xtraScrollableControl.Controls.Add(this.labelControl16);
            this.xtraScrollableControl.Controls.Add(this.BtnClose);
            this.xtraScrollableControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl.Name = "xtraScrollableControl";
            this.xtraScrollableControl.Size = new System.Drawing.Size(488, 585);
            this.xtraScrollableControl.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl1.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Location = new System.Drawing.Point(4, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(92, 26);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "전화번호";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.textedit_customer_tel_num.Enter += new System.EventHandler(this.TexteditCustomerTelNum_Enter);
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
            // labelControl2
            // 
            this.labelControl2.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl2.ForeColor = System.Drawing.Color.Black;
            this.labelControl2.Location = new System.Drawing.Point(4, 38);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(92, 26);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "배달지명";
            this.labelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textedit_arv_locate_name
            // 
            this.textedit_arv_locate_name.EnterMoveNextControl = true;
            this.textedit_arv_locate_name.Location = new System.Drawing.Point(100, 38);
            this.textedit_arv_locate_name.Name = "textedit_arv_locate_name";
            this.textedit_arv_locate_name.Size = new System.Drawing.Size(214, 26);
            this.textedit_arv_locate_name.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textedit_arv_locate_name.Properties.Appearance.Options.UseFont = true;
            this.textedit_arv_locate_name.Properties.AutoHeight = false;
            this.textedit_arv_locate_name.TabIndex = 4;
            this.textedit_arv_locate_name.Enter += new System.EventHandler(this.TexteditArvLocateName_Enter);
            this.textedit_arv_locate_name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TexteditArvLocateName_KeyDown);
            this.textedit_arv_locate_name.Leave += new System.EventHandler(this.TexteditArvLocateName_Leave);
            // 
            // BtnAddressSearch
            // 
            this.BtnAddressSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(117)))), ((int)(((byte)(117)))));
            this.BtnAddressSearch.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnAddressSearch.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnAddressSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnAddressSearch.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnAddressSearch.ForeColor = System.Drawing.Color.White;
            this.BtnAddressSearch.Location = new System.Drawing.Point(318, 38);
            this.BtnAddressSearch.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnAddressSearch.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnAddressSearch.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnAddressSearch.Name = "BtnAddressSearch";
            this.BtnAddressSearch.Size = new System.Drawing.Size(78, 26);
            this.BtnAddressSearch.TabIndex = 5;
            this.BtnAddressSearch.TabStop = false;
            this.BtnAddressSearch.Text = "주소검색";
            this.BtnAddressSearch.UseVisualStyleBackColor = false;
            this.BtnAddressSearch.Click += new System.EventHandler(this.ButtonAddressSearch_Click);
            // 
            // BtnKeywordSearch
            // 
            this.BtnKeywordSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(117)))), ((int)(((byte)(117)))));
            this.BtnKeywordSearch.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnKeywordSearch.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnKeywordSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnKeywordSearch.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnKeywordSearch.ForeColor = System.Drawing.Color.White;
            this.BtnKeywordSearch.Location = new System.Drawing.Point(400, 38);
            this.BtnKeywordSearch.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnKeywordSearch.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnKeywordSearch.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnKeywordSearch.Name = "BtnKeywordSearch";
            this.BtnKeywordSearch.Size = new System.Drawing.Size(78, 26);
            this.BtnKeywordSearch.TabIndex = 6;
            this.BtnKeywordSearch.TabStop = false;
            this.BtnKeywordSearch.Text = "키워드";
            this.BtnKeywordSearch.UseVisualStyleBackColor = false;
            this.BtnKeywordSearch.Click += new System.EventHandler(this.BtnKeywordSearch_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl3.ForeColor = System.Drawing.Color.Black;
            this.labelControl3.Location = new System.Drawing.Point(4, 68);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(92, 26);
            this.labelControl3.TabIndex = 7;
            this.labelControl3.Text = "지번주소";
            this.labelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textedit_arv_locate_address
            // 
            this.textedit_arv_locate_address.EnterMoveNextControl = true;
            this.textedit_arv_locate_address.Location = new System.Drawing.Point(100, 68);
            this.textedit_arv_locate_address.Name = "textedit_arv_locate_address";
            this.textedit_arv_locate_address.Size = new System.Drawing.Size(378, 26);
            this.textedit_arv_locate_address.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textedit_arv_locate_address.Properties.Appearance.Options.UseFont = true;
            this.textedit_arv_locate_address.Properties.AutoHeight = false;
            this.textedit_arv_locate_address.TabIndex = 8;
            // 
            // labelControl4
            // 
            this.labelControl4.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl4.ForeColor = System.Drawing.Color.Black;
            this.labelControl4.Location = new System.Drawing.Point(4, 98);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(92, 26);
            this.labelControl4.TabIndex = 9;
            this.labelControl4.Text = "도로명주소";
            this.labelControl4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textedit_arv_locate_alternative_address
            // 
            this.textedit_arv_locate_alternative_address.EnterMoveNextControl = true;
            this.textedit_arv_locate_alternative_address.Location = new System.Drawing.Point(100, 98);
            this.textedit_arv_locate_alternative_address.Name = "textedit_arv_locate_alternative_address";
            this.textedit_arv_locate_alternative_address.Size = new System.Drawing.Size(378, 26);
            this.textedit_arv_locate_alternative_address.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textedit_arv_locate_alternative_address.Properties.Appearance.Options.UseFont = true;
            this.textedit_arv_locate_alternative_address.Properties.AutoHeight = false;
            this.textedit_arv_locate_alternative_address.TabIndex = 10;
            // 
            // labelControl5
            // 
            this.labelControl5.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl5.ForeColor = System.Drawing.Color.Black;
            this.labelControl5.Location = new System.Drawing.Point(4, 128);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(92, 26);
            this.labelControl5.TabIndex = 11;
            this.labelControl5.Text = "상세주소";
            this.labelControl5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textedit_arv_locate_memo
            // 
            this.textedit_arv_locate_memo.EnterMoveNextControl = true;
            this.textedit_arv_locate_memo.Location = new System.Drawing.Point(100, 128);
            this.textedit_arv_locate_memo.Name = "textedit_arv_locate_memo";
            this.textedit_arv_locate_memo.Size = new System.Drawing.Size(378, 26);
            this.textedit_arv_locate_memo.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textedit_arv_locate_memo.Properties.Appearance.Options.UseFont = true;
            this.textedit_arv_locate_memo.Properties.AutoHeight = false;
            this.textedit_arv_locate_memo.TabIndex = 12;
            this.textedit_arv_locate_memo.Enter += new System.EventHandler(this.TexteditArvLocateMemo_Enter);
            this.textedit_arv_locate_memo.Leave += new System.EventHandler(this.TexteditArvLocateMemo_Leave);
            // 
            // labelControl6
            // 
            this.labelControl6.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl6.ForeColor = System.Drawing.Color.Black;
            this.labelControl6.Location = new System.Drawing.Point(4, 158);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(92, 26);
            this.labelControl6.TabIndex = 13;
            this.labelControl6.Text = "요청사항";
            this.labelControl6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CbCustomerRequestMemo
            // 
            this.CbCustomerRequestMemo.Location = new System.Drawing.Point(100, 158);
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
            this.CbCustomerRequestMemo.TabIndex = 14;
            this.CbCustomerRequestMemo.SelectedIndexChanged += new System.EventHandler(this.ComboCustomerRequestMemo_SelectedIndexChanged);
            this.CbCustomerRequestMemo.Enter += new System.EventHandler(this.ComboCustomerRequestMemo_Enter);
            this.CbCustomerRequestMemo.Leave += new System.EventHandler(this.ComboCustomerRequestMemo_Leave);
            // 
            // labelControl7
            // 
            this.labelControl7.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl7.ForeColor = System.Drawing.Color.Black;
            this.labelControl7.Location = new System.Drawing.Point(4, 188);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(92, 26);
            this.labelControl7.TabIndex = 15;
            this.labelControl7.Text = "요청메모";
            this.labelControl7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // memoedit_customer_request_memo
            // 
            this.memoedit_customer_request_memo.Location = new System.Drawing.Point(100, 188);
            this.memoedit_customer_request_memo.Name = "memoedit_customer_request_memo";
            this.memoedit_customer_request_memo.Size = new System.Drawing.Size(378, 48);
            this.memoedit_customer_request_memo.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.memoedit_customer_request_memo.Properties.Appearance.Options.UseFont = true;
            this.memoedit_customer_request_memo.Properties.MaxLength = 200;
            this.memoedit_customer_request_memo.TabIndex = 16;
            this.memoedit_customer_request_memo.Enter += new System.EventHandler(this.MemoeditCustomerRequestMemo_Enter);
            // 
            // labelControl8
            // 
            this.labelControl8.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl8.ForeColor = System.Drawing.Color.Black;
            this.labelControl8.Location = new System.Drawing.Point(4, 242);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(92, 26);
            this.labelControl8.TabIndex = 17;
            this.labelControl8.Text = "배달거리";
            this.labelControl8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textedit_locate_distance
            // 
            this.textedit_locate_distance.EnterMoveNextControl = true;
            this.textedit_locate_distance.Location = new System.Drawing.Point(100, 242);
            this.textedit_locate_distance.Name = "textedit_locate_distance";
            this.textedit_locate_distance.Size = new System.Drawing.Size(100, 26);
            this.textedit_locate_distance.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textedit_locate_distance.Properties.Appearance.Options.UseFont = true;
            this.textedit_locate_distance.Properties.AutoHeight = false;
            this.textedit_locate_distance.Properties.ReadOnly = true;
            this.textedit_locate_distance.TabIndex = 18;
            // 
            // exLabel1
            // 
            this.exLabel1.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.exLabel1.ForeColor = System.Drawing.Color.Black;
            this.exLabel1.Location = new System.Drawing.Point(200, 242);
            this.exLabel1.Name = "exLabel1";
            this.exLabel1.Size = new System.Drawing.Size(30, 26);
            this.exLabel1.TabIndex = 19;
            this.exLabel1.Text = "km";
            this.exLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LbOrderCount
            // 
            this.LbOrderCount.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LbOrderCount.ForeColor = System.Drawing.Color.Black;
            this.LbOrderCount.Location = new System.Drawing.Point(250, 242);
            this.LbOrderCount.Name = "LbOrderCount";
            this.LbOrderCount.Size = new System.Drawing.Size(60, 26);
            this.LbOrderCount.TabIndex = 20;
            this.LbOrderCount.Text = "묶음";
            this.LbOrderCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CbOrderCount
            // 
            this.CbOrderCount.Location = new System.Drawing.Point(314, 242);
            this.CbOrderCount.Name = "CbOrderCount";
            this.CbOrderCount.Size = new System.Drawing.Size(60, 26);
            this.CbOrderCount.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CbOrderCount.Properties.Appearance.Options.UseFont = true;
            this.CbOrderCount.Properties.AppearanceDropDown.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CbOrderCount.Properties.AppearanceDropDown.Options.UseFont = true;
            this.CbOrderCount.Properties.AutoHeight = false;
            this.CbOrderCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CbOrderCount.Properties.DropDownRows = 20;
            this.CbOrderCount.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.CbOrderCount.TabIndex = 21;
            // 
            // LbOrderCount2
            // 
            this.LbOrderCount2.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LbOrderCount2.ForeColor = System.Drawing.Color.Black;
            this.LbOrderCount2.Location = new System.Drawing.Point(378, 242);
            this.LbOrderCount2.Name = "LbOrderCount2";
            this.LbOrderCount2.Size = new System.Drawing.Size(30, 26);
            this.LbOrderCount2.TabIndex = 22;
            this.LbOrderCount2.Text = "건";
            this.LbOrderCount2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelControl9
            // 
            this.labelControl9.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl9.ForeColor = System.Drawing.Color.Black;
            this.labelControl9.Location = new System.Drawing.Point(4, 272);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(92, 26);
            this.labelControl9.TabIndex = 23;
            this.labelControl9.Text = "배달비";
            this.labelControl9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textedit_shop_cost
            // 
            this.textedit_shop_cost.EnterMoveNextControl = true;
            this.textedit_shop_cost.Location = new System.Drawing.Point(100, 272);
            this.textedit_shop_cost.Name = "textedit_shop_cost";
            this.textedit_shop_cost.Size = new System.Drawing.Size(100, 26);
            this.textedit_shop_cost.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textedit_shop_cost.Properties.Appearance.Options.UseFont = true;
            this.textedit_shop_cost.Properties.AutoHeight = false;
            this.textedit_shop_cost.TabIndex = 24;
            // 
            // labelControl10
            // 
            this.labelControl10.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl10.ForeColor = System.Drawing.Color.Black;
            this.labelControl10.Location = new System.Drawing.Point(204, 272);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(66, 26);
            this.labelControl10.TabIndex = 25;
            this.labelControl10.Text = "부가세";
            this.labelControl10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textedit_shop_cost_tax_amount
            // 
            this.textedit_shop_cost_tax_amount.EnterMoveNextControl = true;
            this.textedit_shop_cost_tax_amount.Location = new System.Drawing.Point(274, 272);
            this.textedit_shop_cost_tax_amount.Name = "textedit_shop_cost_tax_amount";
            this.textedit_shop_cost_tax_amount.Size = new System.Drawing.Size(100, 26);
            this.textedit_shop_cost_tax_amount.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textedit_shop_cost_tax_amount.Properties.Appearance.Options.UseFont = true;
            this.textedit_shop_cost_tax_amount.Properties.AutoHeight = false;
            this.textedit_shop_cost_tax_amount.TabIndex = 26;
            // 
            // ChkOrderExtraFlagFastDelivery
            // 
            this.ChkOrderExtraFlagFastDelivery.AllowFocus = false;
            this.ChkOrderExtraFlagFastDelivery.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.ChkOrderExtraFlagFastDelivery.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ChkOrderExtraFlagFastDelivery.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ChkOrderExtraFlagFastDelivery.Appearance.Options.UseBackColor = true;
            this.ChkOrderExtraFlagFastDelivery.Appearance.Options.UseFont = true;
            this.ChkOrderExtraFlagFastDelivery.Appearance.Options.UseForeColor = true;
            this.ChkOrderExtraFlagFastDelivery.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(78)))), ((int)(((byte)(64)))));
            this.ChkOrderExtraFlagFastDelivery.AppearancePressed.ForeColor = System.Drawing.Color.White;
            this.ChkOrderExtraFlagFastDelivery.AppearancePressed.Options.UseBackColor = true;
            this.ChkOrderExtraFlagFastDelivery.AppearancePressed.Options.UseForeColor = true;
            this.ChkOrderExtraFlagFastDelivery.Location = new System.Drawing.Point(8, 302);
            this.ChkOrderExtraFlagFastDelivery.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.ChkOrderExtraFlagFastDelivery.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ChkOrderExtraFlagFastDelivery.Name = "ChkOrderExtraFlagFastDelivery";
            this.ChkOrderExtraFlagFastDelivery.Size = new System.Drawing.Size(88, 26);
            this.ChkOrderExtraFlagFastDelivery.TabIndex = 27;
            this.ChkOrderExtraFlagFastDelivery.Text = "퀵한건";
            this.ChkOrderExtraFlagFastDelivery.CheckedChanged += new System.EventHandler(this.CheckOrderExtraFlagFastDelivery_CheckedChanged);
            // 
            // textedit_shop_cost_fast_time
            // 
            this.textedit_shop_cost_fast_time.EnterMoveNextControl = true;
            this.textedit_shop_cost_fast_time.Location = new System.Drawing.Point(100, 302);
            this.textedit_shop_cost_fast_time.Name = "textedit_shop_cost_fast_time";
            this.textedit_shop_cost_fast_time.Size = new System.Drawing.Size(60, 26);
            this.textedit_shop_cost_fast_time.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textedit_shop_cost_fast_time.Properties.Appearance.Options.UseFont = true;
            this.textedit_shop_cost_fast_time.Properties.AutoHeight = false;
            this.textedit_shop_cost_fast_time.TabIndex = 28;
            // 
            // LbShopCostFastTime
            // 
            this.LbShopCostFastTime.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LbShopCostFastTime.ForeColor = System.Drawing.Color.Black;
            this.LbShopCostFastTime.Location = new System.Drawing.Point(160, 302);
            this.LbShopCostFastTime.Name = "LbShopCostFastTime";
            this.LbShopCostFastTime.Size = new System.Drawing.Size(30, 26);
            this.LbShopCostFastTime.TabIndex = 29;
            this.LbShopCostFastTime.Text = "분";
            this.LbShopCostFastTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textedit_shop_cost_fast_amount
            // 
            this.textedit_shop_cost_fast_amount.EnterMoveNextControl = true;
            this.textedit_shop_cost_fast_amount.Location = new System.Drawing.Point(194, 302);
            this.textedit_shop_cost_fast_amount.Name = "textedit_shop_cost_fast_amount";
            this.textedit_shop_cost_fast_amount.Size = new System.Drawing.Size(100, 26);
            this.textedit_shop_cost_fast_amount.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textedit_shop_cost_fast_amount.Properties.Appearance.Options.UseFont = true;
            this.textedit_shop_cost_fast_amount.Properties.AutoHeight = false;
            this.textedit_shop_cost_fast_amount.TabIndex = 30;
            // 
            // LbShopCostFastAmount
            // 
            this.LbShopCostFastAmount.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LbShopCostFastAmount.ForeColor = System.Drawing.Color.Black;
            this.LbShopCostFastAmount.Location = new System.Drawing.Point(294, 302);
            this.LbShopCostFastAmount.Name = "LbShopCostFastAmount";
            this.LbShopCostFastAmount.Size = new System.Drawing.Size(30, 26);
            this.LbShopCostFastAmount.TabIndex = 31;
            this.LbShopCostFastAmount.Text = "원";
            this.LbShopCostFastAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelControl11
            // 
            this.labelControl11.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl11.ForeColor = System.Drawing.Color.Black;
            this.labelControl11.Location = new System.Drawing.Point(4, 332);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(92, 26);
            this.labelControl11.TabIndex = 32;
            this.labelControl11.Text = "결제금액";
            this.labelControl11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textedit_customer_cost
            // 
            this.textedit_customer_cost.EnterMoveNextControl = true;
            this.textedit_customer_cost.Location = new System.Drawing.Point(100, 332);
            this.textedit_customer_cost.Name = "textedit_customer_cost";
            this.textedit_customer_cost.Size = new System.Drawing.Size(100, 26);
            this.textedit_customer_cost.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textedit_customer_cost.Properties.Appearance.Options.UseFont = true;
            this.textedit_customer_cost.Properties.AutoHeight = false;
            this.textedit_customer_cost.TabIndex = 33;
            this.textedit_customer_cost.Enter += new System.EventHandler(this.TexteditCustomerCost_Enter);
            this.textedit_customer_cost.Leave += new System.EventHandler(this.TexteditCustomerCost_Leave);
            this.textedit_customer_cost.EditValueChanged += new System.EventHandler(this.TexteditCustomerCost_EditValueChanged);
            // 
            // labelControl12
            // 
            this.labelControl12.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl12.ForeColor = System.Drawing.Color.Black;
            this.labelControl12.Location = new System.Drawing.Point(204, 332);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(66, 26);
            this.labelControl12.TabIndex = 34;
            this.labelControl12.Text = "면세금액";
            this.labelControl12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textedit_customer_cost_tax_free_object_amount
            // 
            this.textedit_customer_cost_tax_free_object_amount.EnterMoveNextControl = true;
            this.textedit_customer_cost_tax_free_object_amount.Location = new System.Drawing.Point(274, 332);
            this.textedit_customer_cost_tax_free_object_amount.Name = "textedit_customer_cost_tax_free_object_amount";
            this.textedit_customer_cost_tax_free_object_amount.Size = new System.Drawing.Size(100, 26);
            this.textedit_customer_cost_tax_free_object_amount.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textedit_customer_cost_tax_free_object_amount.Properties.Appearance.Options.UseFont = true;
            this.textedit_customer_cost_tax_free_object_amount.Properties.AutoHeight = false;
            this.textedit_customer_cost_tax_free_object_amount.TabIndex = 35;
            this.textedit_customer_cost_tax_free_object_amount.Enter += new System.EventHandler(this.TexteditCustomerCostTaxFreeObjectAmount_Enter);
            // 
            // labelControl13
            // 
            this.labelControl13.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl13.ForeColor = System.Drawing.Color.Black;
            this.labelControl13.Location = new System.Drawing.Point(4, 362);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(92, 26);
            this.labelControl13.TabIndex = 36;
            this.labelControl13.Text = "결제";
            this.labelControl13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.ChkCustomerPayType_0.Location = new System.Drawing.Point(100, 362);
            this.ChkCustomerPayType_0.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.ChkCustomerPayType_0.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ChkCustomerPayType_0.Name = "ChkCustomerPayType_0";
            this.ChkCustomerPayType_0.Size = new System.Drawing.Size(78, 26);
            this.ChkCustomerPayType_0.TabIndex = 37;
            this.ChkCustomerPayType_0.Text = "현금";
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
            this.ChkCustomerPayType_1.Location = new System.Drawing.Point(182, 362);
            this.ChkCustomerPayType_1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.ChkCustomerPayType_1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ChkCustomerPayType_1.Name = "ChkCustomerPayType_1";
            this.ChkCustomerPayType_1.Size = new System.Drawing.Size(78, 26);
            this.ChkCustomerPayType_1.TabIndex = 38;
            this.ChkCustomerPayType_1.Text = "카드";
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
            this.ChkCustomerPayType_2.Location = new System.Drawing.Point(264, 362);
            this.ChkCustomerPayType_2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.ChkCustomerPayType_2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ChkCustomerPayType_2.Name = "ChkCustomerPayType_2";
            this.ChkCustomerPayType_2.Size = new System.Drawing.Size(78, 26);
            this.ChkCustomerPayType_2.TabIndex = 39;
            this.ChkCustomerPayType_2.Text = "선결제";
            // 
            // ChkFoodAfter
            // 
            this.ChkFoodAfter.AllowFocus = false;
            this.ChkFoodAfter.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.ChkFoodAfter.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ChkFoodAfter.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ChkFoodAfter.Appearance.Options.UseBackColor = true;
            this.ChkFoodAfter.Appearance.Options.UseFont = true;
            this.ChkFoodAfter.Appearance.Options.UseForeColor = true;
            this.ChkFoodAfter.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(78)))), ((int)(((byte)(64)))));
            this.ChkFoodAfter.AppearancePressed.ForeColor = System.Drawing.Color.White;
            this.ChkFoodAfter.AppearancePressed.Options.UseBackColor = true;
            this.ChkFoodAfter.AppearancePressed.Options.UseForeColor = true;
            this.ChkFoodAfter.Location = new System.Drawing.Point(352, 362);
            this.ChkFoodAfter.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.ChkFoodAfter.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ChkFoodAfter.Name = "ChkFoodAfter";
            this.ChkFoodAfter.Size = new System.Drawing.Size(126, 26);
            this.ChkFoodAfter.TabIndex = 40;
            this.ChkFoodAfter.Text = "조리후배차";
            // 
            // labelControl14
            // 
            this.labelControl14.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl14.ForeColor = System.Drawing.Color.Black;
            this.labelControl14.Location = new System.Drawing.Point(4, 392);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(92, 26);
            this.labelControl14.TabIndex = 41;
            this.labelControl14.Text = "예약";
            this.labelControl14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ChkDate_1
            // 
            this.ChkDate_1.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ChkDate_1.ForeColor = System.Drawing.Color.Black;
            this.ChkDate_1.Location = new System.Drawing.Point(100, 392);
            this.ChkDate_1.Name = "ChkDate_1";
            this.ChkDate_1.Size = new System.Drawing.Size(70, 26);
            this.ChkDate_1.TabIndex = 42;
            this.ChkDate_1.Text = "예약";
            this.ChkDate_1.CheckedChanged += new System.EventHandler(this.CheckDate1_CheckedChanged);
            // 
            // DtDate_1
            // 
            this.DtDate_1.EditValue = null;
            this.DtDate_1.Location = new System.Drawing.Point(174, 392);
            this.DtDate_1.Name = "DtDate_1";
            this.DtDate_1.Size = new System.Drawing.Size(140, 26);
            this.DtDate_1.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.DtDate_1.Properties.Appearance.Options.UseFont = true;
            this.DtDate_1.Properties.AutoHeight = false;
            this.DtDate_1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DtDate_1.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.DtDate_1.TabIndex = 43;
            this.DtDate_1.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.DatetimeDate1_CustomDisplayText);
            // 
            // DtTime_1
            // 
            this.DtTime_1.EditValue = null;
            this.DtTime_1.Location = new System.Drawing.Point(318, 392);
            this.DtTime_1.Name = "DtTime_1";
            this.DtTime_1.Size = new System.Drawing.Size(100, 26);
            this.DtTime_1.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.DtTime_1.Properties.Appearance.Options.UseFont = true;
            this.DtTime_1.Properties.AutoHeight = false;
            this.DtTime_1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DtTime_1.Properties.Mask.EditMask = "HH:mm";
            this.DtTime_1.TabIndex = 44;
            this.DtTime_1.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.DatetimeTime1_CustomDisplayText);
            // 
            // ChkAlcoholDelivery
            // 
            this.ChkAlcoholDelivery.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ChkAlcoholDelivery.ForeColor = System.Drawing.Color.Black;
            this.ChkAlcoholDelivery.Location = new System.Drawing.Point(8, 422);
            this.ChkAlcoholDelivery.Name = "ChkAlcoholDelivery";
            this.ChkAlcoholDelivery.Size = new System.Drawing.Size(100, 26);
            this.ChkAlcoholDelivery.TabIndex = 45;
            this.ChkAlcoholDelivery.Text = "주류배달";
            this.ChkAlcoholDelivery.CheckedChanged += new System.EventHandler(this.ChkAlcoholDelivery_CheckedChanged);
            // 
            // exLabel2
            // 
            this.exLabel2.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.exLabel2.ForeColor = System.Drawing.Color.Black;
            this.exLabel2.Location = new System.Drawing.Point(110, 422);
            this.exLabel2.Name = "exLabel2";
            this.exLabel2.Size = new System.Drawing.Size(70, 26);
            this.exLabel2.TabIndex = 46;
            this.exLabel2.Text = "요금메모";
            this.exLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LbShopCostMemoSimple
            // 
            this.LbShopCostMemoSimple.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LbShopCostMemoSimple.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(78)))), ((int)(((byte)(64)))));
            this.LbShopCostMemoSimple.Location = new System.Drawing.Point(184, 422);
            this.LbShopCostMemoSimple.Name = "LbShopCostMemoSimple";
            this.LbShopCostMemoSimple.Size = new System.Drawing.Size(294, 26);
            this.LbShopCostMemoSimple.TabIndex = 47;
            this.LbShopCostMemoSimple.Text = "";
            this.LbShopCostMemoSimple.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelControl15
            // 
            this.labelControl15.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl15.ForeColor = System.Drawing.Color.Black;
            this.labelControl15.Location = new System.Drawing.Point(4, 452);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(92, 22);
            this.labelControl15.TabIndex = 48;
            this.labelControl15.Text = "요청시간";
            this.labelControl15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // col_request_time
            // 
            this.col_request_time.Caption = "요청시간";
            this.col_request_time.FieldName = "request_time";
            this.col_request_time.Name = "col_request_time";
            this.col_request_time.Visible = true;
            this.col_request_time.VisibleIndex = 0;
            // 
            // gridControl
            // 
            this.gridControl.Location = new System.Drawing.Point(8, 476);
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(470, 66);
            this.gridControl.MainView = this.tileView;
            this.gridControl.TabIndex = 49;
            this.gridControl.TabStop = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.tileView});
            // 
            // tileView
            // 
            this.tileView.Appearance.EmptySpace.BackColor = System.Drawing.Color.White;
            this.tileView.Appearance.EmptySpace.Options.UseBackColor = true;
            this.tileView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tileView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_request_time});
            this.tileView.GridControl = this.gridControl;
            this.tileView.Name = "tileView";
            this.tileView.OptionsTiles.IndentBetweenItems = 4;
            this.tileView.OptionsTiles.ItemPadding = new System.Windows.Forms.Padding(0);
            this.tileView.OptionsTiles.ItemSize = new System.Drawing.Size(62, 28);
            this.tileView.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tileView.OptionsTiles.Padding = new System.Windows.Forms.Padding(2);
            this.tileView.OptionsTiles.RowCount = 0;
            tileViewItemElement1.Column = this.col_request_time;
            tileViewItemElement1.Text = "col_request_time";
            tileViewItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileView.TileTemplate.Add(tileViewItemElement1);
            this.tileView.ItemClick += new DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventHandler(this.TileView_ItemClick);
            this.tileView.ItemCustomize += new DevExpress.XtraGrid.Views.Tile.TileViewItemCustomizeEventHandler(this.TileView_ItemCustomize);
            this.tileView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.TileView_CustomColumnDisplayText);
            // 
            // labelControl16
            // 
            this.labelControl16.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(117)))), ((int)(((byte)(117)))));
            this.labelControl16.Location = new System.Drawing.Point(8, 548);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(386, 30);
            this.labelControl16.TabIndex = 50;
            this.labelControl16.Text = "요청시간을 누르면 접수됩니다.";
            this.labelControl16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BtnClose
            // 
            this.BtnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(117)))), ((int)(((byte)(117)))));
            this.BtnClose.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnClose.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnClose.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnClose.ForeColor = System.Drawing.Color.White;
            this.BtnClose.Location = new System.Drawing.Point(398, 548);
            this.BtnClose.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnClose.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnClose.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(80, 30);
            this.BtnClose.TabIndex = 51;
            this.BtnClose.TabStop = false;
            this.BtnClose.Text = "닫기";
            this.BtnClose.UseVisualStyleBackColor = false;
            this.BtnClose.Click += new System.EventHandler(this.ButtonClose_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.UcTouchKeyPad);
            this.panel1.Controls.Add(this.BtnKeyPad);
            this.panel1.Controls.Add(this.web_map);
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
            this.tab_sub.Size = new System.Drawing.Size(482, 350);
            this.tab_sub.SelectedTabPage = this.tab_sub_page_address;
            this.tab_sub.TabIndex = 0;
            this.tab_sub.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tab_sub_page_address});
            // 
            // tab_sub_page_address
            // 
            this.tab_sub_page_address.Controls.Add(this.UcAddressSelect);
            this.tab_sub_page_address.Name = "tab_sub_page_address";
            this.tab_sub_page_address.Size = new System.Drawing.Size(480, 323);
            this.tab_sub_page_address.Text = "주소선택";
            // 
            // UcAddressSelect
            // 
            this.UcAddressSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.UcAddressSelect.Location = new System.Drawing.Point(-1, 0);
            this.UcAddressSelect.Name = "UcAddressSelect";
            this.UcAddressSelect.Size = new System.Drawing.Size(479, 323);
            this.UcAddressSelect.TabIndex = 0;
            this.UcAddressSelect.TabStop = false;
            // 
            // web_map
            // 
            this.web_map.Dock = System.Windows.Forms.DockStyle.Fill;
            this.web_map.Location = new System.Drawing.Point(0, 350);
            this.web_map.MinimumSize = new System.Drawing.Size(20, 20);
            this.web_map.Name = "web_map";
            this.web_map.ScriptErrorsSuppressed = true;
            this.web_map.Size = new System.Drawing.Size(482, 235);
            this.web_map.TabIndex = 1;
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
            this.BtnKeyPad.Location = new System.Drawing.Point(416, 354);
            this.BtnKeyPad.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnKeyPad.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnKeyPad.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnKeyPad.Name = "BtnKeyPad";
            this.BtnKeyPad.Size = new System.Drawing.Size(62, 28);
            this.BtnKeyPad.TabIndex = 2;
            this.BtnKeyPad.TabStop = false;
            this.BtnKeyPad.Text = "키패드";
            this.BtnKeyPad.UseVisualStyleBackColor = false;
            this.BtnKeyPad.Click += new System.EventHandler(this.ButtonKeyPad_Click);
            // 
            // UcTouchKeyPad
            // 
            this.UcTouchKeyPad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.UcTouchKeyPad.Location = new System.Drawing.Point(3, 332);
            this.UcTouchKeyPad.Name = "UcTouchKeyPad";
            this.UcTouchKeyPad.Size = new System.Drawing.Size(476, 250);
            this.UcTouchKeyPad.TabIndex = 3;
            this.UcTouchKeyPad.TabStop = false;
            this.UcTouchKeyPad.Visible = false;
            this.UcTouchKeyPad._eventHandlerValueChanged += new TelsaVan.ShopUserPc.UserControls.UCTouchKeyPad.ValueChangedEventHandler(this.UcTouchKeyPad_EventHandlerValueChanged);
            // 
            // timer_map
            // 
            this.timer_map.Enabled = true;
            this.timer_map.Interval = 1000;
            this.timer_map.Tick += new System.EventHandler(this.TimerMap_Tick);
            // 
            // FormOrderDelivery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(970, 585);
            this.Controls.Add(this.xtraScrollableControl);
            this.Controls.Add(this.panel1);
            this.Name = "FormOrderDelivery";
            this.Text = "배달접수";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormOrderDelivery_FormClosing);
            this.Load += new System.EventHandler(this.FormOrderDelivery_Load);
            this.Shown += new System.EventHandler(this.FormOrderDelivery_Shown);
            this.xtraScrollableControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textedit_customer_tel_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_arv_locate_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_arv_locate_address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_arv_locate_alternative_address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_arv_locate_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbCustomerRequestMemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoedit_customer_request_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_locate_distance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbOrderCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_shop_cost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_shop_cost_tax_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_shop_cost_fast_time.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_shop_cost_fast_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_customer_cost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_customer_cost_tax_free_object_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtDate_1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtDate_1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtTime_1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileView)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tab_sub)).EndInit();
            this.tab_sub.ResumeLayout(false);
            this.tab_sub_page_address.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
