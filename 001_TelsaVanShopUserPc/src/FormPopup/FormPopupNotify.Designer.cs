namespace TelsaVan.ShopUserPc.FormPopup
{
    partial class FormPopupNotify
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
            this.BtnOk = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.LbNotify = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.PnTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // PnTop
            // 
            this.PnTop.Size = new System.Drawing.Size(425, 26);
            // 
            // LbTitle
            // 
            this.LbTitle.Size = new System.Drawing.Size(33, 13);
            this.LbTitle.Text = "알림";
            // 
            // BtnOk
            // 
            this.BtnOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.BtnOk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(25)))), ((int)(((byte)(29)))));
            this.BtnOk.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnOk.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnOk.ForeColor = System.Drawing.Color.White;
            this.BtnOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnOk.Location = new System.Drawing.Point(130, 160);
            this.BtnOk.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnOk.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnOk.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnOk.Name = "BtnOk";
            this.BtnOk.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.BtnOk.Size = new System.Drawing.Size(165, 24);
            this.BtnOk.TabIndex = 0;
            this.BtnOk.Text = "닫기";
            this.BtnOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnOk.UseVisualStyleBackColor = false;
            this.BtnOk.Click += new System.EventHandler(this.BtnOk_Click);
            // 
            // LbNotify
            // 
            this.LbNotify.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.LbNotify.BackColor = System.Drawing.Color.White;
            this.LbNotify.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LbNotify.ForeColor = System.Drawing.Color.Black;
            this.LbNotify.Location = new System.Drawing.Point(1, 32);
            this.LbNotify.Name = "LbNotify";
            this.LbNotify.Padding = new System.Windows.Forms.Padding(8, 4, 8, 4);
            this.LbNotify.Size = new System.Drawing.Size(423, 119);
            this.LbNotify.TabIndex = 1;
            this.LbNotify.Text = "알림";
            this.LbNotify.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormPopupNotify
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(425, 190);
            this.Controls.Add(this.BtnOk);
            this.Controls.Add(this.LbNotify);
            this.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPopupNotify";
            this.Text = "알림";
            this.Controls.SetChildIndex(this.LbNotify, 0);
            this.Controls.SetChildIndex(this.BtnOk, 0);
            this.Controls.SetChildIndex(this.PnTop, 0);
            this.PnTop.ResumeLayout(false);
            this.PnTop.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private TelsaVan.ShopUserPc.Controls.ExLabel LbNotify;
        private TelsaVan.ShopUserPc.Controls.ExButton BtnOk;
    }
}
