namespace TelsaVan.ShopUserPc.FormPopup
{
    partial class FormDlgOptimization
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDlgOptimization));
            this.LbAppTitle = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl1 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.LbText = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.SuspendLayout();
            // 
            // LbAppTitle
            // 
            this.LbAppTitle.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LbAppTitle.Image = TelsaVan.ShopUserPc.Properties.Resources.call_32x32;
            this.LbAppTitle.Location = new System.Drawing.Point(138, 11);
            this.LbAppTitle.Name = "LbAppTitle";
            this.LbAppTitle.Size = new System.Drawing.Size(73, 34);
            this.LbAppTitle.TabIndex = 2;
            this.LbAppTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl1.Location = new System.Drawing.Point(5, 45);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(334, 26);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "프로그램 최적화가 진행중 입니다...";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LbText
            // 
            this.LbText.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LbText.Location = new System.Drawing.Point(47, 143);
            this.LbText.Name = "LbText";
            this.LbText.Size = new System.Drawing.Size(254, 38);
            this.LbText.TabIndex = 4;
            this.LbText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FormDlgOptimization
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(345, 195);
            this.Controls.Add(this.LbText);
            this.Controls.Add(this.LbAppTitle);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormDlgOptimization";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormPopupLoading_FormClosing);
            this.ResumeLayout(false);
        }

        #endregion

        private TelsaVan.ShopUserPc.Controls.ExLabel LbAppTitle;
        private TelsaVan.ShopUserPc.Controls.ExLabel labelControl1;
        public TelsaVan.ShopUserPc.Controls.ExLabel LbText;
    }
}
