namespace TelsaVan.ShopUserPc.FormDialog
{
    partial class FormDlgTestOrderInput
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
            this.CbParserType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.TbxRawData = new TelsaVan.ShopUserPc.Controls.ExTextBox();
            this.TbxResult = new TelsaVan.ShopUserPc.Controls.ExTextBox();
            this.BtnParsing = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.BtnClose = new TelsaVan.ShopUserPc.Controls.ExButton();
            ((System.ComponentModel.ISupportInitialize)(this.CbParserType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // CbParserType
            // 
            this.CbParserType.Location = new System.Drawing.Point(12, 12);
            this.CbParserType.Name = "CbParserType";
            this.CbParserType.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CbParserType.Properties.Appearance.Options.UseFont = true;
            this.CbParserType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CbParserType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.CbParserType.Size = new System.Drawing.Size(240, 22);
            this.CbParserType.TabIndex = 0;
            // 
            // TbxRawData
            // 
            this.TbxRawData.BackColor = System.Drawing.Color.White;
            this.TbxRawData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TbxRawData.InputType = TelsaVan.ShopUserPc.Controls.ExTextBox.INPUT_TYPE.NONE;
            this.TbxRawData.Location = new System.Drawing.Point(12, 44);
            this.TbxRawData.Multiline = true;
            this.TbxRawData.Name = "TbxRawData";
            this.TbxRawData.PlaceHolderText = "포스 출력물을 붙여넣으세요";
            this.TbxRawData.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.TbxRawData.Size = new System.Drawing.Size(360, 380);
            this.TbxRawData.TabIndex = 1;
            this.TbxRawData.WordWrap = false;
            // 
            // TbxResult
            // 
            this.TbxResult.BackColor = System.Drawing.Color.White;
            this.TbxResult.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TbxResult.InputType = TelsaVan.ShopUserPc.Controls.ExTextBox.INPUT_TYPE.NONE;
            this.TbxResult.Location = new System.Drawing.Point(384, 44);
            this.TbxResult.Multiline = true;
            this.TbxResult.Name = "TbxResult";
            this.TbxResult.PlaceHolderText = "";
            this.TbxResult.ReadOnly = true;
            this.TbxResult.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TbxResult.Size = new System.Drawing.Size(360, 380);
            this.TbxResult.TabIndex = 2;
            this.TbxResult.TabStop = false;
            // 
            // BtnParsing
            // 
            this.BtnParsing.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtnParsing.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnParsing.Font = new System.Drawing.Font("돋움", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnParsing.ForeColor = System.Drawing.Color.White;
            this.BtnParsing.Location = new System.Drawing.Point(264, 6);
            this.BtnParsing.Name = "BtnParsing";
            this.BtnParsing.Size = new System.Drawing.Size(108, 34);
            this.BtnParsing.TabIndex = 3;
            this.BtnParsing.Text = "파싱";
            this.BtnParsing.UseVisualStyleBackColor = false;
            this.BtnParsing.Click += new System.EventHandler(this.BtnParsing_Click);
            // 
            // BtnClose
            // 
            this.BtnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(117)))), ((int)(((byte)(117)))));
            this.BtnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnClose.Font = new System.Drawing.Font("돋움", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnClose.ForeColor = System.Drawing.Color.White;
            this.BtnClose.Location = new System.Drawing.Point(636, 6);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(108, 34);
            this.BtnClose.TabIndex = 4;
            this.BtnClose.Text = "닫기";
            this.BtnClose.UseVisualStyleBackColor = false;
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // FormDlgTestOrderInput
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(756, 436);
            this.ControlBox = true;
            this.Controls.Add(this.BtnClose);
            this.Controls.Add(this.BtnParsing);
            this.Controls.Add(this.TbxResult);
            this.Controls.Add(this.TbxRawData);
            this.Controls.Add(this.CbParserType);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDlgTestOrderInput";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "프린터 출력 연동 테스트";
            ((System.ComponentModel.ISupportInitialize)(this.CbParserType.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.ComboBoxEdit CbParserType;
        private TelsaVan.ShopUserPc.Controls.ExTextBox TbxRawData;
        private TelsaVan.ShopUserPc.Controls.ExTextBox TbxResult;
        private TelsaVan.ShopUserPc.Controls.ExButton BtnParsing;
        private TelsaVan.ShopUserPc.Controls.ExButton BtnClose;
    }
}
