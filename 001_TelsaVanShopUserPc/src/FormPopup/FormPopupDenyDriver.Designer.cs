namespace TelsaVan.ShopUserPc.FormPopup
{
    partial class FormPopupDenyDriver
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

        #region Windows Form Designer generated code

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.textedit_driver_name = new DevExpress.XtraEditors.TextEdit();
            this.textedit_driver_company_name = new DevExpress.XtraEditors.TextEdit();
            this.memo_deny = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl3 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl5 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl2 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.BtnSave = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.PnTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_driver_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_driver_company_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_deny.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // PnTop
            // 
            this.PnTop.Size = new System.Drawing.Size(460, 26);
            // 
            // LbTitle
            // 
            this.LbTitle.Size = new System.Drawing.Size(121, 12);
            this.LbTitle.Text = "배차거부 라이더 등록";
            // 
            // textedit_driver_name
            // 
            this.textedit_driver_name.Location = new System.Drawing.Point(120, 57);
            this.textedit_driver_name.Name = "textedit_driver_name";
            this.textedit_driver_name.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textedit_driver_name.Properties.Appearance.Options.UseFont = true;
            this.textedit_driver_name.Properties.AutoHeight = false;
            this.textedit_driver_name.Properties.Mask.EditMask = "\\d?\\d?\\d?-\\d\\d\\d\\d-\\d\\d\\d\\d";
            this.textedit_driver_name.Properties.ReadOnly = true;
            this.textedit_driver_name.Size = new System.Drawing.Size(328, 23);
            this.textedit_driver_name.TabIndex = 252;
            // 
            // textedit_driver_company_name
            // 
            this.textedit_driver_company_name.Location = new System.Drawing.Point(120, 32);
            this.textedit_driver_company_name.Name = "textedit_driver_company_name";
            this.textedit_driver_company_name.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textedit_driver_company_name.Properties.Appearance.Options.UseFont = true;
            this.textedit_driver_company_name.Properties.AutoHeight = false;
            this.textedit_driver_company_name.Properties.Mask.EditMask = "\\d?\\d?\\d?-\\d\\d\\d\\d-\\d\\d\\d\\d";
            this.textedit_driver_company_name.Properties.ReadOnly = true;
            this.textedit_driver_company_name.Size = new System.Drawing.Size(328, 23);
            this.textedit_driver_company_name.TabIndex = 251;
            // 
            // memo_deny
            // 
            this.memo_deny.Location = new System.Drawing.Point(120, 82);
            this.memo_deny.Name = "memo_deny";
            this.memo_deny.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.memo_deny.Properties.Appearance.Options.UseFont = true;
            this.memo_deny.Size = new System.Drawing.Size(328, 116);
            this.memo_deny.TabIndex = 259;
            // 
            // labelControl3
            // 
            this.labelControl3.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl3.ForeColor = System.Drawing.Color.Black;
            this.labelControl3.Location = new System.Drawing.Point(17, 84);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(37, 17);
            this.labelControl3.TabIndex = 256;
            this.labelControl3.Text = "메모";
            this.labelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelControl5
            // 
            this.labelControl5.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl5.ForeColor = System.Drawing.Color.Black;
            this.labelControl5.Location = new System.Drawing.Point(17, 34);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(82, 17);
            this.labelControl5.TabIndex = 257;
            this.labelControl5.Text = "라이더소속";
            this.labelControl5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelControl2
            // 
            this.labelControl2.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl2.ForeColor = System.Drawing.Color.Black;
            this.labelControl2.Location = new System.Drawing.Point(17, 59);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(82, 17);
            this.labelControl2.TabIndex = 258;
            this.labelControl2.Text = "라이더이름";
            this.labelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BtnSave
            // 
            this.BtnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(25)))), ((int)(((byte)(29)))));
            this.BtnSave.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnSave.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSave.Font = new System.Drawing.Font("돋움", 11F);
            this.BtnSave.ForeColor = System.Drawing.Color.White;
            this.BtnSave.Location = new System.Drawing.Point(148, 204);
            this.BtnSave.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnSave.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnSave.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(165, 24);
            this.BtnSave.TabIndex = 247;
            this.BtnSave.Text = "등록";
            this.BtnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnSave.UseVisualStyleBackColor = false;
            this.BtnSave.Click += new System.EventHandler(this.ButtonSave_Click);
            // 
            // FormPopupDenyDriver
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(460, 240);
            this.Controls.Add(this.memo_deny);
            this.Controls.Add(this.textedit_driver_name);
            this.Controls.Add(this.textedit_driver_company_name);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.BtnSave);
            this.Name = "FormPopupDenyDriver";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "배차거부 라이더 등록";
            this.Controls.SetChildIndex(this.BtnSave, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.labelControl5, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.textedit_driver_company_name, 0);
            this.Controls.SetChildIndex(this.textedit_driver_name, 0);
            this.Controls.SetChildIndex(this.memo_deny, 0);
            this.Controls.SetChildIndex(this.PnTop, 0);
            this.PnTop.ResumeLayout(false);
            this.PnTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_driver_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_driver_company_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_deny.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.TextEdit textedit_driver_name;
        private DevExpress.XtraEditors.TextEdit textedit_driver_company_name;
        private Controls.ExLabel labelControl3;
        private Controls.ExLabel labelControl5;
        private Controls.ExLabel labelControl2;
        private DevExpress.XtraEditors.MemoEdit memo_deny;
        private Controls.ExButton BtnSave;
    }
}
