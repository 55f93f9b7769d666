namespace TelsaVan.ShopUserPc.SubTabSubForm
{
    partial class SubTabSubFormSetupProduct
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 사용중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region 구성 요소 디자이너에서 생성한 코드
        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.BtnCountryOfOriginSave = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.BtnProductDel = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.BtnOptionDel = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.BtnProductDown = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.BtnProductUp = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.BtnProductSave = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.BtnOptionAdd = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.memoedit_country_of_origin = new DevExpress.XtraEditors.MemoEdit();
            this.ChkSideMenu = new TelsaVan.ShopUserPc.Controls.ExCheckButton();
            this.ChkBasicMenu = new TelsaVan.ShopUserPc.Controls.ExCheckButton();
            this.ChkIsSideMenu = new TelsaVan.ShopUserPc.Controls.ExCheckBox();
            this.textedit_option_memo = new DevExpress.XtraEditors.TextEdit();
            this.textedit_option_price = new DevExpress.XtraEditors.TextEdit();
            this.textedit_option_name = new DevExpress.XtraEditors.TextEdit();
            this.textedit_product_price = new DevExpress.XtraEditors.TextEdit();
            this.textedit_product_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl15 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl10 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl3 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl9 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl2 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl8 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl7 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl13 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.combo_product_minor_search = new DevExpress.XtraEditors.ComboBoxEdit();
            this.combo_product_minor_add = new DevExpress.XtraEditors.ComboBoxEdit();
            this.combo_product_major_add = new DevExpress.XtraEditors.ComboBoxEdit();
            this.combo_product_major_search = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gridControl_option = new DevExpress.XtraGrid.GridControl();
            this.gridView_option = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colorpickedit_product_color = new DevExpress.XtraEditors.ColorPickEdit();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView_product = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraScrollableControl = new DevExpress.XtraEditors.XtraScrollableControl();
            this.BtnProductGroupManage = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.BtnProductAdd = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.exLabel2 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.memoedit_product_memo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.ExLabel1 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.BtnMinorGroupDel = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.BtnMajorGroupDel = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.BtnMinorGroupAdd = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.BtnMajorGroupAdd = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.textedit_minor_group_name = new DevExpress.XtraEditors.TextEdit();
            this.textedit_major_group_name = new DevExpress.XtraEditors.TextEdit();
            this.gridControl_major = new DevExpress.XtraGrid.GridControl();
            this.gridView_major = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl_minor = new DevExpress.XtraGrid.GridControl();
            this.gridView_minor = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PnCustomerInfo = new System.Windows.Forms.Panel();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.BtnProductGroupManageClose = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.BtnMinorGroupUpdate = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.BtnMajorGroupUpdate = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.exLabel4 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.exLabel3 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            ((System.ComponentModel.ISupportInitialize)(this.memoedit_country_of_origin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_option_memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_option_price.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_option_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_product_price.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_product_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_product_minor_search.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_product_minor_add.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_product_major_add.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_product_major_search.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_option)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_option)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorpickedit_product_color.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_product)).BeginInit();
            this.xtraScrollableControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoedit_product_memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_minor_group_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_major_group_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_major)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_major)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_minor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_minor)).BeginInit();
            this.PnCustomerInfo.SuspendLayout();
            this.xtraScrollableControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnCountryOfOriginSave
            // 
            this.BtnCountryOfOriginSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(25)))), ((int)(((byte)(29)))));
            this.BtnCountryOfOriginSave.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnCountryOfOriginSave.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnCountryOfOriginSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnCountryOfOriginSave.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnCountryOfOriginSave.ForeColor = System.Drawing.Color.White;
            this.BtnCountryOfOriginSave.Location = new System.Drawing.Point(751, 659);
            this.BtnCountryOfOriginSave.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnCountryOfOriginSave.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnCountryOfOriginSave.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnCountryOfOriginSave.Name = "BtnCountryOfOriginSave";
            this.BtnCountryOfOriginSave.Size = new System.Drawing.Size(68, 29);
            this.BtnCountryOfOriginSave.TabIndex = 31;
            this.BtnCountryOfOriginSave.Text = "저장";
            this.BtnCountryOfOriginSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnCountryOfOriginSave.UseVisualStyleBackColor = false;
            this.BtnCountryOfOriginSave.Click += new System.EventHandler(this.BtnCountryOfOriginSave_Click);
            // 
            // BtnProductDel
            // 
            this.BtnProductDel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(117)))), ((int)(((byte)(117)))));
            this.BtnProductDel.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnProductDel.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnProductDel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnProductDel.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnProductDel.ForeColor = System.Drawing.Color.White;
            this.BtnProductDel.Location = new System.Drawing.Point(547, 582);
            this.BtnProductDel.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnProductDel.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnProductDel.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnProductDel.Name = "BtnProductDel";
            this.BtnProductDel.Size = new System.Drawing.Size(133, 25);
            this.BtnProductDel.TabIndex = 23;
            this.BtnProductDel.Text = "선택메뉴 삭제";
            this.BtnProductDel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnProductDel.UseVisualStyleBackColor = false;
            this.BtnProductDel.Click += new System.EventHandler(this.BtnProductDel_Click);
            // 
            // BtnOptionDel
            // 
            this.BtnOptionDel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(117)))), ((int)(((byte)(117)))));
            this.BtnOptionDel.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnOptionDel.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnOptionDel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnOptionDel.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnOptionDel.ForeColor = System.Drawing.Color.White;
            this.BtnOptionDel.Location = new System.Drawing.Point(264, 513);
            this.BtnOptionDel.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnOptionDel.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnOptionDel.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnOptionDel.Name = "BtnOptionDel";
            this.BtnOptionDel.Size = new System.Drawing.Size(75, 25);
            this.BtnOptionDel.TabIndex = 28;
            this.BtnOptionDel.Text = "< 삭제";
            this.BtnOptionDel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnOptionDel.UseVisualStyleBackColor = false;
            this.BtnOptionDel.Click += new System.EventHandler(this.BtnOptionDel_Click);
            // 
            // BtnProductDown
            // 
            this.BtnProductDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(182)))), ((int)(((byte)(182)))), ((int)(((byte)(182)))));
            this.BtnProductDown.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnProductDown.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnProductDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnProductDown.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnProductDown.ForeColor = System.Drawing.Color.White;
            this.BtnProductDown.Location = new System.Drawing.Point(828, 204);
            this.BtnProductDown.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnProductDown.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnProductDown.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnProductDown.Name = "BtnProductDown";
            this.BtnProductDown.Size = new System.Drawing.Size(28, 52);
            this.BtnProductDown.TabIndex = 13;
            this.BtnProductDown.Text = "▼";
            this.BtnProductDown.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnProductDown.UseVisualStyleBackColor = false;
            this.BtnProductDown.Click += new System.EventHandler(this.BtnProductDown_Click);
            // 
            // BtnProductUp
            // 
            this.BtnProductUp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(182)))), ((int)(((byte)(182)))), ((int)(((byte)(182)))));
            this.BtnProductUp.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnProductUp.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnProductUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnProductUp.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnProductUp.ForeColor = System.Drawing.Color.White;
            this.BtnProductUp.Location = new System.Drawing.Point(828, 146);
            this.BtnProductUp.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnProductUp.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnProductUp.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnProductUp.Name = "BtnProductUp";
            this.BtnProductUp.Size = new System.Drawing.Size(28, 52);
            this.BtnProductUp.TabIndex = 12;
            this.BtnProductUp.Text = "▲";
            this.BtnProductUp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnProductUp.UseVisualStyleBackColor = false;
            this.BtnProductUp.Click += new System.EventHandler(this.BtnProductUp_Click);
            // 
            // BtnProductSave
            // 
            this.BtnProductSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(117)))), ((int)(((byte)(117)))));
            this.BtnProductSave.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnProductSave.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnProductSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnProductSave.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnProductSave.ForeColor = System.Drawing.Color.White;
            this.BtnProductSave.Location = new System.Drawing.Point(686, 582);
            this.BtnProductSave.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnProductSave.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnProductSave.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnProductSave.Name = "BtnProductSave";
            this.BtnProductSave.Size = new System.Drawing.Size(133, 25);
            this.BtnProductSave.TabIndex = 22;
            this.BtnProductSave.Text = "선택메뉴 저장";
            this.BtnProductSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnProductSave.UseVisualStyleBackColor = false;
            this.BtnProductSave.Click += new System.EventHandler(this.BtnProductSave_Click);
            // 
            // BtnOptionAdd
            // 
            this.BtnOptionAdd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(117)))), ((int)(((byte)(117)))));
            this.BtnOptionAdd.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnOptionAdd.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnOptionAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnOptionAdd.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnOptionAdd.ForeColor = System.Drawing.Color.White;
            this.BtnOptionAdd.Location = new System.Drawing.Point(264, 482);
            this.BtnOptionAdd.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnOptionAdd.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnOptionAdd.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnOptionAdd.Name = "BtnOptionAdd";
            this.BtnOptionAdd.Size = new System.Drawing.Size(75, 25);
            this.BtnOptionAdd.TabIndex = 27;
            this.BtnOptionAdd.Text = "> 추가";
            this.BtnOptionAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnOptionAdd.UseVisualStyleBackColor = false;
            this.BtnOptionAdd.Click += new System.EventHandler(this.BtnOptionAdd_Click);
            // 
            // memoedit_country_of_origin
            // 
            this.memoedit_country_of_origin.Location = new System.Drawing.Point(30, 694);
            this.memoedit_country_of_origin.Name = "memoedit_country_of_origin";
            this.memoedit_country_of_origin.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.memoedit_country_of_origin.Properties.Appearance.Options.UseFont = true;
            this.memoedit_country_of_origin.Size = new System.Drawing.Size(789, 84);
            this.memoedit_country_of_origin.TabIndex = 30;
            // 
            // ChkSideMenu
            // 
            this.ChkSideMenu.AllowFocus = false;
            this.ChkSideMenu.AppearancePressed.ForeColor = System.Drawing.Color.White;
            this.ChkSideMenu.AppearancePressed.Options.UseForeColor = true;
            this.ChkSideMenu.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ChkSideMenu.Checked = true;
            this.ChkSideMenu.Location = new System.Drawing.Point(501, 46);
            this.ChkSideMenu.Margin = new System.Windows.Forms.Padding(0);
            this.ChkSideMenu.Name = "ChkSideMenu";
            this.ChkSideMenu.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ChkSideMenu.Size = new System.Drawing.Size(100, 25);
            this.ChkSideMenu.TabIndex = 11;
            this.ChkSideMenu.TabStop = false;
            this.ChkSideMenu.Text = "사이드 메뉴";
            this.ChkSideMenu.CheckedChanged += new System.EventHandler(this.ChkSideMenu_CheckedChanged);
            // 
            // ChkBasicMenu
            // 
            this.ChkBasicMenu.AllowFocus = false;
            this.ChkBasicMenu.AppearancePressed.ForeColor = System.Drawing.Color.White;
            this.ChkBasicMenu.AppearancePressed.Options.UseForeColor = true;
            this.ChkBasicMenu.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ChkBasicMenu.Checked = true;
            this.ChkBasicMenu.Location = new System.Drawing.Point(398, 46);
            this.ChkBasicMenu.Margin = new System.Windows.Forms.Padding(0);
            this.ChkBasicMenu.Name = "ChkBasicMenu";
            this.ChkBasicMenu.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ChkBasicMenu.Size = new System.Drawing.Size(100, 25);
            this.ChkBasicMenu.TabIndex = 10;
            this.ChkBasicMenu.TabStop = false;
            this.ChkBasicMenu.Text = "기본 메뉴";
            this.ChkBasicMenu.CheckedChanged += new System.EventHandler(this.ChkBasicMenu_CheckedChanged);
            // 
            // ChkIsSideMenu
            // 
            this.ChkIsSideMenu.BackColor = System.Drawing.Color.White;
            this.ChkIsSideMenu.Font = new System.Drawing.Font("돋움", 11F);
            this.ChkIsSideMenu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.ChkIsSideMenu.Location = new System.Drawing.Point(498, 342);
            this.ChkIsSideMenu.Margin = new System.Windows.Forms.Padding(0);
            this.ChkIsSideMenu.Name = "ChkIsSideMenu";
            this.ChkIsSideMenu.Size = new System.Drawing.Size(81, 25);
            this.ChkIsSideMenu.TabIndex = 18;
            this.ChkIsSideMenu.TabStop = false;
            this.ChkIsSideMenu.Text = "사이드";
            this.ChkIsSideMenu.UseVisualStyleBackColor = false;
            // 
            // textedit_option_memo
            // 
            this.textedit_option_memo.Location = new System.Drawing.Point(108, 528);
            this.textedit_option_memo.Name = "textedit_option_memo";
            this.textedit_option_memo.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textedit_option_memo.Properties.Appearance.Options.UseFont = true;
            this.textedit_option_memo.Properties.AutoHeight = false;
            this.textedit_option_memo.Properties.Mask.EditMask = "\\d?\\d?\\d?-\\d\\d\\d\\d-\\d\\d\\d\\d";
            this.textedit_option_memo.Size = new System.Drawing.Size(135, 23);
            this.textedit_option_memo.TabIndex = 26;
            // 
            // textedit_option_price
            // 
            this.textedit_option_price.Location = new System.Drawing.Point(108, 499);
            this.textedit_option_price.Name = "textedit_option_price";
            this.textedit_option_price.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textedit_option_price.Properties.Appearance.Options.UseFont = true;
            this.textedit_option_price.Properties.Appearance.Options.UseTextOptions = true;
            this.textedit_option_price.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textedit_option_price.Properties.AutoHeight = false;
            this.textedit_option_price.Properties.Mask.EditMask = "n0";
            this.textedit_option_price.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textedit_option_price.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textedit_option_price.Size = new System.Drawing.Size(135, 23);
            this.textedit_option_price.TabIndex = 25;
            // 
            // textedit_option_name
            // 
            this.textedit_option_name.Location = new System.Drawing.Point(108, 470);
            this.textedit_option_name.Name = "textedit_option_name";
            this.textedit_option_name.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textedit_option_name.Properties.Appearance.Options.UseFont = true;
            this.textedit_option_name.Properties.AutoHeight = false;
            this.textedit_option_name.Properties.Mask.EditMask = "\\d?\\d?\\d?-\\d\\d\\d\\d-\\d\\d\\d\\d";
            this.textedit_option_name.Size = new System.Drawing.Size(135, 23);
            this.textedit_option_name.TabIndex = 24;
            // 
            // textedit_product_price
            // 
            this.textedit_product_price.Location = new System.Drawing.Point(321, 343);
            this.textedit_product_price.Name = "textedit_product_price";
            this.textedit_product_price.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textedit_product_price.Properties.Appearance.Options.UseFont = true;
            this.textedit_product_price.Properties.Appearance.Options.UseTextOptions = true;
            this.textedit_product_price.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textedit_product_price.Properties.AutoHeight = false;
            this.textedit_product_price.Properties.Mask.EditMask = "n0";
            this.textedit_product_price.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textedit_product_price.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textedit_product_price.Size = new System.Drawing.Size(150, 23);
            this.textedit_product_price.TabIndex = 16;
            // 
            // textedit_product_name
            // 
            this.textedit_product_name.Location = new System.Drawing.Point(108, 343);
            this.textedit_product_name.Name = "textedit_product_name";
            this.textedit_product_name.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textedit_product_name.Properties.Appearance.Options.UseFont = true;
            this.textedit_product_name.Properties.AutoHeight = false;
            this.textedit_product_name.Properties.Mask.EditMask = "\\d?\\d?\\d?-\\d\\d\\d\\d-\\d\\d\\d\\d";
            this.textedit_product_name.Size = new System.Drawing.Size(135, 23);
            this.textedit_product_name.TabIndex = 15;
            // 
            // labelControl14
            // 
            this.labelControl14.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl14.Location = new System.Drawing.Point(261, 373);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(52, 17);
            this.labelControl14.TabIndex = 300;
            this.labelControl14.Text = "소분류";
            this.labelControl14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelControl15
            // 
            this.labelControl15.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl15.Location = new System.Drawing.Point(32, 529);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(72, 17);
            this.labelControl15.TabIndex = 300;
            this.labelControl15.Text = "옵션 메모";
            this.labelControl15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelControl10
            // 
            this.labelControl10.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl10.Location = new System.Drawing.Point(32, 372);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(52, 17);
            this.labelControl10.TabIndex = 300;
            this.labelControl10.Text = "대분류";
            this.labelControl10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelControl3
            // 
            this.labelControl3.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl3.Location = new System.Drawing.Point(32, 500);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(72, 17);
            this.labelControl3.TabIndex = 300;
            this.labelControl3.Text = "옵션금액";
            this.labelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelControl9
            // 
            this.labelControl9.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl9.Location = new System.Drawing.Point(32, 401);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(37, 17);
            this.labelControl9.TabIndex = 300;
            this.labelControl9.Text = "메모";
            this.labelControl9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelControl2
            // 
            this.labelControl2.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl2.Location = new System.Drawing.Point(32, 471);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(52, 17);
            this.labelControl2.TabIndex = 300;
            this.labelControl2.Text = "옵션명";
            this.labelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelControl8
            // 
            this.labelControl8.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl8.Location = new System.Drawing.Point(498, 374);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(37, 17);
            this.labelControl8.TabIndex = 300;
            this.labelControl8.Text = "색상";
            this.labelControl8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelControl7
            // 
            this.labelControl7.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl7.Location = new System.Drawing.Point(261, 344);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(37, 17);
            this.labelControl7.TabIndex = 300;
            this.labelControl7.Text = "금액";
            this.labelControl7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelControl13
            // 
            this.labelControl13.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl13.Location = new System.Drawing.Point(32, 344);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(37, 17);
            this.labelControl13.TabIndex = 300;
            this.labelControl13.Text = "품명";
            this.labelControl13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_product_minor_search
            // 
            this.combo_product_minor_search.Location = new System.Drawing.Point(210, 46);
            this.combo_product_minor_search.Name = "combo_product_minor_search";
            this.combo_product_minor_search.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.combo_product_minor_search.Properties.Appearance.Options.UseFont = true;
            this.combo_product_minor_search.Properties.AppearanceDropDown.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.combo_product_minor_search.Properties.AppearanceDropDown.Options.UseFont = true;
            this.combo_product_minor_search.Properties.AppearanceItemHighlight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(224)))), ((int)(((byte)(220)))));
            this.combo_product_minor_search.Properties.AppearanceItemHighlight.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.combo_product_minor_search.Properties.AppearanceItemHighlight.ForeColor = System.Drawing.Color.Black;
            this.combo_product_minor_search.Properties.AppearanceItemHighlight.Options.UseBackColor = true;
            this.combo_product_minor_search.Properties.AppearanceItemHighlight.Options.UseFont = true;
            this.combo_product_minor_search.Properties.AppearanceItemHighlight.Options.UseForeColor = true;
            this.combo_product_minor_search.Properties.AppearanceItemSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(224)))), ((int)(((byte)(220)))));
            this.combo_product_minor_search.Properties.AppearanceItemSelected.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.combo_product_minor_search.Properties.AppearanceItemSelected.ForeColor = System.Drawing.Color.Black;
            this.combo_product_minor_search.Properties.AppearanceItemSelected.Options.UseBackColor = true;
            this.combo_product_minor_search.Properties.AppearanceItemSelected.Options.UseFont = true;
            this.combo_product_minor_search.Properties.AppearanceItemSelected.Options.UseForeColor = true;
            this.combo_product_minor_search.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.combo_product_minor_search.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.combo_product_minor_search.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.combo_product_minor_search.Size = new System.Drawing.Size(172, 22);
            this.combo_product_minor_search.TabIndex = 9;
            this.combo_product_minor_search.SelectedIndexChanged += new System.EventHandler(this.ComboProductMinorSearch_SelectedIndexChanged);
            // 
            // combo_product_minor_add
            // 
            this.combo_product_minor_add.Location = new System.Drawing.Point(321, 372);
            this.combo_product_minor_add.Name = "combo_product_minor_add";
            this.combo_product_minor_add.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.combo_product_minor_add.Properties.Appearance.Options.UseFont = true;
            this.combo_product_minor_add.Properties.AppearanceDropDown.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.combo_product_minor_add.Properties.AppearanceDropDown.Options.UseFont = true;
            this.combo_product_minor_add.Properties.AppearanceItemHighlight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(224)))), ((int)(((byte)(220)))));
            this.combo_product_minor_add.Properties.AppearanceItemHighlight.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.combo_product_minor_add.Properties.AppearanceItemHighlight.ForeColor = System.Drawing.Color.Black;
            this.combo_product_minor_add.Properties.AppearanceItemHighlight.Options.UseBackColor = true;
            this.combo_product_minor_add.Properties.AppearanceItemHighlight.Options.UseFont = true;
            this.combo_product_minor_add.Properties.AppearanceItemHighlight.Options.UseForeColor = true;
            this.combo_product_minor_add.Properties.AppearanceItemSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(224)))), ((int)(((byte)(220)))));
            this.combo_product_minor_add.Properties.AppearanceItemSelected.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.combo_product_minor_add.Properties.AppearanceItemSelected.ForeColor = System.Drawing.Color.Black;
            this.combo_product_minor_add.Properties.AppearanceItemSelected.Options.UseBackColor = true;
            this.combo_product_minor_add.Properties.AppearanceItemSelected.Options.UseFont = true;
            this.combo_product_minor_add.Properties.AppearanceItemSelected.Options.UseForeColor = true;
            this.combo_product_minor_add.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.combo_product_minor_add.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.combo_product_minor_add.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.combo_product_minor_add.Size = new System.Drawing.Size(150, 22);
            this.combo_product_minor_add.TabIndex = 21;
            // 
            // combo_product_major_add
            // 
            this.combo_product_major_add.Location = new System.Drawing.Point(108, 372);
            this.combo_product_major_add.Name = "combo_product_major_add";
            this.combo_product_major_add.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.combo_product_major_add.Properties.Appearance.Options.UseFont = true;
            this.combo_product_major_add.Properties.AppearanceDropDown.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.combo_product_major_add.Properties.AppearanceDropDown.Options.UseFont = true;
            this.combo_product_major_add.Properties.AppearanceItemHighlight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(224)))), ((int)(((byte)(220)))));
            this.combo_product_major_add.Properties.AppearanceItemHighlight.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.combo_product_major_add.Properties.AppearanceItemHighlight.ForeColor = System.Drawing.Color.Black;
            this.combo_product_major_add.Properties.AppearanceItemHighlight.Options.UseBackColor = true;
            this.combo_product_major_add.Properties.AppearanceItemHighlight.Options.UseFont = true;
            this.combo_product_major_add.Properties.AppearanceItemHighlight.Options.UseForeColor = true;
            this.combo_product_major_add.Properties.AppearanceItemSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(224)))), ((int)(((byte)(220)))));
            this.combo_product_major_add.Properties.AppearanceItemSelected.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.combo_product_major_add.Properties.AppearanceItemSelected.ForeColor = System.Drawing.Color.Black;
            this.combo_product_major_add.Properties.AppearanceItemSelected.Options.UseBackColor = true;
            this.combo_product_major_add.Properties.AppearanceItemSelected.Options.UseFont = true;
            this.combo_product_major_add.Properties.AppearanceItemSelected.Options.UseForeColor = true;
            this.combo_product_major_add.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.combo_product_major_add.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.combo_product_major_add.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.combo_product_major_add.Size = new System.Drawing.Size(135, 22);
            this.combo_product_major_add.TabIndex = 20;
            this.combo_product_major_add.SelectedIndexChanged += new System.EventHandler(this.ComboProductMajorAdd_SelectedIndexChanged);
            // 
            // combo_product_major_search
            // 
            this.combo_product_major_search.Location = new System.Drawing.Point(32, 46);
            this.combo_product_major_search.Name = "combo_product_major_search";
            this.combo_product_major_search.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.combo_product_major_search.Properties.Appearance.Options.UseFont = true;
            this.combo_product_major_search.Properties.AppearanceDropDown.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.combo_product_major_search.Properties.AppearanceDropDown.Options.UseFont = true;
            this.combo_product_major_search.Properties.AppearanceItemHighlight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(224)))), ((int)(((byte)(220)))));
            this.combo_product_major_search.Properties.AppearanceItemHighlight.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.combo_product_major_search.Properties.AppearanceItemHighlight.ForeColor = System.Drawing.Color.Black;
            this.combo_product_major_search.Properties.AppearanceItemHighlight.Options.UseBackColor = true;
            this.combo_product_major_search.Properties.AppearanceItemHighlight.Options.UseFont = true;
            this.combo_product_major_search.Properties.AppearanceItemHighlight.Options.UseForeColor = true;
            this.combo_product_major_search.Properties.AppearanceItemSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(224)))), ((int)(((byte)(220)))));
            this.combo_product_major_search.Properties.AppearanceItemSelected.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.combo_product_major_search.Properties.AppearanceItemSelected.ForeColor = System.Drawing.Color.Black;
            this.combo_product_major_search.Properties.AppearanceItemSelected.Options.UseBackColor = true;
            this.combo_product_major_search.Properties.AppearanceItemSelected.Options.UseFont = true;
            this.combo_product_major_search.Properties.AppearanceItemSelected.Options.UseForeColor = true;
            this.combo_product_major_search.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.combo_product_major_search.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.combo_product_major_search.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.combo_product_major_search.Size = new System.Drawing.Size(172, 22);
            this.combo_product_major_search.TabIndex = 8;
            this.combo_product_major_search.SelectedIndexChanged += new System.EventHandler(this.ComboProductMajorSearch_SelectedIndexChanged);
            // 
            // gridControl_option
            // 
            this.gridControl_option.Location = new System.Drawing.Point(356, 451);
            this.gridControl_option.MainView = this.gridView_option;
            this.gridControl_option.Name = "gridControl_option";
            this.gridControl_option.Size = new System.Drawing.Size(463, 125);
            this.gridControl_option.TabIndex = 29;
            this.gridControl_option.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_option});
            // 
            // gridView_option
            // 
            this.gridView_option.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(224)))), ((int)(((byte)(220)))));
            this.gridView_option.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView_option.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView_option.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView_option.GridControl = this.gridControl_option;
            this.gridView_option.Name = "gridView_option";
            this.gridView_option.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.GridViewOption_CustomDrawCell);
            this.gridView_option.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.GridViewOption_FocusedRowChanged);
            this.gridView_option.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.GridViewOption_CustomColumnDisplayText);
            // 
            // colorpickedit_product_color
            // 
            this.colorpickedit_product_color.EditValue = System.Drawing.Color.Empty;
            this.colorpickedit_product_color.Location = new System.Drawing.Point(541, 373);
            this.colorpickedit_product_color.Name = "colorpickedit_product_color";
            this.colorpickedit_product_color.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colorpickedit_product_color.Properties.Appearance.Options.UseFont = true;
            this.colorpickedit_product_color.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.colorpickedit_product_color.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorpickedit_product_color.Properties.ColorAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colorpickedit_product_color.Size = new System.Drawing.Size(95, 22);
            this.colorpickedit_product_color.TabIndex = 17;
            // 
            // gridControl
            // 
            this.gridControl.Location = new System.Drawing.Point(32, 74);
            this.gridControl.MainView = this.gridView_product;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(787, 260);
            this.gridControl.TabIndex = 14;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_product});
            // 
            // gridView_product
            // 
            this.gridView_product.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(224)))), ((int)(((byte)(220)))));
            this.gridView_product.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView_product.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView_product.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView_product.GridControl = this.gridControl;
            this.gridView_product.Name = "gridView_product";
            this.gridView_product.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.GridViewProduct_CustomDrawCell);
            this.gridView_product.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.GridViewProduct_FocusedRowChanged);
            this.gridView_product.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.GridViewProduct_CustomColumnDisplayText);
            // 
            // xtraScrollableControl
            // 
            this.xtraScrollableControl.AllowTouchScroll = true;
            this.xtraScrollableControl.AutoScrollMinSize = new System.Drawing.Size(720, 808);
            this.xtraScrollableControl.Controls.Add(this.BtnProductGroupManage);
            this.xtraScrollableControl.Controls.Add(this.BtnProductAdd);
            this.xtraScrollableControl.Controls.Add(this.exLabel2);
            this.xtraScrollableControl.Controls.Add(this.memoedit_product_memo);
            this.xtraScrollableControl.Controls.Add(this.labelControl1);
            this.xtraScrollableControl.Controls.Add(this.ExLabel1);
            this.xtraScrollableControl.Controls.Add(this.ChkBasicMenu);
            this.xtraScrollableControl.Controls.Add(this.gridControl);
            this.xtraScrollableControl.Controls.Add(this.ChkIsSideMenu);
            this.xtraScrollableControl.Controls.Add(this.ChkSideMenu);
            this.xtraScrollableControl.Controls.Add(this.colorpickedit_product_color);
            this.xtraScrollableControl.Controls.Add(this.gridControl_option);
            this.xtraScrollableControl.Controls.Add(this.textedit_option_memo);
            this.xtraScrollableControl.Controls.Add(this.memoedit_country_of_origin);
            this.xtraScrollableControl.Controls.Add(this.combo_product_major_search);
            this.xtraScrollableControl.Controls.Add(this.textedit_option_price);
            this.xtraScrollableControl.Controls.Add(this.BtnOptionAdd);
            this.xtraScrollableControl.Controls.Add(this.combo_product_major_add);
            this.xtraScrollableControl.Controls.Add(this.textedit_option_name);
            this.xtraScrollableControl.Controls.Add(this.combo_product_minor_add);
            this.xtraScrollableControl.Controls.Add(this.BtnProductSave);
            this.xtraScrollableControl.Controls.Add(this.textedit_product_price);
            this.xtraScrollableControl.Controls.Add(this.combo_product_minor_search);
            this.xtraScrollableControl.Controls.Add(this.BtnProductUp);
            this.xtraScrollableControl.Controls.Add(this.textedit_product_name);
            this.xtraScrollableControl.Controls.Add(this.labelControl13);
            this.xtraScrollableControl.Controls.Add(this.BtnProductDown);
            this.xtraScrollableControl.Controls.Add(this.labelControl14);
            this.xtraScrollableControl.Controls.Add(this.BtnOptionDel);
            this.xtraScrollableControl.Controls.Add(this.labelControl15);
            this.xtraScrollableControl.Controls.Add(this.labelControl7);
            this.xtraScrollableControl.Controls.Add(this.BtnProductDel);
            this.xtraScrollableControl.Controls.Add(this.labelControl10);
            this.xtraScrollableControl.Controls.Add(this.labelControl8);
            this.xtraScrollableControl.Controls.Add(this.BtnCountryOfOriginSave);
            this.xtraScrollableControl.Controls.Add(this.labelControl3);
            this.xtraScrollableControl.Controls.Add(this.labelControl2);
            this.xtraScrollableControl.Controls.Add(this.labelControl9);
            this.xtraScrollableControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl.Name = "xtraScrollableControl";
            this.xtraScrollableControl.Size = new System.Drawing.Size(883, 808);
            this.xtraScrollableControl.TabIndex = 5;
            // 
            // BtnProductGroupManage
            // 
            this.BtnProductGroupManage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(117)))), ((int)(((byte)(117)))));
            this.BtnProductGroupManage.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnProductGroupManage.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnProductGroupManage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnProductGroupManage.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnProductGroupManage.ForeColor = System.Drawing.Color.White;
            this.BtnProductGroupManage.Location = new System.Drawing.Point(686, 46);
            this.BtnProductGroupManage.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnProductGroupManage.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnProductGroupManage.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnProductGroupManage.Name = "BtnProductGroupManage";
            this.BtnProductGroupManage.Size = new System.Drawing.Size(133, 25);
            this.BtnProductGroupManage.TabIndex = 335;
            this.BtnProductGroupManage.Text = "상품 그룹 관리";
            this.BtnProductGroupManage.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnProductGroupManage.UseVisualStyleBackColor = false;
            this.BtnProductGroupManage.Click += new System.EventHandler(this.BtnProductGroupManage_Click);
            // 
            // BtnProductAdd
            // 
            this.BtnProductAdd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(25)))), ((int)(((byte)(29)))));
            this.BtnProductAdd.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnProductAdd.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnProductAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnProductAdd.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnProductAdd.ForeColor = System.Drawing.Color.White;
            this.BtnProductAdd.Location = new System.Drawing.Point(412, 582);
            this.BtnProductAdd.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnProductAdd.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnProductAdd.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnProductAdd.Name = "BtnProductAdd";
            this.BtnProductAdd.Size = new System.Drawing.Size(129, 25);
            this.BtnProductAdd.TabIndex = 334;
            this.BtnProductAdd.Text = "신규메뉴 추가";
            this.BtnProductAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnProductAdd.UseVisualStyleBackColor = false;
            this.BtnProductAdd.Click += new System.EventHandler(this.BtnProductAdd_Click);
            // 
            // exLabel2
            // 
            this.exLabel2.Font = new System.Drawing.Font("돋움", 14F, System.Drawing.FontStyle.Bold);
            this.exLabel2.Image = global::TelsaVan.ShopUserPc.Properties.Resources.info_24x24;
            this.exLabel2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.exLabel2.Location = new System.Drawing.Point(12, 636);
            this.exLabel2.Name = "exLabel2";
            this.exLabel2.Size = new System.Drawing.Size(150, 20);
            this.exLabel2.TabIndex = 333;
            this.exLabel2.Text = "원산지 정보";
            this.exLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // memoedit_product_memo
            // 
            this.memoedit_product_memo.Location = new System.Drawing.Point(108, 400);
            this.memoedit_product_memo.Name = "memoedit_product_memo";
            this.memoedit_product_memo.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.memoedit_product_memo.Properties.Appearance.Options.UseFont = true;
            this.memoedit_product_memo.Properties.AutoHeight = false;
            this.memoedit_product_memo.Properties.Mask.EditMask = "\\d?\\d?\\d?-\\d\\d\\d\\d-\\d\\d\\d\\d";
            this.memoedit_product_memo.Size = new System.Drawing.Size(363, 23);
            this.memoedit_product_memo.TabIndex = 332;
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl1.Location = new System.Drawing.Point(32, 441);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(131, 16);
            this.labelControl1.TabIndex = 331;
            this.labelControl1.Text = "> 상품 옵션 설정";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ExLabel1
            // 
            this.ExLabel1.Font = new System.Drawing.Font("돋움", 14F, System.Drawing.FontStyle.Bold);
            this.ExLabel1.Image = global::TelsaVan.ShopUserPc.Properties.Resources.setting_24x24;
            this.ExLabel1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ExLabel1.Location = new System.Drawing.Point(12, 9);
            this.ExLabel1.Name = "ExLabel1";
            this.ExLabel1.Size = new System.Drawing.Size(128, 20);
            this.ExLabel1.TabIndex = 317;
            this.ExLabel1.Text = "상품 설정";
            this.ExLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // BtnMinorGroupDel
            // 
            this.BtnMinorGroupDel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(117)))), ((int)(((byte)(117)))));
            this.BtnMinorGroupDel.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnMinorGroupDel.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnMinorGroupDel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnMinorGroupDel.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnMinorGroupDel.ForeColor = System.Drawing.Color.White;
            this.BtnMinorGroupDel.Location = new System.Drawing.Point(355, 278);
            this.BtnMinorGroupDel.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnMinorGroupDel.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnMinorGroupDel.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnMinorGroupDel.Name = "BtnMinorGroupDel";
            this.BtnMinorGroupDel.Size = new System.Drawing.Size(75, 25);
            this.BtnMinorGroupDel.TabIndex = 325;
            this.BtnMinorGroupDel.Text = "삭제";
            this.BtnMinorGroupDel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnMinorGroupDel.UseVisualStyleBackColor = false;
            this.BtnMinorGroupDel.Click += new System.EventHandler(this.BtnMinorGroupDel_Click);
            // 
            // BtnMajorGroupDel
            // 
            this.BtnMajorGroupDel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(117)))), ((int)(((byte)(117)))));
            this.BtnMajorGroupDel.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnMajorGroupDel.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnMajorGroupDel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnMajorGroupDel.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnMajorGroupDel.ForeColor = System.Drawing.Color.White;
            this.BtnMajorGroupDel.Location = new System.Drawing.Point(355, 42);
            this.BtnMajorGroupDel.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnMajorGroupDel.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnMajorGroupDel.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnMajorGroupDel.Name = "BtnMajorGroupDel";
            this.BtnMajorGroupDel.Size = new System.Drawing.Size(75, 25);
            this.BtnMajorGroupDel.TabIndex = 321;
            this.BtnMajorGroupDel.Text = "삭제";
            this.BtnMajorGroupDel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnMajorGroupDel.UseVisualStyleBackColor = false;
            this.BtnMajorGroupDel.Click += new System.EventHandler(this.BtnMajorGroupDel_Click);
            // 
            // BtnMinorGroupAdd
            // 
            this.BtnMinorGroupAdd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(117)))), ((int)(((byte)(117)))));
            this.BtnMinorGroupAdd.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnMinorGroupAdd.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnMinorGroupAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnMinorGroupAdd.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnMinorGroupAdd.ForeColor = System.Drawing.Color.White;
            this.BtnMinorGroupAdd.Location = new System.Drawing.Point(193, 278);
            this.BtnMinorGroupAdd.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnMinorGroupAdd.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnMinorGroupAdd.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnMinorGroupAdd.Name = "BtnMinorGroupAdd";
            this.BtnMinorGroupAdd.Size = new System.Drawing.Size(75, 25);
            this.BtnMinorGroupAdd.TabIndex = 324;
            this.BtnMinorGroupAdd.Text = "추가";
            this.BtnMinorGroupAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnMinorGroupAdd.UseVisualStyleBackColor = false;
            this.BtnMinorGroupAdd.Click += new System.EventHandler(this.BtnMinorGroupAdd_Click);
            // 
            // BtnMajorGroupAdd
            // 
            this.BtnMajorGroupAdd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(117)))), ((int)(((byte)(117)))));
            this.BtnMajorGroupAdd.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnMajorGroupAdd.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnMajorGroupAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnMajorGroupAdd.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnMajorGroupAdd.ForeColor = System.Drawing.Color.White;
            this.BtnMajorGroupAdd.Location = new System.Drawing.Point(193, 42);
            this.BtnMajorGroupAdd.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnMajorGroupAdd.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnMajorGroupAdd.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnMajorGroupAdd.Name = "BtnMajorGroupAdd";
            this.BtnMajorGroupAdd.Size = new System.Drawing.Size(75, 25);
            this.BtnMajorGroupAdd.TabIndex = 320;
            this.BtnMajorGroupAdd.Text = "추가";
            this.BtnMajorGroupAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnMajorGroupAdd.UseVisualStyleBackColor = false;
            this.BtnMajorGroupAdd.Click += new System.EventHandler(this.BtnMajorGroupAdd_Click);
            // 
            // textedit_minor_group_name
            // 
            this.textedit_minor_group_name.Location = new System.Drawing.Point(24, 278);
            this.textedit_minor_group_name.Name = "textedit_minor_group_name";
            this.textedit_minor_group_name.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textedit_minor_group_name.Properties.Appearance.Options.UseFont = true;
            this.textedit_minor_group_name.Properties.AutoHeight = false;
            this.textedit_minor_group_name.Properties.Mask.EditMask = "\\d?\\d?\\d?-\\d\\d\\d\\d-\\d\\d\\d\\d";
            this.textedit_minor_group_name.Size = new System.Drawing.Size(163, 23);
            this.textedit_minor_group_name.TabIndex = 323;
            // 
            // textedit_major_group_name
            // 
            this.textedit_major_group_name.Location = new System.Drawing.Point(22, 43);
            this.textedit_major_group_name.Name = "textedit_major_group_name";
            this.textedit_major_group_name.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textedit_major_group_name.Properties.Appearance.Options.UseFont = true;
            this.textedit_major_group_name.Properties.AutoHeight = false;
            this.textedit_major_group_name.Properties.Mask.EditMask = "\\d?\\d?\\d?-\\d\\d\\d\\d-\\d\\d\\d\\d";
            this.textedit_major_group_name.Size = new System.Drawing.Size(165, 23);
            this.textedit_major_group_name.TabIndex = 319;
            // 
            // gridControl_major
            // 
            this.gridControl_major.Location = new System.Drawing.Point(22, 74);
            this.gridControl_major.MainView = this.gridView_major;
            this.gridControl_major.Name = "gridControl_major";
            this.gridControl_major.Size = new System.Drawing.Size(408, 166);
            this.gridControl_major.TabIndex = 318;
            this.gridControl_major.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_major});
            // 
            // gridView_major
            // 
            this.gridView_major.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(224)))), ((int)(((byte)(220)))));
            this.gridView_major.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView_major.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView_major.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView_major.GridControl = this.gridControl_major;
            this.gridView_major.Name = "gridView_major";
            this.gridView_major.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.GridViewMajor_CustomDrawCell);
            this.gridView_major.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.GridViewMajor_FocusedRowChanged);
            // 
            // gridControl_minor
            // 
            this.gridControl_minor.Location = new System.Drawing.Point(24, 309);
            this.gridControl_minor.MainView = this.gridView_minor;
            this.gridControl_minor.Name = "gridControl_minor";
            this.gridControl_minor.Size = new System.Drawing.Size(406, 166);
            this.gridControl_minor.TabIndex = 322;
            this.gridControl_minor.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_minor});
            // 
            // gridView_minor
            // 
            this.gridView_minor.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(224)))), ((int)(((byte)(220)))));
            this.gridView_minor.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView_minor.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView_minor.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView_minor.GridControl = this.gridControl_minor;
            this.gridView_minor.Name = "gridView_minor";
            this.gridView_minor.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.GridViewMinor_CustomDrawCell);
            this.gridView_minor.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.GridViewMinor_FocusedRowChanged);
            // 
            // PnCustomerInfo
            // 
            this.PnCustomerInfo.BackColor = System.Drawing.Color.White;
            this.PnCustomerInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PnCustomerInfo.Controls.Add(this.xtraScrollableControl1);
            this.PnCustomerInfo.Dock = System.Windows.Forms.DockStyle.Right;
            this.PnCustomerInfo.Location = new System.Drawing.Point(422, 0);
            this.PnCustomerInfo.Name = "PnCustomerInfo";
            this.PnCustomerInfo.Size = new System.Drawing.Size(461, 808);
            this.PnCustomerInfo.TabIndex = 8;
            this.PnCustomerInfo.Visible = false;
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.AlwaysScrollActiveControlIntoView = false;
            this.xtraScrollableControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.xtraScrollableControl1.Appearance.Options.UseBackColor = true;
            this.xtraScrollableControl1.Controls.Add(this.BtnProductGroupManageClose);
            this.xtraScrollableControl1.Controls.Add(this.BtnMinorGroupUpdate);
            this.xtraScrollableControl1.Controls.Add(this.BtnMajorGroupUpdate);
            this.xtraScrollableControl1.Controls.Add(this.exLabel4);
            this.xtraScrollableControl1.Controls.Add(this.exLabel3);
            this.xtraScrollableControl1.Controls.Add(this.gridControl_minor);
            this.xtraScrollableControl1.Controls.Add(this.gridControl_major);
            this.xtraScrollableControl1.Controls.Add(this.textedit_major_group_name);
            this.xtraScrollableControl1.Controls.Add(this.textedit_minor_group_name);
            this.xtraScrollableControl1.Controls.Add(this.BtnMajorGroupAdd);
            this.xtraScrollableControl1.Controls.Add(this.BtnMinorGroupAdd);
            this.xtraScrollableControl1.Controls.Add(this.BtnMajorGroupDel);
            this.xtraScrollableControl1.Controls.Add(this.BtnMinorGroupDel);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(459, 806);
            this.xtraScrollableControl1.TabIndex = 8;
            // 
            // BtnProductGroupManageClose
            // 
            this.BtnProductGroupManageClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(117)))), ((int)(((byte)(117)))));
            this.BtnProductGroupManageClose.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnProductGroupManageClose.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnProductGroupManageClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnProductGroupManageClose.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnProductGroupManageClose.ForeColor = System.Drawing.Color.White;
            this.BtnProductGroupManageClose.Location = new System.Drawing.Point(316, 481);
            this.BtnProductGroupManageClose.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnProductGroupManageClose.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnProductGroupManageClose.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnProductGroupManageClose.Name = "BtnProductGroupManageClose";
            this.BtnProductGroupManageClose.Size = new System.Drawing.Size(114, 25);
            this.BtnProductGroupManageClose.TabIndex = 335;
            this.BtnProductGroupManageClose.Text = "닫기";
            this.BtnProductGroupManageClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnProductGroupManageClose.UseVisualStyleBackColor = false;
            this.BtnProductGroupManageClose.Click += new System.EventHandler(this.BtnProductGroupManageClose_Click);
            // 
            // BtnMinorGroupUpdate
            // 
            this.BtnMinorGroupUpdate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(117)))), ((int)(((byte)(117)))));
            this.BtnMinorGroupUpdate.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnMinorGroupUpdate.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnMinorGroupUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnMinorGroupUpdate.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnMinorGroupUpdate.ForeColor = System.Drawing.Color.White;
            this.BtnMinorGroupUpdate.Location = new System.Drawing.Point(274, 278);
            this.BtnMinorGroupUpdate.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnMinorGroupUpdate.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnMinorGroupUpdate.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnMinorGroupUpdate.Name = "BtnMinorGroupUpdate";
            this.BtnMinorGroupUpdate.Size = new System.Drawing.Size(75, 25);
            this.BtnMinorGroupUpdate.TabIndex = 334;
            this.BtnMinorGroupUpdate.Text = "수정";
            this.BtnMinorGroupUpdate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnMinorGroupUpdate.UseVisualStyleBackColor = false;
            this.BtnMinorGroupUpdate.Click += new System.EventHandler(this.BtnMinorGroupUpdate_Click);
            // 
            // BtnMajorGroupUpdate
            // 
            this.BtnMajorGroupUpdate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(117)))), ((int)(((byte)(117)))));
            this.BtnMajorGroupUpdate.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnMajorGroupUpdate.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnMajorGroupUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnMajorGroupUpdate.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnMajorGroupUpdate.ForeColor = System.Drawing.Color.White;
            this.BtnMajorGroupUpdate.Location = new System.Drawing.Point(274, 42);
            this.BtnMajorGroupUpdate.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnMajorGroupUpdate.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnMajorGroupUpdate.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnMajorGroupUpdate.Name = "BtnMajorGroupUpdate";
            this.BtnMajorGroupUpdate.Size = new System.Drawing.Size(75, 25);
            this.BtnMajorGroupUpdate.TabIndex = 333;
            this.BtnMajorGroupUpdate.Text = "수정";
            this.BtnMajorGroupUpdate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnMajorGroupUpdate.UseVisualStyleBackColor = false;
            this.BtnMajorGroupUpdate.Click += new System.EventHandler(this.BtnMajorGroupUpdate_Click);
            // 
            // exLabel4
            // 
            this.exLabel4.Font = new System.Drawing.Font("돋움", 14F, System.Drawing.FontStyle.Bold);
            this.exLabel4.Image = global::TelsaVan.ShopUserPc.Properties.Resources.group_24x24;
            this.exLabel4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.exLabel4.Location = new System.Drawing.Point(18, 248);
            this.exLabel4.Name = "exLabel4";
            this.exLabel4.Size = new System.Drawing.Size(104, 20);
            this.exLabel4.TabIndex = 332;
            this.exLabel4.Text = "소분류";
            this.exLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // exLabel3
            // 
            this.exLabel3.Font = new System.Drawing.Font("돋움", 14F, System.Drawing.FontStyle.Bold);
            this.exLabel3.Image = global::TelsaVan.ShopUserPc.Properties.Resources.group_24x24;
            this.exLabel3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.exLabel3.Location = new System.Drawing.Point(15, 9);
            this.exLabel3.Name = "exLabel3";
            this.exLabel3.Size = new System.Drawing.Size(104, 20);
            this.exLabel3.TabIndex = 331;
            this.exLabel3.Text = "대분류";
            this.exLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SubTabSubFormSetupProduct
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(883, 808);
            this.Controls.Add(this.PnCustomerInfo);
            this.Controls.Add(this.xtraScrollableControl);
            this.Name = "SubTabSubFormSetupProduct";
            ((System.ComponentModel.ISupportInitialize)(this.memoedit_country_of_origin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_option_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_option_price.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_option_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_product_price.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_product_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_product_minor_search.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_product_minor_add.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_product_major_add.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_product_major_search.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_option)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_option)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorpickedit_product_color.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_product)).EndInit();
            this.xtraScrollableControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoedit_product_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_minor_group_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_major_group_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_major)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_major)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_minor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_minor)).EndInit();
            this.PnCustomerInfo.ResumeLayout(false);
            this.xtraScrollableControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_product;
        private DevExpress.XtraEditors.ColorPickEdit colorpickedit_product_color;
        private DevExpress.XtraGrid.GridControl gridControl_option;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_option;
        private DevExpress.XtraEditors.ComboBoxEdit combo_product_minor_search;
        private DevExpress.XtraEditors.ComboBoxEdit combo_product_major_search;
        private TelsaVan.ShopUserPc.Controls.ExLabel labelControl13;
        private DevExpress.XtraEditors.TextEdit textedit_product_name;
        private DevExpress.XtraEditors.TextEdit textedit_product_price;
        private TelsaVan.ShopUserPc.Controls.ExLabel labelControl8;
        private TelsaVan.ShopUserPc.Controls.ExLabel labelControl7;
        private TelsaVan.ShopUserPc.Controls.ExCheckBox ChkIsSideMenu;
        private TelsaVan.ShopUserPc.Controls.ExLabel labelControl9;
        private TelsaVan.ShopUserPc.Controls.ExLabel labelControl14;
        private TelsaVan.ShopUserPc.Controls.ExLabel labelControl10;
        private DevExpress.XtraEditors.ComboBoxEdit combo_product_minor_add;
        private DevExpress.XtraEditors.ComboBoxEdit combo_product_major_add;
        private TelsaVan.ShopUserPc.Controls.ExButton BtnOptionDel;
        private TelsaVan.ShopUserPc.Controls.ExButton BtnOptionAdd;
        private DevExpress.XtraEditors.MemoEdit memoedit_country_of_origin;
        private DevExpress.XtraEditors.TextEdit textedit_option_memo;
        private DevExpress.XtraEditors.TextEdit textedit_option_price;
        private DevExpress.XtraEditors.TextEdit textedit_option_name;
        private TelsaVan.ShopUserPc.Controls.ExLabel labelControl15;
        private TelsaVan.ShopUserPc.Controls.ExLabel labelControl3;
        private TelsaVan.ShopUserPc.Controls.ExLabel labelControl2;
        private TelsaVan.ShopUserPc.Controls.ExButton BtnCountryOfOriginSave;
        private TelsaVan.ShopUserPc.Controls.ExCheckButton ChkSideMenu;
        private TelsaVan.ShopUserPc.Controls.ExCheckButton ChkBasicMenu;
        private TelsaVan.ShopUserPc.Controls.ExButton BtnProductDown;
        private TelsaVan.ShopUserPc.Controls.ExButton BtnProductUp;
        private TelsaVan.ShopUserPc.Controls.ExButton BtnProductDel;
        private TelsaVan.ShopUserPc.Controls.ExButton BtnProductSave;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl;
        private TelsaVan.ShopUserPc.Controls.ExLabel ExLabel1;
        private TelsaVan.ShopUserPc.Controls.ExLabel labelControl1;
        private TelsaVan.ShopUserPc.Controls.ExButton BtnMinorGroupDel;
        private TelsaVan.ShopUserPc.Controls.ExButton BtnMajorGroupDel;
        private TelsaVan.ShopUserPc.Controls.ExButton BtnMinorGroupAdd;
        private TelsaVan.ShopUserPc.Controls.ExButton BtnMajorGroupAdd;
        private DevExpress.XtraEditors.TextEdit textedit_minor_group_name;
        private DevExpress.XtraEditors.TextEdit textedit_major_group_name;
        private DevExpress.XtraGrid.GridControl gridControl_major;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_major;
        private DevExpress.XtraGrid.GridControl gridControl_minor;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_minor;
        private DevExpress.XtraEditors.TextEdit memoedit_product_memo;
        private TelsaVan.ShopUserPc.Controls.ExLabel exLabel2;
        private TelsaVan.ShopUserPc.Controls.ExButton BtnProductAdd;
        private TelsaVan.ShopUserPc.Controls.ExButton BtnProductGroupManage;
        private System.Windows.Forms.Panel PnCustomerInfo;
        public DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private TelsaVan.ShopUserPc.Controls.ExLabel exLabel3;
        private TelsaVan.ShopUserPc.Controls.ExButton BtnProductGroupManageClose;
        private TelsaVan.ShopUserPc.Controls.ExButton BtnMinorGroupUpdate;
        private TelsaVan.ShopUserPc.Controls.ExButton BtnMajorGroupUpdate;
        private TelsaVan.ShopUserPc.Controls.ExLabel exLabel4;
    }
}
