namespace TelsaVan.ShopUserPc.FormDialog
{
    partial class FormDlgDebugAppTypeSelecter
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonLocal = new System.Windows.Forms.Button();
            this.CbTenantSelect = new System.Windows.Forms.ComboBox();
            this.BtnStart = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // buttonLocal
            // 
            this.buttonLocal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonLocal.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.buttonLocal.Location = new System.Drawing.Point(14, 110);
            this.buttonLocal.Name = "buttonLocal";
            this.buttonLocal.Size = new System.Drawing.Size(400, 36);
            this.buttonLocal.TabIndex = 2;
            this.buttonLocal.Text = "로컬 Data 사용";
            this.buttonLocal.UseVisualStyleBackColor = true;
            this.buttonLocal.Click += new System.EventHandler(this.ButtonLocal_Click);
            // 
            // CbTenantSelect
            // 
            this.CbTenantSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbTenantSelect.Font = new System.Drawing.Font("굴림", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CbTenantSelect.FormattingEnabled = true;
            this.CbTenantSelect.IntegralHeight = false;
            this.CbTenantSelect.Location = new System.Drawing.Point(50, 12);
            this.CbTenantSelect.MaxDropDownItems = 10;
            this.CbTenantSelect.Name = "CbTenantSelect";
            this.CbTenantSelect.Size = new System.Drawing.Size(331, 27);
            this.CbTenantSelect.TabIndex = 0;
            this.CbTenantSelect.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CbTenantSelect_KeyDown);
            // 
            // BtnStart
            // 
            this.BtnStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnStart.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnStart.Location = new System.Drawing.Point(13, 55);
            this.BtnStart.Name = "BtnStart";
            this.BtnStart.Size = new System.Drawing.Size(400, 36);
            this.BtnStart.TabIndex = 1;
            this.BtnStart.Text = "실행";
            this.BtnStart.UseVisualStyleBackColor = true;
            this.BtnStart.Click += new System.EventHandler(this.BtnStart_Click);
            // 
            // FormDlgDebugAppTypeSelecter
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(71)))), ((int)(((byte)(71)))));
            this.ClientSize = new System.Drawing.Size(426, 161);
            this.Controls.Add(this.BtnStart);
            this.Controls.Add(this.CbTenantSelect);
            this.Controls.Add(this.buttonLocal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDlgDebugAppTypeSelecter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Debug Mode App Type 선택";
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Button buttonLocal;
        private System.Windows.Forms.ComboBox CbTenantSelect;
        private System.Windows.Forms.Button BtnStart;
    }
}
