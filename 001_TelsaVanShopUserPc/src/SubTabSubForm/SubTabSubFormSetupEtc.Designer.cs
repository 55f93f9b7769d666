namespace TelsaVan.ShopUserPc.SubTabSubForm
{
    partial class SubTabSubFormSetupEtc
    {
        /// <summary> 
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Controls.ExButton BtnRemoteHelp;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl;
        private Controls.ExLabel ExLabel1;
        private Controls.ExButton BtnPasswordChange;
        private Controls.ExLabel exLabel2;
        private Controls.ExLabel exLabel5;
        private Controls.ExButton BtnDenyDriverDelete;
        private System.Windows.Forms.Panel PnDenyDriver;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private Controls.ExButton BtnSearchDenyRider;
        private Controls.ExButton BtnAutoLoginClear;
        private Controls.ExCheckBox ChkIsUseHttps;
        private Controls.ExLabel exLabel3;
        private Controls.ExLabel exLabel10;

        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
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

        #region Component Designer generated code

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.BtnRemoteHelp = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.xtraScrollableControl = new DevExpress.XtraEditors.XtraScrollableControl();
            this.exLabel3 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.ChkIsUseHttps = new TelsaVan.ShopUserPc.Controls.ExCheckBox();
            this.BtnAutoLoginClear = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.PnDenyDriver = new System.Windows.Forms.Panel();
            this.BtnSearchDenyRider = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.exLabel5 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.BtnDenyDriverDelete = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.exLabel2 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.BtnPasswordChange = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.ExLabel1 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.exLabel10 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.xtraScrollableControl.SuspendLayout();
            this.PnDenyDriver.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnRemoteHelp
            // 
            this.BtnRemoteHelp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(117)))), ((int)(((byte)(117)))));
            this.BtnRemoteHelp.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnRemoteHelp.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnRemoteHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnRemoteHelp.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnRemoteHelp.ForeColor = System.Drawing.Color.White;
            this.BtnRemoteHelp.Location = new System.Drawing.Point(46, 50);
            this.BtnRemoteHelp.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnRemoteHelp.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnRemoteHelp.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnRemoteHelp.Name = "BtnRemoteHelp";
            this.BtnRemoteHelp.Size = new System.Drawing.Size(155, 28);
            this.BtnRemoteHelp.TabIndex = 120;
            this.BtnRemoteHelp.Text = "원격지원 요청";
            this.BtnRemoteHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnRemoteHelp.UseVisualStyleBackColor = false;
            this.BtnRemoteHelp.Click += new System.EventHandler(this.BtnRemoteHelp_Click);
            // 
            // xtraScrollableControl
            // 
            this.xtraScrollableControl.AllowTouchScroll = true;
            this.xtraScrollableControl.AutoScrollMinSize = new System.Drawing.Size(720, 100);
            this.xtraScrollableControl.Controls.Add(this.exLabel10);
            this.xtraScrollableControl.Controls.Add(this.exLabel3);
            this.xtraScrollableControl.Controls.Add(this.ChkIsUseHttps);
            this.xtraScrollableControl.Controls.Add(this.BtnAutoLoginClear);
            this.xtraScrollableControl.Controls.Add(this.PnDenyDriver);
            this.xtraScrollableControl.Controls.Add(this.exLabel2);
            this.xtraScrollableControl.Controls.Add(this.BtnPasswordChange);
            this.xtraScrollableControl.Controls.Add(this.ExLabel1);
            this.xtraScrollableControl.Controls.Add(this.BtnRemoteHelp);
            this.xtraScrollableControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl.Name = "xtraScrollableControl";
            this.xtraScrollableControl.Size = new System.Drawing.Size(883, 837);
            this.xtraScrollableControl.TabIndex = 10;
            // 
            // exLabel3
            // 
            this.exLabel3.Font = new System.Drawing.Font("돋움", 14F, System.Drawing.FontStyle.Bold);
            this.exLabel3.Image = global::TelsaVan.ShopUserPc.Properties.Resources.password_24x24;
            this.exLabel3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.exLabel3.IsAutoFontSize = false;
            this.exLabel3.Location = new System.Drawing.Point(12, 438);
            this.exLabel3.Name = "exLabel3";
            this.exLabel3.Size = new System.Drawing.Size(89, 22);
            this.exLabel3.TabIndex = 356;
            this.exLabel3.Text = "보안";
            this.exLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ChkIsUseHttps
            // 
            this.ChkIsUseHttps.BackColor = System.Drawing.Color.White;
            this.ChkIsUseHttps.Font = new System.Drawing.Font("돋움", 11F);
            this.ChkIsUseHttps.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.ChkIsUseHttps.Location = new System.Drawing.Point(46, 474);
            this.ChkIsUseHttps.Margin = new System.Windows.Forms.Padding(0);
            this.ChkIsUseHttps.Name = "ChkIsUseHttps";
            this.ChkIsUseHttps.Size = new System.Drawing.Size(131, 25);
            this.ChkIsUseHttps.TabIndex = 355;
            this.ChkIsUseHttps.TabStop = false;
            this.ChkIsUseHttps.Text = "보안연결 사용";
            this.ChkIsUseHttps.UseVisualStyleBackColor = false;
            this.ChkIsUseHttps.CheckedChanged += new System.EventHandler(this.ChkIsUseHttps_CheckedChanged);
            // 
            // BtnAutoLoginClear
            // 
            this.BtnAutoLoginClear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(117)))), ((int)(((byte)(117)))));
            this.BtnAutoLoginClear.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnAutoLoginClear.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnAutoLoginClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnAutoLoginClear.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnAutoLoginClear.ForeColor = System.Drawing.Color.White;
            this.BtnAutoLoginClear.Location = new System.Drawing.Point(673, 50);
            this.BtnAutoLoginClear.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnAutoLoginClear.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnAutoLoginClear.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnAutoLoginClear.Name = "BtnAutoLoginClear";
            this.BtnAutoLoginClear.Size = new System.Drawing.Size(155, 28);
            this.BtnAutoLoginClear.TabIndex = 354;
            this.BtnAutoLoginClear.Text = "자동로그인 해제";
            this.BtnAutoLoginClear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnAutoLoginClear.UseVisualStyleBackColor = false;
            this.BtnAutoLoginClear.Click += new System.EventHandler(this.BtnAutoLoginClear_Click);
            // 
            // PnDenyDriver
            // 
            this.PnDenyDriver.Controls.Add(this.BtnSearchDenyRider);
            this.PnDenyDriver.Controls.Add(this.gridControl);
            this.PnDenyDriver.Controls.Add(this.exLabel5);
            this.PnDenyDriver.Controls.Add(this.BtnDenyDriverDelete);
            this.PnDenyDriver.Location = new System.Drawing.Point(12, 97);
            this.PnDenyDriver.Name = "PnDenyDriver";
            this.PnDenyDriver.Size = new System.Drawing.Size(840, 327);
            this.PnDenyDriver.TabIndex = 353;
            // 
            // BtnSearchDenyRider
            // 
            this.BtnSearchDenyRider.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(117)))), ((int)(((byte)(117)))));
            this.BtnSearchDenyRider.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnSearchDenyRider.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnSearchDenyRider.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSearchDenyRider.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnSearchDenyRider.ForeColor = System.Drawing.Color.White;
            this.BtnSearchDenyRider.Location = new System.Drawing.Point(647, 20);
            this.BtnSearchDenyRider.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnSearchDenyRider.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnSearchDenyRider.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnSearchDenyRider.Name = "BtnSearchDenyRider";
            this.BtnSearchDenyRider.Size = new System.Drawing.Size(50, 24);
            this.BtnSearchDenyRider.TabIndex = 354;
            this.BtnSearchDenyRider.Text = "조회";
            this.BtnSearchDenyRider.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnSearchDenyRider.UseVisualStyleBackColor = false;
            this.BtnSearchDenyRider.Click += new System.EventHandler(this.BtnSearchDenyRider_Click);
            // 
            // gridControl
            // 
            gridLevelNode1.RelationName = "Level1";
            this.gridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl.Location = new System.Drawing.Point(58, 50);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(765, 262);
            this.gridControl.TabIndex = 353;
            this.gridControl.TabStop = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.DetailHeight = 379;
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.GridView_CustomDrawRowIndicator);
            this.gridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.GridView_CustomDrawCell);
            // 
            // exLabel5
            // 
            this.exLabel5.Font = new System.Drawing.Font("돋움", 14F, System.Drawing.FontStyle.Bold);
            this.exLabel5.Image = global::TelsaVan.ShopUserPc.Properties.Resources.rider_24x24;
            this.exLabel5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.exLabel5.IsAutoFontSize = false;
            this.exLabel5.Location = new System.Drawing.Point(0, 10);
            this.exLabel5.Name = "exLabel5";
            this.exLabel5.Size = new System.Drawing.Size(182, 20);
            this.exLabel5.TabIndex = 343;
            this.exLabel5.Text = "배차거부 라이더";
            this.exLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // BtnDenyDriverDelete
            // 
            this.BtnDenyDriverDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(117)))), ((int)(((byte)(117)))));
            this.BtnDenyDriverDelete.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnDenyDriverDelete.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnDenyDriverDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnDenyDriverDelete.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnDenyDriverDelete.ForeColor = System.Drawing.Color.White;
            this.BtnDenyDriverDelete.Location = new System.Drawing.Point(703, 20);
            this.BtnDenyDriverDelete.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnDenyDriverDelete.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnDenyDriverDelete.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnDenyDriverDelete.Name = "BtnDenyDriverDelete";
            this.BtnDenyDriverDelete.Size = new System.Drawing.Size(120, 24);
            this.BtnDenyDriverDelete.TabIndex = 352;
            this.BtnDenyDriverDelete.Text = "배차거부 해제";
            this.BtnDenyDriverDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnDenyDriverDelete.UseVisualStyleBackColor = false;
            this.BtnDenyDriverDelete.Click += new System.EventHandler(this.BtnDenyDriverDelete_Click);
            // 
            // exLabel2
            // 
            this.exLabel2.Font = new System.Drawing.Font("돋움", 14F, System.Drawing.FontStyle.Bold);
            this.exLabel2.Image = global::TelsaVan.ShopUserPc.Properties.Resources.password_24x24;
            this.exLabel2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.exLabel2.IsAutoFontSize = false;
            this.exLabel2.Location = new System.Drawing.Point(427, 9);
            this.exLabel2.Name = "exLabel2";
            this.exLabel2.Size = new System.Drawing.Size(172, 22);
            this.exLabel2.TabIndex = 317;
            this.exLabel2.Text = "비밀번호 변경";
            this.exLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // BtnPasswordChange
            // 
            this.BtnPasswordChange.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(117)))), ((int)(((byte)(117)))));
            this.BtnPasswordChange.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnPasswordChange.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnPasswordChange.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnPasswordChange.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnPasswordChange.ForeColor = System.Drawing.Color.White;
            this.BtnPasswordChange.Location = new System.Drawing.Point(464, 50);
            this.BtnPasswordChange.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnPasswordChange.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnPasswordChange.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnPasswordChange.Name = "BtnPasswordChange";
            this.BtnPasswordChange.Size = new System.Drawing.Size(155, 28);
            this.BtnPasswordChange.TabIndex = 316;
            this.BtnPasswordChange.Text = "비밀번호 변경하기";
            this.BtnPasswordChange.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnPasswordChange.UseVisualStyleBackColor = false;
            this.BtnPasswordChange.Click += new System.EventHandler(this.BtnPasswordChange_Click);
            // 
            // ExLabel1
            // 
            this.ExLabel1.Font = new System.Drawing.Font("돋움", 14F, System.Drawing.FontStyle.Bold);
            this.ExLabel1.Image = global::TelsaVan.ShopUserPc.Properties.Resources.remote_24x24;
            this.ExLabel1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ExLabel1.IsAutoFontSize = false;
            this.ExLabel1.Location = new System.Drawing.Point(12, 9);
            this.ExLabel1.Name = "ExLabel1";
            this.ExLabel1.Size = new System.Drawing.Size(124, 22);
            this.ExLabel1.TabIndex = 315;
            this.ExLabel1.Text = "원격지원";
            this.ExLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // exLabel10
            // 
            this.exLabel10.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.exLabel10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(97)))), ((int)(((byte)(97)))));
            this.exLabel10.IsAutoFontSize = false;
            this.exLabel10.Location = new System.Drawing.Point(167, 481);
            this.exLabel10.Name = "exLabel10";
            this.exLabel10.Size = new System.Drawing.Size(179, 15);
            this.exLabel10.TabIndex = 372;
            this.exLabel10.Text = "(프로그램 재시작 시 정상 적용)";
            this.exLabel10.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // SubTabSubFormSetupEtc
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(883, 837);
            this.Controls.Add(this.xtraScrollableControl);
            this.Name = "SubTabSubFormSetupEtc";
            this.xtraScrollableControl.ResumeLayout(false);
            this.PnDenyDriver.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
