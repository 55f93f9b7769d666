namespace TelsaVan.ShopUserPc.MainTabSubForm
{
    partial class MainTabSubFormCallList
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
            this.PnTop = new System.Windows.Forms.Panel();
            this.BtnNewCall = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.dateedit_search = new DevExpress.XtraEditors.DateEdit();
            this.BtnSearch = new TelsaVan.ShopUserPc.Controls.ExBorderButton();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PnTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateedit_search.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateedit_search.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // PnTop
            // 
            this.PnTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.PnTop.Controls.Add(this.BtnNewCall);
            this.PnTop.Controls.Add(this.dateedit_search);
            this.PnTop.Controls.Add(this.BtnSearch);
            this.PnTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnTop.Location = new System.Drawing.Point(0, 0);
            this.PnTop.Name = "PnTop";
            this.PnTop.Size = new System.Drawing.Size(1029, 50);
            this.PnTop.TabIndex = 0;
            // 
            // BtnNewCall
            // 
            this.BtnNewCall.BackColor = System.Drawing.Color.White;
            this.BtnNewCall.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnNewCall.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnNewCall.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnNewCall.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnNewCall.Location = new System.Drawing.Point(8, 8);
            this.BtnNewCall.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnNewCall.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnNewCall.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnNewCall.Name = "BtnNewCall";
            this.BtnNewCall.Size = new System.Drawing.Size(100, 34);
            this.BtnNewCall.Text = "신규 접수";
            this.BtnNewCall.UseVisualStyleBackColor = false;
            this.BtnNewCall.Click += new System.EventHandler(this.BtnNewCall_Click);
            // 
            // dateedit_search
            // 
            this.dateedit_search.EditValue = null;
            this.dateedit_search.Location = new System.Drawing.Point(120, 14);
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
            this.BtnSearch.Location = new System.Drawing.Point(246, 8);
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
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 50);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(1029, 735);
            this.gridControl.TabIndex = 1;
            this.gridControl.TabStop = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.GridView_RowClick);
            this.gridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.GridView_RowCellStyle);
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.GridView_CustomColumnDisplayText);
            // 
            // MainTabSubFormCallList
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1029, 785);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.PnTop);
            this.Name = "MainTabSubFormCallList";
            this.Text = "MainTabSubFormCallList";
            this.Load += new System.EventHandler(this.MainTabSubFormCallList_Load);
            this.PnTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateedit_search.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateedit_search.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel PnTop;
        private TelsaVan.ShopUserPc.Controls.ExButton BtnNewCall;
        private DevExpress.XtraEditors.DateEdit dateedit_search;
        private TelsaVan.ShopUserPc.Controls.ExBorderButton BtnSearch;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
    }
}
