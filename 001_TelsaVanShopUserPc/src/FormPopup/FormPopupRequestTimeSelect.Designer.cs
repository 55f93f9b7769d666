namespace TelsaVan.ShopUserPc.FormPopup
{
    partial class FormPopupRequestTimeSelect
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
            this.PnTime = new System.Windows.Forms.FlowLayoutPanel();
            this.BtnCancel = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.PnTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // PnTop
            // 
            this.PnTop.Size = new System.Drawing.Size(440, 26);
            // 
            // LbTitle
            // 
            this.LbTitle.Text = "배달요청시간 선택";
            // 
            // PnTime
            // 
            this.PnTime.BackColor = System.Drawing.Color.White;
            this.PnTime.Location = new System.Drawing.Point(8, 34);
            this.PnTime.Name = "PnTime";
            this.PnTime.Size = new System.Drawing.Size(424, 204);
            this.PnTime.TabIndex = 0;
            // 
            // BtnCancel
            // 
            this.BtnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.BtnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(25)))), ((int)(((byte)(29)))));
            this.BtnCancel.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnCancel.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnCancel.ForeColor = System.Drawing.Color.White;
            this.BtnCancel.Location = new System.Drawing.Point(137, 246);
            this.BtnCancel.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnCancel.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnCancel.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(165, 28);
            this.BtnCancel.TabIndex = 1;
            this.BtnCancel.Text = "취소";
            this.BtnCancel.UseVisualStyleBackColor = false;
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // FormPopupRequestTimeSelect
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(440, 284);
            this.Controls.Add(this.PnTime);
            this.Controls.Add(this.BtnCancel);
            this.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPopupRequestTimeSelect";
            this.Text = "배달요청시간 선택";
            this.Controls.SetChildIndex(this.BtnCancel, 0);
            this.Controls.SetChildIndex(this.PnTime, 0);
            this.Controls.SetChildIndex(this.PnTop, 0);
            this.PnTop.ResumeLayout(false);
            this.PnTop.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel PnTime;
        private TelsaVan.ShopUserPc.Controls.ExButton BtnCancel;
    }
}
