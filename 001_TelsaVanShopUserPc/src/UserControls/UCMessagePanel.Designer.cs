namespace TelsaVan.ShopUserPc.UserControls
{
    partial class UCMessagePanel
    {
        /// <summary> 
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 컨트롤 속성
        public string Type { get => LbMessageType.Text;
            set
            {
                this.LbMessageType.Text = value;
                this.LbMessageType.BackColor = (value == "발신") ? System.Drawing.Color.FromArgb(224, 229, 235) : System.Drawing.Color.FromArgb(229, 28, 35);
                this.LbMessageType.ForeColor = (value == "발신") ? System.Drawing.Color.FromArgb(229, 28, 35) : System.Drawing.Color.White;
                this.LbMessageType.Image = (value == "발신") ? Properties.Resources.mail_send_19x19 : Properties.Resources.mail_receive_19x19;
            } }
        public string Title { get => LbMessageTitle.Text; set => LbMessageTitle.Text = value; }
        public string PhoneNumber { get => LbPhoneNumber.Text; set => LbPhoneNumber.Text = value; }
        public string Time { get => LbMessageTime.Text; set => LbMessageTime.Text = value; }
        public string Body { get => LbMessageBody.Text; set => LbMessageBody.Text = value; }
        #endregion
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

        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.LbMessageBody = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.LbMessageTime = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.LbPhoneNumber = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.LbMessageTitle = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.LbMessageType = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // LbMessageBody
            // 
            this.LbMessageBody.AutoEllipsis = true;
            this.LbMessageBody.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LbMessageBody.Location = new System.Drawing.Point(134, 33);
            this.LbMessageBody.Name = "LbMessageBody";
            this.LbMessageBody.Size = new System.Drawing.Size(220, 43);
            this.LbMessageBody.TabIndex = 4;
            this.LbMessageBody.Text = "내용";
            this.LbMessageBody.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LbMessageBody.Click += new System.EventHandler(this.PanelClick);
            // 
            // LbMessageTime
            // 
            this.LbMessageTime.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LbMessageTime.Location = new System.Drawing.Point(169, 5);
            this.LbMessageTime.Name = "LbMessageTime";
            this.LbMessageTime.Size = new System.Drawing.Size(180, 16);
            this.LbMessageTime.TabIndex = 3;
            this.LbMessageTime.Text = "시간";
            this.LbMessageTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LbMessageTime.Click += new System.EventHandler(this.PanelClick);
            // 
            // LbPhoneNumber
            // 
            this.LbPhoneNumber.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LbPhoneNumber.Location = new System.Drawing.Point(8, 51);
            this.LbPhoneNumber.Name = "LbPhoneNumber";
            this.LbPhoneNumber.Size = new System.Drawing.Size(120, 18);
            this.LbPhoneNumber.TabIndex = 2;
            this.LbPhoneNumber.Text = "전화번호";
            this.LbPhoneNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LbPhoneNumber.Click += new System.EventHandler(this.PanelClick);
            // 
            // LbMessageTitle
            // 
            this.LbMessageTitle.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LbMessageTitle.Location = new System.Drawing.Point(8, 33);
            this.LbMessageTitle.Name = "LbMessageTitle";
            this.LbMessageTitle.Size = new System.Drawing.Size(120, 18);
            this.LbMessageTitle.TabIndex = 1;
            this.LbMessageTitle.Text = "타이틀";
            this.LbMessageTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LbMessageTitle.Click += new System.EventHandler(this.PanelClick);
            // 
            // LbMessageType
            // 
            this.LbMessageType.BackColor = System.Drawing.Color.FromArgb(229, 28, 35);
            this.LbMessageType.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LbMessageType.ForeColor = System.Drawing.Color.White;
            this.LbMessageType.Image = global::TelsaVan.ShopUserPc.Properties.Resources.mail_receive_19x19;
            this.LbMessageType.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LbMessageType.Location = new System.Drawing.Point(0, 1);
            this.LbMessageType.Name = "LbMessageType";
            this.LbMessageType.Size = new System.Drawing.Size(70, 25);
            this.LbMessageType.TabIndex = 0;
            this.LbMessageType.Text = "상태";
            this.LbMessageType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LbMessageType.Click += new System.EventHandler(this.PanelClick);
            // 
            // separatorControl1
            // 
            this.separatorControl1.Location = new System.Drawing.Point(-9, -11);
            this.separatorControl1.Name = "separatorControl1";
            this.separatorControl1.Size = new System.Drawing.Size(401, 23);
            this.separatorControl1.TabIndex = 5;
            // 
            // UCMessagePanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.LbMessageBody);
            this.Controls.Add(this.LbMessageTime);
            this.Controls.Add(this.LbPhoneNumber);
            this.Controls.Add(this.LbMessageTitle);
            this.Controls.Add(this.LbMessageType);
            this.Controls.Add(this.separatorControl1);
            this.Name = "UCMessagePanel";
            this.Size = new System.Drawing.Size(363, 76);
            this.Click += new System.EventHandler(this.PanelClick);
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private Controls.ExLabel LbMessageType;
        private Controls.ExLabel LbMessageTitle;
        private Controls.ExLabel LbPhoneNumber;
        private Controls.ExLabel LbMessageTime;
        private Controls.ExLabel LbMessageBody;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        public long _nid;
    }
}
