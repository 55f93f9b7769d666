namespace TelsaVan.ShopUserPc.FormPopup
{
    partial class FormPopupOrderBundle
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.BtnState2 = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PnTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // PnTop
            // 
            this.PnTop.Size = new System.Drawing.Size(675, 26);
            // 
            // LbTitle
            // 
            this.LbTitle.Size = new System.Drawing.Size(67, 12);
            this.LbTitle.Text = "(00)건 선택";
            // 
            // BtnState2
            // 
            this.BtnState2.BackColor = System.Drawing.Color.FromArgb(117, 117, 117);
            this.BtnState2.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnState2.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnState2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnState2.Font = new System.Drawing.Font("돋움", 8F);
            this.BtnState2.ForeColor = System.Drawing.Color.White;
            this.BtnState2.Location = new System.Drawing.Point(570, 4);
            this.BtnState2.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnState2.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnState2.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnState2.Name = "BtnState2";
            this.BtnState2.Size = new System.Drawing.Size(70, 18);
            this.BtnState2.TabIndex = 7;
            this.BtnState2.Text = "접수 등록";
            this.BtnState2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnState2.UseVisualStyleBackColor = false;
            this.BtnState2.Click += new System.EventHandler(this.BtnState2_Click);
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.gridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl.Location = new System.Drawing.Point(0, 26);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(675, 304);
            this.gridControl.TabIndex = 252;
            this.gridControl.TabStop = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.GridView_RowClick);
            this.gridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.GridView_CustomDrawCell);
            this.gridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.GridView_RowStyle);
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.GridView_CustomColumnDisplayText);
            // 
            // FormPopupOrderBundle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.ClientSize = new System.Drawing.Size(675, 330);
            this.Controls.Add(this.BtnState2);
            this.Controls.Add(this.gridControl);
            this.Name = "FormPopupOrderBundle";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "(00)건 선택";
            this.Controls.SetChildIndex(this.PnTop, 0);
            this.Controls.SetChildIndex(this.gridControl, 0);
            this.Controls.SetChildIndex(this.BtnState2, 0);
            this.PnTop.ResumeLayout(false);
            this.PnTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);
        }

        private TelsaVan.ShopUserPc.Controls.ExButton BtnState2;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
    }
}
