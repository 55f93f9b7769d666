using TelsaVan.ShopUserPc.Controls;

namespace TelsaVan.ShopUserPc.FormPopup
{
    partial class FormPopupOrderMap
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
            this.components = new System.ComponentModel.Container();
            this.web_map = new System.Windows.Forms.WebBrowser();
            this.timer_line = new System.Windows.Forms.Timer(this.components);
            this.textedit_arv_locate_memo = new DevExpress.XtraEditors.TextEdit();
            this.textedit_arv_locate_alternative_address = new DevExpress.XtraEditors.TextEdit();
            this.textedit_arv_locate_address = new DevExpress.XtraEditors.TextEdit();
            this.textedit_arv_locate_name = new DevExpress.XtraEditors.TextEdit();
            this.textedit_order_num = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new global::TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl3 = new global::TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl5 = new global::TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl2 = new global::TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl1 = new global::TelsaVan.ShopUserPc.Controls.ExLabel();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_arv_locate_memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_arv_locate_alternative_address.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_arv_locate_address.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_arv_locate_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_order_num.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // web_map
            // 
            this.web_map.Location = new System.Drawing.Point(12, 163);
            this.web_map.MinimumSize = new System.Drawing.Size(20, 20);
            this.web_map.Name = "web_map";
            this.web_map.Size = new System.Drawing.Size(379, 356);
            this.web_map.TabIndex = 249;
            // 
            // timer_line
            // 
            this.timer_line.Tick += new System.EventHandler(this.TimerLine_Tick);
            // 
            // textedit_arv_locate_memo
            // 
            this.textedit_arv_locate_memo.Location = new System.Drawing.Point(115, 134);
            this.textedit_arv_locate_memo.Name = "textedit_arv_locate_memo";
            this.textedit_arv_locate_memo.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textedit_arv_locate_memo.Properties.Appearance.Options.UseFont = true;
            this.textedit_arv_locate_memo.Properties.AutoHeight = false;
            this.textedit_arv_locate_memo.Properties.Mask.EditMask = "\\d?\\d?\\d?-\\d\\d\\d\\d-\\d\\d\\d\\d";
            this.textedit_arv_locate_memo.Properties.ReadOnly = true;
            this.textedit_arv_locate_memo.Size = new System.Drawing.Size(276, 23);
            this.textedit_arv_locate_memo.TabIndex = 254;
            // 
            // textedit_arv_locate_alternative_address
            // 
            this.textedit_arv_locate_alternative_address.Location = new System.Drawing.Point(115, 109);
            this.textedit_arv_locate_alternative_address.Name = "textedit_arv_locate_alternative_address";
            this.textedit_arv_locate_alternative_address.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textedit_arv_locate_alternative_address.Properties.Appearance.Options.UseFont = true;
            this.textedit_arv_locate_alternative_address.Properties.AutoHeight = false;
            this.textedit_arv_locate_alternative_address.Properties.Mask.EditMask = "\\d?\\d?\\d?-\\d\\d\\d\\d-\\d\\d\\d\\d";
            this.textedit_arv_locate_alternative_address.Properties.ReadOnly = true;
            this.textedit_arv_locate_alternative_address.Size = new System.Drawing.Size(276, 23);
            this.textedit_arv_locate_alternative_address.TabIndex = 253;
            // 
            // textedit_arv_locate_address
            // 
            this.textedit_arv_locate_address.Location = new System.Drawing.Point(115, 84);
            this.textedit_arv_locate_address.Name = "textedit_arv_locate_address";
            this.textedit_arv_locate_address.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textedit_arv_locate_address.Properties.Appearance.Options.UseFont = true;
            this.textedit_arv_locate_address.Properties.AutoHeight = false;
            this.textedit_arv_locate_address.Properties.Mask.EditMask = "\\d?\\d?\\d?-\\d\\d\\d\\d-\\d\\d\\d\\d";
            this.textedit_arv_locate_address.Properties.ReadOnly = true;
            this.textedit_arv_locate_address.Size = new System.Drawing.Size(276, 23);
            this.textedit_arv_locate_address.TabIndex = 252;
            // 
            // textedit_arv_locate_name
            // 
            this.textedit_arv_locate_name.Location = new System.Drawing.Point(115, 59);
            this.textedit_arv_locate_name.Name = "textedit_arv_locate_name";
            this.textedit_arv_locate_name.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textedit_arv_locate_name.Properties.Appearance.Options.UseFont = true;
            this.textedit_arv_locate_name.Properties.AutoHeight = false;
            this.textedit_arv_locate_name.Properties.Mask.EditMask = "\\d?\\d?\\d?-\\d\\d\\d\\d-\\d\\d\\d\\d";
            this.textedit_arv_locate_name.Properties.ReadOnly = true;
            this.textedit_arv_locate_name.Size = new System.Drawing.Size(276, 23);
            this.textedit_arv_locate_name.TabIndex = 251;
            // 
            // textedit_order_num
            // 
            this.textedit_order_num.Location = new System.Drawing.Point(115, 34);
            this.textedit_order_num.Name = "textedit_order_num";
            this.textedit_order_num.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textedit_order_num.Properties.Appearance.Options.UseFont = true;
            this.textedit_order_num.Properties.AutoHeight = false;
            this.textedit_order_num.Properties.Mask.EditMask = "\\d?\\d?\\d?-\\d\\d\\d\\d-\\d\\d\\d\\d";
            this.textedit_order_num.Properties.ReadOnly = true;
            this.textedit_order_num.Size = new System.Drawing.Size(276, 23);
            this.textedit_order_num.TabIndex = 250;
            // 
            // labelControl4
            // 
            this.labelControl4.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl4.ForeColor = System.Drawing.Color.Black;
            this.labelControl4.Location = new System.Drawing.Point(12, 137);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(67, 17);
            this.labelControl4.TabIndex = 255;
            this.labelControl4.Text = "상세주소";
            // 
            // labelControl3
            // 
            this.labelControl3.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl3.ForeColor = System.Drawing.Color.Black;
            this.labelControl3.Location = new System.Drawing.Point(12, 112);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(82, 17);
            this.labelControl3.TabIndex = 256;
            this.labelControl3.Text = "도로명주소";
            // 
            // labelControl5
            // 
            this.labelControl5.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl5.ForeColor = System.Drawing.Color.Black;
            this.labelControl5.Location = new System.Drawing.Point(12, 62);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(67, 17);
            this.labelControl5.TabIndex = 257;
            this.labelControl5.Text = "배달지명";
            // 
            // labelControl2
            // 
            this.labelControl2.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl2.ForeColor = System.Drawing.Color.Black;
            this.labelControl2.Location = new System.Drawing.Point(12, 87);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(67, 17);
            this.labelControl2.TabIndex = 258;
            this.labelControl2.Text = "지번주소";
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl1.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Location = new System.Drawing.Point(12, 37);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(67, 17);
            this.labelControl1.TabIndex = 259;
            this.labelControl1.Text = "오더번호";
            // 
            // FormPopupOrderMap
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(403, 531);
            this.Controls.Add(this.textedit_arv_locate_memo);
            this.Controls.Add(this.textedit_arv_locate_alternative_address);
            this.Controls.Add(this.textedit_arv_locate_address);
            this.Controls.Add(this.textedit_arv_locate_name);
            this.Controls.Add(this.textedit_order_num);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.web_map);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormPopupOrderMap";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "지도보기";
            ((System.ComponentModel.ISupportInitialize)(this.textedit_arv_locate_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_arv_locate_alternative_address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_arv_locate_address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_arv_locate_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_order_num.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.WebBrowser web_map;
        private System.Windows.Forms.Timer timer_line;
        private DevExpress.XtraEditors.TextEdit textedit_arv_locate_memo;
        private DevExpress.XtraEditors.TextEdit textedit_arv_locate_alternative_address;
        private DevExpress.XtraEditors.TextEdit textedit_arv_locate_address;
        private DevExpress.XtraEditors.TextEdit textedit_arv_locate_name;
        private DevExpress.XtraEditors.TextEdit textedit_order_num;
        private ExLabel labelControl4;
        private ExLabel labelControl3;
        private ExLabel labelControl5;
        private ExLabel labelControl2;
        private ExLabel labelControl1;
    }
}
