namespace TelsaVan.ShopUserPc.UserControls
{
    partial class UCWidgetOrder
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
            this.LbTime = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.LbTelNum = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.LbAddress = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.LbCost = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.SuspendLayout();
            // 
            // LbTime
            // 
            this.LbTime.AutoEllipsis = true;
            this.LbTime.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LbTime.ForeColor = System.Drawing.Color.White;
            this.LbTime.Location = new System.Drawing.Point(2, 2);
            this.LbTime.Name = "LbTime";
            this.LbTime.Size = new System.Drawing.Size(50, 16);
            this.LbTime.Text = "00:00";
            this.LbTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LbTime.DoubleClick += new System.EventHandler(this.Control_DoubleClick);
            // 
            // LbTelNum
            // 
            this.LbTelNum.AutoEllipsis = true;
            this.LbTelNum.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LbTelNum.ForeColor = System.Drawing.Color.White;
            this.LbTelNum.Location = new System.Drawing.Point(54, 2);
            this.LbTelNum.Name = "LbTelNum";
            this.LbTelNum.Size = new System.Drawing.Size(120, 16);
            this.LbTelNum.Text = "";
            this.LbTelNum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LbTelNum.DoubleClick += new System.EventHandler(this.Control_DoubleClick);
            // 
            // LbAddress
            // 
            this.LbAddress.AutoEllipsis = true;
            this.LbAddress.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LbAddress.ForeColor = System.Drawing.Color.White;
            this.LbAddress.Location = new System.Drawing.Point(176, 2);
            this.LbAddress.Name = "LbAddress";
            this.LbAddress.Size = new System.Drawing.Size(350, 16);
            this.LbAddress.Text = "";
            this.LbAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LbAddress.DoubleClick += new System.EventHandler(this.Control_DoubleClick);
            // 
            // LbCost
            // 
            this.LbCost.AutoEllipsis = true;
            this.LbCost.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LbCost.ForeColor = System.Drawing.Color.White;
            this.LbCost.Location = new System.Drawing.Point(528, 2);
            this.LbCost.Name = "LbCost";
            this.LbCost.Size = new System.Drawing.Size(89, 16);
            this.LbCost.Text = "";
            this.LbCost.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LbCost.DoubleClick += new System.EventHandler(this.Control_DoubleClick);
            // 
            // UCWidgetOrder
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(140)))), ((int)(((byte)(0)))));
            this.Controls.Add(this.LbTime);
            this.Controls.Add(this.LbTelNum);
            this.Controls.Add(this.LbAddress);
            this.Controls.Add(this.LbCost);
            this.Name = "UCWidgetOrder";
            this.Size = new System.Drawing.Size(619, 20);
            this.DoubleClick += new System.EventHandler(this.Control_DoubleClick);
            this.ResumeLayout(false);
        }

        #endregion

        private TelsaVan.ShopUserPc.Controls.ExLabel LbTime;
        private TelsaVan.ShopUserPc.Controls.ExLabel LbTelNum;
        private TelsaVan.ShopUserPc.Controls.ExLabel LbAddress;
        private TelsaVan.ShopUserPc.Controls.ExLabel LbCost;
    }
}
