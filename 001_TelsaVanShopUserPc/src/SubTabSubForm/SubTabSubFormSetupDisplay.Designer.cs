namespace TelsaVan.ShopUserPc.SubTabSubForm {
    partial class SubTabSubFormSetupDisplay {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			this.panel3 = new System.Windows.Forms.Panel();
			this.PnListViewSetting = new System.Windows.Forms.Panel();
			this.BtnGridReset = new TelsaVan.ShopUserPc.Controls.ExButton();
			this.DgvOrderColumnSettingList = new TelsaVan.ShopUserPc.Controls.ExDataGridView();
			this.CbFontSize = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl31 = new TelsaVan.ShopUserPc.Controls.ExLabel();
			this.CbRowHeight = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl32 = new TelsaVan.ShopUserPc.Controls.ExLabel();
			this.labelControl29 = new TelsaVan.ShopUserPc.Controls.ExLabel();
			this.labelControl33 = new TelsaVan.ShopUserPc.Controls.ExLabel();
			this.ChkViewTypeTile = new System.Windows.Forms.RadioButton();
			this.ChkViewTypeGrid = new System.Windows.Forms.RadioButton();
			this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
			this.ExLabel1 = new TelsaVan.ShopUserPc.Controls.ExLabel();
			this.timer_refresh = new System.Windows.Forms.Timer(this.components);
			this.panel3.SuspendLayout();
			this.PnListViewSetting.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.DgvOrderColumnSettingList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CbFontSize.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CbRowHeight.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
			this.SuspendLayout();
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.PnListViewSetting);
			this.panel3.Controls.Add(this.labelControl29);
			this.panel3.Controls.Add(this.labelControl33);
			this.panel3.Controls.Add(this.ChkViewTypeTile);
			this.panel3.Controls.Add(this.ChkViewTypeGrid);
			this.panel3.Location = new System.Drawing.Point(12, 67);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(460, 384);
			this.panel3.TabIndex = 320;
			// 
			// PnListViewSetting
			// 
			this.PnListViewSetting.Controls.Add(this.BtnGridReset);
			this.PnListViewSetting.Controls.Add(this.DgvOrderColumnSettingList);
			this.PnListViewSetting.Controls.Add(this.CbFontSize);
			this.PnListViewSetting.Controls.Add(this.labelControl31);
			this.PnListViewSetting.Controls.Add(this.CbRowHeight);
			this.PnListViewSetting.Controls.Add(this.labelControl32);
			this.PnListViewSetting.Location = new System.Drawing.Point(38, 79);
			this.PnListViewSetting.Name = "PnListViewSetting";
			this.PnListViewSetting.Size = new System.Drawing.Size(419, 293);
			this.PnListViewSetting.TabIndex = 321;
			// 
			// BtnGridReset
			// 
			this.BtnGridReset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(117)))), ((int)(((byte)(117)))));
			this.BtnGridReset.DisableBackColor = System.Drawing.Color.Empty;
			this.BtnGridReset.DisableForeColor = System.Drawing.Color.Empty;
			this.BtnGridReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BtnGridReset.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.BtnGridReset.ForeColor = System.Drawing.Color.White;
			this.BtnGridReset.Location = new System.Drawing.Point(300, 5);
			this.BtnGridReset.MouseHoveredBackColor = System.Drawing.Color.Empty;
			this.BtnGridReset.MouseHoveredForeColor = System.Drawing.Color.Empty;
			this.BtnGridReset.MousePressedBackColor = System.Drawing.Color.Empty;
			this.BtnGridReset.Name = "BtnGridReset";
			this.BtnGridReset.Size = new System.Drawing.Size(66, 25);
			this.BtnGridReset.TabIndex = 2;
			this.BtnGridReset.Text = "초기화";
			this.BtnGridReset.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.BtnGridReset.UseVisualStyleBackColor = false;
			this.BtnGridReset.Click += new System.EventHandler(this.BtnListTypeReset_Click);
			// 
			// DgvOrderColumnSettingList
			// 
			this.DgvOrderColumnSettingList.AllowUserToAddRows = false;
			this.DgvOrderColumnSettingList.AllowUserToDeleteRows = false;
			this.DgvOrderColumnSettingList.BackgroundColor = System.Drawing.Color.White;
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			dataGridViewCellStyle5.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.DgvOrderColumnSettingList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
			this.DgvOrderColumnSettingList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.DgvOrderColumnSettingList.EnableHeadersVisualStyles = false;
			this.DgvOrderColumnSettingList.Location = new System.Drawing.Point(18, 36);
			this.DgvOrderColumnSettingList.MultiSelect = false;
			this.DgvOrderColumnSettingList.Name = "DgvOrderColumnSettingList";
			this.DgvOrderColumnSettingList.ReadOnly = true;
			this.DgvOrderColumnSettingList.RowHeadersVisible = false;
			this.DgvOrderColumnSettingList.RowTemplate.Height = 23;
			this.DgvOrderColumnSettingList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.DgvOrderColumnSettingList.ShowCellToolTips = false;
			this.DgvOrderColumnSettingList.ShowEditingIcon = false;
			this.DgvOrderColumnSettingList.ShowRowErrors = false;
			this.DgvOrderColumnSettingList.Size = new System.Drawing.Size(221, 216);
			this.DgvOrderColumnSettingList.TabIndex = 361;
			this.DgvOrderColumnSettingList.CheckBoxValueCommitted += new System.EventHandler<TelsaVan.ShopUserPc.Controls.ExDataGridView.CheckBoxCellChangedEventArgs>(this.DgvOrderColumnSettingList_CheckBoxValueCommitted);
			// 
			// CbFontSize
			// 
			this.CbFontSize.Location = new System.Drawing.Point(84, 6);
			this.CbFontSize.Name = "CbFontSize";
			this.CbFontSize.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.CbFontSize.Properties.Appearance.Options.UseFont = true;
			this.CbFontSize.Properties.AppearanceDropDown.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.CbFontSize.Properties.AppearanceDropDown.Options.UseFont = true;
			this.CbFontSize.Properties.AppearanceItemHighlight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(224)))), ((int)(((byte)(220)))));
			this.CbFontSize.Properties.AppearanceItemHighlight.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.CbFontSize.Properties.AppearanceItemHighlight.ForeColor = System.Drawing.Color.Black;
			this.CbFontSize.Properties.AppearanceItemHighlight.Options.UseBackColor = true;
			this.CbFontSize.Properties.AppearanceItemHighlight.Options.UseFont = true;
			this.CbFontSize.Properties.AppearanceItemHighlight.Options.UseForeColor = true;
			this.CbFontSize.Properties.AppearanceItemSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(224)))), ((int)(((byte)(220)))));
			this.CbFontSize.Properties.AppearanceItemSelected.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.CbFontSize.Properties.AppearanceItemSelected.ForeColor = System.Drawing.Color.Black;
			this.CbFontSize.Properties.AppearanceItemSelected.Options.UseBackColor = true;
			this.CbFontSize.Properties.AppearanceItemSelected.Options.UseFont = true;
			this.CbFontSize.Properties.AppearanceItemSelected.Options.UseForeColor = true;
			this.CbFontSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.CbFontSize.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Standard;
			this.CbFontSize.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.CbFontSize.Size = new System.Drawing.Size(74, 22);
			this.CbFontSize.TabIndex = 6;
			this.CbFontSize.SelectedIndexChanged += new System.EventHandler(this.ComboFontSize_SelectedIndexChanged);
			// 
			// labelControl31
			// 
			this.labelControl31.Font = new System.Drawing.Font("돋움", 10F);
			this.labelControl31.IsAutoFontSize = false;
			this.labelControl31.Location = new System.Drawing.Point(16, 5);
			this.labelControl31.Name = "labelControl31";
			this.labelControl31.Size = new System.Drawing.Size(68, 25);
			this.labelControl31.TabIndex = 299;
			this.labelControl31.Text = "글자 크기";
			this.labelControl31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// CbRowHeight
			// 
			this.CbRowHeight.Location = new System.Drawing.Point(220, 6);
			this.CbRowHeight.Name = "CbRowHeight";
			this.CbRowHeight.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.CbRowHeight.Properties.Appearance.Options.UseFont = true;
			this.CbRowHeight.Properties.AppearanceDropDown.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.CbRowHeight.Properties.AppearanceDropDown.Options.UseFont = true;
			this.CbRowHeight.Properties.AppearanceItemHighlight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(224)))), ((int)(((byte)(220)))));
			this.CbRowHeight.Properties.AppearanceItemHighlight.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.CbRowHeight.Properties.AppearanceItemHighlight.ForeColor = System.Drawing.Color.Black;
			this.CbRowHeight.Properties.AppearanceItemHighlight.Options.UseBackColor = true;
			this.CbRowHeight.Properties.AppearanceItemHighlight.Options.UseFont = true;
			this.CbRowHeight.Properties.AppearanceItemHighlight.Options.UseForeColor = true;
			this.CbRowHeight.Properties.AppearanceItemSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(224)))), ((int)(((byte)(220)))));
			this.CbRowHeight.Properties.AppearanceItemSelected.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.CbRowHeight.Properties.AppearanceItemSelected.ForeColor = System.Drawing.Color.Black;
			this.CbRowHeight.Properties.AppearanceItemSelected.Options.UseBackColor = true;
			this.CbRowHeight.Properties.AppearanceItemSelected.Options.UseFont = true;
			this.CbRowHeight.Properties.AppearanceItemSelected.Options.UseForeColor = true;
			this.CbRowHeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.CbRowHeight.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Standard;
			this.CbRowHeight.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.CbRowHeight.Size = new System.Drawing.Size(74, 22);
			this.CbRowHeight.TabIndex = 7;
			this.CbRowHeight.SelectedIndexChanged += new System.EventHandler(this.ComboRowHeight_SelectedIndexChanged);
			// 
			// labelControl32
			// 
			this.labelControl32.Font = new System.Drawing.Font("돋움", 10F);
			this.labelControl32.IsAutoFontSize = false;
			this.labelControl32.Location = new System.Drawing.Point(164, 5);
			this.labelControl32.Name = "labelControl32";
			this.labelControl32.Size = new System.Drawing.Size(54, 25);
			this.labelControl32.TabIndex = 299;
			this.labelControl32.Text = "행 높이";
			this.labelControl32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelControl29
			// 
			this.labelControl29.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.labelControl29.IsAutoFontSize = false;
			this.labelControl29.Location = new System.Drawing.Point(15, 8);
			this.labelControl29.Name = "labelControl29";
			this.labelControl29.Size = new System.Drawing.Size(61, 17);
			this.labelControl29.TabIndex = 119;
			this.labelControl29.Text = "뷰 타입";
			this.labelControl29.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			// 
			// labelControl33
			// 
			this.labelControl33.Font = new System.Drawing.Font("돋움", 9F);
			this.labelControl33.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(97)))), ((int)(((byte)(97)))));
			this.labelControl33.IsAutoFontSize = false;
			this.labelControl33.Location = new System.Drawing.Point(75, 11);
			this.labelControl33.Name = "labelControl33";
			this.labelControl33.Size = new System.Drawing.Size(149, 15);
			this.labelControl33.TabIndex = 205;
			this.labelControl33.Text = "(배달, 주문 뷰 형태 변경)";
			this.labelControl33.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			// 
			// ChkViewTypeTile
			// 
			this.ChkViewTypeTile.BackColor = System.Drawing.Color.White;
			this.ChkViewTypeTile.Checked = true;
			this.ChkViewTypeTile.Font = new System.Drawing.Font("돋움", 11F);
			this.ChkViewTypeTile.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
			this.ChkViewTypeTile.Location = new System.Drawing.Point(29, 26);
			this.ChkViewTypeTile.Margin = new System.Windows.Forms.Padding(0);
			this.ChkViewTypeTile.Name = "ChkViewTypeTile";
			this.ChkViewTypeTile.Size = new System.Drawing.Size(75, 25);
			this.ChkViewTypeTile.TabIndex = 4;
			this.ChkViewTypeTile.TabStop = true;
			this.ChkViewTypeTile.Text = "타일";
			this.ChkViewTypeTile.UseVisualStyleBackColor = false;
			this.ChkViewTypeTile.CheckedChanged += new System.EventHandler(this.CheckViewType_CheckedChanged);
			// 
			// ChkViewTypeGrid
			// 
			this.ChkViewTypeGrid.BackColor = System.Drawing.Color.White;
			this.ChkViewTypeGrid.Font = new System.Drawing.Font("돋움", 11F);
			this.ChkViewTypeGrid.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
			this.ChkViewTypeGrid.Location = new System.Drawing.Point(29, 51);
			this.ChkViewTypeGrid.Margin = new System.Windows.Forms.Padding(0);
			this.ChkViewTypeGrid.Name = "ChkViewTypeGrid";
			this.ChkViewTypeGrid.Size = new System.Drawing.Size(71, 25);
			this.ChkViewTypeGrid.TabIndex = 5;
			this.ChkViewTypeGrid.Text = "리스트";
			this.ChkViewTypeGrid.UseVisualStyleBackColor = false;
			this.ChkViewTypeGrid.CheckedChanged += new System.EventHandler(this.CheckViewType_CheckedChanged);
			// 
			// separatorControl1
			// 
			this.separatorControl1.Location = new System.Drawing.Point(12, 44);
			this.separatorControl1.Name = "separatorControl1";
			this.separatorControl1.Size = new System.Drawing.Size(776, 23);
			this.separatorControl1.TabIndex = 321;
			// 
			// ExLabel1
			// 
			this.ExLabel1.Font = new System.Drawing.Font("돋움", 14F, System.Drawing.FontStyle.Bold);
			this.ExLabel1.Image = global::TelsaVan.ShopUserPc.Properties.Resources.windows_32x32;
			this.ExLabel1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.ExLabel1.IsAutoFontSize = false;
			this.ExLabel1.Location = new System.Drawing.Point(12, 9);
			this.ExLabel1.Name = "ExLabel1";
			this.ExLabel1.Size = new System.Drawing.Size(137, 32);
			this.ExLabel1.TabIndex = 322;
			this.ExLabel1.Text = "화면 설정";
			this.ExLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// SubTabSubFormSetupDisplay
			// 
			this.Appearance.BackColor = System.Drawing.Color.White;
			this.Appearance.Options.UseBackColor = true;
			this.Appearance.Options.UseFont = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(800, 583);
			this.Controls.Add(this.separatorControl1);
			this.Controls.Add(this.ExLabel1);
			this.Controls.Add(this.panel3);
			this.Name = "SubTabSubFormSetupDisplay";
			this.Text = "SubTabSubFormSetupDisplay";
			this.panel3.ResumeLayout(false);
			this.PnListViewSetting.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.DgvOrderColumnSettingList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CbFontSize.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CbRowHeight.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
		private System.Windows.Forms.Panel panel3;
		private Controls.ExLabel labelControl29;
		private Controls.ExButton BtnGridReset;
		private Controls.ExLabel labelControl33;
		private System.Windows.Forms.RadioButton ChkViewTypeTile;
		private System.Windows.Forms.RadioButton ChkViewTypeGrid;
		private DevExpress.XtraEditors.ComboBoxEdit CbFontSize;
		private DevExpress.XtraEditors.ComboBoxEdit CbRowHeight;
		private Controls.ExLabel labelControl31;
		private Controls.ExLabel labelControl32;
		private DevExpress.XtraEditors.SeparatorControl separatorControl1;
		private Controls.ExLabel ExLabel1;
		private System.Windows.Forms.Panel PnListViewSetting;
		private Controls.ExDataGridView DgvOrderColumnSettingList;
		private System.Windows.Forms.Timer timer_refresh;
		
	}
}
