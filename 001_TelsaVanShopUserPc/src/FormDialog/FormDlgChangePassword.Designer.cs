namespace TelsaVan.ShopUserPc.FormDialog
{
    partial class FormDlgChangePassword
    {
        private System.ComponentModel.IContainer components = null;

        
        private System.Windows.Forms.Panel PnCaption;
        private System.Windows.Forms.Panel PnBody;
        private TelsaVan.ShopUserPc.Controls.ExButton  BtnSave;
        private TelsaVan.ShopUserPc.Controls.ExCheckBox ChkPasswordView;
        private TelsaVan.ShopUserPc.Controls.ExTextBox  TbxRePassword;
        private TelsaVan.ShopUserPc.Controls.ExLabel    LbRePassword;
        private TelsaVan.ShopUserPc.Controls.ExTextBox  TbxNewPassword;
        private TelsaVan.ShopUserPc.Controls.ExLabel    LbNewPassword;
        private TelsaVan.ShopUserPc.Controls.ExTextBox  TbxCurPassword;
        private TelsaVan.ShopUserPc.Controls.ExLabel    LbCurPassword;
        private TelsaVan.ShopUserPc.Controls.ExLabel    LbTitle;
        private TelsaVan.ShopUserPc.Controls.ExButton BtnClose;

        private void InitializeComponent()
        {
            this.PnCaption = new System.Windows.Forms.Panel();
            this.LbTitle = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.PnBody = new System.Windows.Forms.Panel();
            this.BtnClose = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.ChkPasswordView = new TelsaVan.ShopUserPc.Controls.ExCheckBox();
            this.TbxRePassword = new TelsaVan.ShopUserPc.Controls.ExTextBox();
            this.LbRePassword = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.TbxNewPassword = new TelsaVan.ShopUserPc.Controls.ExTextBox();
            this.LbNewPassword = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.TbxCurPassword = new TelsaVan.ShopUserPc.Controls.ExTextBox();
            this.LbCurPassword = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.BtnSave = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.PnCaption.SuspendLayout();
            this.PnBody.SuspendLayout();
            this.SuspendLayout();
            // 
            // PnCaption
            // 
            this.PnCaption.BackColor = System.Drawing.Color.White;
            this.PnCaption.Controls.Add(this.LbTitle);
            this.PnCaption.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnCaption.Location = new System.Drawing.Point(0, 0);
            this.PnCaption.Name = "PnCaption";
            this.PnCaption.Size = new System.Drawing.Size(450, 40);
            this.PnCaption.TabIndex = 9;
            // 
            // LbTitle
            // 
            this.LbTitle.Font = new System.Drawing.Font("돋움", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LbTitle.ForeColor = System.Drawing.Color.Black;
            this.LbTitle.Location = new System.Drawing.Point(6, 9);
            this.LbTitle.Name = "LbTitle";
            this.LbTitle.Size = new System.Drawing.Size(145, 24);
            this.LbTitle.TabIndex = 21;
            this.LbTitle.Text = "비밀번호 변경";
            // 
            // PnBody
            // 
            this.PnBody.BackColor = System.Drawing.Color.White;
            this.PnBody.Controls.Add(this.BtnClose);
            this.PnBody.Controls.Add(this.ChkPasswordView);
            this.PnBody.Controls.Add(this.TbxRePassword);
            this.PnBody.Controls.Add(this.LbRePassword);
            this.PnBody.Controls.Add(this.TbxNewPassword);
            this.PnBody.Controls.Add(this.LbNewPassword);
            this.PnBody.Controls.Add(this.TbxCurPassword);
            this.PnBody.Controls.Add(this.LbCurPassword);
            this.PnBody.Controls.Add(this.BtnSave);
            this.PnBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PnBody.Location = new System.Drawing.Point(0, 40);
            this.PnBody.Name = "PnBody";
            this.PnBody.Size = new System.Drawing.Size(450, 195);
            this.PnBody.TabIndex = 10;
            // 
            // BtnClose
            // 
            this.BtnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(117)))), ((int)(((byte)(117)))));
            this.BtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnClose.Font = new System.Drawing.Font("돋움", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnClose.ForeColor = System.Drawing.Color.White;
            this.BtnClose.Location = new System.Drawing.Point(62, 139);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(160, 44);
            this.BtnClose.TabIndex = 22;
            this.BtnClose.Text = "닫기";
            this.BtnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnClose.UseVisualStyleBackColor = false;
            // 
            // ChkPasswordView
            // 
            this.ChkPasswordView.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ChkPasswordView.ForeColor = System.Drawing.Color.Black;
            this.ChkPasswordView.Location = new System.Drawing.Point(112, 98);
            this.ChkPasswordView.Name = "ChkPasswordView";
            this.ChkPasswordView.Size = new System.Drawing.Size(139, 20);
            this.ChkPasswordView.TabIndex = 3;
            this.ChkPasswordView.Text = "비밀번호 보이기";
            this.ChkPasswordView.CheckedChanged += new System.EventHandler(this.ChkPasswordView_CheckedChanged);
            // 
            // TbxRePassword
            // 
            this.TbxRePassword.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.TbxRePassword.Location = new System.Drawing.Point(112, 67);
            this.TbxRePassword.Name = "TbxRePassword";
            this.TbxRePassword.PlaceHolderText = "신규 비밀번호 재입력";
            this.TbxRePassword.Size = new System.Drawing.Size(326, 25);
            this.TbxRePassword.TabIndex = 2;
            this.TbxRePassword.UseSystemPasswordChar = true;
            this.TbxRePassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TbxRePassword_KeyDown);
            // 
            // LbRePassword
            // 
            this.LbRePassword.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LbRePassword.ForeColor = System.Drawing.Color.Black;
            this.LbRePassword.Location = new System.Drawing.Point(7, 72);
            this.LbRePassword.Name = "LbRePassword";
            this.LbRePassword.Size = new System.Drawing.Size(102, 20);
            this.LbRePassword.TabIndex = 19;
            this.LbRePassword.Text = "비밀번호 확인";
            // 
            // TbxNewPassword
            // 
            this.TbxNewPassword.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.TbxNewPassword.Location = new System.Drawing.Point(112, 37);
            this.TbxNewPassword.Name = "TbxNewPassword";
            this.TbxNewPassword.PlaceHolderText = "신규 비밀번호 입력";
            this.TbxNewPassword.Size = new System.Drawing.Size(326, 25);
            this.TbxNewPassword.TabIndex = 1;
            this.TbxNewPassword.UseSystemPasswordChar = true;
            this.TbxNewPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TbxNewPassword_KeyDown);
            // 
            // LbNewPassword
            // 
            this.LbNewPassword.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LbNewPassword.ForeColor = System.Drawing.Color.Black;
            this.LbNewPassword.Location = new System.Drawing.Point(7, 42);
            this.LbNewPassword.Name = "LbNewPassword";
            this.LbNewPassword.Size = new System.Drawing.Size(102, 20);
            this.LbNewPassword.TabIndex = 20;
            this.LbNewPassword.Text = "변경 비밀번호";
            // 
            // TbxCurPassword
            // 
            this.TbxCurPassword.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.TbxCurPassword.Location = new System.Drawing.Point(112, 7);
            this.TbxCurPassword.Name = "TbxCurPassword";
            this.TbxCurPassword.PlaceHolderText = "현재 비밀번호 입력";
            this.TbxCurPassword.Size = new System.Drawing.Size(326, 25);
            this.TbxCurPassword.TabIndex = 0;
            this.TbxCurPassword.UseSystemPasswordChar = true;
            this.TbxCurPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TbxCurPassword_KeyDown);
            // 
            // LbCurPassword
            // 
            this.LbCurPassword.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LbCurPassword.ForeColor = System.Drawing.Color.Black;
            this.LbCurPassword.Location = new System.Drawing.Point(7, 11);
            this.LbCurPassword.Name = "LbCurPassword";
            this.LbCurPassword.Size = new System.Drawing.Size(102, 20);
            this.LbCurPassword.TabIndex = 21;
            this.LbCurPassword.Text = "현재 비밀번호";
            // 
            // BtnSave
            // 
            this.BtnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(25)))), ((int)(((byte)(29)))));
            this.BtnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSave.Font = new System.Drawing.Font("돋움", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnSave.ForeColor = System.Drawing.Color.White;
            this.BtnSave.Location = new System.Drawing.Point(228, 139);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(160, 44);
            this.BtnSave.TabIndex = 4;
            this.BtnSave.Text = "변경하기";
            this.BtnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnSave.UseVisualStyleBackColor = false;
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // FormDlgChangePassword
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(71)))), ((int)(((byte)(71)))));
            this.Appearance.ForeColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(450, 235);
            this.ControlBox = true;
            this.Controls.Add(this.PnBody);
            this.Controls.Add(this.PnCaption);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormDlgChangePassword";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "비밀번호 변경";
            this.PnCaption.ResumeLayout(false);
            this.PnBody.ResumeLayout(false);
            this.PnBody.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
