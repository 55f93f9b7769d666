namespace TelsaVan.ShopUserPc.FormDialog
{
    partial class FormDlgWidget
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDlgWidget));
            this.LblRunningTitle = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.LblCompleteTitle = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.LblWaitTitle = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.LbRunningCount = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.LbCompleteCount = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.LbWaitCount = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.PnBrandImage = new System.Windows.Forms.Panel();
            this.PnBody = new System.Windows.Forms.Panel();
            this.trackBarControl_opacity = new DevExpress.XtraEditors.TrackBarControl();
            this.PnBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl_opacity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl_opacity.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // LblRunningTitle
            // 
            this.LblRunningTitle.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LblRunningTitle.ForeColor = System.Drawing.Color.White;
            this.LblRunningTitle.Location = new System.Drawing.Point(82, 8);
            this.LblRunningTitle.Name = "labelControl1";
            this.LblRunningTitle.Size = new System.Drawing.Size(63, 15);
            this.LblRunningTitle.TabIndex = 0;
            this.LblRunningTitle.Text = "예정 오더";
            this.LblRunningTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblCompleteTitle
            // 
            this.LblCompleteTitle.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LblCompleteTitle.Location = new System.Drawing.Point(82, 30);
            this.LblCompleteTitle.Name = "labelControl2";
            this.LblCompleteTitle.Size = new System.Drawing.Size(63, 15);
            this.LblCompleteTitle.TabIndex = 1;
            this.LblCompleteTitle.Text = "운행 오더";
            this.LblCompleteTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblWaitTitle
            // 
            this.LblWaitTitle.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LblWaitTitle.ForeColor = System.Drawing.Color.White;
            this.LblWaitTitle.Location = new System.Drawing.Point(82, 52);
            this.LblWaitTitle.Name = "labelControl3";
            this.LblWaitTitle.Size = new System.Drawing.Size(63, 15);
            this.LblWaitTitle.TabIndex = 2;
            this.LblWaitTitle.Text = "완료 오더";
            this.LblWaitTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LbRunningCount
            // 
            this.LbRunningCount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.LbRunningCount.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LbRunningCount.ForeColor = System.Drawing.Color.White;
            this.LbRunningCount.Location = new System.Drawing.Point(151, 33);
            this.LbRunningCount.Name = "LbRunningCount";
            this.LbRunningCount.Size = new System.Drawing.Size(36, 13);
            this.LbRunningCount.TabIndex = 4;
            this.LbRunningCount.Text = "0";
            this.LbRunningCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LbCompleteCount
            // 
            this.LbCompleteCount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.LbCompleteCount.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LbCompleteCount.ForeColor = System.Drawing.Color.White;
            this.LbCompleteCount.Location = new System.Drawing.Point(151, 55);
            this.LbCompleteCount.Name = "LbCompleteCount";
            this.LbCompleteCount.Size = new System.Drawing.Size(36, 13);
            this.LbCompleteCount.TabIndex = 5;
            this.LbCompleteCount.Text = "0";
            this.LbCompleteCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LbWaitCount
            // 
            this.LbWaitCount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.LbWaitCount.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LbWaitCount.ForeColor = System.Drawing.Color.White;
            this.LbWaitCount.Location = new System.Drawing.Point(151, 11);
            this.LbWaitCount.Name = "LbWaitCount";
            this.LbWaitCount.Size = new System.Drawing.Size(36, 13);
            this.LbWaitCount.TabIndex = 6;
            this.LbWaitCount.Text = "0";
            this.LbWaitCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PnBrandImage
            // 
            this.PnBrandImage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.PnBrandImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.PnBrandImage.Location = new System.Drawing.Point(18, 22);
            this.PnBrandImage.Name = "PnBrandImage";
            this.PnBrandImage.Size = new System.Drawing.Size(32, 32);
            this.PnBrandImage.TabIndex = 7;
            this.PnBrandImage.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.PanelBrandImage_MouseDoubleClick);
            // 
            // PnBody
            // 
            this.PnBody.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.PnBody.Controls.Add(this.LblRunningTitle);
            this.PnBody.Controls.Add(this.LblCompleteTitle);
            this.PnBody.Controls.Add(this.LblWaitTitle);
            this.PnBody.Location = new System.Drawing.Point(2, 2);
            this.PnBody.Name = "PnBody";
            this.PnBody.Size = new System.Drawing.Size(200, 94);
            this.PnBody.TabIndex = 9;
            this.PnBody.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.PanelBody_MouseDoubleClick);
            // 
            // trackBarControl_opacity
            // 
            this.trackBarControl_opacity.EditValue = null;
            this.trackBarControl_opacity.Location = new System.Drawing.Point(18, 75);
            this.trackBarControl_opacity.Name = "trackBarControl_opacity";
            this.trackBarControl_opacity.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.trackBarControl_opacity.Properties.Appearance.Options.UseBackColor = true;
            this.trackBarControl_opacity.Properties.AutoSize = false;
            this.trackBarControl_opacity.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.trackBarControl_opacity.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.trackBarControl_opacity.Properties.Maximum = 100;
            this.trackBarControl_opacity.Properties.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarControl_opacity.Size = new System.Drawing.Size(174, 18);
            this.trackBarControl_opacity.TabIndex = 8;
            this.trackBarControl_opacity.EditValueChanged += new System.EventHandler(this.TrackBarControlOpacity_EditValueChanged);
            // 
            // FormDlgWidget
            // 
            this.Appearance.BackColor = System.Drawing.Color.Black;
            this.Appearance.ForeColor = System.Drawing.Color.White;
            this.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("FormDlgWidget.Appearance.Image")));
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseForeColor = true;
            this.Appearance.Options.UseImage = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(204, 98);
            this.Controls.Add(this.trackBarControl_opacity);
            this.Controls.Add(this.PnBrandImage);
            this.Controls.Add(this.LbWaitCount);
            this.Controls.Add(this.LbRunningCount);
            this.Controls.Add(this.LbCompleteCount);
            this.Controls.Add(this.PnBody);
            this.Name = "FormDlgWidget";
            this.ShowInTaskbar = false;
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormDlgWidget_FormClosing);
            this.Load += new System.EventHandler(this.FormDlgWidget_Load);
            this.Shown += new System.EventHandler(this.FormDlgWidget_Shown);
            this.VisibleChanged += new System.EventHandler(this.FormDlgWidget_VisibleChanged);
            this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.FormDlgWidget_MouseDoubleClick);
            this.Move += new System.EventHandler(this.FormDlgWidget_Move);
            this.PnBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl_opacity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl_opacity)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Controls.ExLabel LblRunningTitle;
        private Controls.ExLabel LblCompleteTitle;
        private Controls.ExLabel LblWaitTitle;
        public Controls.ExLabel LbRunningCount;
        public Controls.ExLabel LbCompleteCount;
        public Controls.ExLabel LbWaitCount;
        private System.Windows.Forms.Panel PnBrandImage;
        private System.Windows.Forms.Panel PnBody;
        private DevExpress.XtraEditors.TrackBarControl trackBarControl_opacity;
    }
}
