namespace TelsaVan.ShopUserPc.FormPopup
{
    partial class FormPopupPicture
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
            this.PbxImage = new System.Windows.Forms.PictureBox();
            this.labelControl1 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl2 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.BtnPictureDownload = new DevExpress.XtraEditors.SimpleButton();
            this.CbReportFlag = new DevExpress.XtraEditors.ComboBoxEdit();
            this.LbRegTime = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.LbRegPersonName = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.SaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.PnTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PbxImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbReportFlag.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // PnTop
            // 
            this.PnTop.Size = new System.Drawing.Size(627, 26);
            // 
            // LbTitle
            // 
            this.LbTitle.Size = new System.Drawing.Size(58, 15);
            this.LbTitle.Text = "사진 확인";
            // 
            // pbxImage
            // 
            this.PbxImage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PbxImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PbxImage.Location = new System.Drawing.Point(12, 69);
            this.PbxImage.Name = "pbxImage";
            this.PbxImage.Size = new System.Drawing.Size(603, 551);
            this.PbxImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PbxImage.TabIndex = 1;
            this.PbxImage.TabStop = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.labelControl1.IsAutoFontSize = false;
            this.labelControl1.Location = new System.Drawing.Point(118, 47);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(64, 17);
            this.labelControl1.TabIndex = 111;
            this.labelControl1.Text = "등록시간 :";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // labelControl2
            // 
            this.labelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.labelControl2.IsAutoFontSize = false;
            this.labelControl2.Location = new System.Drawing.Point(118, 30);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(64, 17);
            this.labelControl2.TabIndex = 110;
            this.labelControl2.Text = "등록자    :";
            this.labelControl2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // BtnPictureDownload
            // 
            this.BtnPictureDownload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnPictureDownload.Location = new System.Drawing.Point(500, 32);
            this.BtnPictureDownload.Name = "btnPictureDownload";
            this.BtnPictureDownload.Size = new System.Drawing.Size(115, 31);
            this.BtnPictureDownload.TabIndex = 107;
            this.BtnPictureDownload.Text = "사진 다운로드";
            this.BtnPictureDownload.Click += new System.EventHandler(this.BtnPictureDownload_Click);
            // 
            // CbReportFlag
            // 
            this.CbReportFlag.Location = new System.Drawing.Point(12, 38);
            this.CbReportFlag.Name = "cbReportFlag";
            this.CbReportFlag.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.CbReportFlag.Properties.Appearance.Font = new System.Drawing.Font("굴림체", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CbReportFlag.Properties.Appearance.Options.UseBackColor = true;
            this.CbReportFlag.Properties.Appearance.Options.UseFont = true;
            this.CbReportFlag.Properties.AutoHeight = false;
            this.CbReportFlag.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CbReportFlag.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.CbReportFlag.Size = new System.Drawing.Size(91, 20);
            this.CbReportFlag.TabIndex = 106;
            this.CbReportFlag.SelectedIndexChanged += new System.EventHandler(this.CbReportFlag_SelectedIndexChanged);
            // 
            // LbRegTime
            // 
            this.LbRegTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.LbRegTime.IsAutoFontSize = false;
            this.LbRegTime.Location = new System.Drawing.Point(189, 47);
            this.LbRegTime.Name = "lbRegTime";
            this.LbRegTime.Size = new System.Drawing.Size(136, 17);
            this.LbRegTime.TabIndex = 109;
            this.LbRegTime.Text = "등록한 시간";
            this.LbRegTime.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // LbRegPersonName
            // 
            this.LbRegPersonName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.LbRegPersonName.IsAutoFontSize = false;
            this.LbRegPersonName.Location = new System.Drawing.Point(189, 30);
            this.LbRegPersonName.Name = "lbRegPersonName";
            this.LbRegPersonName.Size = new System.Drawing.Size(136, 17);
            this.LbRegPersonName.TabIndex = 108;
            this.LbRegPersonName.Text = "등록한 사람";
            this.LbRegPersonName.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // FormPopupPicture
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(627, 632);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.BtnPictureDownload);
            this.Controls.Add(this.CbReportFlag);
            this.Controls.Add(this.LbRegTime);
            this.Controls.Add(this.LbRegPersonName);
            this.Controls.Add(this.PbxImage);
            this.Name = "FormPopupPicture";
            this.Text = "사진 확인";
            this.Controls.SetChildIndex(this.PbxImage, 0);
            this.Controls.SetChildIndex(this.LbRegPersonName, 0);
            this.Controls.SetChildIndex(this.LbRegTime, 0);
            this.Controls.SetChildIndex(this.CbReportFlag, 0);
            this.Controls.SetChildIndex(this.BtnPictureDownload, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.PnTop, 0);
            this.PnTop.ResumeLayout(false);
            this.PnTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PbxImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbReportFlag.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox PbxImage;
        private Controls.ExLabel labelControl1;
        private Controls.ExLabel labelControl2;
        private DevExpress.XtraEditors.SimpleButton BtnPictureDownload;
        private DevExpress.XtraEditors.ComboBoxEdit CbReportFlag;
        private Controls.ExLabel LbRegTime;
        private Controls.ExLabel LbRegPersonName;
        private System.Windows.Forms.SaveFileDialog SaveFileDialog;
    }
}
