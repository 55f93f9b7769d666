namespace TelsaVan.ShopUserPc.UserControls
{
    partial class UCTouchKeyPad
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
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition1 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement1 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            this.col_key_caption = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.tileView = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.col_key_value = new DevExpress.XtraGrid.Columns.TileViewColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileView)).BeginInit();
            this.SuspendLayout();
            // 
            // col_key_caption
            // 
            this.col_key_caption.Caption = "캡션";
            this.col_key_caption.FieldName = "key_caption";
            this.col_key_caption.Name = "col_key_caption";
            this.col_key_caption.Visible = true;
            this.col_key_caption.VisibleIndex = 0;
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.MainView = this.tileView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(476, 250);
            this.gridControl.TabIndex = 250;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.tileView});
            // 
            // tileView
            // 
            this.tileView.Appearance.EmptySpace.BackColor = System.Drawing.Color.White;
            this.tileView.Appearance.EmptySpace.Options.UseBackColor = true;
            this.tileView.Appearance.ItemFocused.BackColor = System.Drawing.Color.White;
            this.tileView.Appearance.ItemFocused.ForeColor = System.Drawing.Color.Black;
            this.tileView.Appearance.ItemFocused.Options.UseBackColor = true;
            this.tileView.Appearance.ItemFocused.Options.UseForeColor = true;
            this.tileView.Appearance.ItemHovered.BackColor = System.Drawing.Color.FromArgb(253, 224, 220);
            this.tileView.Appearance.ItemHovered.ForeColor = System.Drawing.Color.Black;
            this.tileView.Appearance.ItemHovered.Options.UseBackColor = true;
            this.tileView.Appearance.ItemHovered.Options.UseForeColor = true;
            this.tileView.Appearance.ItemPressed.BackColor = System.Drawing.Color.FromArgb(253, 224, 220);
            this.tileView.Appearance.ItemPressed.ForeColor = System.Drawing.Color.Black;
            this.tileView.Appearance.ItemPressed.Options.UseBackColor = true;
            this.tileView.Appearance.ItemPressed.Options.UseForeColor = true;
            this.tileView.Appearance.ItemSelected.ForeColor = System.Drawing.Color.Black;
            this.tileView.Appearance.ItemSelected.Options.UseBackColor = true;
            this.tileView.Appearance.ItemSelected.Options.UseForeColor = true;
            this.tileView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tileView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_key_caption,
            this.col_key_value});
            this.tileView.FocusBorderColor = System.Drawing.Color.FromArgb(253, 224, 220);
            this.tileView.GridControl = this.gridControl;
            this.tileView.Name = "tileView";
            this.tileView.OptionsTiles.ColumnCount = 9;
            this.tileView.OptionsTiles.GroupTextPadding = new System.Windows.Forms.Padding(0, 8, 8, 8);
            this.tileView.OptionsTiles.HighlightFocusedTileStyle = (DevExpress.XtraGrid.Views.Tile.HighlightFocusedTileStyle)4;
            this.tileView.OptionsTiles.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tileView.OptionsTiles.IndentBetweenGroups = 0;
            this.tileView.OptionsTiles.IndentBetweenItems = 0;
            this.tileView.OptionsTiles.ItemPadding = new System.Windows.Forms.Padding(0);
            this.tileView.OptionsTiles.ItemSize = new System.Drawing.Size(50, 62);
            this.tileView.OptionsTiles.LayoutMode = DevExpress.XtraGrid.Views.Tile.TileViewLayoutMode.Kanban;
            this.tileView.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tileView.OptionsTiles.Padding = new System.Windows.Forms.Padding(0);
            this.tileView.OptionsTiles.RowCount = 0;
            this.tileView.TileRows.Add(tableRowDefinition1);
            tileViewItemElement1.Appearance.Hovered.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            tileViewItemElement1.Appearance.Hovered.Options.UseFont = true;
            tileViewItemElement1.Appearance.Normal.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            tileViewItemElement1.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement1.Appearance.Pressed.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            tileViewItemElement1.Appearance.Pressed.Options.UseFont = true;
            tileViewItemElement1.Appearance.Selected.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            tileViewItemElement1.Appearance.Selected.Options.UseFont = true;
            tileViewItemElement1.Column = this.col_key_caption;
            tileViewItemElement1.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement1.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement1.Text = "col_key_caption";
            tileViewItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileView.TileTemplate.Add(tileViewItemElement1);
            this.tileView.ItemPress += new DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventHandler(this.TileView_ItemPress);
            this.tileView.ItemCustomize += new DevExpress.XtraGrid.Views.Tile.TileViewItemCustomizeEventHandler(this.TileView_ItemCustomize);
            // 
            // col_key_value
            // 
            this.col_key_value.Caption = "키값";
            this.col_key_value.FieldName = "key_value";
            this.col_key_value.Name = "col_key_value";
            this.col_key_value.Visible = true;
            this.col_key_value.VisibleIndex = 1;
            // 
            // UCTouchKeyPad
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.gridControl);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "UCTouchKeyPad";
            this.Size = new System.Drawing.Size(476, 250);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileView)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Tile.TileView tileView;
        private DevExpress.XtraGrid.Columns.TileViewColumn col_key_caption;
        private DevExpress.XtraGrid.Columns.TileViewColumn col_key_value;
    }
}
