namespace TelsaVan.ShopUserPc.FormDialog
{
    partial class FormDlgConfigKTOpenAPI
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Static control user defined
        /// </summary>
        private Controls.ExTextBox TbxUserPW;
        private Controls.ExLabel label5;
        private Controls.ExLabel label4;
        private Controls.ExTextBox TbxUserID;
        private Controls.ExTextBox TbxServerType;
        private Controls.ExTextBox TbxAuthKey;
        private Controls.ExLabel label3;
        private Controls.ExLabel label2;
        private Controls.ExLabel label1;
        private Controls.ExButton BtnPhoneList;
        private System.Windows.Forms.DataGridView dataGridPhoneList;
        private AxKTPCBizLib.AxKTPCBizX _axKTPCBizX1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTelNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCtc;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInterCall;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTollLine;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLocalCall;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMobile;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCid;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSmsSend;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSmsRecv;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMainNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLineState;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRecvTel;
        private Controls.ExButton BtnRegKTOpenApiDll;
        private Controls.ExLabel TbxConnectState;
        private Controls.ExButton BtnDelKTOpenApiDll;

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
            this.label8 = new Controls.ExLabel();
            this.label9 = new Controls.ExLabel();
            this.label7 = new Controls.ExLabel();
            this.label6 = new Controls.ExLabel();
            this.BtnDelKTOpenApiDll = new Controls.ExButton();
            this.TbxConnectState = new Controls.ExLabel();
            this.BtnRegKTOpenApiDll = new Controls.ExButton();
            this.TbxUserPW = new Controls.ExTextBox();
            this.label5 = new Controls.ExLabel();
            this.label4 = new Controls.ExLabel();
            this.TbxUserID = new Controls.ExTextBox();
            this.TbxServerType = new Controls.ExTextBox();
            this.TbxAuthKey = new Controls.ExTextBox();
            this.label3 = new Controls.ExLabel();
            this.label2 = new Controls.ExLabel();
            this.label1 = new Controls.ExLabel();
            this.BtnPhoneList = new Controls.ExButton();
            this.dataGridPhoneList = new System.Windows.Forms.DataGridView();
            this.colTelNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCtc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInterCall = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTollLine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLocalCall = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSmsSend = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSmsRecv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMainNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLineState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRecvTel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelControl3 = new Controls.ExLabel();
            this.label10 = new Controls.ExLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label11 = new Controls.ExLabel();
            this.label12 = new Controls.ExLabel();
            this.TbxDisplayNum = new Controls.ExTextBox();
            this.label19 = new Controls.ExLabel();
            this.BtnSendSMS = new Controls.ExButton();
            this.CbSMSCallNum = new System.Windows.Forms.ComboBox();
            this.TbxSMSMsg = new Controls.ExTextBox();
            this.label17 = new Controls.ExLabel();
            this.label15 = new Controls.ExLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.BtnHelp = new Controls.ExButton();
            this.BtnFindPassword = new Controls.ExButton();
            this.BtnUserJoin = new Controls.ExButton();
            this.BtnLineJoin = new Controls.ExButton();
            this.BtnSetMyInfo = new Controls.ExButton();
            this.BtnLoginKickOut = new Controls.ExButton();
            this.BtnLogout = new Controls.ExButton();
            this.BtnLogin = new Controls.ExButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridPhoneList)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label8.Location = new System.Drawing.Point(78, 53);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(117, 13);
            this.label8.TabIndex = 54;
            this.label8.Text = "> CP코드 : CP_CODE";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label9.Location = new System.Drawing.Point(629, 158);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(234, 13);
            this.label9.TabIndex = 53;
            this.label9.Text = "※ 모듈 등록/해제 시, 관리자권한 필수!";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label7.Location = new System.Drawing.Point(72, 32);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(484, 13);
            this.label7.TabIndex = 53;
            this.label7.Text = "※ 기존 회선청약 고객은 KT 고객센터에 연락하여 회선청약 변경 요청 후 재 로그인";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label6.Location = new System.Drawing.Point(72, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(480, 13);
            this.label6.TabIndex = 52;
            this.label6.Text = "※ 신규고객은 아래의 회선청약 메뉴 혹은 KT 고객센터에 전화 해서 회선청약 진행";
            // 
            // BtnDelKTOpenApiDll
            // 
            this.BtnDelKTOpenApiDll.BackColor = System.Drawing.Color.FromArgb(117, 117, 117);
            this.BtnDelKTOpenApiDll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnDelKTOpenApiDll.ForeColor = System.Drawing.Color.White;
            this.BtnDelKTOpenApiDll.Location = new System.Drawing.Point(632, 130);
            this.BtnDelKTOpenApiDll.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnDelKTOpenApiDll.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnDelKTOpenApiDll.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnDelKTOpenApiDll.Name = "BtnDelKTOpenApiDll";
            this.BtnDelKTOpenApiDll.Size = new System.Drawing.Size(240, 23);
            this.BtnDelKTOpenApiDll.TabIndex = 51;
            this.BtnDelKTOpenApiDll.Text = "KT 통화매니저 연동모듈 등록해제";
            this.BtnDelKTOpenApiDll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnDelKTOpenApiDll.UseVisualStyleBackColor = false;
            this.BtnDelKTOpenApiDll.Click += new System.EventHandler(this.BtnDelKTOpenApiDll_Click);
            // 
            // TbxConnectState
            // 
            this.TbxConnectState.BackColor = System.Drawing.Color.FromArgb(240, 243, 244);
            this.TbxConnectState.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TbxConnectState.Location = new System.Drawing.Point(80, 251);
            this.TbxConnectState.Name = "TbxConnectState";
            this.TbxConnectState.Size = new System.Drawing.Size(546, 28);
            this.TbxConnectState.TabIndex = 50;
            this.TbxConnectState.Text = "상태메시지";
            this.TbxConnectState.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BtnRegKTOpenApiDll
            // 
            this.BtnRegKTOpenApiDll.BackColor = System.Drawing.Color.FromArgb(117, 117, 117);
            this.BtnRegKTOpenApiDll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnRegKTOpenApiDll.ForeColor = System.Drawing.Color.White;
            this.BtnRegKTOpenApiDll.Location = new System.Drawing.Point(632, 104);
            this.BtnRegKTOpenApiDll.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnRegKTOpenApiDll.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnRegKTOpenApiDll.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnRegKTOpenApiDll.Name = "BtnRegKTOpenApiDll";
            this.BtnRegKTOpenApiDll.Size = new System.Drawing.Size(240, 23);
            this.BtnRegKTOpenApiDll.TabIndex = 49;
            this.BtnRegKTOpenApiDll.Text = "KT 통화매니저 연동모듈 레지등록";
            this.BtnRegKTOpenApiDll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnRegKTOpenApiDll.UseVisualStyleBackColor = false;
            this.BtnRegKTOpenApiDll.Click += new System.EventHandler(this.BtnRegKTOpenApiDll_Click);
            // 
            // TbxUserPW
            // 
            this.TbxUserPW.Location = new System.Drawing.Point(80, 156);
            this.TbxUserPW.Name = "TbxUserPW";
            this.TbxUserPW.PasswordChar = '*';
            this.TbxUserPW.PlaceHolderText = "";
            this.TbxUserPW.Size = new System.Drawing.Size(546, 22);
            this.TbxUserPW.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 188);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(63, 13);
            this.label5.TabIndex = 3;
            this.label5.Text = "서버 종류";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(29, 259);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "메시지";
            // 
            // TbxUserID
            // 
            this.TbxUserID.Location = new System.Drawing.Point(80, 131);
            this.TbxUserID.Name = "TbxUserID";
            this.TbxUserID.PlaceHolderText = "";
            this.TbxUserID.Size = new System.Drawing.Size(546, 22);
            this.TbxUserID.TabIndex = 4;
            // 
            // TbxServerType
            // 
            this.TbxServerType.BackColor = System.Drawing.Color.FromArgb(240, 243, 244);
            this.TbxServerType.Location = new System.Drawing.Point(80, 184);
            this.TbxServerType.MaxLength = 1;
            this.TbxServerType.Name = "TbxServerType";
            this.TbxServerType.PlaceHolderText = "";
            this.TbxServerType.ReadOnly = true;
            this.TbxServerType.Size = new System.Drawing.Size(70, 22);
            this.TbxServerType.TabIndex = 4;
            // 
            // TbxAuthKey
            // 
            this.TbxAuthKey.BackColor = System.Drawing.Color.FromArgb(240, 243, 244);
            this.TbxAuthKey.Location = new System.Drawing.Point(80, 106);
            this.TbxAuthKey.MaxLength = 40;
            this.TbxAuthKey.Name = "TbxAuthKey";
            this.TbxAuthKey.PlaceHolderText = "";
            this.TbxAuthKey.ReadOnly = true;
            this.TbxAuthKey.Size = new System.Drawing.Size(546, 22);
            this.TbxAuthKey.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 159);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "비밀번호";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(29, 134);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "아이디";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(29, 110);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "인증키";
            // 
            // BtnPhoneList
            // 
            this.BtnPhoneList.BackColor = System.Drawing.Color.FromArgb(117, 117, 117);
            this.BtnPhoneList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnPhoneList.ForeColor = System.Drawing.Color.White;
            this.BtnPhoneList.Location = new System.Drawing.Point(12, 309);
            this.BtnPhoneList.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnPhoneList.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnPhoneList.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnPhoneList.Name = "BtnPhoneList";
            this.BtnPhoneList.Size = new System.Drawing.Size(288, 23);
            this.BtnPhoneList.TabIndex = 2;
            this.BtnPhoneList.Text = "등록된 전화 리스트 가져오기";
            this.BtnPhoneList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnPhoneList.UseVisualStyleBackColor = false;
            this.BtnPhoneList.Click += new System.EventHandler(this.BtnPhoneList_Click);
            // 
            // dataGridPhoneList
            // 
            this.dataGridPhoneList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.ColumnHeader;
            this.dataGridPhoneList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridPhoneList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTelNum,
            this.colCtc,
            this.colInterCall,
            this.colTollLine,
            this.colLocalCall,
            this.colMobile,
            this.colCid,
            this.colSmsSend,
            this.colSmsRecv,
            this.colMainNum,
            this.colLineState,
            this.colRecvTel});
            this.dataGridPhoneList.Location = new System.Drawing.Point(12, 339);
            this.dataGridPhoneList.Name = "dataGridPhoneList";
            this.dataGridPhoneList.RowTemplate.Height = 23;
            this.dataGridPhoneList.Size = new System.Drawing.Size(860, 93);
            this.dataGridPhoneList.TabIndex = 1;
            // 
            // colTelNum
            // 
            this.colTelNum.HeaderText = "전화번호";
            this.colTelNum.Name = "colTelNum";
            this.colTelNum.Width = 66;
            // 
            // colCtc
            // 
            this.colCtc.HeaderText = "발신 가능 여부";
            this.colCtc.Name = "colCtc";
            this.colCtc.Width = 85;
            // 
            // colInterCall
            // 
            this.colInterCall.HeaderText = "국제전화 가능 여부 ";
            this.colInterCall.Name = "colInterCall";
            this.colInterCall.Width = 93;
            // 
            // colTollLine
            // 
            this.colTollLine.HeaderText = "시외전화 가능 여부";
            this.colTollLine.Name = "colTollLine";
            this.colTollLine.Width = 93;
            // 
            // colLocalCall
            // 
            this.colLocalCall.HeaderText = "시내전화 가능 여부";
            this.colLocalCall.Name = "colLocalCall";
            this.colLocalCall.Width = 93;
            // 
            // colMobile
            // 
            this.colMobile.HeaderText = "휴대전화 가능 여부";
            this.colMobile.Name = "colMobile";
            this.colMobile.Width = 93;
            // 
            // colCid
            // 
            this.colCid.HeaderText = "발신정보 표시 가능 여부";
            this.colCid.Name = "colCid";
            this.colCid.Width = 108;
            // 
            // colSmsSend
            // 
            this.colSmsSend.HeaderText = "SMS 발신 가능 여부";
            this.colSmsSend.Name = "colSmsSend";
            this.colSmsSend.Width = 97;
            // 
            // colSmsRecv
            // 
            this.colSmsRecv.HeaderText = "SMS 수신 가능 여부";
            this.colSmsRecv.Name = "colSmsRecv";
            this.colSmsRecv.Width = 97;
            // 
            // colMainNum
            // 
            this.colMainNum.HeaderText = "대표발신 번호";
            this.colMainNum.Name = "colMainNum";
            this.colMainNum.Width = 81;
            // 
            // colLineState
            // 
            this.colLineState.HeaderText = "회선상태";
            this.colLineState.Name = "colLineState";
            this.colLineState.Width = 66;
            // 
            // colRecvTel
            // 
            this.colRecvTel.HeaderText = "착신전환 번호";
            this.colRecvTel.Name = "colRecvTel";
            this.colRecvTel.Width = 81;
            // 
            // labelControl3
            // 
            this.labelControl3.Font = new System.Drawing.Font("돋움", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl3.ForeColor = System.Drawing.Color.Black;
            this.labelControl3.Image = global::TelsaVan.ShopUserPc.Properties.Resources.book_warning_35x35;
            this.labelControl3.Location = new System.Drawing.Point(10, 5);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(56, 45);
            this.labelControl3.TabIndex = 55;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(12, 7);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(49, 13);
            this.label10.TabIndex = 56;
            this.label10.Text = "로그인";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.panel1.Controls.Add(this.labelControl3);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Location = new System.Drawing.Point(-7, 25);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(879, 73);
            this.panel1.TabIndex = 57;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Bold);
            this.label11.Location = new System.Drawing.Point(12, 293);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(82, 13);
            this.label11.TabIndex = 58;
            this.label11.Text = "전화 리스트";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Bold);
            this.label12.Location = new System.Drawing.Point(12, 442);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(63, 13);
            this.label12.TabIndex = 31;
            this.label12.Text = "문자기능";
            // 
            // TbxDisplayNum
            // 
            this.TbxDisplayNum.Location = new System.Drawing.Point(118, 494);
            this.TbxDisplayNum.Name = "TbxDisplayNum";
            this.TbxDisplayNum.PlaceHolderText = "";
            this.TbxDisplayNum.Size = new System.Drawing.Size(164, 22);
            this.TbxDisplayNum.TabIndex = 65;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(12, 497);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(85, 13);
            this.label19.TabIndex = 64;
            this.label19.Text = "회신전화번호";
            // 
            // BtnSendSMS
            // 
            this.BtnSendSMS.BackColor = System.Drawing.Color.FromArgb(117, 117, 117);
            this.BtnSendSMS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSendSMS.ForeColor = System.Drawing.Color.White;
            this.BtnSendSMS.Location = new System.Drawing.Point(650, 522);
            this.BtnSendSMS.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnSendSMS.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnSendSMS.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnSendSMS.Name = "BtnSendSMS";
            this.BtnSendSMS.Size = new System.Drawing.Size(222, 23);
            this.BtnSendSMS.TabIndex = 63;
            this.BtnSendSMS.Text = "단문문자전송";
            this.BtnSendSMS.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnSendSMS.UseVisualStyleBackColor = false;
            this.BtnSendSMS.Click += new System.EventHandler(this.BtnSendSMS_Click);
            // 
            // CbSMSCallNum
            // 
            this.CbSMSCallNum.FormattingEnabled = true;
            this.CbSMSCallNum.Location = new System.Drawing.Point(118, 467);
            this.CbSMSCallNum.Name = "CbSMSCallNum";
            this.CbSMSCallNum.Size = new System.Drawing.Size(164, 21);
            this.CbSMSCallNum.TabIndex = 62;
            // 
            // TbxSMSMsg
            // 
            this.TbxSMSMsg.Location = new System.Drawing.Point(118, 522);
            this.TbxSMSMsg.Name = "TbxSMSMsg";
            this.TbxSMSMsg.PlaceHolderText = "";
            this.TbxSMSMsg.Size = new System.Drawing.Size(526, 22);
            this.TbxSMSMsg.TabIndex = 59;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(12, 527);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(63, 13);
            this.label17.TabIndex = 60;
            this.label17.Text = "보낼 문자";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(12, 470);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(85, 13);
            this.label15.TabIndex = 61;
            this.label15.Text = "발신전화번호";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.panel2.Controls.Add(this.BtnHelp);
            this.panel2.Controls.Add(this.BtnFindPassword);
            this.panel2.Controls.Add(this.BtnUserJoin);
            this.panel2.Controls.Add(this.BtnLineJoin);
            this.panel2.Controls.Add(this.BtnSetMyInfo);
            this.panel2.Controls.Add(this.BtnLoginKickOut);
            this.panel2.Controls.Add(this.BtnLogout);
            this.panel2.Controls.Add(this.BtnLogin);
            this.panel2.Location = new System.Drawing.Point(156, 184);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(470, 61);
            this.panel2.TabIndex = 58;
            // 
            // BtnHelp
            // 
            this.BtnHelp.BackColor = System.Drawing.Color.White;
            this.BtnHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnHelp.Location = new System.Drawing.Point(238, 4);
            this.BtnHelp.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnHelp.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnHelp.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnHelp.Name = "BtnHelp";
            this.BtnHelp.Size = new System.Drawing.Size(110, 25);
            this.BtnHelp.TabIndex = 56;
            this.BtnHelp.Text = "도움말";
            this.BtnHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnHelp.UseVisualStyleBackColor = false;
            this.BtnHelp.Click += new System.EventHandler(this.BtnHelp_Click);
            // 
            // BtnFindPassword
            // 
            this.BtnFindPassword.BackColor = System.Drawing.Color.White;
            this.BtnFindPassword.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnFindPassword.Location = new System.Drawing.Point(122, 4);
            this.BtnFindPassword.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnFindPassword.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnFindPassword.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnFindPassword.Name = "BtnFindPassword";
            this.BtnFindPassword.Size = new System.Drawing.Size(110, 25);
            this.BtnFindPassword.TabIndex = 55;
            this.BtnFindPassword.Text = "패스워드찾기";
            this.BtnFindPassword.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnFindPassword.UseVisualStyleBackColor = false;
            this.BtnFindPassword.Click += new System.EventHandler(this.BtnFindPasswd_Click);
            // 
            // BtnUserJoin
            // 
            this.BtnUserJoin.BackColor = System.Drawing.Color.White;
            this.BtnUserJoin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnUserJoin.Location = new System.Drawing.Point(6, 4);
            this.BtnUserJoin.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnUserJoin.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnUserJoin.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnUserJoin.Name = "BtnUserJoin";
            this.BtnUserJoin.Size = new System.Drawing.Size(110, 25);
            this.BtnUserJoin.TabIndex = 54;
            this.BtnUserJoin.Text = "회원 가입";
            this.BtnUserJoin.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnUserJoin.UseVisualStyleBackColor = false;
            this.BtnUserJoin.Click += new System.EventHandler(this.BtnUserJoin_Click);
            // 
            // BtnLineJoin
            // 
            this.BtnLineJoin.BackColor = System.Drawing.Color.White;
            this.BtnLineJoin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnLineJoin.Location = new System.Drawing.Point(354, 4);
            this.BtnLineJoin.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnLineJoin.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnLineJoin.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnLineJoin.Name = "BtnLineJoin";
            this.BtnLineJoin.Size = new System.Drawing.Size(110, 25);
            this.BtnLineJoin.TabIndex = 53;
            this.BtnLineJoin.Text = "회선청약";
            this.BtnLineJoin.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnLineJoin.UseVisualStyleBackColor = false;
            this.BtnLineJoin.Click += new System.EventHandler(this.BtnLineJoin_Click);
            // 
            // BtnSetMyInfo
            // 
            this.BtnSetMyInfo.BackColor = System.Drawing.Color.White;
            this.BtnSetMyInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSetMyInfo.Location = new System.Drawing.Point(354, 33);
            this.BtnSetMyInfo.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnSetMyInfo.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnSetMyInfo.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnSetMyInfo.Name = "BtnSetMyInfo";
            this.BtnSetMyInfo.Size = new System.Drawing.Size(110, 25);
            this.BtnSetMyInfo.TabIndex = 52;
            this.BtnSetMyInfo.Text = "환경설정";
            this.BtnSetMyInfo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnSetMyInfo.UseVisualStyleBackColor = false;
            this.BtnSetMyInfo.Click += new System.EventHandler(this.BtnSetMyInfo_Click);
            // 
            // BtnLoginKickOut
            // 
            this.BtnLoginKickOut.BackColor = System.Drawing.Color.White;
            this.BtnLoginKickOut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnLoginKickOut.Location = new System.Drawing.Point(122, 33);
            this.BtnLoginKickOut.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnLoginKickOut.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnLoginKickOut.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnLoginKickOut.Name = "BtnLoginKickOut";
            this.BtnLoginKickOut.Size = new System.Drawing.Size(110, 25);
            this.BtnLoginKickOut.TabIndex = 49;
            this.BtnLoginKickOut.Text = "기존 로그인 해제";
            this.BtnLoginKickOut.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnLoginKickOut.UseVisualStyleBackColor = false;
            this.BtnLoginKickOut.Click += new System.EventHandler(this.BtnLoginKickOut_Click);
            // 
            // BtnLogout
            // 
            this.BtnLogout.BackColor = System.Drawing.Color.White;
            this.BtnLogout.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnLogout.Location = new System.Drawing.Point(238, 33);
            this.BtnLogout.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnLogout.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnLogout.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnLogout.Name = "BtnLogout";
            this.BtnLogout.Size = new System.Drawing.Size(110, 25);
            this.BtnLogout.TabIndex = 50;
            this.BtnLogout.Text = "로그아웃";
            this.BtnLogout.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnLogout.UseVisualStyleBackColor = false;
            this.BtnLogout.Click += new System.EventHandler(this.BtnLogout_Click);
            // 
            // BtnLogin
            // 
            this.BtnLogin.BackColor = System.Drawing.Color.White;
            this.BtnLogin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnLogin.Location = new System.Drawing.Point(6, 33);
            this.BtnLogin.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnLogin.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnLogin.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnLogin.Name = "BtnLogin";
            this.BtnLogin.Size = new System.Drawing.Size(110, 25);
            this.BtnLogin.TabIndex = 51;
            this.BtnLogin.Text = "로그인";
            this.BtnLogin.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnLogin.UseVisualStyleBackColor = false;
            this.BtnLogin.Click += new System.EventHandler(this.BtnLogin_Click);
            // 
            // FormDlgConfigKTOpenAPI
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(884, 557);
            this.ControlBox = true;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.TbxDisplayNum);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.BtnSendSMS);
            this.Controls.Add(this.CbSMSCallNum);
            this.Controls.Add(this.TbxSMSMsg);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.BtnPhoneList);
            this.Controls.Add(this.dataGridPhoneList);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.BtnDelKTOpenApiDll);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TbxConnectState);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.BtnRegKTOpenApiDll);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.TbxAuthKey);
            this.Controls.Add(this.TbxServerType);
            this.Controls.Add(this.TbxUserID);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.TbxUserPW);
            this.Name = "FormDlgConfigKTOpenAPI";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "KT 통화매니저 설정 ( Windows XP 지원 종료 )";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridPhoneList)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Controls.ExLabel label8;
        private Controls.ExLabel labelControl3;
        private Controls.ExLabel label6;
        private Controls.ExLabel label7;
        private Controls.ExLabel label10;
        private System.Windows.Forms.Panel panel1;
        private Controls.ExLabel label11;
        private Controls.ExLabel label12;
        private Controls.ExTextBox TbxDisplayNum;
        private Controls.ExLabel label19;
        private Controls.ExButton BtnSendSMS;
        private System.Windows.Forms.ComboBox CbSMSCallNum;
        private Controls.ExTextBox TbxSMSMsg;
        private Controls.ExLabel label17;
        private Controls.ExLabel label15;
        private System.Windows.Forms.Panel panel2;
        private Controls.ExLabel label9;
        private Controls.ExButton BtnHelp;
        private Controls.ExButton BtnFindPassword;
        private Controls.ExButton BtnUserJoin;
        private Controls.ExButton BtnLineJoin;
        private Controls.ExButton BtnSetMyInfo;
        private Controls.ExButton BtnLoginKickOut;
        private Controls.ExButton BtnLogout;
        private Controls.ExButton BtnLogin;
    }
}
