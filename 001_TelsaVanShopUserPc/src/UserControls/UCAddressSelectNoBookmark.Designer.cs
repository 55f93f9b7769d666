namespace TelsaVan.ShopUserPc.UserControls
{
	partial class UCAddressSelectNoBookmark
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if( disposing && null != components )
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement1 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
			this.col_locate_name = new DevExpress.XtraGrid.Columns.TileViewColumn();
			this.gridControl_address = new DevExpress.XtraGrid.GridControl();
			this.tileView_address = new DevExpress.XtraGrid.Views.Tile.TileView();
			this.panel_filter_address_char = new DevExpress.XtraEditors.PanelControl();
			this.check_filter_address_char_0 = new DevExpress.XtraEditors.CheckButton();
			this.check_filter_address_char_1 = new DevExpress.XtraEditors.CheckButton();
			this.check_filter_address_char_2 = new DevExpress.XtraEditors.CheckButton();
			this.check_filter_address_char_3 = new DevExpress.XtraEditors.CheckButton();
			this.check_filter_address_char_4 = new DevExpress.XtraEditors.CheckButton();
			this.check_filter_address_char_5 = new DevExpress.XtraEditors.CheckButton();
			this.check_filter_address_char_6 = new DevExpress.XtraEditors.CheckButton();
			this.check_filter_address_char_7 = new DevExpress.XtraEditors.CheckButton();
			((System.ComponentModel.ISupportInitialize)(this.gridControl_address)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tileView_address)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panel_filter_address_char)).BeginInit();
			this.panel_filter_address_char.SuspendLayout();
			this.SuspendLayout();
			// 
			// col_locate_name
			// 
			this.col_locate_name.Caption = "배달지역";
			this.col_locate_name.FieldName = "locate_name";
			this.col_locate_name.Name = "col_locate_name";
			this.col_locate_name.Visible = true;
			this.col_locate_name.VisibleIndex = 0;
			// 
			// gridControl_address
			// 
			this.gridControl_address.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl_address.Location = new System.Drawing.Point(0, 32);
			this.gridControl_address.MainView = this.tileView_address;
			this.gridControl_address.Name = "gridControl_address";
			this.gridControl_address.Size = new System.Drawing.Size(479, 291);
			this.gridControl_address.TabIndex = 1;
			this.gridControl_address.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.tileView_address});
			// 
			// tileView_address
			// 
			this.tileView_address.Appearance.EmptySpace.BackColor = System.Drawing.Color.White;
			this.tileView_address.Appearance.EmptySpace.Options.UseBackColor = true;
			this.tileView_address.Appearance.ItemFocused.BackColor = System.Drawing.Color.FromArgb(253, 224, 220);
			this.tileView_address.Appearance.ItemFocused.Options.UseBackColor = true;
			this.tileView_address.Appearance.ItemHovered.BackColor = System.Drawing.Color.FromArgb(253, 224, 220);
			this.tileView_address.Appearance.ItemHovered.Options.UseBackColor = true;
			this.tileView_address.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.tileView_address.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.col_locate_name});
			this.tileView_address.FocusBorderColor = System.Drawing.Color.FromArgb(232, 78, 64);
			this.tileView_address.GridControl = this.gridControl_address;
			this.tileView_address.Name = "tileView_address";
			this.tileView_address.OptionsTiles.ColumnCount = 4;
			this.tileView_address.OptionsTiles.IndentBetweenItems = 2;
			this.tileView_address.OptionsTiles.ItemPadding = new System.Windows.Forms.Padding(4);
			this.tileView_address.OptionsTiles.ItemSize = new System.Drawing.Size(112, 36);
			this.tileView_address.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.tileView_address.OptionsTiles.Padding = new System.Windows.Forms.Padding(2);
			this.tileView_address.OptionsTiles.RowCount = 0;
			tileViewItemElement1.Column = this.col_locate_name;
			tileViewItemElement1.Text = "col_locate_name";
			tileViewItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
			this.tileView_address.TileTemplate.Add(tileViewItemElement1);
			this.tileView_address.ItemClick += new DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventHandler(this.TileViewAddress_ItemClick);
			// 
			// panel_filter_address_char
			// 
			this.panel_filter_address_char.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panel_filter_address_char.Controls.Add(this.check_filter_address_char_0);
			this.panel_filter_address_char.Controls.Add(this.check_filter_address_char_1);
			this.panel_filter_address_char.Controls.Add(this.check_filter_address_char_2);
			this.panel_filter_address_char.Controls.Add(this.check_filter_address_char_3);
			this.panel_filter_address_char.Controls.Add(this.check_filter_address_char_4);
			this.panel_filter_address_char.Controls.Add(this.check_filter_address_char_5);
			this.panel_filter_address_char.Controls.Add(this.check_filter_address_char_6);
			this.panel_filter_address_char.Controls.Add(this.check_filter_address_char_7);
			this.panel_filter_address_char.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel_filter_address_char.Location = new System.Drawing.Point(0, 0);
			this.panel_filter_address_char.Name = "panel_filter_address_char";
			this.panel_filter_address_char.Size = new System.Drawing.Size(479, 32);
			this.panel_filter_address_char.TabIndex = 0;
			// 
			// check_filter_address_char_0
			// 
			this.check_filter_address_char_0.AllowFocus = false;
			this.check_filter_address_char_0.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
			this.check_filter_address_char_0.Appearance.ForeColor = System.Drawing.Color.Black;
			this.check_filter_address_char_0.Appearance.Options.UseBackColor = true;
			this.check_filter_address_char_0.Appearance.Options.UseForeColor = true;
			this.check_filter_address_char_0.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(78)))), ((int)(((byte)(64)))));
			this.check_filter_address_char_0.AppearancePressed.ForeColor = System.Drawing.Color.White;
			this.check_filter_address_char_0.AppearancePressed.Options.UseBackColor = true;
			this.check_filter_address_char_0.AppearancePressed.Options.UseForeColor = true;
			this.check_filter_address_char_0.Location = new System.Drawing.Point(2, 3);
			this.check_filter_address_char_0.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.check_filter_address_char_0.LookAndFeel.UseDefaultLookAndFeel = false;
			this.check_filter_address_char_0.Margin = new System.Windows.Forms.Padding(0);
			this.check_filter_address_char_0.Name = "check_filter_address_char_0";
			this.check_filter_address_char_0.Size = new System.Drawing.Size(56, 26);
			this.check_filter_address_char_0.TabIndex = 0;
			this.check_filter_address_char_0.Text = "가";
			this.check_filter_address_char_0.CheckedChanged += new System.EventHandler(this.CheckFilterAddressChar_CheckedChanged);
			// 
			// check_filter_address_char_1
			// 
			this.check_filter_address_char_1.AllowFocus = false;
			this.check_filter_address_char_1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
			this.check_filter_address_char_1.Appearance.ForeColor = System.Drawing.Color.Black;
			this.check_filter_address_char_1.Appearance.Options.UseBackColor = true;
			this.check_filter_address_char_1.Appearance.Options.UseForeColor = true;
			this.check_filter_address_char_1.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(78)))), ((int)(((byte)(64)))));
			this.check_filter_address_char_1.AppearancePressed.ForeColor = System.Drawing.Color.White;
			this.check_filter_address_char_1.AppearancePressed.Options.UseBackColor = true;
			this.check_filter_address_char_1.AppearancePressed.Options.UseForeColor = true;
			this.check_filter_address_char_1.Location = new System.Drawing.Point(60, 3);
			this.check_filter_address_char_1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.check_filter_address_char_1.LookAndFeel.UseDefaultLookAndFeel = false;
			this.check_filter_address_char_1.Margin = new System.Windows.Forms.Padding(0);
			this.check_filter_address_char_1.Name = "check_filter_address_char_1";
			this.check_filter_address_char_1.Size = new System.Drawing.Size(56, 26);
			this.check_filter_address_char_1.TabIndex = 1;
			this.check_filter_address_char_1.Text = "다";
			this.check_filter_address_char_1.CheckedChanged += new System.EventHandler(this.CheckFilterAddressChar_CheckedChanged);
			// 
			// check_filter_address_char_2
			// 
			this.check_filter_address_char_2.AllowFocus = false;
			this.check_filter_address_char_2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
			this.check_filter_address_char_2.Appearance.ForeColor = System.Drawing.Color.Black;
			this.check_filter_address_char_2.Appearance.Options.UseBackColor = true;
			this.check_filter_address_char_2.Appearance.Options.UseForeColor = true;
			this.check_filter_address_char_2.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(78)))), ((int)(((byte)(64)))));
			this.check_filter_address_char_2.AppearancePressed.ForeColor = System.Drawing.Color.White;
			this.check_filter_address_char_2.AppearancePressed.Options.UseBackColor = true;
			this.check_filter_address_char_2.AppearancePressed.Options.UseForeColor = true;
			this.check_filter_address_char_2.Location = new System.Drawing.Point(118, 3);
			this.check_filter_address_char_2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.check_filter_address_char_2.LookAndFeel.UseDefaultLookAndFeel = false;
			this.check_filter_address_char_2.Margin = new System.Windows.Forms.Padding(0);
			this.check_filter_address_char_2.Name = "check_filter_address_char_2";
			this.check_filter_address_char_2.Size = new System.Drawing.Size(56, 26);
			this.check_filter_address_char_2.TabIndex = 2;
			this.check_filter_address_char_2.Text = "마";
			this.check_filter_address_char_2.CheckedChanged += new System.EventHandler(this.CheckFilterAddressChar_CheckedChanged);
			// 
			// check_filter_address_char_3
			// 
			this.check_filter_address_char_3.AllowFocus = false;
			this.check_filter_address_char_3.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
			this.check_filter_address_char_3.Appearance.ForeColor = System.Drawing.Color.Black;
			this.check_filter_address_char_3.Appearance.Options.UseBackColor = true;
			this.check_filter_address_char_3.Appearance.Options.UseForeColor = true;
			this.check_filter_address_char_3.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(78)))), ((int)(((byte)(64)))));
			this.check_filter_address_char_3.AppearancePressed.ForeColor = System.Drawing.Color.White;
			this.check_filter_address_char_3.AppearancePressed.Options.UseBackColor = true;
			this.check_filter_address_char_3.AppearancePressed.Options.UseForeColor = true;
			this.check_filter_address_char_3.Location = new System.Drawing.Point(176, 3);
			this.check_filter_address_char_3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.check_filter_address_char_3.LookAndFeel.UseDefaultLookAndFeel = false;
			this.check_filter_address_char_3.Margin = new System.Windows.Forms.Padding(0);
			this.check_filter_address_char_3.Name = "check_filter_address_char_3";
			this.check_filter_address_char_3.Size = new System.Drawing.Size(56, 26);
			this.check_filter_address_char_3.TabIndex = 3;
			this.check_filter_address_char_3.Text = "사";
			this.check_filter_address_char_3.CheckedChanged += new System.EventHandler(this.CheckFilterAddressChar_CheckedChanged);
			// 
			// check_filter_address_char_4
			// 
			this.check_filter_address_char_4.AllowFocus = false;
			this.check_filter_address_char_4.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
			this.check_filter_address_char_4.Appearance.ForeColor = System.Drawing.Color.Black;
			this.check_filter_address_char_4.Appearance.Options.UseBackColor = true;
			this.check_filter_address_char_4.Appearance.Options.UseForeColor = true;
			this.check_filter_address_char_4.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(78)))), ((int)(((byte)(64)))));
			this.check_filter_address_char_4.AppearancePressed.ForeColor = System.Drawing.Color.White;
			this.check_filter_address_char_4.AppearancePressed.Options.UseBackColor = true;
			this.check_filter_address_char_4.AppearancePressed.Options.UseForeColor = true;
			this.check_filter_address_char_4.Location = new System.Drawing.Point(234, 3);
			this.check_filter_address_char_4.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.check_filter_address_char_4.LookAndFeel.UseDefaultLookAndFeel = false;
			this.check_filter_address_char_4.Margin = new System.Windows.Forms.Padding(0);
			this.check_filter_address_char_4.Name = "check_filter_address_char_4";
			this.check_filter_address_char_4.Size = new System.Drawing.Size(56, 26);
			this.check_filter_address_char_4.TabIndex = 4;
			this.check_filter_address_char_4.Text = "자";
			this.check_filter_address_char_4.CheckedChanged += new System.EventHandler(this.CheckFilterAddressChar_CheckedChanged);
			// 
			// check_filter_address_char_5
			// 
			this.check_filter_address_char_5.AllowFocus = false;
			this.check_filter_address_char_5.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
			this.check_filter_address_char_5.Appearance.ForeColor = System.Drawing.Color.Black;
			this.check_filter_address_char_5.Appearance.Options.UseBackColor = true;
			this.check_filter_address_char_5.Appearance.Options.UseForeColor = true;
			this.check_filter_address_char_5.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(78)))), ((int)(((byte)(64)))));
			this.check_filter_address_char_5.AppearancePressed.ForeColor = System.Drawing.Color.White;
			this.check_filter_address_char_5.AppearancePressed.Options.UseBackColor = true;
			this.check_filter_address_char_5.AppearancePressed.Options.UseForeColor = true;
			this.check_filter_address_char_5.Location = new System.Drawing.Point(292, 3);
			this.check_filter_address_char_5.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.check_filter_address_char_5.LookAndFeel.UseDefaultLookAndFeel = false;
			this.check_filter_address_char_5.Margin = new System.Windows.Forms.Padding(0);
			this.check_filter_address_char_5.Name = "check_filter_address_char_5";
			this.check_filter_address_char_5.Size = new System.Drawing.Size(56, 26);
			this.check_filter_address_char_5.TabIndex = 5;
			this.check_filter_address_char_5.Text = "카";
			this.check_filter_address_char_5.CheckedChanged += new System.EventHandler(this.CheckFilterAddressChar_CheckedChanged);
			// 
			// check_filter_address_char_6
			// 
			this.check_filter_address_char_6.AllowFocus = false;
			this.check_filter_address_char_6.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
			this.check_filter_address_char_6.Appearance.ForeColor = System.Drawing.Color.Black;
			this.check_filter_address_char_6.Appearance.Options.UseBackColor = true;
			this.check_filter_address_char_6.Appearance.Options.UseForeColor = true;
			this.check_filter_address_char_6.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(78)))), ((int)(((byte)(64)))));
			this.check_filter_address_char_6.AppearancePressed.ForeColor = System.Drawing.Color.White;
			this.check_filter_address_char_6.AppearancePressed.Options.UseBackColor = true;
			this.check_filter_address_char_6.AppearancePressed.Options.UseForeColor = true;
			this.check_filter_address_char_6.Location = new System.Drawing.Point(350, 3);
			this.check_filter_address_char_6.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.check_filter_address_char_6.LookAndFeel.UseDefaultLookAndFeel = false;
			this.check_filter_address_char_6.Margin = new System.Windows.Forms.Padding(0);
			this.check_filter_address_char_6.Name = "check_filter_address_char_6";
			this.check_filter_address_char_6.Size = new System.Drawing.Size(56, 26);
			this.check_filter_address_char_6.TabIndex = 6;
			this.check_filter_address_char_6.Text = "파";
			this.check_filter_address_char_6.CheckedChanged += new System.EventHandler(this.CheckFilterAddressChar_CheckedChanged);
			// 
			// check_filter_address_char_7
			// 
			this.check_filter_address_char_7.AllowFocus = false;
			this.check_filter_address_char_7.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
			this.check_filter_address_char_7.Appearance.ForeColor = System.Drawing.Color.Black;
			this.check_filter_address_char_7.Appearance.Options.UseBackColor = true;
			this.check_filter_address_char_7.Appearance.Options.UseForeColor = true;
			this.check_filter_address_char_7.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(78)))), ((int)(((byte)(64)))));
			this.check_filter_address_char_7.AppearancePressed.ForeColor = System.Drawing.Color.White;
			this.check_filter_address_char_7.AppearancePressed.Options.UseBackColor = true;
			this.check_filter_address_char_7.AppearancePressed.Options.UseForeColor = true;
			this.check_filter_address_char_7.Location = new System.Drawing.Point(408, 3);
			this.check_filter_address_char_7.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.check_filter_address_char_7.LookAndFeel.UseDefaultLookAndFeel = false;
			this.check_filter_address_char_7.Margin = new System.Windows.Forms.Padding(0);
			this.check_filter_address_char_7.Name = "check_filter_address_char_7";
			this.check_filter_address_char_7.Size = new System.Drawing.Size(56, 26);
			this.check_filter_address_char_7.TabIndex = 7;
			this.check_filter_address_char_7.Text = "숫자";
			this.check_filter_address_char_7.CheckedChanged += new System.EventHandler(this.CheckFilterAddressChar_CheckedChanged);
			// 
			// UCAddressSelectNoBookmark
			// 
			this.Appearance.BackColor = System.Drawing.Color.White;
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.gridControl_address);
			this.Controls.Add(this.panel_filter_address_char);
			this.Name = "UCAddressSelectNoBookmark";
			this.Size = new System.Drawing.Size(479, 323);
			this.Load += new System.EventHandler(this.UCAddressSelectNoBookmark_Load);
			((System.ComponentModel.ISupportInitialize)(this.gridControl_address)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tileView_address)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panel_filter_address_char)).EndInit();
			this.panel_filter_address_char.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private DevExpress.XtraGrid.Columns.TileViewColumn col_locate_name;
		private DevExpress.XtraGrid.GridControl gridControl_address;
		private DevExpress.XtraGrid.Views.Tile.TileView tileView_address;
		private DevExpress.XtraEditors.PanelControl panel_filter_address_char;
		private DevExpress.XtraEditors.CheckButton check_filter_address_char_0;
		private DevExpress.XtraEditors.CheckButton check_filter_address_char_1;
		private DevExpress.XtraEditors.CheckButton check_filter_address_char_2;
		private DevExpress.XtraEditors.CheckButton check_filter_address_char_3;
		private DevExpress.XtraEditors.CheckButton check_filter_address_char_4;
		private DevExpress.XtraEditors.CheckButton check_filter_address_char_5;
		private DevExpress.XtraEditors.CheckButton check_filter_address_char_6;
		private DevExpress.XtraEditors.CheckButton check_filter_address_char_7;
	}
}
