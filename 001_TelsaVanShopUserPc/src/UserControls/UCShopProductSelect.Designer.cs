namespace TelsaVan.ShopUserPc.UserControls
{
    partial class UCShopProductSelect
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.PnGroup = new System.Windows.Forms.FlowLayoutPanel();
            this.PnProduct = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // PnGroup
            // 
            this.PnGroup.AutoScroll = true;
            this.PnGroup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.PnGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnGroup.Location = new System.Drawing.Point(0, 0);
            this.PnGroup.Name = "PnGroup";
            this.PnGroup.Size = new System.Drawing.Size(480, 64);
            this.PnGroup.TabIndex = 0;
            // 
            // PnProduct
            // 
            this.PnProduct.AutoScroll = true;
            this.PnProduct.BackColor = System.Drawing.Color.White;
            this.PnProduct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PnProduct.Location = new System.Drawing.Point(0, 64);
            this.PnProduct.Name = "PnProduct";
            this.PnProduct.Size = new System.Drawing.Size(480, 239);
            this.PnProduct.TabIndex = 1;
            // 
            // UCShopProductSelect
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.PnProduct);
            this.Controls.Add(this.PnGroup);
            this.Name = "UCShopProductSelect";
            this.Size = new System.Drawing.Size(480, 303);
            this.Load += new System.EventHandler(this.UCShopProductSelect_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel PnGroup;
        private System.Windows.Forms.FlowLayoutPanel PnProduct;
    }
}
