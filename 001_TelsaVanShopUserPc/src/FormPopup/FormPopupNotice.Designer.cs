namespace TelsaVan.ShopUserPc.FormPopup
{
    partial class FormPopupNotice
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.LbNoticeHead = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.LbNoticeInfo = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.TbNoticeBody = new System.Windows.Forms.TextBox();
            this.LbPage = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.BtnPrev = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.BtnNext = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.BtnNoticeList = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.BtnOk = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.PnTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // PnTop
            // 
            this.PnTop.Size = new System.Drawing.Size(520, 26);
            // 
            // LbTitle
            // 
            this.LbTitle.Text = "공지사항";
            // 
            // LbNoticeHead
            // 
            this.LbNoticeHead.AutoEllipsis = true;
            this.LbNoticeHead.Font = new System.Drawing.Font("돋움", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LbNoticeHead.Location = new System.Drawing.Point(8, 34);
            this.LbNoticeHead.Name = "LbNoticeHead";
            this.LbNoticeHead.Size = new System.Drawing.Size(504, 24);
            this.LbNoticeHead.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LbNoticeInfo
            // 
            this.LbNoticeInfo.ForeColor = System.Drawing.Color.Gray;
            this.LbNoticeInfo.Location = new System.Drawing.Point(8, 60);
            this.LbNoticeInfo.Name = "LbNoticeInfo";
            this.LbNoticeInfo.Size = new System.Drawing.Size(504, 20);
            this.LbNoticeInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TbNoticeBody
            // 
            this.TbNoticeBody.BackColor = System.Drawing.Color.White;
            this.TbNoticeBody.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.TbNoticeBody.Location = new System.Drawing.Point(8, 84);
            this.TbNoticeBody.Multiline = true;
            this.TbNoticeBody.Name = "TbNoticeBody";
            this.TbNoticeBody.ReadOnly = true;
            this.TbNoticeBody.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TbNoticeBody.Size = new System.Drawing.Size(504, 362);
            this.TbNoticeBody.TabStop = false;
            // 
            // LbPage
            // 
            this.LbPage.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.LbPage.Location = new System.Drawing.Point(88, 454);
            this.LbPage.Name = "LbPage";
            this.LbPage.Size = new System.Drawing.Size(72, 28);
            this.LbPage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BtnPrev
            // 
            this.BtnPrev.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.BtnPrev.BackColor = System.Drawing.Color.White;
            this.BtnPrev.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnPrev.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnPrev.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnPrev.ForeColor = System.Drawing.Color.Black;
            this.BtnPrev.Location = new System.Drawing.Point(8, 454);
            this.BtnPrev.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnPrev.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnPrev.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnPrev.Name = "BtnPrev";
            this.BtnPrev.Size = new System.Drawing.Size(80, 28);
            this.BtnPrev.Text = "◀ 이전";
            this.BtnPrev.UseVisualStyleBackColor = false;
            this.BtnPrev.Click += new System.EventHandler(this.BtnPrev_Click);
            // 
            // BtnNext
            // 
            this.BtnNext.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.BtnNext.BackColor = System.Drawing.Color.White;
            this.BtnNext.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnNext.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnNext.ForeColor = System.Drawing.Color.Black;
            this.BtnNext.Location = new System.Drawing.Point(160, 454);
            this.BtnNext.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnNext.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnNext.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnNext.Name = "BtnNext";
            this.BtnNext.Size = new System.Drawing.Size(80, 28);
            this.BtnNext.Text = "다음 ▶";
            this.BtnNext.UseVisualStyleBackColor = false;
            this.BtnNext.Click += new System.EventHandler(this.BtnNext_Click);
            // 
            // BtnNoticeList
            // 
            this.BtnNoticeList.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.BtnNoticeList.BackColor = System.Drawing.Color.White;
            this.BtnNoticeList.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnNoticeList.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnNoticeList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnNoticeList.ForeColor = System.Drawing.Color.Black;
            this.BtnNoticeList.Location = new System.Drawing.Point(282, 454);
            this.BtnNoticeList.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnNoticeList.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnNoticeList.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnNoticeList.Name = "BtnNoticeList";
            this.BtnNoticeList.Size = new System.Drawing.Size(100, 28);
            this.BtnNoticeList.Text = "전체 공지";
            this.BtnNoticeList.UseVisualStyleBackColor = false;
            this.BtnNoticeList.Click += new System.EventHandler(this.BtnNoticeList_Click);
            // 
            // BtnOk
            // 
            this.BtnOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.BtnOk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(25)))), ((int)(((byte)(29)))));
            this.BtnOk.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnOk.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnOk.ForeColor = System.Drawing.Color.White;
            this.BtnOk.Location = new System.Drawing.Point(412, 454);
            this.BtnOk.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnOk.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnOk.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnOk.Name = "BtnOk";
            this.BtnOk.Size = new System.Drawing.Size(100, 28);
            this.BtnOk.Text = "확인";
            this.BtnOk.UseVisualStyleBackColor = false;
            this.BtnOk.Click += new System.EventHandler(this.BtnOk_Click);
            // 
            // FormPopupNotice
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(520, 490);
            this.Controls.Add(this.LbNoticeHead);
            this.Controls.Add(this.LbNoticeInfo);
            this.Controls.Add(this.TbNoticeBody);
            this.Controls.Add(this.LbPage);
            this.Controls.Add(this.BtnPrev);
            this.Controls.Add(this.BtnNext);
            this.Controls.Add(this.BtnNoticeList);
            this.Controls.Add(this.BtnOk);
            this.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPopupNotice";
            this.Text = "공지사항";
            this.Controls.SetChildIndex(this.PnTop, 0);
            this.PnTop.ResumeLayout(false);
            this.PnTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private TelsaVan.ShopUserPc.Controls.ExLabel LbNoticeHead;
        private TelsaVan.ShopUserPc.Controls.ExLabel LbNoticeInfo;
        private System.Windows.Forms.TextBox TbNoticeBody;
        private TelsaVan.ShopUserPc.Controls.ExLabel LbPage;
        private TelsaVan.ShopUserPc.Controls.ExButton BtnPrev;
        private TelsaVan.ShopUserPc.Controls.ExButton BtnNext;
        private TelsaVan.ShopUserPc.Controls.ExButton BtnNoticeList;
        private TelsaVan.ShopUserPc.Controls.ExButton BtnOk;
    }
}
