using TelsaVan.ShopUserPc.Controls;

namespace TelsaVan.ShopUserPc.FormDialog
{
    partial class FormDlgExternOrderInputServerLinkExplain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDlgExternOrderInputServerLinkExplain));
            this.labelControl16 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.LbApiNotice = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl39 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl12 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl10 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.TbxPossibleOpenApiList = new TelsaVan.ShopUserPc.Controls.ExTextBox();
            this.TbxRegOpenApiList = new TelsaVan.ShopUserPc.Controls.ExTextBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControl16
            // 
            this.labelControl16.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(97)))), ((int)(((byte)(97)))));
            this.labelControl16.Location = new System.Drawing.Point(53, 12);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(454, 35);
            this.labelControl16.TabIndex = 152;
            this.labelControl16.Text = "배달주문 서버 연동 신청 방법\r\n연동할 포스 대리점(영업자)에게 [샘플배달]와 연동 요청";
            this.labelControl16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.panel1.Controls.Add(this.LbApiNotice);
            this.panel1.Controls.Add(this.labelControl39);
            this.panel1.Controls.Add(this.labelControl16);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(512, 114);
            this.panel1.TabIndex = 170;
            // 
            // LbApiNotice
            // 
            this.LbApiNotice.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LbApiNotice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(97)))), ((int)(((byte)(97)))));
            this.LbApiNotice.Location = new System.Drawing.Point(53, 50);
            this.LbApiNotice.Name = "LbApiNotice";
            this.LbApiNotice.Size = new System.Drawing.Size(454, 54);
            this.LbApiNotice.TabIndex = 171;
            this.LbApiNotice.Text = "연동 관련 참고사항\r\n연동 요청 시 포스 회사에 제공할 브랜드코드: XX-00000";
            this.LbApiNotice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelControl39
            // 
            this.labelControl39.Font = new System.Drawing.Font("돋움", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl39.ForeColor = System.Drawing.Color.Black;
            this.labelControl39.Image = ((System.Drawing.Image)(resources.GetObject("labelControl39.Image")));
            this.labelControl39.Location = new System.Drawing.Point(12, 12);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(35, 35);
            this.labelControl39.TabIndex = 170;
            this.labelControl39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelControl12
            // 
            this.labelControl12.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.labelControl12.Location = new System.Drawing.Point(266, 129);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(246, 19);
            this.labelControl12.TabIndex = 171;
            this.labelControl12.Text = "연동되어 있는 프로그램/포스 목록";
            this.labelControl12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelControl10
            // 
            this.labelControl10.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.labelControl10.Location = new System.Drawing.Point(12, 129);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(231, 19);
            this.labelControl10.TabIndex = 173;
            this.labelControl10.Text = "연동 가능한 프로그램/포스 목록";
            this.labelControl10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TbxPossibleOpenApiList
            // 
            this.TbxPossibleOpenApiList.BackColor = System.Drawing.Color.White;
            this.TbxPossibleOpenApiList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TbxPossibleOpenApiList.InputType = TelsaVan.ShopUserPc.Controls.ExTextBox.INPUT_TYPE.NONE;
            this.TbxPossibleOpenApiList.Location = new System.Drawing.Point(12, 151);
            this.TbxPossibleOpenApiList.Multiline = true;
            this.TbxPossibleOpenApiList.Name = "TbxPossibleOpenApiList";
            this.TbxPossibleOpenApiList.PlaceHolderText = "";
            this.TbxPossibleOpenApiList.ReadOnly = true;
            this.TbxPossibleOpenApiList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TbxPossibleOpenApiList.Size = new System.Drawing.Size(231, 256);
            this.TbxPossibleOpenApiList.TabIndex = 175;
            this.TbxPossibleOpenApiList.TabStop = false;
            // 
            // TbxRegOpenApiList
            // 
            this.TbxRegOpenApiList.BackColor = System.Drawing.Color.White;
            this.TbxRegOpenApiList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TbxRegOpenApiList.InputType = TelsaVan.ShopUserPc.Controls.ExTextBox.INPUT_TYPE.NONE;
            this.TbxRegOpenApiList.Location = new System.Drawing.Point(269, 151);
            this.TbxRegOpenApiList.Multiline = true;
            this.TbxRegOpenApiList.Name = "TbxRegOpenApiList";
            this.TbxRegOpenApiList.PlaceHolderText = "";
            this.TbxRegOpenApiList.ReadOnly = true;
            this.TbxRegOpenApiList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TbxRegOpenApiList.Size = new System.Drawing.Size(231, 256);
            this.TbxRegOpenApiList.TabIndex = 176;
            this.TbxRegOpenApiList.TabStop = false;
            // 
            // FormDlgExternOrderInputServerLinkExplain
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(512, 421);
            this.ControlBox = true;
            this.Controls.Add(this.TbxRegOpenApiList);
            this.Controls.Add(this.TbxPossibleOpenApiList);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.panel1);
            this.Name = "FormDlgExternOrderInputServerLinkExplain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "주문정보 연동";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private TelsaVan.ShopUserPc.Controls.ExLabel labelControl16;
        private System.Windows.Forms.Panel panel1;
        private TelsaVan.ShopUserPc.Controls.ExLabel labelControl39;
        private ExLabel labelControl12;
        private ExLabel labelControl10;
        private ExLabel LbApiNotice;
        private ExTextBox TbxPossibleOpenApiList;
        private ExTextBox TbxRegOpenApiList;
    }
}
