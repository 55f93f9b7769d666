namespace TelsaVan.ShopUserPc.FormPopup
{
    partial class FormPopupPhoneNumSelect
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
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtnSelect = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.PnTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // PnTop
            // 
            this.PnTop.Controls.Add(this.BtnSelect);
            this.PnTop.Size = new System.Drawing.Size(634, 26);
            this.PnTop.Controls.SetChildIndex(this.LbTitle, 0);
            this.PnTop.Controls.SetChildIndex(this.BtnSelect, 0);
            // 
            // LbTitle
            // 
            this.LbTitle.Size = new System.Drawing.Size(57, 12);
            this.LbTitle.Text = "고객 선택";
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 26);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(634, 235);
            this.gridControl.TabIndex = 2;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.GridView_RowClick);
            this.gridView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.GridView_CustomDrawRowIndicator);
            this.gridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.GridView_CustomDrawCell);
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.GridView_CustomColumnDisplayText);
            this.gridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridView_KeyDown);
            // 
            // BtnSelect
            // 
            this.BtnSelect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(117)))), ((int)(((byte)(117)))));
            this.BtnSelect.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnSelect.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnSelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSelect.Font = new System.Drawing.Font("돋움", 9F);
            this.BtnSelect.ForeColor = System.Drawing.Color.White;
            this.BtnSelect.Location = new System.Drawing.Point(73, 3);
            this.BtnSelect.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnSelect.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnSelect.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnSelect.Name = "BtnSelect";
            this.BtnSelect.Size = new System.Drawing.Size(76, 21);
            this.BtnSelect.TabIndex = 332;
            this.BtnSelect.Text = "선택하기";
            this.BtnSelect.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnSelect.UseVisualStyleBackColor = false;
            this.BtnSelect.Click += new System.EventHandler(this.BtnSelect_Click);
            // 
            // FormPopupPhoneNumSelect
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(634, 261);
            this.Controls.Add(this.gridControl);
            this.Name = "FormPopupPhoneNumSelect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "고객 선택";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormPopupPhoneNumSearch_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormPopupPhoneNumSearch_KeyDown);
            this.Controls.SetChildIndex(this.PnTop, 0);
            this.Controls.SetChildIndex(this.gridControl, 0);
            this.PnTop.ResumeLayout(false);
            this.PnTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private TelsaVan.ShopUserPc.Controls.ExButton BtnSelect;
    }
}
