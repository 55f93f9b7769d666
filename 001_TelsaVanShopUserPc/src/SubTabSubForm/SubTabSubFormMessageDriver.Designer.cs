namespace TelsaVan.ShopUserPc.SubTabSubForm
{
	partial class SubTabSubFormMessageDriver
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
			this.TbxMessageSend = new TelsaVan.ShopUserPc.Controls.ExTextBox();
			this.TbxDriverNum = new TelsaVan.ShopUserPc.Controls.ExTextBox();
			this.TbxDriverCompanyName = new TelsaVan.ShopUserPc.Controls.ExTextBox();
			this.combo_message = new DevExpress.XtraEditors.ComboBoxEdit();
			this.TbxMessageDatetime = new TelsaVan.ShopUserPc.Controls.ExTextBox();
			this.TbxDriverName = new TelsaVan.ShopUserPc.Controls.ExTextBox();
			this.BtnReload = new TelsaVan.ShopUserPc.Controls.ExButton();
			this.PnSeperate = new System.Windows.Forms.Panel();
			this.PnMessageList = new System.Windows.Forms.Panel();
			this.PnMessageInfo = new System.Windows.Forms.Panel();
			this.LbMessageSend = new TelsaVan.ShopUserPc.Controls.ExLabel();
			this.BtnClose = new TelsaVan.ShopUserPc.Controls.ExButton();
			this.BtnMessageSend = new TelsaVan.ShopUserPc.Controls.ExButton();
			this.LbSendTitle = new TelsaVan.ShopUserPc.Controls.ExLabel();
			this.TbxMessageReceive = new TelsaVan.ShopUserPc.Controls.ExTextBox();
			this.LbReceiveTitle = new TelsaVan.ShopUserPc.Controls.ExLabel();
			this.LbMessageReceive = new TelsaVan.ShopUserPc.Controls.ExLabel();
			this.exLabel2 = new TelsaVan.ShopUserPc.Controls.ExLabel();
			this.exLabel1 = new TelsaVan.ShopUserPc.Controls.ExLabel();
			this.ExLabel4 = new TelsaVan.ShopUserPc.Controls.ExLabel();
			this.ExLabel3 = new TelsaVan.ShopUserPc.Controls.ExLabel();
			this.PnTop = new System.Windows.Forms.Panel();
			this.exLabel6 = new TelsaVan.ShopUserPc.Controls.ExLabel();
			this.ExLabel5 = new TelsaVan.ShopUserPc.Controls.ExLabel();
			this.BtnPagePrevious = new TelsaVan.ShopUserPc.Controls.ExButton();
			this.BtnPageNext = new TelsaVan.ShopUserPc.Controls.ExButton();
			this.SpnMessageList = new System.Windows.Forms.SplitContainer();
			this.PnPageList = new System.Windows.Forms.Panel();
			((System.ComponentModel.ISupportInitialize)(this.combo_message.Properties)).BeginInit();
			this.PnMessageInfo.SuspendLayout();
			this.PnTop.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.SpnMessageList)).BeginInit();
			this.SpnMessageList.Panel1.SuspendLayout();
			this.SpnMessageList.Panel2.SuspendLayout();
			this.SpnMessageList.SuspendLayout();
			this.SuspendLayout();
			// 
			// TbxMessageSend
			// 
			this.TbxMessageSend.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.TbxMessageSend.BackColor = System.Drawing.Color.White;
			this.TbxMessageSend.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TbxMessageSend.InputType = TelsaVan.ShopUserPc.Controls.ExTextBox.INPUT_TYPE.NONE;
			this.TbxMessageSend.Location = new System.Drawing.Point(8, 364);
			this.TbxMessageSend.MaxLength = 200;
			this.TbxMessageSend.Multiline = true;
			this.TbxMessageSend.Name = "TbxMessageSend";
			this.TbxMessageSend.PlaceHolderText = "";
			this.TbxMessageSend.ReadOnly = true;
			this.TbxMessageSend.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.TbxMessageSend.Size = new System.Drawing.Size(491, 151);
			this.TbxMessageSend.TabIndex = 2;
			this.TbxMessageSend.TextChanged += new System.EventHandler(this.TbxMessage_EditValueChanged);
			// 
			// TbxDriverNum
			// 
			this.TbxDriverNum.BackColor = System.Drawing.Color.White;
			this.TbxDriverNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TbxDriverNum.InputType = TelsaVan.ShopUserPc.Controls.ExTextBox.INPUT_TYPE.NONE;
			this.TbxDriverNum.Location = new System.Drawing.Point(87, 44);
			this.TbxDriverNum.Name = "TbxDriverNum";
			this.TbxDriverNum.PlaceHolderText = "";
			this.TbxDriverNum.ReadOnly = true;
			this.TbxDriverNum.Size = new System.Drawing.Size(169, 25);
			this.TbxDriverNum.TabIndex = 1;
			// 
			// TbxDriverCompanyName
			// 
			this.TbxDriverCompanyName.BackColor = System.Drawing.Color.White;
			this.TbxDriverCompanyName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TbxDriverCompanyName.InputType = TelsaVan.ShopUserPc.Controls.ExTextBox.INPUT_TYPE.NONE;
			this.TbxDriverCompanyName.Location = new System.Drawing.Point(87, 15);
			this.TbxDriverCompanyName.Name = "TbxDriverCompanyName";
			this.TbxDriverCompanyName.PlaceHolderText = "";
			this.TbxDriverCompanyName.ReadOnly = true;
			this.TbxDriverCompanyName.Size = new System.Drawing.Size(169, 25);
			this.TbxDriverCompanyName.TabIndex = 0;
			// 
			// combo_message
			// 
			this.combo_message.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.combo_message.Location = new System.Drawing.Point(326, 302);
			this.combo_message.Name = "combo_message";
			this.combo_message.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.combo_message.Properties.Appearance.Options.UseFont = true;
			this.combo_message.Properties.AppearanceDropDown.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.combo_message.Properties.AppearanceDropDown.Options.UseFont = true;
			this.combo_message.Properties.AppearanceItemHighlight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(224)))), ((int)(((byte)(220)))));
			this.combo_message.Properties.AppearanceItemHighlight.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.combo_message.Properties.AppearanceItemHighlight.ForeColor = System.Drawing.Color.Black;
			this.combo_message.Properties.AppearanceItemHighlight.Options.UseBackColor = true;
			this.combo_message.Properties.AppearanceItemHighlight.Options.UseFont = true;
			this.combo_message.Properties.AppearanceItemHighlight.Options.UseForeColor = true;
			this.combo_message.Properties.AppearanceItemSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(224)))), ((int)(((byte)(220)))));
			this.combo_message.Properties.AppearanceItemSelected.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.combo_message.Properties.AppearanceItemSelected.ForeColor = System.Drawing.Color.Black;
			this.combo_message.Properties.AppearanceItemSelected.Options.UseBackColor = true;
			this.combo_message.Properties.AppearanceItemSelected.Options.UseFont = true;
			this.combo_message.Properties.AppearanceItemSelected.Options.UseForeColor = true;
			this.combo_message.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.combo_message.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Standard;
			this.combo_message.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.combo_message.Size = new System.Drawing.Size(172, 22);
			this.combo_message.TabIndex = 2;
			this.combo_message.SelectedIndexChanged += new System.EventHandler(this.ComboMessage_SelectedIndexChanged);
			// 
			// TbxMessageDatetime
			// 
			this.TbxMessageDatetime.BackColor = System.Drawing.Color.White;
			this.TbxMessageDatetime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TbxMessageDatetime.InputType = TelsaVan.ShopUserPc.Controls.ExTextBox.INPUT_TYPE.NONE;
			this.TbxMessageDatetime.Location = new System.Drawing.Point(342, 44);
			this.TbxMessageDatetime.Name = "TbxMessageDatetime";
			this.TbxMessageDatetime.PlaceHolderText = "";
			this.TbxMessageDatetime.ReadOnly = true;
			this.TbxMessageDatetime.Size = new System.Drawing.Size(156, 25);
			this.TbxMessageDatetime.TabIndex = 1;
			// 
			// TbxDriverName
			// 
			this.TbxDriverName.BackColor = System.Drawing.Color.White;
			this.TbxDriverName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TbxDriverName.InputType = TelsaVan.ShopUserPc.Controls.ExTextBox.INPUT_TYPE.NONE;
			this.TbxDriverName.Location = new System.Drawing.Point(342, 15);
			this.TbxDriverName.Name = "TbxDriverName";
			this.TbxDriverName.PlaceHolderText = "";
			this.TbxDriverName.ReadOnly = true;
			this.TbxDriverName.Size = new System.Drawing.Size(156, 25);
			this.TbxDriverName.TabIndex = 0;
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
			this.BtnReload.TabIndex = 0;
			this.BtnReload.Text = "새로고침";
			this.BtnReload.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.BtnReload.UseVisualStyleBackColor = false;
			this.BtnReload.Click += new System.EventHandler(this.BtnReload_Click);
			// 
			// PnSeperate
			// 
			this.PnSeperate.Dock = System.Windows.Forms.DockStyle.Left;
			this.PnSeperate.Location = new System.Drawing.Point(363, 67);
			this.PnSeperate.Name = "PnSeperate";
			this.PnSeperate.Size = new System.Drawing.Size(10, 561);
			this.PnSeperate.TabIndex = 250;
			// 
			// PnMessageList
			// 
			this.PnMessageList.AutoScroll = true;
			this.PnMessageList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.PnMessageList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PnMessageList.Location = new System.Drawing.Point(0, 0);
			this.PnMessageList.Name = "PnMessageList";
			this.PnMessageList.Size = new System.Drawing.Size(363, 506);
			this.PnMessageList.TabIndex = 251;
			// 
			// PnMessageInfo
			// 
			this.PnMessageInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
			this.PnMessageInfo.Controls.Add(this.LbMessageSend);
			this.PnMessageInfo.Controls.Add(this.BtnClose);
			this.PnMessageInfo.Controls.Add(this.BtnMessageSend);
			this.PnMessageInfo.Controls.Add(this.LbSendTitle);
			this.PnMessageInfo.Controls.Add(this.TbxMessageReceive);
			this.PnMessageInfo.Controls.Add(this.LbReceiveTitle);
			this.PnMessageInfo.Controls.Add(this.LbMessageReceive);
			this.PnMessageInfo.Controls.Add(this.exLabel2);
			this.PnMessageInfo.Controls.Add(this.exLabel1);
			this.PnMessageInfo.Controls.Add(this.ExLabel4);
			this.PnMessageInfo.Controls.Add(this.ExLabel3);
			this.PnMessageInfo.Controls.Add(this.TbxMessageSend);
			this.PnMessageInfo.Controls.Add(this.TbxDriverNum);
			this.PnMessageInfo.Controls.Add(this.TbxDriverCompanyName);
			this.PnMessageInfo.Controls.Add(this.combo_message);
			this.PnMessageInfo.Controls.Add(this.TbxMessageDatetime);
			this.PnMessageInfo.Controls.Add(this.TbxDriverName);
			this.PnMessageInfo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PnMessageInfo.Location = new System.Drawing.Point(373, 67);
			this.PnMessageInfo.Name = "PnMessageInfo";
			this.PnMessageInfo.Size = new System.Drawing.Size(510, 561);
			this.PnMessageInfo.TabIndex = 14;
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
			this.LbMessageSend.TabIndex = 265;
			this.LbMessageSend.Text = "발신";
			this.LbMessageSend.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
			this.BtnClose.Location = new System.Drawing.Point(228, 520);
			this.BtnClose.MouseHoveredBackColor = System.Drawing.Color.Empty;
			this.BtnClose.MouseHoveredForeColor = System.Drawing.Color.Empty;
			this.BtnClose.MousePressedBackColor = System.Drawing.Color.Empty;
			this.BtnClose.Name = "BtnClose";
			this.BtnClose.Size = new System.Drawing.Size(108, 29);
			this.BtnClose.TabIndex = 264;
			this.BtnClose.Text = "닫기";
			this.BtnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.BtnClose.UseVisualStyleBackColor = false;
			this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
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
			this.BtnMessageSend.Location = new System.Drawing.Point(342, 520);
			this.BtnMessageSend.MouseHoveredBackColor = System.Drawing.Color.Empty;
			this.BtnMessageSend.MouseHoveredForeColor = System.Drawing.Color.Empty;
			this.BtnMessageSend.MousePressedBackColor = System.Drawing.Color.Empty;
			this.BtnMessageSend.Name = "BtnMessageSend";
			this.BtnMessageSend.Size = new System.Drawing.Size(156, 29);
			this.BtnMessageSend.TabIndex = 263;
			this.BtnMessageSend.Text = "메시지 발송하기  >";
			this.BtnMessageSend.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.BtnMessageSend.UseVisualStyleBackColor = false;
			this.BtnMessageSend.Click += new System.EventHandler(this.BtnMessageSend_Click);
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
			this.LbSendTitle.Size = new System.Drawing.Size(489, 30);
			this.LbSendTitle.TabIndex = 262;
			this.LbSendTitle.Text = "내용(0/200)";
			this.LbSendTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
			this.TbxMessageReceive.Size = new System.Drawing.Size(491, 138);
			this.TbxMessageReceive.TabIndex = 261;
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
			this.LbReceiveTitle.Size = new System.Drawing.Size(489, 30);
			this.LbReceiveTitle.TabIndex = 259;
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
			this.LbMessageReceive.TabIndex = 258;
			this.LbMessageReceive.Text = "수신";
			this.LbMessageReceive.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// exLabel2
			// 
			this.exLabel2.AutoSize = true;
			this.exLabel2.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.exLabel2.IsAutoFontSize = false;
			this.exLabel2.Location = new System.Drawing.Point(269, 19);
			this.exLabel2.Name = "exLabel2";
			this.exLabel2.Size = new System.Drawing.Size(67, 15);
			this.exLabel2.TabIndex = 256;
			this.exLabel2.Text = "라이더명";
			this.exLabel2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			// 
			// exLabel1
			// 
			this.exLabel1.AutoSize = true;
			this.exLabel1.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.exLabel1.IsAutoFontSize = false;
			this.exLabel1.Location = new System.Drawing.Point(299, 47);
			this.exLabel1.Name = "exLabel1";
			this.exLabel1.Size = new System.Drawing.Size(37, 15);
			this.exLabel1.TabIndex = 255;
			this.exLabel1.Text = "일시";
			this.exLabel1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			// 
			// ExLabel4
			// 
			this.ExLabel4.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.ExLabel4.IsAutoFontSize = false;
			this.ExLabel4.Location = new System.Drawing.Point(26, 47);
			this.ExLabel4.Name = "ExLabel4";
			this.ExLabel4.Size = new System.Drawing.Size(55, 17);
			this.ExLabel4.TabIndex = 253;
			this.ExLabel4.Text = "연락처";
			this.ExLabel4.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			// 
			// ExLabel3
			// 
			this.ExLabel3.AutoSize = true;
			this.ExLabel3.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.ExLabel3.IsAutoFontSize = false;
			this.ExLabel3.Location = new System.Drawing.Point(11, 19);
			this.ExLabel3.Name = "ExLabel3";
			this.ExLabel3.Size = new System.Drawing.Size(67, 15);
			this.ExLabel3.TabIndex = 254;
			this.ExLabel3.Text = "대리점명";
			this.ExLabel3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			// 
			// PnTop
			// 
			this.PnTop.BackColor = System.Drawing.Color.White;
			this.PnTop.Controls.Add(this.exLabel6);
			this.PnTop.Controls.Add(this.ExLabel5);
			this.PnTop.Controls.Add(this.BtnReload);
			this.PnTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.PnTop.Location = new System.Drawing.Point(0, 0);
			this.PnTop.Name = "PnTop";
			this.PnTop.Size = new System.Drawing.Size(883, 67);
			this.PnTop.TabIndex = 15;
			// 
			// exLabel6
			// 
			this.exLabel6.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.exLabel6.IsAutoFontSize = false;
			this.exLabel6.Location = new System.Drawing.Point(379, 26);
			this.exLabel6.Name = "exLabel6";
			this.exLabel6.Size = new System.Drawing.Size(94, 17);
			this.exLabel6.TabIndex = 248;
			this.exLabel6.Text = "메시지 상세";
			this.exLabel6.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			// 
			// ExLabel5
			// 
			this.ExLabel5.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.ExLabel5.IsAutoFontSize = false;
			this.ExLabel5.Location = new System.Drawing.Point(12, 26);
			this.ExLabel5.Name = "ExLabel5";
			this.ExLabel5.Size = new System.Drawing.Size(93, 17);
			this.ExLabel5.TabIndex = 246;
			this.ExLabel5.Text = "메시지 내역";
			this.ExLabel5.TextAlign = System.Drawing.ContentAlignment.TopLeft;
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
			this.SpnMessageList.TabIndex = 252;
			// 
			// PnPageList
			// 
			this.PnPageList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.PnPageList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PnPageList.Location = new System.Drawing.Point(60, 0);
			this.PnPageList.Name = "PnPageList";
			this.PnPageList.Size = new System.Drawing.Size(243, 51);
			this.PnPageList.TabIndex = 2;
			// 
			// SubTabSubFormMessageDriver
			// 
			this.Appearance.BackColor = System.Drawing.Color.White;
			this.Appearance.Options.UseBackColor = true;
			this.Appearance.Options.UseFont = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(883, 628);
			this.Controls.Add(this.PnMessageInfo);
			this.Controls.Add(this.PnSeperate);
			this.Controls.Add(this.SpnMessageList);
			this.Controls.Add(this.PnTop);
			this.Name = "SubTabSubFormMessageDriver";
			((System.ComponentModel.ISupportInitialize)(this.combo_message.Properties)).EndInit();
			this.PnMessageInfo.ResumeLayout(false);
			this.PnMessageInfo.PerformLayout();
			this.PnTop.ResumeLayout(false);
			this.SpnMessageList.Panel1.ResumeLayout(false);
			this.SpnMessageList.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.SpnMessageList)).EndInit();
			this.SpnMessageList.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private TelsaVan.ShopUserPc.Controls.ExTextBox TbxMessageSend;
		private TelsaVan.ShopUserPc.Controls.ExTextBox TbxDriverNum;
		private TelsaVan.ShopUserPc.Controls.ExTextBox TbxDriverCompanyName;
		private System.Windows.Forms.Panel PnTop;
		private TelsaVan.ShopUserPc.Controls.ExButton BtnReload;
		private System.Windows.Forms.Panel PnSeperate;
		private System.Windows.Forms.Panel PnMessageList;
		private DevExpress.XtraEditors.ComboBoxEdit combo_message;
		private TelsaVan.ShopUserPc.Controls.ExTextBox TbxMessageDatetime;
		private TelsaVan.ShopUserPc.Controls.ExTextBox TbxDriverName;
		private System.Windows.Forms.Panel PnMessageInfo;
		private TelsaVan.ShopUserPc.Controls.ExLabel ExLabel5;
		private TelsaVan.ShopUserPc.Controls.ExLabel exLabel6;
		private TelsaVan.ShopUserPc.Controls.ExLabel exLabel1;
		private TelsaVan.ShopUserPc.Controls.ExLabel ExLabel4;
		private TelsaVan.ShopUserPc.Controls.ExLabel ExLabel3;
		private TelsaVan.ShopUserPc.Controls.ExLabel exLabel2;
		private TelsaVan.ShopUserPc.Controls.ExTextBox TbxMessageReceive;
		private TelsaVan.ShopUserPc.Controls.ExLabel LbReceiveTitle;
		private TelsaVan.ShopUserPc.Controls.ExLabel LbMessageReceive;
		private TelsaVan.ShopUserPc.Controls.ExLabel LbSendTitle;
		private TelsaVan.ShopUserPc.Controls.ExButton BtnClose;
		private TelsaVan.ShopUserPc.Controls.ExButton BtnMessageSend;
		private TelsaVan.ShopUserPc.Controls.ExLabel LbMessageSend;
		private TelsaVan.ShopUserPc.Controls.ExButton BtnPagePrevious;
		private TelsaVan.ShopUserPc.Controls.ExButton BtnPageNext;
		private System.Windows.Forms.SplitContainer SpnMessageList;
		private System.Windows.Forms.Panel PnPageList;
	}
}
