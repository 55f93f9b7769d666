namespace TelsaVan.ShopUserPc.UserControls
{
	partial class UCAddressSelect
	{
		#region 구성 요소 디자이너에서 생성한 코드

		/// <summary> 
		/// 디자이너 지원에 필요한 메서드입니다. 
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
		/// </summary>
		private void InitializeComponent()
		{
			DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement1 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
			DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement2 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
			DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement3 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
			DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement4 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
			this.col_locate_name = new DevExpress.XtraGrid.Columns.TileViewColumn();
			this.col_locate_locate_name = new DevExpress.XtraGrid.Columns.TileViewColumn();
			this.col_locate_delivery_distance = new DevExpress.XtraGrid.Columns.TileViewColumn();
			this.col_show_locate_address = new DevExpress.XtraGrid.Columns.TileViewColumn();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.gridControl_address = new DevExpress.XtraGrid.GridControl();
			this.tileView_address = new DevExpress.XtraGrid.Views.Tile.TileView();
			this.panel_filter_address_char = new DevExpress.XtraEditors.PanelControl();
			this.xtraScrollableControl = new DevExpress.XtraEditors.XtraScrollableControl();
			this.check_filter_address_char_0 = new DevExpress.XtraEditors.CheckButton();
			this.check_filter_address_char_1 = new DevExpress.XtraEditors.CheckButton();
			this.check_filter_address_char_2 = new DevExpress.XtraEditors.CheckButton();
			this.check_filter_address_char_3 = new DevExpress.XtraEditors.CheckButton();
			this.check_filter_address_char_4 = new DevExpress.XtraEditors.CheckButton();
			this.check_filter_address_char_5 = new DevExpress.XtraEditors.CheckButton();
			this.check_filter_address_char_6 = new DevExpress.XtraEditors.CheckButton();
			this.check_filter_address_char_7 = new DevExpress.XtraEditors.CheckButton();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.gridControl_locate = new DevExpress.XtraGrid.GridControl();
			this.tileView_locate = new DevExpress.XtraGrid.Views.Tile.TileView();
			this.panel_filter_locate_char = new DevExpress.XtraEditors.PanelControl();
			this.xtraScrollableControl2 = new DevExpress.XtraEditors.XtraScrollableControl();
			this.check_filter_locate_char_0 = new DevExpress.XtraEditors.CheckButton();
			this.check_filter_locate_char_1 = new DevExpress.XtraEditors.CheckButton();
			this.check_filter_locate_char_2 = new DevExpress.XtraEditors.CheckButton();
			this.check_filter_locate_char_3 = new DevExpress.XtraEditors.CheckButton();
			this.check_filter_locate_char_4 = new DevExpress.XtraEditors.CheckButton();
			this.check_filter_locate_char_5 = new DevExpress.XtraEditors.CheckButton();
			this.check_filter_locate_char_6 = new DevExpress.XtraEditors.CheckButton();
			this.check_filter_locate_char_7 = new DevExpress.XtraEditors.CheckButton();
			this.panel_filter_locate_word = new DevExpress.XtraEditors.PanelControl();
			this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
			this.check_locate_word_0 = new DevExpress.XtraEditors.CheckButton();
			this.check_locate_word_1 = new DevExpress.XtraEditors.CheckButton();
			this.check_locate_word_2 = new DevExpress.XtraEditors.CheckButton();
			this.check_locate_word_3 = new DevExpress.XtraEditors.CheckButton();
			this.check_locate_word_4 = new DevExpress.XtraEditors.CheckButton();
			this.check_locate_word_5 = new DevExpress.XtraEditors.CheckButton();
			this.check_locate_word_6 = new DevExpress.XtraEditors.CheckButton();
			this.check_locate_word_7 = new DevExpress.XtraEditors.CheckButton();
			this.check_locate_word_8 = new DevExpress.XtraEditors.CheckButton();
			this.check_locate_word_9 = new DevExpress.XtraEditors.CheckButton();
			this.check_locate_word_10 = new DevExpress.XtraEditors.CheckButton();
			this.check_locate_word_11 = new DevExpress.XtraEditors.CheckButton();
			this.check_locate_word_12 = new DevExpress.XtraEditors.CheckButton();
			this.check_locate_word_13 = new DevExpress.XtraEditors.CheckButton();
			this.check_locate_word_14 = new DevExpress.XtraEditors.CheckButton();
			this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
			this.panel1 = new System.Windows.Forms.Panel();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControl_address)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tileView_address)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panel_filter_address_char)).BeginInit();
			this.panel_filter_address_char.SuspendLayout();
			this.xtraScrollableControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControl_locate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tileView_locate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panel_filter_locate_char)).BeginInit();
			this.panel_filter_locate_char.SuspendLayout();
			this.xtraScrollableControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panel_filter_locate_word)).BeginInit();
			this.panel_filter_locate_word.SuspendLayout();
			this.xtraScrollableControl1.SuspendLayout();
			this.panel1.SuspendLayout();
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
			// col_locate_locate_name
			// 
			this.col_locate_locate_name.Caption = "장소";
			this.col_locate_locate_name.FieldName = "locate_name";
			this.col_locate_locate_name.Name = "col_locate_locate_name";
			this.col_locate_locate_name.Visible = true;
			this.col_locate_locate_name.VisibleIndex = 0;
			// 
			// col_locate_delivery_distance
			// 
			this.col_locate_delivery_distance.Caption = "거리";
			this.col_locate_delivery_distance.FieldName = "delivery_distance";
			this.col_locate_delivery_distance.Name = "col_locate_delivery_distance";
			this.col_locate_delivery_distance.Visible = true;
			this.col_locate_delivery_distance.VisibleIndex = 1;
			// 
			// col_show_locate_address
			// 
			this.col_show_locate_address.Caption = "주소";
			this.col_show_locate_address.FieldName = "show_locate_address";
			this.col_show_locate_address.Name = "col_show_locate_address";
			this.col_show_locate_address.Visible = true;
			this.col_show_locate_address.VisibleIndex = 2;
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.Location = new System.Drawing.Point(0, 0);
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.gridControl_address);
			this.splitContainer1.Panel1.Controls.Add(this.panel_filter_address_char);
			this.splitContainer1.Panel1.Controls.Add(this.labelControl2);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.gridControl_locate);
			this.splitContainer1.Panel2.Controls.Add(this.panel_filter_locate_char);
			this.splitContainer1.Panel2.Controls.Add(this.panel_filter_locate_word);
			this.splitContainer1.Panel2.Controls.Add(this.panel1);
			this.splitContainer1.Size = new System.Drawing.Size(480, 299);
			this.splitContainer1.SplitterDistance = 180;
			this.splitContainer1.SplitterWidth = 2;
			this.splitContainer1.TabIndex = 0;
			this.splitContainer1.TabStop = false;
			// 
			// gridControl_address
			// 
			this.gridControl_address.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl_address.Location = new System.Drawing.Point(0, 82);
			this.gridControl_address.MainView = this.tileView_address;
			this.gridControl_address.Name = "gridControl_address";
			this.gridControl_address.Size = new System.Drawing.Size(180, 217);
			this.gridControl_address.TabIndex = 2;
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
			this.tileView_address.OptionsTiles.ColumnCount = 1;
			this.tileView_address.OptionsTiles.IndentBetweenItems = 2;
			this.tileView_address.OptionsTiles.ItemPadding = new System.Windows.Forms.Padding(4);
			this.tileView_address.OptionsTiles.ItemSize = new System.Drawing.Size(170, 36);
			this.tileView_address.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.tileView_address.OptionsTiles.Padding = new System.Windows.Forms.Padding(2);
			this.tileView_address.OptionsTiles.RowCount = 0;
			tileViewItemElement1.Column = this.col_locate_name;
			tileViewItemElement1.Text = "col_locate_name";
			tileViewItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
			this.tileView_address.TileTemplate.Add(tileViewItemElement1);
			this.tileView_address.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.TileViewAddress_FocusedRowChanged);
			this.tileView_address.ItemClick += new DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventHandler(this.TileViewAddress_ItemClick);
			this.tileView_address.ItemDoubleClick += new DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventHandler(this.TileViewAddress_ItemDoubleClick);
			// 
			// panel_filter_address_char
			// 
			this.panel_filter_address_char.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panel_filter_address_char.Controls.Add(this.xtraScrollableControl);
			this.panel_filter_address_char.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel_filter_address_char.Location = new System.Drawing.Point(0, 24);
			this.panel_filter_address_char.Name = "panel_filter_address_char";
			this.panel_filter_address_char.Size = new System.Drawing.Size(180, 58);
			this.panel_filter_address_char.TabIndex = 1;
			// 
			// xtraScrollableControl
			// 
			this.xtraScrollableControl.Controls.Add(this.check_filter_address_char_0);
			this.xtraScrollableControl.Controls.Add(this.check_filter_address_char_1);
			this.xtraScrollableControl.Controls.Add(this.check_filter_address_char_2);
			this.xtraScrollableControl.Controls.Add(this.check_filter_address_char_3);
			this.xtraScrollableControl.Controls.Add(this.check_filter_address_char_4);
			this.xtraScrollableControl.Controls.Add(this.check_filter_address_char_5);
			this.xtraScrollableControl.Controls.Add(this.check_filter_address_char_6);
			this.xtraScrollableControl.Controls.Add(this.check_filter_address_char_7);
			this.xtraScrollableControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.xtraScrollableControl.Location = new System.Drawing.Point(0, 0);
			this.xtraScrollableControl.Name = "xtraScrollableControl";
			this.xtraScrollableControl.Size = new System.Drawing.Size(180, 58);
			this.xtraScrollableControl.TabIndex = 0;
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
			this.check_filter_address_char_0.Location = new System.Drawing.Point(2, 2);
			this.check_filter_address_char_0.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.check_filter_address_char_0.LookAndFeel.UseDefaultLookAndFeel = false;
			this.check_filter_address_char_0.Margin = new System.Windows.Forms.Padding(0);
			this.check_filter_address_char_0.Name = "check_filter_address_char_0";
			this.check_filter_address_char_0.Size = new System.Drawing.Size(43, 26);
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
			this.check_filter_address_char_1.Location = new System.Drawing.Point(46, 2);
			this.check_filter_address_char_1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.check_filter_address_char_1.LookAndFeel.UseDefaultLookAndFeel = false;
			this.check_filter_address_char_1.Margin = new System.Windows.Forms.Padding(0);
			this.check_filter_address_char_1.Name = "check_filter_address_char_1";
			this.check_filter_address_char_1.Size = new System.Drawing.Size(43, 26);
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
			this.check_filter_address_char_2.Location = new System.Drawing.Point(90, 2);
			this.check_filter_address_char_2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.check_filter_address_char_2.LookAndFeel.UseDefaultLookAndFeel = false;
			this.check_filter_address_char_2.Margin = new System.Windows.Forms.Padding(0);
			this.check_filter_address_char_2.Name = "check_filter_address_char_2";
			this.check_filter_address_char_2.Size = new System.Drawing.Size(43, 26);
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
			this.check_filter_address_char_3.Location = new System.Drawing.Point(134, 2);
			this.check_filter_address_char_3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.check_filter_address_char_3.LookAndFeel.UseDefaultLookAndFeel = false;
			this.check_filter_address_char_3.Margin = new System.Windows.Forms.Padding(0);
			this.check_filter_address_char_3.Name = "check_filter_address_char_3";
			this.check_filter_address_char_3.Size = new System.Drawing.Size(43, 26);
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
			this.check_filter_address_char_4.Location = new System.Drawing.Point(2, 29);
			this.check_filter_address_char_4.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.check_filter_address_char_4.LookAndFeel.UseDefaultLookAndFeel = false;
			this.check_filter_address_char_4.Margin = new System.Windows.Forms.Padding(0);
			this.check_filter_address_char_4.Name = "check_filter_address_char_4";
			this.check_filter_address_char_4.Size = new System.Drawing.Size(43, 26);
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
			this.check_filter_address_char_5.Location = new System.Drawing.Point(46, 29);
			this.check_filter_address_char_5.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.check_filter_address_char_5.LookAndFeel.UseDefaultLookAndFeel = false;
			this.check_filter_address_char_5.Margin = new System.Windows.Forms.Padding(0);
			this.check_filter_address_char_5.Name = "check_filter_address_char_5";
			this.check_filter_address_char_5.Size = new System.Drawing.Size(43, 26);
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
			this.check_filter_address_char_6.Location = new System.Drawing.Point(90, 29);
			this.check_filter_address_char_6.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.check_filter_address_char_6.LookAndFeel.UseDefaultLookAndFeel = false;
			this.check_filter_address_char_6.Margin = new System.Windows.Forms.Padding(0);
			this.check_filter_address_char_6.Name = "check_filter_address_char_6";
			this.check_filter_address_char_6.Size = new System.Drawing.Size(43, 26);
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
			this.check_filter_address_char_7.Location = new System.Drawing.Point(134, 29);
			this.check_filter_address_char_7.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.check_filter_address_char_7.LookAndFeel.UseDefaultLookAndFeel = false;
			this.check_filter_address_char_7.Margin = new System.Windows.Forms.Padding(0);
			this.check_filter_address_char_7.Name = "check_filter_address_char_7";
			this.check_filter_address_char_7.Size = new System.Drawing.Size(43, 26);
			this.check_filter_address_char_7.TabIndex = 7;
			this.check_filter_address_char_7.Text = "숫자";
			this.check_filter_address_char_7.CheckedChanged += new System.EventHandler(this.CheckFilterAddressChar_CheckedChanged);
			// 
			// labelControl2
			// 
			this.labelControl2.Appearance.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.labelControl2.Appearance.Options.UseFont = true;
			this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl2.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelControl2.Location = new System.Drawing.Point(0, 0);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
			this.labelControl2.Size = new System.Drawing.Size(180, 24);
			this.labelControl2.TabIndex = 0;
			this.labelControl2.Text = "문자로 검색";
			// 
			// gridControl_locate
			// 
			this.gridControl_locate.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl_locate.Location = new System.Drawing.Point(0, 160);
			this.gridControl_locate.MainView = this.tileView_locate;
			this.gridControl_locate.Name = "gridControl_locate";
			this.gridControl_locate.Size = new System.Drawing.Size(298, 139);
			this.gridControl_locate.TabIndex = 3;
			this.gridControl_locate.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.tileView_locate});
			// 
			// tileView_locate
			// 
			this.tileView_locate.Appearance.EmptySpace.BackColor = System.Drawing.Color.White;
			this.tileView_locate.Appearance.EmptySpace.Options.UseBackColor = true;
			this.tileView_locate.Appearance.ItemFocused.BackColor = System.Drawing.Color.FromArgb(253, 224, 220);
			this.tileView_locate.Appearance.ItemFocused.Options.UseBackColor = true;
			this.tileView_locate.Appearance.ItemHovered.BackColor = System.Drawing.Color.FromArgb(253, 224, 220);
			this.tileView_locate.Appearance.ItemHovered.Options.UseBackColor = true;
			this.tileView_locate.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.tileView_locate.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.col_locate_locate_name,
			this.col_locate_delivery_distance,
			this.col_show_locate_address});
			this.tileView_locate.FocusBorderColor = System.Drawing.Color.FromArgb(232, 78, 64);
			this.tileView_locate.GridControl = this.gridControl_locate;
			this.tileView_locate.Name = "tileView_locate";
			this.tileView_locate.OptionsTiles.ColumnCount = 1;
			this.tileView_locate.OptionsTiles.IndentBetweenItems = 2;
			this.tileView_locate.OptionsTiles.ItemPadding = new System.Windows.Forms.Padding(4);
			this.tileView_locate.OptionsTiles.ItemSize = new System.Drawing.Size(286, 48);
			this.tileView_locate.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.tileView_locate.OptionsTiles.Padding = new System.Windows.Forms.Padding(2);
			this.tileView_locate.OptionsTiles.RowCount = 0;
			tileViewItemElement2.Column = this.col_locate_locate_name;
			tileViewItemElement2.Text = "col_locate_locate_name";
			tileViewItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
			this.tileView_locate.TileTemplate.Add(tileViewItemElement2);
			tileViewItemElement3.Column = this.col_locate_delivery_distance;
			tileViewItemElement3.Text = "col_locate_delivery_distance";
			tileViewItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
			this.tileView_locate.TileTemplate.Add(tileViewItemElement3);
			tileViewItemElement4.Column = this.col_show_locate_address;
			tileViewItemElement4.Text = "col_show_locate_address";
			tileViewItemElement4.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
			this.tileView_locate.TileTemplate.Add(tileViewItemElement4);
			this.tileView_locate.ItemClick += new DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventHandler(this.TileViewLocate_ItemClick);
			this.tileView_locate.ItemDoubleClick += new DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventHandler(this.TileViewLocate_ItemDoubleClick);
			this.tileView_locate.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.TileViewLocate_CustomColumnDisplayText);
			// 
			// panel_filter_locate_char
			// 
			this.panel_filter_locate_char.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panel_filter_locate_char.Controls.Add(this.xtraScrollableControl2);
			this.panel_filter_locate_char.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel_filter_locate_char.Location = new System.Drawing.Point(0, 104);
			this.panel_filter_locate_char.Name = "panel_filter_locate_char";
			this.panel_filter_locate_char.Size = new System.Drawing.Size(298, 30);
			this.panel_filter_locate_char.TabIndex = 2;
			// 
			// xtraScrollableControl2
			// 
			this.xtraScrollableControl2.Controls.Add(this.check_filter_locate_char_0);
			this.xtraScrollableControl2.Controls.Add(this.check_filter_locate_char_1);
			this.xtraScrollableControl2.Controls.Add(this.check_filter_locate_char_2);
			this.xtraScrollableControl2.Controls.Add(this.check_filter_locate_char_3);
			this.xtraScrollableControl2.Controls.Add(this.check_filter_locate_char_4);
			this.xtraScrollableControl2.Controls.Add(this.check_filter_locate_char_5);
			this.xtraScrollableControl2.Controls.Add(this.check_filter_locate_char_6);
			this.xtraScrollableControl2.Controls.Add(this.check_filter_locate_char_7);
			this.xtraScrollableControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.xtraScrollableControl2.Location = new System.Drawing.Point(0, 0);
			this.xtraScrollableControl2.Name = "xtraScrollableControl2";
			this.xtraScrollableControl2.Size = new System.Drawing.Size(298, 30);
			this.xtraScrollableControl2.TabIndex = 0;
			// 
			// check_filter_locate_char_0
			// 
			this.check_filter_locate_char_0.AllowFocus = false;
			this.check_filter_locate_char_0.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
			this.check_filter_locate_char_0.Appearance.ForeColor = System.Drawing.Color.Black;
			this.check_filter_locate_char_0.Appearance.Options.UseBackColor = true;
			this.check_filter_locate_char_0.Appearance.Options.UseForeColor = true;
			this.check_filter_locate_char_0.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(78)))), ((int)(((byte)(64)))));
			this.check_filter_locate_char_0.AppearancePressed.ForeColor = System.Drawing.Color.White;
			this.check_filter_locate_char_0.AppearancePressed.Options.UseBackColor = true;
			this.check_filter_locate_char_0.AppearancePressed.Options.UseForeColor = true;
			this.check_filter_locate_char_0.Location = new System.Drawing.Point(2, 2);
			this.check_filter_locate_char_0.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.check_filter_locate_char_0.LookAndFeel.UseDefaultLookAndFeel = false;
			this.check_filter_locate_char_0.Margin = new System.Windows.Forms.Padding(0);
			this.check_filter_locate_char_0.Name = "check_filter_locate_char_0";
			this.check_filter_locate_char_0.Size = new System.Drawing.Size(36, 26);
			this.check_filter_locate_char_0.TabIndex = 0;
			this.check_filter_locate_char_0.Text = "가";
			this.check_filter_locate_char_0.CheckedChanged += new System.EventHandler(this.CheckFilterLocateChar_CheckedChanged);
			// 
			// check_filter_locate_char_1
			// 
			this.check_filter_locate_char_1.AllowFocus = false;
			this.check_filter_locate_char_1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
			this.check_filter_locate_char_1.Appearance.ForeColor = System.Drawing.Color.Black;
			this.check_filter_locate_char_1.Appearance.Options.UseBackColor = true;
			this.check_filter_locate_char_1.Appearance.Options.UseForeColor = true;
			this.check_filter_locate_char_1.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(78)))), ((int)(((byte)(64)))));
			this.check_filter_locate_char_1.AppearancePressed.ForeColor = System.Drawing.Color.White;
			this.check_filter_locate_char_1.AppearancePressed.Options.UseBackColor = true;
			this.check_filter_locate_char_1.AppearancePressed.Options.UseForeColor = true;
			this.check_filter_locate_char_1.Location = new System.Drawing.Point(39, 2);
			this.check_filter_locate_char_1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.check_filter_locate_char_1.LookAndFeel.UseDefaultLookAndFeel = false;
			this.check_filter_locate_char_1.Margin = new System.Windows.Forms.Padding(0);
			this.check_filter_locate_char_1.Name = "check_filter_locate_char_1";
			this.check_filter_locate_char_1.Size = new System.Drawing.Size(36, 26);
			this.check_filter_locate_char_1.TabIndex = 1;
			this.check_filter_locate_char_1.Text = "다";
			this.check_filter_locate_char_1.CheckedChanged += new System.EventHandler(this.CheckFilterLocateChar_CheckedChanged);
			// 
			// check_filter_locate_char_2
			// 
			this.check_filter_locate_char_2.AllowFocus = false;
			this.check_filter_locate_char_2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
			this.check_filter_locate_char_2.Appearance.ForeColor = System.Drawing.Color.Black;
			this.check_filter_locate_char_2.Appearance.Options.UseBackColor = true;
			this.check_filter_locate_char_2.Appearance.Options.UseForeColor = true;
			this.check_filter_locate_char_2.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(78)))), ((int)(((byte)(64)))));
			this.check_filter_locate_char_2.AppearancePressed.ForeColor = System.Drawing.Color.White;
			this.check_filter_locate_char_2.AppearancePressed.Options.UseBackColor = true;
			this.check_filter_locate_char_2.AppearancePressed.Options.UseForeColor = true;
			this.check_filter_locate_char_2.Location = new System.Drawing.Point(76, 2);
			this.check_filter_locate_char_2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.check_filter_locate_char_2.LookAndFeel.UseDefaultLookAndFeel = false;
			this.check_filter_locate_char_2.Margin = new System.Windows.Forms.Padding(0);
			this.check_filter_locate_char_2.Name = "check_filter_locate_char_2";
			this.check_filter_locate_char_2.Size = new System.Drawing.Size(36, 26);
			this.check_filter_locate_char_2.TabIndex = 2;
			this.check_filter_locate_char_2.Text = "마";
			this.check_filter_locate_char_2.CheckedChanged += new System.EventHandler(this.CheckFilterLocateChar_CheckedChanged);
			// 
			// check_filter_locate_char_3
			// 
			this.check_filter_locate_char_3.AllowFocus = false;
			this.check_filter_locate_char_3.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
			this.check_filter_locate_char_3.Appearance.ForeColor = System.Drawing.Color.Black;
			this.check_filter_locate_char_3.Appearance.Options.UseBackColor = true;
			this.check_filter_locate_char_3.Appearance.Options.UseForeColor = true;
			this.check_filter_locate_char_3.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(78)))), ((int)(((byte)(64)))));
			this.check_filter_locate_char_3.AppearancePressed.ForeColor = System.Drawing.Color.White;
			this.check_filter_locate_char_3.AppearancePressed.Options.UseBackColor = true;
			this.check_filter_locate_char_3.AppearancePressed.Options.UseForeColor = true;
			this.check_filter_locate_char_3.Location = new System.Drawing.Point(113, 2);
			this.check_filter_locate_char_3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.check_filter_locate_char_3.LookAndFeel.UseDefaultLookAndFeel = false;
			this.check_filter_locate_char_3.Margin = new System.Windows.Forms.Padding(0);
			this.check_filter_locate_char_3.Name = "check_filter_locate_char_3";
			this.check_filter_locate_char_3.Size = new System.Drawing.Size(36, 26);
			this.check_filter_locate_char_3.TabIndex = 3;
			this.check_filter_locate_char_3.Text = "사";
			this.check_filter_locate_char_3.CheckedChanged += new System.EventHandler(this.CheckFilterLocateChar_CheckedChanged);
			// 
			// check_filter_locate_char_4
			// 
			this.check_filter_locate_char_4.AllowFocus = false;
			this.check_filter_locate_char_4.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
			this.check_filter_locate_char_4.Appearance.ForeColor = System.Drawing.Color.Black;
			this.check_filter_locate_char_4.Appearance.Options.UseBackColor = true;
			this.check_filter_locate_char_4.Appearance.Options.UseForeColor = true;
			this.check_filter_locate_char_4.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(78)))), ((int)(((byte)(64)))));
			this.check_filter_locate_char_4.AppearancePressed.ForeColor = System.Drawing.Color.White;
			this.check_filter_locate_char_4.AppearancePressed.Options.UseBackColor = true;
			this.check_filter_locate_char_4.AppearancePressed.Options.UseForeColor = true;
			this.check_filter_locate_char_4.Location = new System.Drawing.Point(150, 2);
			this.check_filter_locate_char_4.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.check_filter_locate_char_4.LookAndFeel.UseDefaultLookAndFeel = false;
			this.check_filter_locate_char_4.Margin = new System.Windows.Forms.Padding(0);
			this.check_filter_locate_char_4.Name = "check_filter_locate_char_4";
			this.check_filter_locate_char_4.Size = new System.Drawing.Size(36, 26);
			this.check_filter_locate_char_4.TabIndex = 4;
			this.check_filter_locate_char_4.Text = "자";
			this.check_filter_locate_char_4.CheckedChanged += new System.EventHandler(this.CheckFilterLocateChar_CheckedChanged);
			// 
			// check_filter_locate_char_5
			// 
			this.check_filter_locate_char_5.AllowFocus = false;
			this.check_filter_locate_char_5.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
			this.check_filter_locate_char_5.Appearance.ForeColor = System.Drawing.Color.Black;
			this.check_filter_locate_char_5.Appearance.Options.UseBackColor = true;
			this.check_filter_locate_char_5.Appearance.Options.UseForeColor = true;
			this.check_filter_locate_char_5.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(78)))), ((int)(((byte)(64)))));
			this.check_filter_locate_char_5.AppearancePressed.ForeColor = System.Drawing.Color.White;
			this.check_filter_locate_char_5.AppearancePressed.Options.UseBackColor = true;
			this.check_filter_locate_char_5.AppearancePressed.Options.UseForeColor = true;
			this.check_filter_locate_char_5.Location = new System.Drawing.Point(187, 2);
			this.check_filter_locate_char_5.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.check_filter_locate_char_5.LookAndFeel.UseDefaultLookAndFeel = false;
			this.check_filter_locate_char_5.Margin = new System.Windows.Forms.Padding(0);
			this.check_filter_locate_char_5.Name = "check_filter_locate_char_5";
			this.check_filter_locate_char_5.Size = new System.Drawing.Size(36, 26);
			this.check_filter_locate_char_5.TabIndex = 5;
			this.check_filter_locate_char_5.Text = "카";
			this.check_filter_locate_char_5.CheckedChanged += new System.EventHandler(this.CheckFilterLocateChar_CheckedChanged);
			// 
			// check_filter_locate_char_6
			// 
			this.check_filter_locate_char_6.AllowFocus = false;
			this.check_filter_locate_char_6.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
			this.check_filter_locate_char_6.Appearance.ForeColor = System.Drawing.Color.Black;
			this.check_filter_locate_char_6.Appearance.Options.UseBackColor = true;
			this.check_filter_locate_char_6.Appearance.Options.UseForeColor = true;
			this.check_filter_locate_char_6.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(78)))), ((int)(((byte)(64)))));
			this.check_filter_locate_char_6.AppearancePressed.ForeColor = System.Drawing.Color.White;
			this.check_filter_locate_char_6.AppearancePressed.Options.UseBackColor = true;
			this.check_filter_locate_char_6.AppearancePressed.Options.UseForeColor = true;
			this.check_filter_locate_char_6.Location = new System.Drawing.Point(224, 2);
			this.check_filter_locate_char_6.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.check_filter_locate_char_6.LookAndFeel.UseDefaultLookAndFeel = false;
			this.check_filter_locate_char_6.Margin = new System.Windows.Forms.Padding(0);
			this.check_filter_locate_char_6.Name = "check_filter_locate_char_6";
			this.check_filter_locate_char_6.Size = new System.Drawing.Size(36, 26);
			this.check_filter_locate_char_6.TabIndex = 6;
			this.check_filter_locate_char_6.Text = "파";
			this.check_filter_locate_char_6.CheckedChanged += new System.EventHandler(this.CheckFilterLocateChar_CheckedChanged);
			// 
			// check_filter_locate_char_7
			// 
			this.check_filter_locate_char_7.AllowFocus = false;
			this.check_filter_locate_char_7.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
			this.check_filter_locate_char_7.Appearance.ForeColor = System.Drawing.Color.Black;
			this.check_filter_locate_char_7.Appearance.Options.UseBackColor = true;
			this.check_filter_locate_char_7.Appearance.Options.UseForeColor = true;
			this.check_filter_locate_char_7.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(78)))), ((int)(((byte)(64)))));
			this.check_filter_locate_char_7.AppearancePressed.ForeColor = System.Drawing.Color.White;
			this.check_filter_locate_char_7.AppearancePressed.Options.UseBackColor = true;
			this.check_filter_locate_char_7.AppearancePressed.Options.UseForeColor = true;
			this.check_filter_locate_char_7.Location = new System.Drawing.Point(261, 2);
			this.check_filter_locate_char_7.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.check_filter_locate_char_7.LookAndFeel.UseDefaultLookAndFeel = false;
			this.check_filter_locate_char_7.Margin = new System.Windows.Forms.Padding(0);
			this.check_filter_locate_char_7.Name = "check_filter_locate_char_7";
			this.check_filter_locate_char_7.Size = new System.Drawing.Size(36, 26);
			this.check_filter_locate_char_7.TabIndex = 7;
			this.check_filter_locate_char_7.Text = "숫자";
			this.check_filter_locate_char_7.CheckedChanged += new System.EventHandler(this.CheckFilterLocateChar_CheckedChanged);
			// 
			// panel_filter_locate_word
			// 
			this.panel_filter_locate_word.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panel_filter_locate_word.Controls.Add(this.xtraScrollableControl1);
			this.panel_filter_locate_word.Controls.Add(this.labelControl11);
			this.panel_filter_locate_word.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel_filter_locate_word.Location = new System.Drawing.Point(0, 24);
			this.panel_filter_locate_word.Name = "panel_filter_locate_word";
			this.panel_filter_locate_word.Size = new System.Drawing.Size(298, 80);
			this.panel_filter_locate_word.TabIndex = 1;
			// 
			// xtraScrollableControl1
			// 
			this.xtraScrollableControl1.Controls.Add(this.check_locate_word_0);
			this.xtraScrollableControl1.Controls.Add(this.check_locate_word_1);
			this.xtraScrollableControl1.Controls.Add(this.check_locate_word_2);
			this.xtraScrollableControl1.Controls.Add(this.check_locate_word_3);
			this.xtraScrollableControl1.Controls.Add(this.check_locate_word_4);
			this.xtraScrollableControl1.Controls.Add(this.check_locate_word_5);
			this.xtraScrollableControl1.Controls.Add(this.check_locate_word_6);
			this.xtraScrollableControl1.Controls.Add(this.check_locate_word_7);
			this.xtraScrollableControl1.Controls.Add(this.check_locate_word_8);
			this.xtraScrollableControl1.Controls.Add(this.check_locate_word_9);
			this.xtraScrollableControl1.Controls.Add(this.check_locate_word_10);
			this.xtraScrollableControl1.Controls.Add(this.check_locate_word_11);
			this.xtraScrollableControl1.Controls.Add(this.check_locate_word_12);
			this.xtraScrollableControl1.Controls.Add(this.check_locate_word_13);
			this.xtraScrollableControl1.Controls.Add(this.check_locate_word_14);
			this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.xtraScrollableControl1.Location = new System.Drawing.Point(50, 0);
			this.xtraScrollableControl1.Name = "xtraScrollableControl1";
			this.xtraScrollableControl1.Size = new System.Drawing.Size(248, 80);
			this.xtraScrollableControl1.TabIndex = 0;
			// 
			// check_locate_word_0
			// 
			this.check_locate_word_0.AllowFocus = false;
			this.check_locate_word_0.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
			this.check_locate_word_0.Appearance.ForeColor = System.Drawing.Color.Black;
			this.check_locate_word_0.Appearance.Options.UseBackColor = true;
			this.check_locate_word_0.Appearance.Options.UseForeColor = true;
			this.check_locate_word_0.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(78)))), ((int)(((byte)(64)))));
			this.check_locate_word_0.AppearancePressed.ForeColor = System.Drawing.Color.White;
			this.check_locate_word_0.AppearancePressed.Options.UseBackColor = true;
			this.check_locate_word_0.AppearancePressed.Options.UseForeColor = true;
			this.check_locate_word_0.Location = new System.Drawing.Point(2, 2);
			this.check_locate_word_0.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.check_locate_word_0.LookAndFeel.UseDefaultLookAndFeel = false;
			this.check_locate_word_0.Margin = new System.Windows.Forms.Padding(0);
			this.check_locate_word_0.Name = "check_locate_word_0";
			this.check_locate_word_0.Size = new System.Drawing.Size(48, 25);
			this.check_locate_word_0.TabIndex = 0;
			this.check_locate_word_0.Text = "검색어";
			this.check_locate_word_0.Visible = false;
			this.check_locate_word_0.CheckedChanged += new System.EventHandler(this.CheckLocateWord_CheckedChanged);
			// 
			// check_locate_word_1
			// 
			this.check_locate_word_1.AllowFocus = false;
			this.check_locate_word_1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
			this.check_locate_word_1.Appearance.ForeColor = System.Drawing.Color.Black;
			this.check_locate_word_1.Appearance.Options.UseBackColor = true;
			this.check_locate_word_1.Appearance.Options.UseForeColor = true;
			this.check_locate_word_1.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(78)))), ((int)(((byte)(64)))));
			this.check_locate_word_1.AppearancePressed.ForeColor = System.Drawing.Color.White;
			this.check_locate_word_1.AppearancePressed.Options.UseBackColor = true;
			this.check_locate_word_1.AppearancePressed.Options.UseForeColor = true;
			this.check_locate_word_1.Location = new System.Drawing.Point(51, 2);
			this.check_locate_word_1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.check_locate_word_1.LookAndFeel.UseDefaultLookAndFeel = false;
			this.check_locate_word_1.Margin = new System.Windows.Forms.Padding(0);
			this.check_locate_word_1.Name = "check_locate_word_1";
			this.check_locate_word_1.Size = new System.Drawing.Size(48, 25);
			this.check_locate_word_1.TabIndex = 1;
			this.check_locate_word_1.Text = "검색어";
			this.check_locate_word_1.Visible = false;
			this.check_locate_word_1.CheckedChanged += new System.EventHandler(this.CheckLocateWord_CheckedChanged);
			// 
			// check_locate_word_2
			// 
			this.check_locate_word_2.AllowFocus = false;
			this.check_locate_word_2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
			this.check_locate_word_2.Appearance.ForeColor = System.Drawing.Color.Black;
			this.check_locate_word_2.Appearance.Options.UseBackColor = true;
			this.check_locate_word_2.Appearance.Options.UseForeColor = true;
			this.check_locate_word_2.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(78)))), ((int)(((byte)(64)))));
			this.check_locate_word_2.AppearancePressed.ForeColor = System.Drawing.Color.White;
			this.check_locate_word_2.AppearancePressed.Options.UseBackColor = true;
			this.check_locate_word_2.AppearancePressed.Options.UseForeColor = true;
			this.check_locate_word_2.Location = new System.Drawing.Point(100, 2);
			this.check_locate_word_2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.check_locate_word_2.LookAndFeel.UseDefaultLookAndFeel = false;
			this.check_locate_word_2.Margin = new System.Windows.Forms.Padding(0);
			this.check_locate_word_2.Name = "check_locate_word_2";
			this.check_locate_word_2.Size = new System.Drawing.Size(48, 25);
			this.check_locate_word_2.TabIndex = 2;
			this.check_locate_word_2.Text = "검색어";
			this.check_locate_word_2.Visible = false;
			this.check_locate_word_2.CheckedChanged += new System.EventHandler(this.CheckLocateWord_CheckedChanged);
			// 
			// check_locate_word_3
			// 
			this.check_locate_word_3.AllowFocus = false;
			this.check_locate_word_3.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
			this.check_locate_word_3.Appearance.ForeColor = System.Drawing.Color.Black;
			this.check_locate_word_3.Appearance.Options.UseBackColor = true;
			this.check_locate_word_3.Appearance.Options.UseForeColor = true;
			this.check_locate_word_3.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(78)))), ((int)(((byte)(64)))));
			this.check_locate_word_3.AppearancePressed.ForeColor = System.Drawing.Color.White;
			this.check_locate_word_3.AppearancePressed.Options.UseBackColor = true;
			this.check_locate_word_3.AppearancePressed.Options.UseForeColor = true;
			this.check_locate_word_3.Location = new System.Drawing.Point(149, 2);
			this.check_locate_word_3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.check_locate_word_3.LookAndFeel.UseDefaultLookAndFeel = false;
			this.check_locate_word_3.Margin = new System.Windows.Forms.Padding(0);
			this.check_locate_word_3.Name = "check_locate_word_3";
			this.check_locate_word_3.Size = new System.Drawing.Size(48, 25);
			this.check_locate_word_3.TabIndex = 3;
			this.check_locate_word_3.Text = "검색어";
			this.check_locate_word_3.Visible = false;
			this.check_locate_word_3.CheckedChanged += new System.EventHandler(this.CheckLocateWord_CheckedChanged);
			// 
			// check_locate_word_4
			// 
			this.check_locate_word_4.AllowFocus = false;
			this.check_locate_word_4.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
			this.check_locate_word_4.Appearance.ForeColor = System.Drawing.Color.Black;
			this.check_locate_word_4.Appearance.Options.UseBackColor = true;
			this.check_locate_word_4.Appearance.Options.UseForeColor = true;
			this.check_locate_word_4.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(78)))), ((int)(((byte)(64)))));
			this.check_locate_word_4.AppearancePressed.ForeColor = System.Drawing.Color.White;
			this.check_locate_word_4.AppearancePressed.Options.UseBackColor = true;
			this.check_locate_word_4.AppearancePressed.Options.UseForeColor = true;
			this.check_locate_word_4.Location = new System.Drawing.Point(198, 2);
			this.check_locate_word_4.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.check_locate_word_4.LookAndFeel.UseDefaultLookAndFeel = false;
			this.check_locate_word_4.Margin = new System.Windows.Forms.Padding(0);
			this.check_locate_word_4.Name = "check_locate_word_4";
			this.check_locate_word_4.Size = new System.Drawing.Size(48, 25);
			this.check_locate_word_4.TabIndex = 4;
			this.check_locate_word_4.Text = "검색어";
			this.check_locate_word_4.Visible = false;
			this.check_locate_word_4.CheckedChanged += new System.EventHandler(this.CheckLocateWord_CheckedChanged);
			// 
			// check_locate_word_5
			// 
			this.check_locate_word_5.AllowFocus = false;
			this.check_locate_word_5.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
			this.check_locate_word_5.Appearance.ForeColor = System.Drawing.Color.Black;
			this.check_locate_word_5.Appearance.Options.UseBackColor = true;
			this.check_locate_word_5.Appearance.Options.UseForeColor = true;
			this.check_locate_word_5.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(78)))), ((int)(((byte)(64)))));
			this.check_locate_word_5.AppearancePressed.ForeColor = System.Drawing.Color.White;
			this.check_locate_word_5.AppearancePressed.Options.UseBackColor = true;
			this.check_locate_word_5.AppearancePressed.Options.UseForeColor = true;
			this.check_locate_word_5.Location = new System.Drawing.Point(2, 28);
			this.check_locate_word_5.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.check_locate_word_5.LookAndFeel.UseDefaultLookAndFeel = false;
			this.check_locate_word_5.Margin = new System.Windows.Forms.Padding(0);
			this.check_locate_word_5.Name = "check_locate_word_5";
			this.check_locate_word_5.Size = new System.Drawing.Size(48, 25);
			this.check_locate_word_5.TabIndex = 5;
			this.check_locate_word_5.Text = "검색어";
			this.check_locate_word_5.Visible = false;
			this.check_locate_word_5.CheckedChanged += new System.EventHandler(this.CheckLocateWord_CheckedChanged);
			// 
			// check_locate_word_6
			// 
			this.check_locate_word_6.AllowFocus = false;
			this.check_locate_word_6.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
			this.check_locate_word_6.Appearance.ForeColor = System.Drawing.Color.Black;
			this.check_locate_word_6.Appearance.Options.UseBackColor = true;
			this.check_locate_word_6.Appearance.Options.UseForeColor = true;
			this.check_locate_word_6.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(78)))), ((int)(((byte)(64)))));
			this.check_locate_word_6.AppearancePressed.ForeColor = System.Drawing.Color.White;
			this.check_locate_word_6.AppearancePressed.Options.UseBackColor = true;
			this.check_locate_word_6.AppearancePressed.Options.UseForeColor = true;
			this.check_locate_word_6.Location = new System.Drawing.Point(51, 28);
			this.check_locate_word_6.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.check_locate_word_6.LookAndFeel.UseDefaultLookAndFeel = false;
			this.check_locate_word_6.Margin = new System.Windows.Forms.Padding(0);
			this.check_locate_word_6.Name = "check_locate_word_6";
			this.check_locate_word_6.Size = new System.Drawing.Size(48, 25);
			this.check_locate_word_6.TabIndex = 6;
			this.check_locate_word_6.Text = "검색어";
			this.check_locate_word_6.Visible = false;
			this.check_locate_word_6.CheckedChanged += new System.EventHandler(this.CheckLocateWord_CheckedChanged);
			// 
			// check_locate_word_7
			// 
			this.check_locate_word_7.AllowFocus = false;
			this.check_locate_word_7.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
			this.check_locate_word_7.Appearance.ForeColor = System.Drawing.Color.Black;
			this.check_locate_word_7.Appearance.Options.UseBackColor = true;
			this.check_locate_word_7.Appearance.Options.UseForeColor = true;
			this.check_locate_word_7.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(78)))), ((int)(((byte)(64)))));
			this.check_locate_word_7.AppearancePressed.ForeColor = System.Drawing.Color.White;
			this.check_locate_word_7.AppearancePressed.Options.UseBackColor = true;
			this.check_locate_word_7.AppearancePressed.Options.UseForeColor = true;
			this.check_locate_word_7.Location = new System.Drawing.Point(100, 28);
			this.check_locate_word_7.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.check_locate_word_7.LookAndFeel.UseDefaultLookAndFeel = false;
			this.check_locate_word_7.Margin = new System.Windows.Forms.Padding(0);
			this.check_locate_word_7.Name = "check_locate_word_7";
			this.check_locate_word_7.Size = new System.Drawing.Size(48, 25);
			this.check_locate_word_7.TabIndex = 7;
			this.check_locate_word_7.Text = "검색어";
			this.check_locate_word_7.Visible = false;
			this.check_locate_word_7.CheckedChanged += new System.EventHandler(this.CheckLocateWord_CheckedChanged);
			// 
			// check_locate_word_8
			// 
			this.check_locate_word_8.AllowFocus = false;
			this.check_locate_word_8.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
			this.check_locate_word_8.Appearance.ForeColor = System.Drawing.Color.Black;
			this.check_locate_word_8.Appearance.Options.UseBackColor = true;
			this.check_locate_word_8.Appearance.Options.UseForeColor = true;
			this.check_locate_word_8.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(78)))), ((int)(((byte)(64)))));
			this.check_locate_word_8.AppearancePressed.ForeColor = System.Drawing.Color.White;
			this.check_locate_word_8.AppearancePressed.Options.UseBackColor = true;
			this.check_locate_word_8.AppearancePressed.Options.UseForeColor = true;
			this.check_locate_word_8.Location = new System.Drawing.Point(149, 28);
			this.check_locate_word_8.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.check_locate_word_8.LookAndFeel.UseDefaultLookAndFeel = false;
			this.check_locate_word_8.Margin = new System.Windows.Forms.Padding(0);
			this.check_locate_word_8.Name = "check_locate_word_8";
			this.check_locate_word_8.Size = new System.Drawing.Size(48, 25);
			this.check_locate_word_8.TabIndex = 8;
			this.check_locate_word_8.Text = "검색어";
			this.check_locate_word_8.Visible = false;
			this.check_locate_word_8.CheckedChanged += new System.EventHandler(this.CheckLocateWord_CheckedChanged);
			// 
			// check_locate_word_9
			// 
			this.check_locate_word_9.AllowFocus = false;
			this.check_locate_word_9.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
			this.check_locate_word_9.Appearance.ForeColor = System.Drawing.Color.Black;
			this.check_locate_word_9.Appearance.Options.UseBackColor = true;
			this.check_locate_word_9.Appearance.Options.UseForeColor = true;
			this.check_locate_word_9.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(78)))), ((int)(((byte)(64)))));
			this.check_locate_word_9.AppearancePressed.ForeColor = System.Drawing.Color.White;
			this.check_locate_word_9.AppearancePressed.Options.UseBackColor = true;
			this.check_locate_word_9.AppearancePressed.Options.UseForeColor = true;
			this.check_locate_word_9.Location = new System.Drawing.Point(198, 28);
			this.check_locate_word_9.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.check_locate_word_9.LookAndFeel.UseDefaultLookAndFeel = false;
			this.check_locate_word_9.Margin = new System.Windows.Forms.Padding(0);
			this.check_locate_word_9.Name = "check_locate_word_9";
			this.check_locate_word_9.Size = new System.Drawing.Size(48, 25);
			this.check_locate_word_9.TabIndex = 9;
			this.check_locate_word_9.Text = "검색어";
			this.check_locate_word_9.Visible = false;
			this.check_locate_word_9.CheckedChanged += new System.EventHandler(this.CheckLocateWord_CheckedChanged);
			// 
			// check_locate_word_10
			// 
			this.check_locate_word_10.AllowFocus = false;
			this.check_locate_word_10.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
			this.check_locate_word_10.Appearance.ForeColor = System.Drawing.Color.Black;
			this.check_locate_word_10.Appearance.Options.UseBackColor = true;
			this.check_locate_word_10.Appearance.Options.UseForeColor = true;
			this.check_locate_word_10.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(78)))), ((int)(((byte)(64)))));
			this.check_locate_word_10.AppearancePressed.ForeColor = System.Drawing.Color.White;
			this.check_locate_word_10.AppearancePressed.Options.UseBackColor = true;
			this.check_locate_word_10.AppearancePressed.Options.UseForeColor = true;
			this.check_locate_word_10.Location = new System.Drawing.Point(2, 54);
			this.check_locate_word_10.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.check_locate_word_10.LookAndFeel.UseDefaultLookAndFeel = false;
			this.check_locate_word_10.Margin = new System.Windows.Forms.Padding(0);
			this.check_locate_word_10.Name = "check_locate_word_10";
			this.check_locate_word_10.Size = new System.Drawing.Size(48, 25);
			this.check_locate_word_10.TabIndex = 10;
			this.check_locate_word_10.Text = "검색어";
			this.check_locate_word_10.Visible = false;
			this.check_locate_word_10.CheckedChanged += new System.EventHandler(this.CheckLocateWord_CheckedChanged);
			// 
			// check_locate_word_11
			// 
			this.check_locate_word_11.AllowFocus = false;
			this.check_locate_word_11.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
			this.check_locate_word_11.Appearance.ForeColor = System.Drawing.Color.Black;
			this.check_locate_word_11.Appearance.Options.UseBackColor = true;
			this.check_locate_word_11.Appearance.Options.UseForeColor = true;
			this.check_locate_word_11.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(78)))), ((int)(((byte)(64)))));
			this.check_locate_word_11.AppearancePressed.ForeColor = System.Drawing.Color.White;
			this.check_locate_word_11.AppearancePressed.Options.UseBackColor = true;
			this.check_locate_word_11.AppearancePressed.Options.UseForeColor = true;
			this.check_locate_word_11.Location = new System.Drawing.Point(51, 54);
			this.check_locate_word_11.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.check_locate_word_11.LookAndFeel.UseDefaultLookAndFeel = false;
			this.check_locate_word_11.Margin = new System.Windows.Forms.Padding(0);
			this.check_locate_word_11.Name = "check_locate_word_11";
			this.check_locate_word_11.Size = new System.Drawing.Size(48, 25);
			this.check_locate_word_11.TabIndex = 11;
			this.check_locate_word_11.Text = "검색어";
			this.check_locate_word_11.Visible = false;
			this.check_locate_word_11.CheckedChanged += new System.EventHandler(this.CheckLocateWord_CheckedChanged);
			// 
			// check_locate_word_12
			// 
			this.check_locate_word_12.AllowFocus = false;
			this.check_locate_word_12.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
			this.check_locate_word_12.Appearance.ForeColor = System.Drawing.Color.Black;
			this.check_locate_word_12.Appearance.Options.UseBackColor = true;
			this.check_locate_word_12.Appearance.Options.UseForeColor = true;
			this.check_locate_word_12.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(78)))), ((int)(((byte)(64)))));
			this.check_locate_word_12.AppearancePressed.ForeColor = System.Drawing.Color.White;
			this.check_locate_word_12.AppearancePressed.Options.UseBackColor = true;
			this.check_locate_word_12.AppearancePressed.Options.UseForeColor = true;
			this.check_locate_word_12.Location = new System.Drawing.Point(100, 54);
			this.check_locate_word_12.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.check_locate_word_12.LookAndFeel.UseDefaultLookAndFeel = false;
			this.check_locate_word_12.Margin = new System.Windows.Forms.Padding(0);
			this.check_locate_word_12.Name = "check_locate_word_12";
			this.check_locate_word_12.Size = new System.Drawing.Size(48, 25);
			this.check_locate_word_12.TabIndex = 12;
			this.check_locate_word_12.Text = "검색어";
			this.check_locate_word_12.Visible = false;
			this.check_locate_word_12.CheckedChanged += new System.EventHandler(this.CheckLocateWord_CheckedChanged);
			// 
			// check_locate_word_13
			// 
			this.check_locate_word_13.AllowFocus = false;
			this.check_locate_word_13.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
			this.check_locate_word_13.Appearance.ForeColor = System.Drawing.Color.Black;
			this.check_locate_word_13.Appearance.Options.UseBackColor = true;
			this.check_locate_word_13.Appearance.Options.UseForeColor = true;
			this.check_locate_word_13.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(78)))), ((int)(((byte)(64)))));
			this.check_locate_word_13.AppearancePressed.ForeColor = System.Drawing.Color.White;
			this.check_locate_word_13.AppearancePressed.Options.UseBackColor = true;
			this.check_locate_word_13.AppearancePressed.Options.UseForeColor = true;
			this.check_locate_word_13.Location = new System.Drawing.Point(149, 54);
			this.check_locate_word_13.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.check_locate_word_13.LookAndFeel.UseDefaultLookAndFeel = false;
			this.check_locate_word_13.Margin = new System.Windows.Forms.Padding(0);
			this.check_locate_word_13.Name = "check_locate_word_13";
			this.check_locate_word_13.Size = new System.Drawing.Size(48, 25);
			this.check_locate_word_13.TabIndex = 13;
			this.check_locate_word_13.Text = "검색어";
			this.check_locate_word_13.Visible = false;
			this.check_locate_word_13.CheckedChanged += new System.EventHandler(this.CheckLocateWord_CheckedChanged);
			// 
			// check_locate_word_14
			// 
			this.check_locate_word_14.AllowFocus = false;
			this.check_locate_word_14.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
			this.check_locate_word_14.Appearance.ForeColor = System.Drawing.Color.Black;
			this.check_locate_word_14.Appearance.Options.UseBackColor = true;
			this.check_locate_word_14.Appearance.Options.UseForeColor = true;
			this.check_locate_word_14.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(78)))), ((int)(((byte)(64)))));
			this.check_locate_word_14.AppearancePressed.ForeColor = System.Drawing.Color.White;
			this.check_locate_word_14.AppearancePressed.Options.UseBackColor = true;
			this.check_locate_word_14.AppearancePressed.Options.UseForeColor = true;
			this.check_locate_word_14.Location = new System.Drawing.Point(198, 54);
			this.check_locate_word_14.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.check_locate_word_14.LookAndFeel.UseDefaultLookAndFeel = false;
			this.check_locate_word_14.Margin = new System.Windows.Forms.Padding(0);
			this.check_locate_word_14.Name = "check_locate_word_14";
			this.check_locate_word_14.Size = new System.Drawing.Size(48, 25);
			this.check_locate_word_14.TabIndex = 14;
			this.check_locate_word_14.Text = "검색어";
			this.check_locate_word_14.Visible = false;
			this.check_locate_word_14.CheckedChanged += new System.EventHandler(this.CheckLocateWord_CheckedChanged);
			// 
			// labelControl11
			// 
			this.labelControl11.Appearance.Options.UseTextOptions = true;
			this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl11.Dock = System.Windows.Forms.DockStyle.Left;
			this.labelControl11.Location = new System.Drawing.Point(0, 0);
			this.labelControl11.Name = "labelControl11";
			this.labelControl11.Size = new System.Drawing.Size(50, 80);
			this.labelControl11.TabIndex = 1;
			this.labelControl11.Text = "검색어";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.labelControl3);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(298, 24);
			this.panel1.TabIndex = 0;
			// 
			// labelControl3
			// 
			this.labelControl3.Appearance.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.labelControl3.Appearance.Options.UseFont = true;
			this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelControl3.Location = new System.Drawing.Point(0, 0);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
			this.labelControl3.Size = new System.Drawing.Size(298, 24);
			this.labelControl3.TabIndex = 0;
			this.labelControl3.Text = "장소로 보기";
			// 
			// UCAddressSelect
			// 
			this.Appearance.BackColor = System.Drawing.Color.White;
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.splitContainer1);
			this.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.Margin = new System.Windows.Forms.Padding(0);
			this.Name = "UCAddressSelect";
			this.Size = new System.Drawing.Size(480, 299);
			this.Load += new System.EventHandler(this.UCAddressSelect_Load);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
			this.splitContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridControl_address)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tileView_address)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panel_filter_address_char)).EndInit();
			this.panel_filter_address_char.ResumeLayout(false);
			this.xtraScrollableControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridControl_locate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tileView_locate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panel_filter_locate_char)).EndInit();
			this.panel_filter_locate_char.ResumeLayout(false);
			this.xtraScrollableControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panel_filter_locate_word)).EndInit();
			this.panel_filter_locate_word.ResumeLayout(false);
			this.xtraScrollableControl1.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion
	}
}
