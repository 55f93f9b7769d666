namespace TelsaVan.ShopUserPc.FormDialog
{
    partial class FormDlgConfigOrderInputMonitor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.GridConfig = new System.Windows.Forms.DataGridView();
            this.ColIsUse = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColInputType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColMonitorPort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ListPortInfo = new System.Windows.Forms.ListBox();
            this.LbProcMessage = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.BtnAutoSetup = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.BtnSave = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.BtnClose = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.TimerEnvCheck = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.GridConfig)).BeginInit();
            this.SuspendLayout();
            // 
            // GridConfig
            // 
            this.GridConfig.AllowUserToAddRows = false;
            this.GridConfig.AllowUserToDeleteRows = false;
            this.GridConfig.AllowUserToResizeRows = false;
            this.GridConfig.BackgroundColor = System.Drawing.Color.White;
            this.GridConfig.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridConfig.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColIsUse,
            this.ColInputType,
            this.ColMonitorPort});
            this.GridConfig.Location = new System.Drawing.Point(12, 12);
            this.GridConfig.Name = "GridConfig";
            this.GridConfig.RowHeadersWidth = 30;
            this.GridConfig.RowTemplate.Height = 28;
            this.GridConfig.Size = new System.Drawing.Size(416, 172);
            this.GridConfig.TabIndex = 0;
            // 
            // ColIsUse
            // 
            this.ColIsUse.DataPropertyName = "is_use";
            this.ColIsUse.HeaderText = "사용";
            this.ColIsUse.Name = "ColIsUse";
            this.ColIsUse.Width = 50;
            // 
            // ColInputType
            // 
            this.ColInputType.DataPropertyName = "input_type";
            this.ColInputType.HeaderText = "포스 종류";
            this.ColInputType.Name = "ColInputType";
            this.ColInputType.Width = 220;
            // 
            // ColMonitorPort
            // 
            this.ColMonitorPort.DataPropertyName = "monitor_port_num";
            this.ColMonitorPort.HeaderText = "감시 포트";
            this.ColMonitorPort.Name = "ColMonitorPort";
            this.ColMonitorPort.Width = 110;
            // 
            // ListPortInfo
            // 
            this.ListPortInfo.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ListPortInfo.FormattingEnabled = true;
            this.ListPortInfo.ItemHeight = 15;
            this.ListPortInfo.Location = new System.Drawing.Point(12, 196);
            this.ListPortInfo.Name = "ListPortInfo";
            this.ListPortInfo.Size = new System.Drawing.Size(416, 124);
            this.ListPortInfo.TabIndex = 5;
            // 
            // LbProcMessage
            // 
            this.LbProcMessage.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LbProcMessage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(97)))), ((int)(((byte)(97)))));
            this.LbProcMessage.Location = new System.Drawing.Point(12, 332);
            this.LbProcMessage.Name = "LbProcMessage";
            this.LbProcMessage.Size = new System.Drawing.Size(416, 20);
            this.LbProcMessage.TabIndex = 1;
            this.LbProcMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BtnAutoSetup
            // 
            this.BtnAutoSetup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(117)))), ((int)(((byte)(117)))));
            this.BtnAutoSetup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnAutoSetup.Font = new System.Drawing.Font("돋움", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnAutoSetup.ForeColor = System.Drawing.Color.White;
            this.BtnAutoSetup.Location = new System.Drawing.Point(12, 360);
            this.BtnAutoSetup.Name = "BtnAutoSetup";
            this.BtnAutoSetup.Size = new System.Drawing.Size(124, 40);
            this.BtnAutoSetup.TabIndex = 2;
            this.BtnAutoSetup.Text = "자동설정";
            this.BtnAutoSetup.UseVisualStyleBackColor = false;
            this.BtnAutoSetup.Click += new System.EventHandler(this.BtnAutoSetup_Click);
            // 
            // BtnSave
            // 
            this.BtnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSave.Font = new System.Drawing.Font("돋움", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnSave.ForeColor = System.Drawing.Color.White;
            this.BtnSave.Location = new System.Drawing.Point(148, 360);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(134, 40);
            this.BtnSave.TabIndex = 3;
            this.BtnSave.Text = "저장";
            this.BtnSave.UseVisualStyleBackColor = false;
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // BtnClose
            // 
            this.BtnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(117)))), ((int)(((byte)(117)))));
            this.BtnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnClose.Font = new System.Drawing.Font("돋움", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnClose.ForeColor = System.Drawing.Color.White;
            this.BtnClose.Location = new System.Drawing.Point(294, 360);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(134, 40);
            this.BtnClose.TabIndex = 4;
            this.BtnClose.Text = "닫기";
            this.BtnClose.UseVisualStyleBackColor = false;
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // TimerEnvCheck
            // 
            this.TimerEnvCheck.Interval = 1000;
            this.TimerEnvCheck.Tick += new System.EventHandler(this.TimerEnvCheck_Tick);
            // 
            // FormDlgConfigOrderInputMonitor
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(440, 412);
            this.ControlBox = true;
            this.Controls.Add(this.BtnClose);
            this.Controls.Add(this.BtnSave);
            this.Controls.Add(this.BtnAutoSetup);
            this.Controls.Add(this.LbProcMessage);
            this.Controls.Add(this.ListPortInfo);
            this.Controls.Add(this.GridConfig);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDlgConfigOrderInputMonitor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "프린터 출력 연동 설정 (버전2)";
            ((System.ComponentModel.ISupportInitialize)(this.GridConfig)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView GridConfig;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColIsUse;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColInputType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColMonitorPort;
        private System.Windows.Forms.ListBox ListPortInfo;
        private TelsaVan.ShopUserPc.Controls.ExLabel LbProcMessage;
        private TelsaVan.ShopUserPc.Controls.ExButton BtnAutoSetup;
        private TelsaVan.ShopUserPc.Controls.ExButton BtnSave;
        private TelsaVan.ShopUserPc.Controls.ExButton BtnClose;
        private System.Windows.Forms.Timer TimerEnvCheck;
    }
}
