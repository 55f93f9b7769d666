namespace TelsaVan.ShopUserPc.FormPopup
{
    partial class FormPopupBase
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

        private void InitializeComponent()
        {
            this.PnTop = new System.Windows.Forms.Panel();
            this.BtnClose = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.LbTitle = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.PnTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // PnTop
            // 
            this.PnTop.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.PnTop.Controls.Add(this.BtnClose);
            this.PnTop.Controls.Add(this.LbTitle);
            this.PnTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnTop.Location = new System.Drawing.Point(0, 0);
            this.PnTop.Name = "PnTop";
            this.PnTop.Size = new System.Drawing.Size(800, 26);
            this.PnTop.TabIndex = 0;
            // 
            // BtnClose
            // 
            this.BtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnClose.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnClose.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnClose.Font = new System.Drawing.Font("돋움", 11F);
            this.BtnClose.Image = TelsaVan.ShopUserPc.Properties.Resources.close_12x12;
            this.BtnClose.Location = new System.Drawing.Point(774, 0);
            this.BtnClose.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnClose.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnClose.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(26, 26);
            this.BtnClose.TabIndex = 16;
            this.BtnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // LbTitle
            // 
            this.LbTitle.AutoSize = true;
            this.LbTitle.ForeColor = System.Drawing.Color.White;
            this.LbTitle.Location = new System.Drawing.Point(9, 5);
            this.LbTitle.Name = "LbTitle";
            this.LbTitle.Size = new System.Drawing.Size(29, 12);
            this.LbTitle.TabIndex = 0;
            this.LbTitle.Text = "Title";
            this.LbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FormPopupBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.PnTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormPopupBase";
            this.Text = "FormPopupBase";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FormPopupBase_Paint);
            this.PnTop.ResumeLayout(false);
            this.PnTop.PerformLayout();
            this.ResumeLayout(false);
        }

        protected System.Windows.Forms.Panel PnTop;
        protected TelsaVan.ShopUserPc.Controls.ExLabel LbTitle;
        private TelsaVan.ShopUserPc.Controls.ExButton BtnClose;
    }
}
