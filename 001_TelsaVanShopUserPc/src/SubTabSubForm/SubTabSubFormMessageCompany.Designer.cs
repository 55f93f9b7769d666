namespace TelsaVan.ShopUserPc.SubTabSubForm
{
    partial class SubTabSubFormMessageCompany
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
            this.PnTop = new System.Windows.Forms.Panel();
            this.BtnReload = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.ExLabel1 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.ExLabel2 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.LbSendTitle = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.BtnMessageSend = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.ExLabel3 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.ExLabel4 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.TbxCompanyTelNum = new TelsaVan.ShopUserPc.Controls.ExTextBox();
            this.ExLabel5 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.TbxMessageDatetime = new TelsaVan.ShopUserPc.Controls.ExTextBox();
            this.xtraScrollableControl = new DevExpress.XtraEditors.XtraScrollableControl();
            this.CbCompanyUserName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.LbCompanyUserName = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.TbxCompanyName = new TelsaVan.ShopUserPc.Controls.ExTextBox();
            this.TbxMessageSend = new TelsaVan.ShopUserPc.Controls.ExTextBox();
            this.TbxMessageReceive = new TelsaVan.ShopUserPc.Controls.ExTextBox();
            this.BtnClose = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.LbMessageSend = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.LbReceiveTitle = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.LbMessageReceive = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.PnMessageList = new System.Windows.Forms.Panel();
            this.PnSeperate = new System.Windows.Forms.Panel();
            this.SpnMessageList = new System.Windows.Forms.SplitContainer();
            this.PnPageList = new System.Windows.Forms.Panel();
            this.BtnPageNext = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.BtnPagePrevious = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.PnTop.SuspendLayout();
            this.xtraScrollableControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CbCompanyUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpnMessageList)).BeginInit();
            this.SpnMessageList.Panel1.SuspendLayout();
            this.SpnMessageList.Panel2.SuspendLayout();
            this.SpnMessageList.SuspendLayout();
            this.SuspendLayout();
            // 
            // PnTop
            // 
            this.PnTop.BackColor = System.Drawing.Color.White;
            this.PnTop.Controls.Add(this.BtnReload);
            this.PnTop.Controls.Add(this.ExLabel1);
            this.PnTop.Controls.Add(this.ExLabel2);
            this.PnTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnTop.Location = new System.Drawing.Point(0, 0);
            this.PnTop.Name = "PnTop";
            this.PnTop.Size = new System.Drawing.Size(882, 67);
            this.PnTop.TabIndex = 12;
            // 
            // BtnReload
            // 
            this.BtnReload.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(117)))), ((int)(((byte)(117)))));
            this.BtnReload.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnReload.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnReload.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnReload.Font = new System.Drawing.Font("돋움", 11F);
            this.BtnReload.ForeColor = System.Drawing.Color.White;
            this.BtnReload.Image = global::TelsaVan.ShopUserPc.Properties.Resources.refresh_22x22;
            this.BtnReload.Location = new System.Drawing.Point(264, 20);
            this.BtnReload.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnReload.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnReload.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnReload.Name = "BtnReload";
            this.BtnReload.Size = new System.Drawing.Size(99, 31);
            this.BtnReload.TabIndex = 249;
            this.BtnReload.Text = "새로고침";
            this.BtnReload.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnReload.UseVisualStyleBackColor = false;
            this.BtnReload.Click += new System.EventHandler(this.BtnReload_Click);
            // 
            // ExLabel1
            // 
            this.ExLabel1.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ExLabel1.IsAutoFontSize = false;
            this.ExLabel1.Location = new System.Drawing.Point(12, 26);
            this.ExLabel1.Name = "ExLabel1";
            this.ExLabel1.Size = new System.Drawing.Size(94, 17);
            this.ExLabel1.TabIndex = 248;
            this.ExLabel1.Text = "메시지 내역";
            this.ExLabel1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // ExLabel2
            // 
            this.ExLabel2.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ExLabel2.IsAutoFontSize = false;
            this.ExLabel2.Location = new System.Drawing.Point(379, 26);
            this.ExLabel2.Name = "ExLabel2";
            this.ExLabel2.Size = new System.Drawing.Size(94, 17);
            this.ExLabel2.TabIndex = 247;
            this.ExLabel2.Text = "메시지 상세";
            this.ExLabel2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // LbSendTitle
            // 
            this.LbSendTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LbSendTitle.BackColor = System.Drawing.Color.White;
            this.LbSendTitle.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LbSendTitle.IsAutoFontSize = false;
            this.LbSendTitle.Location = new System.Drawing.Point(9, 331);
            this.LbSendTitle.Name = "LbSendTitle";
            this.LbSendTitle.Size = new System.Drawing.Size(488, 30);
            this.LbSendTitle.TabIndex = 241;
            this.LbSendTitle.Text = "내용(0/200)";
            this.LbSendTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BtnMessageSend
            // 
            this.BtnMessageSend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnMessageSend.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(25)))), ((int)(((byte)(29)))));
            this.BtnMessageSend.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnMessageSend.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnMessageSend.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnMessageSend.Font = new System.Drawing.Font("돋움", 11F);
            this.BtnMessageSend.ForeColor = System.Drawing.Color.White;
            this.BtnMessageSend.Location = new System.Drawing.Point(341, 520);
            this.BtnMessageSend.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnMessageSend.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnMessageSend.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnMessageSend.Name = "BtnMessageSend";
            this.BtnMessageSend.Size = new System.Drawing.Size(156, 29);
            this.BtnMessageSend.TabIndex = 0;
            this.BtnMessageSend.Text = "메시지 발송하기  >";
            this.BtnMessageSend.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnMessageSend.UseVisualStyleBackColor = false;
            this.BtnMessageSend.Click += new System.EventHandler(this.BtnMessageSend_Click);
            // 
            // ExLabel3
            // 
            this.ExLabel3.AutoSize = true;
            this.ExLabel3.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ExLabel3.IsAutoFontSize = false;
            this.ExLabel3.Location = new System.Drawing.Point(11, 18);
            this.ExLabel3.Name = "ExLabel3";
            this.ExLabel3.Size = new System.Drawing.Size(67, 15);
            this.ExLabel3.TabIndex = 250;
            this.ExLabel3.Text = "대리점명";
            this.ExLabel3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // ExLabel4
            // 
            this.ExLabel4.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ExLabel4.IsAutoFontSize = false;
            this.ExLabel4.Location = new System.Drawing.Point(26, 49);
            this.ExLabel4.Name = "ExLabel4";
            this.ExLabel4.Size = new System.Drawing.Size(55, 17);
            this.ExLabel4.TabIndex = 249;
            this.ExLabel4.Text = "연락처";
            this.ExLabel4.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // TbxCompanyTelNum
            // 
            this.TbxCompanyTelNum.BackColor = System.Drawing.Color.White;
            this.TbxCompanyTelNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TbxCompanyTelNum.InputType = TelsaVan.ShopUserPc.Controls.ExTextBox.INPUT_TYPE.NONE;
            this.TbxCompanyTelNum.Location = new System.Drawing.Point(87, 46);
            this.TbxCompanyTelNum.Name = "TbxCompanyTelNum";
            this.TbxCompanyTelNum.PlaceHolderText = "";
            this.TbxCompanyTelNum.ReadOnly = true;
            this.TbxCompanyTelNum.Size = new System.Drawing.Size(145, 25);
            this.TbxCompanyTelNum.TabIndex = 247;
            // 
            // ExLabel5
            // 
            this.ExLabel5.AutoSize = true;
            this.ExLabel5.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ExLabel5.IsAutoFontSize = false;
            this.ExLabel5.Location = new System.Drawing.Point(252, 49);
            this.ExLabel5.Name = "ExLabel5";
            this.ExLabel5.Size = new System.Drawing.Size(37, 15);
            this.ExLabel5.TabIndex = 252;
            this.ExLabel5.Text = "일시";
            this.ExLabel5.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // TbxMessageDatetime
            // 
            this.TbxMessageDatetime.BackColor = System.Drawing.Color.White;
            this.TbxMessageDatetime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TbxMessageDatetime.InputType = TelsaVan.ShopUserPc.Controls.ExTextBox.INPUT_TYPE.NONE;
            this.TbxMessageDatetime.Location = new System.Drawing.Point(299, 46);
            this.TbxMessageDatetime.Name = "TbxMessageDatetime";
            this.TbxMessageDatetime.PlaceHolderText = "";
            this.TbxMessageDatetime.ReadOnly = true;
            this.TbxMessageDatetime.Size = new System.Drawing.Size(201, 25);
            this.TbxMessageDatetime.TabIndex = 251;
            // 
            // xtraScrollableControl
            // 
            this.xtraScrollableControl.AlwaysScrollActiveControlIntoView = false;
            this.xtraScrollableControl.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.xtraScrollableControl.Appearance.Options.UseBackColor = true;
            this.xtraScrollableControl.Controls.Add(this.CbCompanyUserName);
            this.xtraScrollableControl.Controls.Add(this.LbCompanyUserName);
            this.xtraScrollableControl.Controls.Add(this.TbxCompanyName);
            this.xtraScrollableControl.Controls.Add(this.TbxMessageSend);
            this.xtraScrollableControl.Controls.Add(this.TbxMessageReceive);
            this.xtraScrollableControl.Controls.Add(this.BtnClose);
            this.xtraScrollableControl.Controls.Add(this.LbMessageSend);
            this.xtraScrollableControl.Controls.Add(this.LbReceiveTitle);
            this.xtraScrollableControl.Controls.Add(this.LbMessageReceive);
            this.xtraScrollableControl.Controls.Add(this.TbxMessageDatetime);
            this.xtraScrollableControl.Controls.Add(this.ExLabel5);
            this.xtraScrollableControl.Controls.Add(this.TbxCompanyTelNum);
            this.xtraScrollableControl.Controls.Add(this.ExLabel4);
            this.xtraScrollableControl.Controls.Add(this.ExLabel3);
            this.xtraScrollableControl.Controls.Add(this.BtnMessageSend);
            this.xtraScrollableControl.Controls.Add(this.LbSendTitle);
            this.xtraScrollableControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.xtraScrollableControl.Location = new System.Drawing.Point(373, 67);
            this.xtraScrollableControl.Name = "xtraScrollableControl";
            this.xtraScrollableControl.Size = new System.Drawing.Size(509, 561);
            this.xtraScrollableControl.TabIndex = 246;
            // 
            // CbCompanyUserName
            // 
            this.CbCompanyUserName.Location = new System.Drawing.Point(299, 15);
            this.CbCompanyUserName.Name = "CbCompanyUserName";
            this.CbCompanyUserName.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CbCompanyUserName.Properties.Appearance.Options.UseFont = true;
            this.CbCompanyUserName.Properties.AppearanceDropDown.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CbCompanyUserName.Properties.AppearanceDropDown.Options.UseFont = true;
            this.CbCompanyUserName.Properties.AppearanceItemHighlight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(224)))), ((int)(((byte)(220)))));
            this.CbCompanyUserName.Properties.AppearanceItemHighlight.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CbCompanyUserName.Properties.AppearanceItemHighlight.ForeColor = System.Drawing.Color.Black;
            this.CbCompanyUserName.Properties.AppearanceItemHighlight.Options.UseBackColor = true;
            this.CbCompanyUserName.Properties.AppearanceItemHighlight.Options.UseFont = true;
            this.CbCompanyUserName.Properties.AppearanceItemHighlight.Options.UseForeColor = true;
            this.CbCompanyUserName.Properties.AppearanceItemSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(224)))), ((int)(((byte)(220)))));
            this.CbCompanyUserName.Properties.AppearanceItemSelected.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CbCompanyUserName.Properties.AppearanceItemSelected.ForeColor = System.Drawing.Color.Black;
            this.CbCompanyUserName.Properties.AppearanceItemSelected.Options.UseBackColor = true;
            this.CbCompanyUserName.Properties.AppearanceItemSelected.Options.UseFont = true;
            this.CbCompanyUserName.Properties.AppearanceItemSelected.Options.UseForeColor = true;
            this.CbCompanyUserName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CbCompanyUserName.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Standard;
            this.CbCompanyUserName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.CbCompanyUserName.Size = new System.Drawing.Size(201, 22);
            this.CbCompanyUserName.TabIndex = 262;
            // 
            // LbCompanyUserName
            // 
            this.LbCompanyUserName.AutoSize = true;
            this.LbCompanyUserName.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LbCompanyUserName.IsAutoFontSize = false;
            this.LbCompanyUserName.Location = new System.Drawing.Point(237, 18);
            this.LbCompanyUserName.Name = "LbCompanyUserName";
            this.LbCompanyUserName.Size = new System.Drawing.Size(52, 15);
            this.LbCompanyUserName.TabIndex = 261;
            this.LbCompanyUserName.Text = "담당자";
            this.LbCompanyUserName.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // TbxCompanyName
            // 
            this.TbxCompanyName.BackColor = System.Drawing.Color.White;
            this.TbxCompanyName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TbxCompanyName.InputType = TelsaVan.ShopUserPc.Controls.ExTextBox.INPUT_TYPE.NONE;
            this.TbxCompanyName.Location = new System.Drawing.Point(87, 15);
            this.TbxCompanyName.Name = "TbxCompanyName";
            this.TbxCompanyName.PlaceHolderText = "";
            this.TbxCompanyName.ReadOnly = true;
            this.TbxCompanyName.Size = new System.Drawing.Size(145, 25);
            this.TbxCompanyName.TabIndex = 259;
            // 
            // TbxMessageSend
            // 
            this.TbxMessageSend.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TbxMessageSend.BackColor = System.Drawing.Color.White;
            this.TbxMessageSend.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TbxMessageSend.InputType = TelsaVan.ShopUserPc.Controls.ExTextBox.INPUT_TYPE.NONE;
            this.TbxMessageSend.Location = new System.Drawing.Point(8, 364);
            this.TbxMessageSend.Multiline = true;
            this.TbxMessageSend.Name = "TbxMessageSend";
            this.TbxMessageSend.PlaceHolderText = "";
            this.TbxMessageSend.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TbxMessageSend.Size = new System.Drawing.Size(490, 151);
            this.TbxMessageSend.TabIndex = 258;
            this.TbxMessageSend.TextChanged += new System.EventHandler(this.TbxMessageSend_TextChanged);
            // 
            // TbxMessageReceive
            // 
            this.TbxMessageReceive.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TbxMessageReceive.BackColor = System.Drawing.Color.White;
            this.TbxMessageReceive.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TbxMessageReceive.InputType = TelsaVan.ShopUserPc.Controls.ExTextBox.INPUT_TYPE.NONE;
            this.TbxMessageReceive.Location = new System.Drawing.Point(8, 143);
            this.TbxMessageReceive.Multiline = true;
            this.TbxMessageReceive.Name = "TbxMessageReceive";
            this.TbxMessageReceive.PlaceHolderText = "";
            this.TbxMessageReceive.ReadOnly = true;
            this.TbxMessageReceive.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TbxMessageReceive.Size = new System.Drawing.Size(490, 138);
            this.TbxMessageReceive.TabIndex = 257;
            // 
            // BtnClose
            // 
            this.BtnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(182)))), ((int)(((byte)(182)))), ((int)(((byte)(182)))));
            this.BtnClose.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnClose.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnClose.Font = new System.Drawing.Font("돋움", 11F);
            this.BtnClose.ForeColor = System.Drawing.Color.White;
            this.BtnClose.Location = new System.Drawing.Point(227, 520);
            this.BtnClose.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnClose.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnClose.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(108, 29);
            this.BtnClose.TabIndex = 249;
            this.BtnClose.Text = "닫기";
            this.BtnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnClose.UseVisualStyleBackColor = false;
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // LbMessageSend
            // 
            this.LbMessageSend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LbMessageSend.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(229)))), ((int)(((byte)(235)))));
            this.LbMessageSend.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LbMessageSend.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(28)))), ((int)(((byte)(35)))));
            this.LbMessageSend.Image = global::TelsaVan.ShopUserPc.Properties.Resources.mail_send_19x19;
            this.LbMessageSend.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LbMessageSend.IsAutoFontSize = false;
            this.LbMessageSend.Location = new System.Drawing.Point(9, 297);
            this.LbMessageSend.Name = "LbMessageSend";
            this.LbMessageSend.Size = new System.Drawing.Size(60, 25);
            this.LbMessageSend.TabIndex = 256;
            this.LbMessageSend.Text = "발신";
            this.LbMessageSend.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LbReceiveTitle
            // 
            this.LbReceiveTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LbReceiveTitle.BackColor = System.Drawing.Color.White;
            this.LbReceiveTitle.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LbReceiveTitle.IsAutoFontSize = false;
            this.LbReceiveTitle.Location = new System.Drawing.Point(9, 110);
            this.LbReceiveTitle.Name = "LbReceiveTitle";
            this.LbReceiveTitle.Size = new System.Drawing.Size(488, 30);
            this.LbReceiveTitle.TabIndex = 254;
            this.LbReceiveTitle.Text = "내용";
            this.LbReceiveTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LbMessageReceive
            // 
            this.LbMessageReceive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(139)))), ((int)(((byte)(139)))));
            this.LbMessageReceive.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LbMessageReceive.ForeColor = System.Drawing.Color.White;
            this.LbMessageReceive.Image = global::TelsaVan.ShopUserPc.Properties.Resources.mail_receive_19x19;
            this.LbMessageReceive.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LbMessageReceive.IsAutoFontSize = false;
            this.LbMessageReceive.Location = new System.Drawing.Point(9, 77);
            this.LbMessageReceive.Name = "LbMessageReceive";
            this.LbMessageReceive.Size = new System.Drawing.Size(60, 25);
            this.LbMessageReceive.TabIndex = 253;
            this.LbMessageReceive.Text = "수신";
            this.LbMessageReceive.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PnMessageList
            // 
            this.PnMessageList.AutoScroll = true;
            this.PnMessageList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.PnMessageList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PnMessageList.Location = new System.Drawing.Point(0, 0);
            this.PnMessageList.Name = "PnMessageList";
            this.PnMessageList.Size = new System.Drawing.Size(363, 506);
            this.PnMessageList.TabIndex = 249;
            // 
            // PnSeperate
            // 
            this.PnSeperate.Dock = System.Windows.Forms.DockStyle.Left;
            this.PnSeperate.Location = new System.Drawing.Point(363, 67);
            this.PnSeperate.Name = "PnSeperate";
            this.PnSeperate.Size = new System.Drawing.Size(10, 561);
            this.PnSeperate.TabIndex = 249;
            // 
            // SpnMessageList
            // 
            this.SpnMessageList.Dock = System.Windows.Forms.DockStyle.Left;
            this.SpnMessageList.Location = new System.Drawing.Point(0, 67);
            this.SpnMessageList.Name = "SpnMessageList";
            this.SpnMessageList.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // SpnMessageList.Panel1
            // 
            this.SpnMessageList.Panel1.Controls.Add(this.PnMessageList);
            // 
            // SpnMessageList.Panel2
            // 
            this.SpnMessageList.Panel2.Controls.Add(this.PnPageList);
            this.SpnMessageList.Panel2.Controls.Add(this.BtnPageNext);
            this.SpnMessageList.Panel2.Controls.Add(this.BtnPagePrevious);
            this.SpnMessageList.Size = new System.Drawing.Size(363, 561);
            this.SpnMessageList.SplitterDistance = 506;
            this.SpnMessageList.TabIndex = 0;
            // 
            // PnPageList
            // 
            this.PnPageList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.PnPageList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PnPageList.Location = new System.Drawing.Point(60, 0);
            this.PnPageList.Name = "PnPageList";
            this.PnPageList.Size = new System.Drawing.Size(243, 51);
            this.PnPageList.TabIndex = 3;
            // 
            // BtnPageNext
            // 
            this.BtnPageNext.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BtnPageNext.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnPageNext.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnPageNext.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnPageNext.FlatAppearance.BorderSize = 0;
            this.BtnPageNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnPageNext.Location = new System.Drawing.Point(303, 0);
            this.BtnPageNext.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnPageNext.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnPageNext.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnPageNext.Name = "BtnPageNext";
            this.BtnPageNext.Size = new System.Drawing.Size(60, 51);
            this.BtnPageNext.TabIndex = 1;
            this.BtnPageNext.Text = "▶";
            this.BtnPageNext.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnPageNext.UseVisualStyleBackColor = false;
            this.BtnPageNext.Click += new System.EventHandler(this.BtnPageNext_Click);
            // 
            // BtnPagePrevious
            // 
            this.BtnPagePrevious.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BtnPagePrevious.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnPagePrevious.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnPagePrevious.Dock = System.Windows.Forms.DockStyle.Left;
            this.BtnPagePrevious.FlatAppearance.BorderSize = 0;
            this.BtnPagePrevious.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnPagePrevious.Location = new System.Drawing.Point(0, 0);
            this.BtnPagePrevious.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnPagePrevious.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnPagePrevious.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnPagePrevious.Name = "BtnPagePrevious";
            this.BtnPagePrevious.Size = new System.Drawing.Size(60, 51);
            this.BtnPagePrevious.TabIndex = 0;
            this.BtnPagePrevious.Text = "◀";
            this.BtnPagePrevious.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnPagePrevious.UseVisualStyleBackColor = false;
            this.BtnPagePrevious.Click += new System.EventHandler(this.BtnPagePrevious_Click);
            // 
            // SubTabSubFormMessageCompany
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(882, 628);
            this.Controls.Add(this.xtraScrollableControl);
            this.Controls.Add(this.PnSeperate);
            this.Controls.Add(this.SpnMessageList);
            this.Controls.Add(this.PnTop);
            this.Name = "SubTabSubFormMessageCompany";
            this.PnTop.ResumeLayout(false);
            this.xtraScrollableControl.ResumeLayout(false);
            this.xtraScrollableControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CbCompanyUserName.Properties)).EndInit();
            this.SpnMessageList.Panel1.ResumeLayout(false);
            this.SpnMessageList.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SpnMessageList)).EndInit();
            this.SpnMessageList.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel PnTop;
        private TelsaVan.ShopUserPc.Controls.ExLabel ExLabel1;
        private TelsaVan.ShopUserPc.Controls.ExLabel ExLabel2;
        private TelsaVan.ShopUserPc.Controls.ExLabel LbSendTitle;
        private TelsaVan.ShopUserPc.Controls.ExButton BtnMessageSend;
        private TelsaVan.ShopUserPc.Controls.ExLabel ExLabel3;
        private TelsaVan.ShopUserPc.Controls.ExLabel ExLabel4;
        private TelsaVan.ShopUserPc.Controls.ExTextBox TbxCompanyTelNum;
        private TelsaVan.ShopUserPc.Controls.ExLabel ExLabel5;
        private TelsaVan.ShopUserPc.Controls.ExTextBox TbxMessageDatetime;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl;
        private TelsaVan.ShopUserPc.Controls.ExLabel LbMessageReceive;
        private TelsaVan.ShopUserPc.Controls.ExLabel LbMessageSend;
        private TelsaVan.ShopUserPc.Controls.ExLabel LbReceiveTitle;
        private TelsaVan.ShopUserPc.Controls.ExButton BtnClose;
        private System.Windows.Forms.Panel PnMessageList;
        private System.Windows.Forms.Panel PnSeperate;
        private TelsaVan.ShopUserPc.Controls.ExTextBox TbxMessageReceive;
        private TelsaVan.ShopUserPc.Controls.ExTextBox TbxMessageSend;
        private TelsaVan.ShopUserPc.Controls.ExTextBox TbxCompanyName;
        private TelsaVan.ShopUserPc.Controls.ExButton BtnReload;
        private TelsaVan.ShopUserPc.Controls.ExLabel LbCompanyUserName;
        private DevExpress.XtraEditors.ComboBoxEdit CbCompanyUserName;
        private System.Windows.Forms.SplitContainer SpnMessageList;
        private TelsaVan.ShopUserPc.Controls.ExButton BtnPageNext;
        private TelsaVan.ShopUserPc.Controls.ExButton BtnPagePrevious;
        private System.Windows.Forms.Panel PnPageList;
    }
}
