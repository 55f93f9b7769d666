namespace TelsaVan.ShopUserPc.FormPopup {
    partial class FormPopupCustomerExcelUpload {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent() {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.textedit_excel_path = new DevExpress.XtraEditors.TextEdit();
            this.BtnClose2 = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.BtnExcelUpload = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.BtnExcelImport = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.exLabel1 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.exLabel2 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.PnTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_excel_path.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // PnTop
            // 
            this.PnTop.Size = new System.Drawing.Size(900, 26);
            // 
            // LbTitle
            // 
            this.LbTitle.Size = new System.Drawing.Size(90, 14);
            this.LbTitle.Text = "고객 정보 업로드";
            // 
            // textedit_excel_path
            // 
            this.textedit_excel_path.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textedit_excel_path.Location = new System.Drawing.Point(146, 44);
            this.textedit_excel_path.Name = "textedit_excel_path";
            this.textedit_excel_path.Properties.AllowFocused = false;
            this.textedit_excel_path.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(243)))), ((int)(((byte)(244)))));
            this.textedit_excel_path.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textedit_excel_path.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.textedit_excel_path.Properties.Appearance.Options.UseBackColor = true;
            this.textedit_excel_path.Properties.Appearance.Options.UseFont = true;
            this.textedit_excel_path.Properties.Appearance.Options.UseForeColor = true;
            this.textedit_excel_path.Properties.AutoHeight = false;
            this.textedit_excel_path.Properties.ReadOnly = true;
            this.textedit_excel_path.Properties.UseReadOnlyAppearance = false;
            this.textedit_excel_path.Size = new System.Drawing.Size(742, 25);
            this.textedit_excel_path.TabIndex = 5;
            // 
            // BtnClose2
            // 
            this.BtnClose2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnClose2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(117)))), ((int)(((byte)(117)))));
            this.BtnClose2.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnClose2.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnClose2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnClose2.Font = new System.Drawing.Font("돋움", 11F);
            this.BtnClose2.ForeColor = System.Drawing.Color.White;
            this.BtnClose2.Location = new System.Drawing.Point(296, 555);
            this.BtnClose2.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnClose2.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnClose2.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnClose2.Name = "BtnClose2";
            this.BtnClose2.Size = new System.Drawing.Size(150, 30);
            this.BtnClose2.TabIndex = 4;
            this.BtnClose2.Text = "닫기";
            this.BtnClose2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnClose2.UseVisualStyleBackColor = false;
            this.BtnClose2.Click += new System.EventHandler(this.ButtonClose_Click);
            // 
            // BtnExcelUpload
            // 
            this.BtnExcelUpload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnExcelUpload.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(25)))), ((int)(((byte)(29)))));
            this.BtnExcelUpload.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnExcelUpload.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnExcelUpload.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnExcelUpload.Font = new System.Drawing.Font("돋움", 11F);
            this.BtnExcelUpload.ForeColor = System.Drawing.Color.White;
            this.BtnExcelUpload.Location = new System.Drawing.Point(452, 555);
            this.BtnExcelUpload.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnExcelUpload.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnExcelUpload.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnExcelUpload.Name = "BtnExcelUpload";
            this.BtnExcelUpload.Size = new System.Drawing.Size(150, 30);
            this.BtnExcelUpload.TabIndex = 3;
            this.BtnExcelUpload.Text = "저장하기";
            this.BtnExcelUpload.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnExcelUpload.UseVisualStyleBackColor = false;
            this.BtnExcelUpload.Click += new System.EventHandler(this.ButtonExcelUpload_Click);
            // 
            // BtnExcelImport
            // 
            this.BtnExcelImport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(117)))), ((int)(((byte)(117)))));
            this.BtnExcelImport.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnExcelImport.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnExcelImport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnExcelImport.Font = new System.Drawing.Font("돋움", 11F);
            this.BtnExcelImport.ForeColor = System.Drawing.Color.White;
            this.BtnExcelImport.Location = new System.Drawing.Point(16, 43);
            this.BtnExcelImport.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnExcelImport.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnExcelImport.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnExcelImport.Name = "BtnExcelImport";
            this.BtnExcelImport.Size = new System.Drawing.Size(124, 25);
            this.BtnExcelImport.TabIndex = 250;
            this.BtnExcelImport.Text = "엑셀 불러오기";
            this.BtnExcelImport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnExcelImport.UseVisualStyleBackColor = false;
            this.BtnExcelImport.Click += new System.EventHandler(this.ButtonExcelImport_Click);
            // 
            // gridControl
            // 
            this.gridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            gridLevelNode1.RelationName = "Level1";
            this.gridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl.Location = new System.Drawing.Point(12, 116);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(876, 433);
            this.gridControl.TabIndex = 251;
            this.gridControl.TabStop = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            this.gridControl.Visible = false;
            // 
            // gridView
            // 
            this.gridView.DetailHeight = 379;
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gridView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.GridView_CustomDrawRowIndicator);
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog1";
            // 
            // exLabel1
            // 
            this.exLabel1.Font = new System.Drawing.Font("돋움", 11F);
            this.exLabel1.ForeColor = System.Drawing.Color.Black;
            this.exLabel1.Image = global::TelsaVan.ShopUserPc.Properties.Resources.info_17x17;
            this.exLabel1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.exLabel1.IsAutoFontSize = false;
            this.exLabel1.Location = new System.Drawing.Point(9, 93);
            this.exLabel1.Name = "exLabel1";
            this.exLabel1.Size = new System.Drawing.Size(22, 20);
            this.exLabel1.TabIndex = 249;
            // 
            // exLabel2
            // 
            this.exLabel2.Font = new System.Drawing.Font("돋움", 11F);
            this.exLabel2.ForeColor = System.Drawing.Color.Black;
            this.exLabel2.IsAutoFontSize = false;
            this.exLabel2.Location = new System.Drawing.Point(28, 92);
            this.exLabel2.Name = "exLabel2";
            this.exLabel2.Size = new System.Drawing.Size(244, 20);
            this.exLabel2.TabIndex = 254;
            this.exLabel2.Text = "체크한 고객 정보가 업로드됩니다.";
            // 
            // FormPopupCustomerExcelUpload
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.exLabel2);
            this.Controls.Add(this.exLabel1);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.BtnExcelImport);
            this.Controls.Add(this.BtnExcelUpload);
            this.Controls.Add(this.BtnClose2);
            this.Controls.Add(this.textedit_excel_path);
            this.Name = "FormPopupCustomerExcelUpload";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "고객 정보 업로드";
            this.Controls.SetChildIndex(this.textedit_excel_path, 0);
            this.Controls.SetChildIndex(this.BtnClose2, 0);
            this.Controls.SetChildIndex(this.BtnExcelUpload, 0);
            this.Controls.SetChildIndex(this.BtnExcelImport, 0);
            this.Controls.SetChildIndex(this.gridControl, 0);
            this.Controls.SetChildIndex(this.exLabel1, 0);
            this.Controls.SetChildIndex(this.exLabel2, 0);
            this.Controls.SetChildIndex(this.PnTop, 0);
            this.PnTop.ResumeLayout(false);
            this.PnTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_excel_path.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit textedit_excel_path;
        private Controls.ExButton BtnClose2;
        private Controls.ExButton BtnExcelUpload;
        private Controls.ExButton BtnExcelImport;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private Controls.ExLabel exLabel1;
        private Controls.ExLabel exLabel2;
    }
}
