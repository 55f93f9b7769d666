namespace TelsaVan.ShopUserPc.FormOrder
{
    partial class FormOrderOneClick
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
            this.PnTop = new System.Windows.Forms.Panel();
            this.LbTitle = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.BtnReload = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.BtnClose = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.PnBottom = new System.Windows.Forms.Panel();
            this.LbLocateName = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.TexteditLocateName = new DevExpress.XtraEditors.TextEdit();
            this.LbDeliveryCost = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.TexteditDeliveryCost = new DevExpress.XtraEditors.TextEdit();
            this.LbMemo = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.TexteditMemo = new DevExpress.XtraEditors.TextEdit();
            this.BtnAdd = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.BtnClear = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.PnLocate = new System.Windows.Forms.Panel();
            this.PnTop.SuspendLayout();
            this.PnBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TexteditLocateName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TexteditDeliveryCost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TexteditMemo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // PnTop
            // 
            this.PnTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.PnTop.Controls.Add(this.LbTitle);
            this.PnTop.Controls.Add(this.BtnReload);
            this.PnTop.Controls.Add(this.BtnClose);
            this.PnTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnTop.Location = new System.Drawing.Point(0, 0);
            this.PnTop.Name = "PnTop";
            this.PnTop.Size = new System.Drawing.Size(970, 44);
            // 
            // LbTitle
            // 
            this.LbTitle.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LbTitle.Location = new System.Drawing.Point(8, 10);
            this.LbTitle.Name = "LbTitle";
            this.LbTitle.Size = new System.Drawing.Size(300, 24);
            this.LbTitle.Text = "원클릭 배달 지역";
            this.LbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BtnReload
            // 
            this.BtnReload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnReload.BackColor = System.Drawing.Color.White;
            this.BtnReload.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnReload.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnReload.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnReload.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnReload.Location = new System.Drawing.Point(780, 5);
            this.BtnReload.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnReload.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnReload.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnReload.Name = "BtnReload";
            this.BtnReload.Size = new System.Drawing.Size(90, 34);
            this.BtnReload.Text = "새로고침";
            this.BtnReload.UseVisualStyleBackColor = false;
            this.BtnReload.Click += new System.EventHandler(this.BtnReload_Click);
            // 
            // BtnClose
            // 
            this.BtnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnClose.BackColor = System.Drawing.Color.White;
            this.BtnClose.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnClose.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnClose.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnClose.Location = new System.Drawing.Point(876, 5);
            this.BtnClose.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnClose.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnClose.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(90, 34);
            this.BtnClose.Text = "닫기";
            this.BtnClose.UseVisualStyleBackColor = false;
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // PnBottom
            // 
            this.PnBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.PnBottom.Controls.Add(this.LbLocateName);
            this.PnBottom.Controls.Add(this.TexteditLocateName);
            this.PnBottom.Controls.Add(this.LbDeliveryCost);
            this.PnBottom.Controls.Add(this.TexteditDeliveryCost);
            this.PnBottom.Controls.Add(this.LbMemo);
            this.PnBottom.Controls.Add(this.TexteditMemo);
            this.PnBottom.Controls.Add(this.BtnAdd);
            this.PnBottom.Controls.Add(this.BtnClear);
            this.PnBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PnBottom.Location = new System.Drawing.Point(0, 541);
            this.PnBottom.Name = "PnBottom";
            this.PnBottom.Size = new System.Drawing.Size(970, 44);
            // 
            // LbLocateName
            // 
            this.LbLocateName.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LbLocateName.Location = new System.Drawing.Point(8, 10);
            this.LbLocateName.Name = "LbLocateName";
            this.LbLocateName.Size = new System.Drawing.Size(60, 24);
            this.LbLocateName.Text = "지역명";
            this.LbLocateName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TexteditLocateName
            // 
            this.TexteditLocateName.Location = new System.Drawing.Point(70, 10);
            this.TexteditLocateName.Name = "TexteditLocateName";
            this.TexteditLocateName.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.TexteditLocateName.Properties.Appearance.Options.UseFont = true;
            this.TexteditLocateName.Size = new System.Drawing.Size(150, 24);
            // 
            // LbDeliveryCost
            // 
            this.LbDeliveryCost.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LbDeliveryCost.Location = new System.Drawing.Point(228, 10);
            this.LbDeliveryCost.Name = "LbDeliveryCost";
            this.LbDeliveryCost.Size = new System.Drawing.Size(70, 24);
            this.LbDeliveryCost.Text = "기본요금";
            this.LbDeliveryCost.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TexteditDeliveryCost
            // 
            this.TexteditDeliveryCost.Location = new System.Drawing.Point(300, 10);
            this.TexteditDeliveryCost.Name = "TexteditDeliveryCost";
            this.TexteditDeliveryCost.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.TexteditDeliveryCost.Properties.Appearance.Options.UseFont = true;
            this.TexteditDeliveryCost.Size = new System.Drawing.Size(90, 24);
            // 
            // LbMemo
            // 
            this.LbMemo.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LbMemo.Location = new System.Drawing.Point(398, 10);
            this.LbMemo.Name = "LbMemo";
            this.LbMemo.Size = new System.Drawing.Size(44, 24);
            this.LbMemo.Text = "메모";
            this.LbMemo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TexteditMemo
            // 
            this.TexteditMemo.Location = new System.Drawing.Point(444, 10);
            this.TexteditMemo.Name = "TexteditMemo";
            this.TexteditMemo.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.TexteditMemo.Properties.Appearance.Options.UseFont = true;
            this.TexteditMemo.Size = new System.Drawing.Size(250, 24);
            // 
            // BtnAdd
            // 
            this.BtnAdd.BackColor = System.Drawing.Color.White;
            this.BtnAdd.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnAdd.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnAdd.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnAdd.Location = new System.Drawing.Point(702, 5);
            this.BtnAdd.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnAdd.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnAdd.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnAdd.Name = "BtnAdd";
            this.BtnAdd.Size = new System.Drawing.Size(90, 34);
            this.BtnAdd.Text = "지역 추가";
            this.BtnAdd.UseVisualStyleBackColor = false;
            this.BtnAdd.Click += new System.EventHandler(this.BtnAdd_Click);
            // 
            // BtnClear
            // 
            this.BtnClear.BackColor = System.Drawing.Color.White;
            this.BtnClear.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnClear.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnClear.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnClear.Location = new System.Drawing.Point(798, 5);
            this.BtnClear.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnClear.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnClear.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnClear.Name = "BtnClear";
            this.BtnClear.Size = new System.Drawing.Size(90, 34);
            this.BtnClear.Text = "전체 삭제";
            this.BtnClear.UseVisualStyleBackColor = false;
            this.BtnClear.Click += new System.EventHandler(this.BtnClear_Click);
            // 
            // PnLocate
            // 
            this.PnLocate.AutoScroll = true;
            this.PnLocate.BackColor = System.Drawing.Color.White;
            this.PnLocate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PnLocate.Location = new System.Drawing.Point(0, 44);
            this.PnLocate.Name = "PnLocate";
            this.PnLocate.Size = new System.Drawing.Size(970, 497);
            // 
            // FormOrderOneClick
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(970, 585);
            this.Controls.Add(this.PnLocate);
            this.Controls.Add(this.PnBottom);
            this.Controls.Add(this.PnTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormOrderOneClick";
            this.Text = "FormOrderOneClick";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormOrderOneClick_FormClosing);
            this.Load += new System.EventHandler(this.FormOrderOneClick_Load);
            this.PnTop.ResumeLayout(false);
            this.PnBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TexteditLocateName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TexteditDeliveryCost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TexteditMemo.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel PnTop;
        private TelsaVan.ShopUserPc.Controls.ExLabel LbTitle;
        private TelsaVan.ShopUserPc.Controls.ExButton BtnReload;
        private TelsaVan.ShopUserPc.Controls.ExButton BtnClose;
        private System.Windows.Forms.Panel PnBottom;
        private TelsaVan.ShopUserPc.Controls.ExLabel LbLocateName;
        private DevExpress.XtraEditors.TextEdit TexteditLocateName;
        private TelsaVan.ShopUserPc.Controls.ExLabel LbDeliveryCost;
        private DevExpress.XtraEditors.TextEdit TexteditDeliveryCost;
        private TelsaVan.ShopUserPc.Controls.ExLabel LbMemo;
        private DevExpress.XtraEditors.TextEdit TexteditMemo;
        private TelsaVan.ShopUserPc.Controls.ExButton BtnAdd;
        private TelsaVan.ShopUserPc.Controls.ExButton BtnClear;
        private System.Windows.Forms.Panel PnLocate;
    }
}
