namespace TelsaVan.ShopUserPc.FormPopup
{
    partial class FormPopupNoticeList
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.DgvNoticeList = new TelsaVan.ShopUserPc.Controls.ExDataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.DgvNoticeList)).BeginInit();
            this.SuspendLayout();
            // 
            // PnTop
            // 
            this.PnTop.Size = new System.Drawing.Size(861, 26);
            // 
            // DgvNoticeList
            // 
            this.DgvNoticeList.AllowUserToAddRows = false;
            this.DgvNoticeList.AllowUserToDeleteRows = false;
            this.DgvNoticeList.AllowUserToResizeRows = false;
            this.DgvNoticeList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DgvNoticeList.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(16)))), ((int)(((byte)(10)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(16)))), ((int)(((byte)(10)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvNoticeList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DgvNoticeList.ColumnHeadersHeight = 40;
            this.DgvNoticeList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvNoticeList.DefaultCellStyle = dataGridViewCellStyle2;
            this.DgvNoticeList.EnableHeadersVisualStyles = false;
            this.DgvNoticeList.Location = new System.Drawing.Point(12, 32);
            this.DgvNoticeList.MultiSelect = false;
            this.DgvNoticeList.Name = "DgvNoticeList";
            this.DgvNoticeList.ReadOnly = true;
            this.DgvNoticeList.RowHeadersVisible = false;
            this.DgvNoticeList.RowTemplate.Height = 40;
            this.DgvNoticeList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvNoticeList.ShowCellToolTips = false;
            this.DgvNoticeList.ShowEditingIcon = false;
            this.DgvNoticeList.ShowRowErrors = false;
            this.DgvNoticeList.Size = new System.Drawing.Size(837, 507);
            this.DgvNoticeList.TabIndex = 1;
            this.DgvNoticeList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvNoticeList_CellClick);
            this.DgvNoticeList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DgvNoticeList_CellFormatting);
            // 
            // FormPopupNoticeList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(861, 551);
            this.Controls.Add(this.DgvNoticeList);
            this.Name = "FormPopupNoticeList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "공지사항";
            this.Controls.SetChildIndex(this.PnTop, 0);
            this.Controls.SetChildIndex(this.DgvNoticeList, 0);
            ((System.ComponentModel.ISupportInitialize)(this.DgvNoticeList)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private TelsaVan.ShopUserPc.Controls.ExDataGridView DgvNoticeList;
    }
}
