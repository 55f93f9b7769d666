namespace TelsaVan.ShopUserPc.SubTabSubForm
{
    partial class SubTabSubFormStatisticsPeriod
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
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.BtnSearch = new TelsaVan.ShopUserPc.Controls.ExBorderButton();
            this.PnTop = new System.Windows.Forms.Panel();
            this.CbFastFilterDate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dateedit_to = new DevExpress.XtraEditors.DateEdit();
            this.dateedit_from = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            this.PnTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CbFastFilterDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateedit_to.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateedit_to.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateedit_from.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateedit_from.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.GridView_CustomDrawRowIndicator);
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.GridView_CustomColumnDisplayText);
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 63);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(867, 737);
            this.gridControl.TabIndex = 6;
            this.gridControl.TabStop = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // BtnSearch
            // 
            this.BtnSearch.BackColor = System.Drawing.Color.White;
            this.BtnSearch.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnSearch.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSearch.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnSearch.Image = global::TelsaVan.ShopUserPc.Properties.Resources.search_20x20;
            this.BtnSearch.Location = new System.Drawing.Point(211, 6);
            this.BtnSearch.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnSearch.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnSearch.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnSearch.Name = "BtnSearch";
            this.BtnSearch.Size = new System.Drawing.Size(80, 47);
            this.BtnSearch.TabIndex = 2;
            this.BtnSearch.Text = "조회";
            this.BtnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnSearch.UseVisualStyleBackColor = false;
            this.BtnSearch.Click += new System.EventHandler(this.ButtonSearch_Click);
            // 
            // PnTop
            // 
            this.PnTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.PnTop.Controls.Add(this.CbFastFilterDate);
            this.PnTop.Controls.Add(this.dateedit_to);
            this.PnTop.Controls.Add(this.dateedit_from);
            this.PnTop.Controls.Add(this.labelControl1);
            this.PnTop.Controls.Add(this.BtnSearch);
            this.PnTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnTop.Location = new System.Drawing.Point(0, 0);
            this.PnTop.Name = "PnTop";
            this.PnTop.Size = new System.Drawing.Size(867, 63);
            this.PnTop.TabIndex = 5;
            // 
            // CbFastFilterDate
            // 
            this.CbFastFilterDate.Location = new System.Drawing.Point(12, 31);
            this.CbFastFilterDate.Name = "CbFastFilterDate";
            this.CbFastFilterDate.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CbFastFilterDate.Properties.Appearance.Options.UseFont = true;
            this.CbFastFilterDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CbFastFilterDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.CbFastFilterDate.Size = new System.Drawing.Size(67, 22);
            this.CbFastFilterDate.TabIndex = 327;
            this.CbFastFilterDate.SelectedIndexChanged += new System.EventHandler(this.CbFastFilterDate_SelectedIndexChanged);
            // 
            // dateedit_to
            // 
            this.dateedit_to.EditValue = null;
            this.dateedit_to.Location = new System.Drawing.Point(85, 31);
            this.dateedit_to.Name = "dateedit_to";
            this.dateedit_to.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateedit_to.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dateedit_to.Properties.Appearance.Options.UseFont = true;
            this.dateedit_to.Properties.AutoHeight = false;
            this.dateedit_to.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateedit_to.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateedit_to.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dateedit_to.Size = new System.Drawing.Size(120, 22);
            this.dateedit_to.TabIndex = 325;
            this.dateedit_to.TabStop = false;
            // 
            // dateedit_from
            // 
            this.dateedit_from.EditValue = null;
            this.dateedit_from.Location = new System.Drawing.Point(85, 7);
            this.dateedit_from.Name = "dateedit_from";
            this.dateedit_from.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateedit_from.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dateedit_from.Properties.Appearance.Options.UseFont = true;
            this.dateedit_from.Properties.AutoHeight = false;
            this.dateedit_from.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateedit_from.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateedit_from.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dateedit_from.Size = new System.Drawing.Size(120, 22);
            this.dateedit_from.TabIndex = 324;
            this.dateedit_from.TabStop = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl1.Location = new System.Drawing.Point(12, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(67, 17);
            this.labelControl1.TabIndex = 326;
            this.labelControl1.Text = "조회기간";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SubTabSubFormStatisticsPeriod
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(867, 800);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.PnTop);
            this.Name = "SubTabSubFormStatisticsPeriod";
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            this.PnTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CbFastFilterDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateedit_to.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateedit_to.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateedit_from.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateedit_from.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.GridControl gridControl;
        private TelsaVan.ShopUserPc.Controls.ExBorderButton BtnSearch;
        private System.Windows.Forms.Panel PnTop;
        private DevExpress.XtraEditors.ComboBoxEdit CbFastFilterDate;
        private DevExpress.XtraEditors.DateEdit dateedit_to;
        private DevExpress.XtraEditors.DateEdit dateedit_from;
        private TelsaVan.ShopUserPc.Controls.ExLabel labelControl1;
    }
}
