namespace TelsaVan.ShopUserPc.FormPopup
{
    partial class FormPopupEvent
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
            this.LbEventHead = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.TbEventText = new System.Windows.Forms.TextBox();
            this.LbPage = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.BtnPrev = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.BtnNext = new TelsaVan.ShopUserPc.Controls.ExButton();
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
            this.LbTitle.Text = "이벤트";
            // 
            // LbEventHead
            // 
            this.LbEventHead.AutoEllipsis = true;
            this.LbEventHead.Font = new System.Drawing.Font("돋움", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LbEventHead.Location = new System.Drawing.Point(8, 34);
            this.LbEventHead.Name = "LbEventHead";
            this.LbEventHead.Size = new System.Drawing.Size(504, 24);
            this.LbEventHead.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TbEventText
            // 
            this.TbEventText.BackColor = System.Drawing.Color.White;
            this.TbEventText.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.TbEventText.Location = new System.Drawing.Point(8, 64);
            this.TbEventText.Multiline = true;
            this.TbEventText.Name = "TbEventText";
            this.TbEventText.ReadOnly = true;
            this.TbEventText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TbEventText.Size = new System.Drawing.Size(504, 382);
            this.TbEventText.TabStop = false;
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
            // FormPopupEvent
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(520, 490);
            this.Controls.Add(this.LbEventHead);
            this.Controls.Add(this.TbEventText);
            this.Controls.Add(this.LbPage);
            this.Controls.Add(this.BtnPrev);
            this.Controls.Add(this.BtnNext);
            this.Controls.Add(this.BtnOk);
            this.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPopupEvent";
            this.Text = "이벤트";
            this.Controls.SetChildIndex(this.PnTop, 0);
            this.PnTop.ResumeLayout(false);
            this.PnTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private TelsaVan.ShopUserPc.Controls.ExLabel LbEventHead;
        private System.Windows.Forms.TextBox TbEventText;
        private TelsaVan.ShopUserPc.Controls.ExLabel LbPage;
        private TelsaVan.ShopUserPc.Controls.ExButton BtnPrev;
        private TelsaVan.ShopUserPc.Controls.ExButton BtnNext;
        private TelsaVan.ShopUserPc.Controls.ExButton BtnOk;
    }
}
