namespace TelsaVan.ShopUserPc.MainTabSubForm
{
    partial class MainTabSubFormDeliveryList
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
            this.components = new System.ComponentModel.Container();
            this.PnTop = new System.Windows.Forms.Panel();
            this.BtnNewOrder = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.BtnOneClick = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.BtnOrderBundle = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.dateedit_search = new DevExpress.XtraEditors.DateEdit();
            this.BtnSearch = new TelsaVan.ShopUserPc.Controls.ExBorderButton();
            this.LbCashAmount = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.LbVirtualAccount = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.PnSummary = new System.Windows.Forms.Panel();
            this.LbSummary = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tileView = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.contextMenuOrder = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuOrderDetail = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStateChange = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuOrderCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuOrderMap = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuPayInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuPicture = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuDriverSendCash = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuDenyDriver = new System.Windows.Forms.ToolStripMenuItem();
            this.timer_refresh = new System.Windows.Forms.Timer(this.components);
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement1 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement2 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement3 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Columns.GridColumn tileColumnOrderNum = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn tileColumnStateCd = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn tileColumnAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PnTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateedit_search.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateedit_search.Properties)).BeginInit();
            this.PnSummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileView)).BeginInit();
            this.contextMenuOrder.SuspendLayout();
            this.SuspendLayout();
            // 
            // PnTop
            // 
            this.PnTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.PnTop.Controls.Add(this.BtnNewOrder);
            this.PnTop.Controls.Add(this.BtnOneClick);
            this.PnTop.Controls.Add(this.BtnOrderBundle);
            this.PnTop.Controls.Add(this.dateedit_search);
            this.PnTop.Controls.Add(this.BtnSearch);
            this.PnTop.Controls.Add(this.LbCashAmount);
            this.PnTop.Controls.Add(this.LbVirtualAccount);
            this.PnTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnTop.Location = new System.Drawing.Point(0, 0);
            this.PnTop.Name = "PnTop";
            this.PnTop.Size = new System.Drawing.Size(1029, 50);
            this.PnTop.TabIndex = 0;
            // 
            // BtnNewOrder
            // 
            this.BtnNewOrder.BackColor = System.Drawing.Color.White;
            this.BtnNewOrder.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnNewOrder.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnNewOrder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnNewOrder.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnNewOrder.Location = new System.Drawing.Point(8, 8);
            this.BtnNewOrder.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnNewOrder.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnNewOrder.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnNewOrder.Name = "BtnNewOrder";
            this.BtnNewOrder.Size = new System.Drawing.Size(100, 34);
            this.BtnNewOrder.Text = "신규 주문";
            this.BtnNewOrder.UseVisualStyleBackColor = false;
            this.BtnNewOrder.Click += new System.EventHandler(this.BtnNewOrder_Click);
            // 
            // BtnOneClick
            // 
            this.BtnOneClick.BackColor = System.Drawing.Color.White;
            this.BtnOneClick.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnOneClick.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnOneClick.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnOneClick.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnOneClick.Location = new System.Drawing.Point(114, 8);
            this.BtnOneClick.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnOneClick.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnOneClick.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnOneClick.Name = "BtnOneClick";
            this.BtnOneClick.Size = new System.Drawing.Size(80, 34);
            this.BtnOneClick.Text = "원클릭";
            this.BtnOneClick.UseVisualStyleBackColor = false;
            this.BtnOneClick.Click += new System.EventHandler(this.BtnOneClick_Click);
            // 
            // BtnOrderBundle
            // 
            this.BtnOrderBundle.BackColor = System.Drawing.Color.White;
            this.BtnOrderBundle.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnOrderBundle.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnOrderBundle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnOrderBundle.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnOrderBundle.Location = new System.Drawing.Point(200, 8);
            this.BtnOrderBundle.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnOrderBundle.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnOrderBundle.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnOrderBundle.Name = "BtnOrderBundle";
            this.BtnOrderBundle.Size = new System.Drawing.Size(100, 34);
            this.BtnOrderBundle.Text = "묶음 배송";
            this.BtnOrderBundle.UseVisualStyleBackColor = false;
            this.BtnOrderBundle.Click += new System.EventHandler(this.BtnOrderBundle_Click);
            // 
            // dateedit_search
            // 
            this.dateedit_search.EditValue = null;
            this.dateedit_search.Location = new System.Drawing.Point(312, 14);
            this.dateedit_search.Name = "dateedit_search";
            this.dateedit_search.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateedit_search.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dateedit_search.Properties.Appearance.Options.UseFont = true;
            this.dateedit_search.Properties.AutoHeight = false;
            this.dateedit_search.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateedit_search.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateedit_search.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dateedit_search.Size = new System.Drawing.Size(120, 22);
            this.dateedit_search.TabStop = false;
            // 
            // BtnSearch
            // 
            this.BtnSearch.BackColor = System.Drawing.Color.White;
            this.BtnSearch.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnSearch.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSearch.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnSearch.Location = new System.Drawing.Point(438, 8);
            this.BtnSearch.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnSearch.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnSearch.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnSearch.Image = global::TelsaVan.ShopUserPc.Properties.Resources.search_20x20;
            this.BtnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnSearch.Name = "BtnSearch";
            this.BtnSearch.Size = new System.Drawing.Size(80, 34);
            this.BtnSearch.Text = "조회";
            this.BtnSearch.UseVisualStyleBackColor = false;
            this.BtnSearch.Click += new System.EventHandler(this.BtnSearch_Click);
            // 
            // LbCashAmount
            // 
            this.LbCashAmount.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LbCashAmount.Location = new System.Drawing.Point(540, 14);
            this.LbCashAmount.Name = "LbCashAmount";
            this.LbCashAmount.Size = new System.Drawing.Size(180, 22);
            this.LbCashAmount.Text = "캐시 :";
            this.LbCashAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LbVirtualAccount
            // 
            this.LbVirtualAccount.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LbVirtualAccount.Location = new System.Drawing.Point(726, 14);
            this.LbVirtualAccount.Name = "LbVirtualAccount";
            this.LbVirtualAccount.Size = new System.Drawing.Size(300, 22);
            this.LbVirtualAccount.Text = "가상계좌 :";
            this.LbVirtualAccount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PnSummary
            // 
            this.PnSummary.BackColor = System.Drawing.Color.White;
            this.PnSummary.Controls.Add(this.LbSummary);
            this.PnSummary.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnSummary.Location = new System.Drawing.Point(0, 50);
            this.PnSummary.Name = "PnSummary";
            this.PnSummary.Size = new System.Drawing.Size(1029, 30);
            this.PnSummary.TabIndex = 1;
            // 
            // LbSummary
            // 
            this.LbSummary.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LbSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LbSummary.Location = new System.Drawing.Point(8, 4);
            this.LbSummary.Name = "LbSummary";
            this.LbSummary.Size = new System.Drawing.Size(1010, 22);
            this.LbSummary.Text = "";
            this.LbSummary.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gridControl
            // 
            this.gridControl.ContextMenuStrip = this.contextMenuOrder;
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 80);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(1029, 705);
            this.gridControl.TabIndex = 2;
            this.gridControl.TabStop = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView,
            this.tileView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.GridView_RowCellClick);
            this.gridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.GridView_RowCellStyle);
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.View_CustomColumnDisplayText);
            this.gridView.DoubleClick += new System.EventHandler(this.GridView_DoubleClick);
            // 
            // tileColumnOrderNum
            // 
            tileColumnOrderNum.FieldName = "order_num";
            tileColumnOrderNum.Name = "tileColumnOrderNum";
            tileColumnOrderNum.Visible = true;
            // 
            // tileColumnStateCd
            // 
            tileColumnStateCd.FieldName = "state_cd";
            tileColumnStateCd.Name = "tileColumnStateCd";
            tileColumnStateCd.Visible = true;
            // 
            // tileColumnAddress
            // 
            tileColumnAddress.FieldName = "arv_locate_address";
            tileColumnAddress.Name = "tileColumnAddress";
            tileColumnAddress.Visible = true;
            // 
            // tileView
            // 
            this.tileView.Appearance.EmptySpace.BackColor = System.Drawing.Color.White;
            this.tileView.Appearance.EmptySpace.Options.UseBackColor = true;
            this.tileView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tileView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            tileColumnOrderNum,
            tileColumnStateCd,
            tileColumnAddress});
            this.tileView.GridControl = this.gridControl;
            this.tileView.Name = "tileView";
            this.tileView.OptionsTiles.ItemSize = new System.Drawing.Size(240, 90);
            tileViewItemElement1.Column = tileColumnOrderNum;
            tileViewItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileViewItemElement2.Column = tileColumnStateCd;
            tileViewItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileViewItemElement3.Column = tileColumnAddress;
            tileViewItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            this.tileView.TileTemplate.Add(tileViewItemElement1);
            this.tileView.TileTemplate.Add(tileViewItemElement2);
            this.tileView.TileTemplate.Add(tileViewItemElement3);
            this.tileView.ItemDoubleClick += new DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventHandler(this.TileView_ItemDoubleClick);
            this.tileView.ItemCustomize += new DevExpress.XtraGrid.Views.Tile.TileViewItemCustomizeEventHandler(this.TileView_ItemCustomize);
            this.tileView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.View_CustomColumnDisplayText);
            // 
            // contextMenuOrder
            // 
            this.contextMenuOrder.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuOrderDetail,
            this.MenuStateChange,
            this.MenuOrderCopy,
            this.MenuOrderMap,
            this.MenuPayInfo,
            this.MenuPicture,
            this.MenuDriverSendCash,
            this.MenuDenyDriver});
            this.contextMenuOrder.Name = "contextMenuOrder";
            this.contextMenuOrder.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenuOrder_Opening);
            // 
            // MenuOrderDetail
            // 
            this.MenuOrderDetail.Name = "MenuOrderDetail";
            this.MenuOrderDetail.Text = "주문 상세";
            this.MenuOrderDetail.Click += new System.EventHandler(this.MenuOrderDetail_Click);
            // 
            // MenuStateChange
            // 
            this.MenuStateChange.Name = "MenuStateChange";
            this.MenuStateChange.Text = "상태 변경";
            this.MenuStateChange.Click += new System.EventHandler(this.MenuStateChange_Click);
            // 
            // MenuOrderCopy
            // 
            this.MenuOrderCopy.Name = "MenuOrderCopy";
            this.MenuOrderCopy.Text = "주문 복사";
            this.MenuOrderCopy.Click += new System.EventHandler(this.MenuOrderCopy_Click);
            // 
            // MenuOrderMap
            // 
            this.MenuOrderMap.Name = "MenuOrderMap";
            this.MenuOrderMap.Text = "지도 보기";
            this.MenuOrderMap.Click += new System.EventHandler(this.MenuOrderMap_Click);
            // 
            // MenuPayInfo
            // 
            this.MenuPayInfo.Name = "MenuPayInfo";
            this.MenuPayInfo.Text = "결제 정보";
            this.MenuPayInfo.Click += new System.EventHandler(this.MenuPayInfo_Click);
            // 
            // MenuPicture
            // 
            this.MenuPicture.Name = "MenuPicture";
            this.MenuPicture.Text = "사진 확인";
            this.MenuPicture.Click += new System.EventHandler(this.MenuPicture_Click);
            // 
            // MenuDriverSendCash
            // 
            this.MenuDriverSendCash.Name = "MenuDriverSendCash";
            this.MenuDriverSendCash.Text = "라이더 송금";
            this.MenuDriverSendCash.Click += new System.EventHandler(this.MenuDriverSendCash_Click);
            // 
            // MenuDenyDriver
            // 
            this.MenuDenyDriver.Name = "MenuDenyDriver";
            this.MenuDenyDriver.Text = "배차거부 라이더 등록";
            this.MenuDenyDriver.Click += new System.EventHandler(this.MenuDenyDriver_Click);
            // 
            // timer_refresh
            // 
            this.timer_refresh.Enabled = true;
            this.timer_refresh.Interval = 10000;
            this.timer_refresh.Tick += new System.EventHandler(this.TimerRefresh_Tick);
            // 
            // MainTabSubFormDeliveryList
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1029, 785);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.PnSummary);
            this.Controls.Add(this.PnTop);
            this.Name = "MainTabSubFormDeliveryList";
            this.Text = "MainTabSubFormDeliveryList";
            this.Load += new System.EventHandler(this.MainTabSubFormDeliveryList_Load);
            this.PnTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateedit_search.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateedit_search.Properties)).EndInit();
            this.PnSummary.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileView)).EndInit();
            this.contextMenuOrder.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel PnTop;
        private TelsaVan.ShopUserPc.Controls.ExButton BtnNewOrder;
        private TelsaVan.ShopUserPc.Controls.ExButton BtnOneClick;
        private TelsaVan.ShopUserPc.Controls.ExButton BtnOrderBundle;
        private DevExpress.XtraEditors.DateEdit dateedit_search;
        private TelsaVan.ShopUserPc.Controls.ExBorderButton BtnSearch;
        private TelsaVan.ShopUserPc.Controls.ExLabel LbCashAmount;
        private TelsaVan.ShopUserPc.Controls.ExLabel LbVirtualAccount;
        private System.Windows.Forms.Panel PnSummary;
        private TelsaVan.ShopUserPc.Controls.ExLabel LbSummary;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Views.Tile.TileView tileView;
        private System.Windows.Forms.ContextMenuStrip contextMenuOrder;
        private System.Windows.Forms.ToolStripMenuItem MenuOrderDetail;
        private System.Windows.Forms.ToolStripMenuItem MenuStateChange;
        private System.Windows.Forms.ToolStripMenuItem MenuOrderCopy;
        private System.Windows.Forms.ToolStripMenuItem MenuOrderMap;
        private System.Windows.Forms.ToolStripMenuItem MenuPayInfo;
        private System.Windows.Forms.ToolStripMenuItem MenuPicture;
        private System.Windows.Forms.ToolStripMenuItem MenuDriverSendCash;
        private System.Windows.Forms.ToolStripMenuItem MenuDenyDriver;
        private System.Windows.Forms.Timer timer_refresh;
    }
}
