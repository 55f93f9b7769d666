namespace TelsaVan.ShopUserPc
{
    partial class FormAppMain
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.fluentDesignFormControl = new DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.status_bar = new DevExpress.XtraBars.Bar();
            this.status_sub_title = new DevExpress.XtraBars.BarStaticItem();
            this.status_server_connection_online = new DevExpress.XtraBars.BarStaticItem();
            this.status_message = new DevExpress.XtraBars.BarStaticItem();
            this.button_baemin_state = new DevExpress.XtraBars.BarButtonItem();
            this.button_print_state = new DevExpress.XtraBars.BarButtonItem();
            this.button_kt_open_api_state = new DevExpress.XtraBars.BarButtonItem();
            this.status_virtual_account = new DevExpress.XtraBars.BarStaticItem();
            this.status_cash_point = new DevExpress.XtraBars.BarStaticItem();
            this.button_cash_charge = new DevExpress.XtraBars.BarButtonItem();
            this.status_screen_keyboard = new DevExpress.XtraBars.BarButtonItem();
            this.PnLeft = new System.Windows.Forms.Panel();
            this.LbMessage = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.LbAdditionalAmount = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.BtnWaitCallList = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.BtnOnlineShop = new DevExpress.XtraEditors.SimpleButton();
            this.main_tab = new DevExpress.XtraTab.XtraTabControl();
            this.main_tab_delivery_list = new DevExpress.XtraTab.XtraTabPage();
            this.main_tab_call_list = new DevExpress.XtraTab.XtraTabPage();
            this.main_tab_statistics = new DevExpress.XtraTab.XtraTabPage();
            this.main_tab_message = new DevExpress.XtraTab.XtraTabPage();
            this.main_tab_program_setup = new DevExpress.XtraTab.XtraTabPage();
            this.BtnShowOrderScreen = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.PnRight = new System.Windows.Forms.Panel();
            this.tab_order = new DevExpress.XtraTab.XtraTabControl();
            this.PnRightTop = new System.Windows.Forms.Panel();
            this.LbRightTitle = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.BtnPanelRightBackward = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.BtnPanelRightForward = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.BtnPanelRightHide = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.alertControl = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            this.timer_watch_dog = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            this.PnLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.main_tab)).BeginInit();
            this.main_tab.SuspendLayout();
            this.PnRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tab_order)).BeginInit();
            this.PnRightTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // fluentDesignFormControl
            // 
            this.fluentDesignFormControl.Location = new System.Drawing.Point(0, 0);
            this.fluentDesignFormControl.Name = "fluentDesignFormControl";
            this.fluentDesignFormControl.Size = new System.Drawing.Size(1280, 31);
            this.fluentDesignFormControl.TabIndex = 0;
            this.fluentDesignFormControl.TabStop = false;
            // 
            // status_sub_title
            // 
            this.status_sub_title.Caption = "";
            this.status_sub_title.Id = 0;
            this.status_sub_title.Name = "status_sub_title";
            // 
            // status_server_connection_online
            // 
            this.status_server_connection_online.Caption = "서버 연결됨";
            this.status_server_connection_online.Id = 1;
            this.status_server_connection_online.Name = "status_server_connection_online";
            this.status_server_connection_online.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // status_message
            // 
            this.status_message.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
            this.status_message.Caption = "...";
            this.status_message.Id = 2;
            this.status_message.Name = "status_message";
            // 
            // button_baemin_state
            // 
            this.button_baemin_state.Caption = "배민연동 중지";
            this.button_baemin_state.Id = 3;
            this.button_baemin_state.Name = "button_baemin_state";
            this.button_baemin_state.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // button_print_state
            // 
            this.button_print_state.Caption = "출력연동 사용안함";
            this.button_print_state.Id = 4;
            this.button_print_state.Name = "button_print_state";
            this.button_print_state.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // button_kt_open_api_state
            // 
            this.button_kt_open_api_state.Caption = "KT 중지";
            this.button_kt_open_api_state.Id = 5;
            this.button_kt_open_api_state.Name = "button_kt_open_api_state";
            this.button_kt_open_api_state.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // status_virtual_account
            // 
            this.status_virtual_account.Caption = "";
            this.status_virtual_account.Id = 6;
            this.status_virtual_account.Name = "status_virtual_account";
            // 
            // status_cash_point
            // 
            this.status_cash_point.Caption = "0원";
            this.status_cash_point.Id = 7;
            this.status_cash_point.Name = "status_cash_point";
            // 
            // button_cash_charge
            // 
            this.button_cash_charge.Caption = "충전하기";
            this.button_cash_charge.Id = 8;
            this.button_cash_charge.Name = "button_cash_charge";
            this.button_cash_charge.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ButtonCashCharge_ItemClick);
            // 
            // status_screen_keyboard
            // 
            this.status_screen_keyboard.Caption = "화상키보드";
            this.status_screen_keyboard.Id = 9;
            this.status_screen_keyboard.Name = "status_screen_keyboard";
            this.status_screen_keyboard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.StatusScreenKeyboard_ItemClick);
            // 
            // barManager
            // 
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.status_bar});
            this.barManager.Form = this;
            this.barManager.StatusBar = this.status_bar;
            // 
            // status_bar
            // 
            this.status_bar.BarName = "status_bar";
            this.status_bar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.status_bar.Text = "status_bar";
            this.status_bar.AddItems(new DevExpress.XtraBars.BarItem[] {
            this.status_sub_title,
            this.status_server_connection_online,
            this.status_message,
            this.button_baemin_state,
            this.button_print_state,
            this.button_kt_open_api_state,
            this.status_virtual_account,
            this.status_cash_point,
            this.button_cash_charge,
            this.status_screen_keyboard});
            // 
            // PnLeft
            // 
            this.PnLeft.BackColor = System.Drawing.Color.White;
            this.PnLeft.Controls.Add(this.LbMessage);
            this.PnLeft.Controls.Add(this.LbAdditionalAmount);
            this.PnLeft.Controls.Add(this.BtnWaitCallList);
            this.PnLeft.Controls.Add(this.BtnOnlineShop);
            this.PnLeft.Controls.Add(this.BtnShowOrderScreen);
            this.PnLeft.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnLeft.Location = new System.Drawing.Point(0, 31);
            this.PnLeft.Name = "PnLeft";
            this.PnLeft.Size = new System.Drawing.Size(1280, 48);
            this.PnLeft.TabIndex = 1;
            // 
            // LbMessage
            // 
            this.LbMessage.AutoEllipsis = true;
            this.LbMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LbMessage.Font = new System.Drawing.Font("돋움", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LbMessage.Location = new System.Drawing.Point(0, 0);
            this.LbMessage.Name = "LbMessage";
            this.LbMessage.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.LbMessage.Size = new System.Drawing.Size(570, 48);
            this.LbMessage.TabIndex = 0;
            this.LbMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LbAdditionalAmount
            // 
            this.LbAdditionalAmount.Dock = System.Windows.Forms.DockStyle.Right;
            this.LbAdditionalAmount.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LbAdditionalAmount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(78)))), ((int)(((byte)(64)))));
            this.LbAdditionalAmount.Location = new System.Drawing.Point(570, 0);
            this.LbAdditionalAmount.Name = "LbAdditionalAmount";
            this.LbAdditionalAmount.Size = new System.Drawing.Size(300, 48);
            this.LbAdditionalAmount.TabIndex = 1;
            this.LbAdditionalAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // BtnWaitCallList
            // 
            this.BtnWaitCallList.BackColor = System.Drawing.Color.White;
            this.BtnWaitCallList.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnWaitCallList.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnWaitCallList.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnWaitCallList.FlatAppearance.BorderSize = 0;
            this.BtnWaitCallList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnWaitCallList.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnWaitCallList.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnWaitCallList.Location = new System.Drawing.Point(870, 0);
            this.BtnWaitCallList.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnWaitCallList.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnWaitCallList.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnWaitCallList.Name = "BtnWaitCallList";
            this.BtnWaitCallList.Size = new System.Drawing.Size(140, 48);
            this.BtnWaitCallList.TabIndex = 2;
            this.BtnWaitCallList.TabStop = false;
            this.BtnWaitCallList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnWaitCallList.UseVisualStyleBackColor = false;
            this.BtnWaitCallList.Visible = false;
            this.BtnWaitCallList.Click += new System.EventHandler(this.ButtonWaitcallList_Click);
            // 
            // BtnOnlineShop
            // 
            this.BtnOnlineShop.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnOnlineShop.Location = new System.Drawing.Point(1010, 0);
            this.BtnOnlineShop.Name = "BtnOnlineShop";
            this.BtnOnlineShop.Size = new System.Drawing.Size(140, 48);
            this.BtnOnlineShop.TabIndex = 3;
            this.BtnOnlineShop.TabStop = false;
            this.BtnOnlineShop.Visible = false;
            this.BtnOnlineShop.Click += new System.EventHandler(this.BtnOnlineShop_Click);
            // 
            // main_tab
            // 
            this.main_tab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.main_tab.Location = new System.Drawing.Point(0, 79);
            this.main_tab.Name = "main_tab";
            this.main_tab.SelectedTabPage = this.main_tab_delivery_list;
            this.main_tab.Size = new System.Drawing.Size(1280, 697);
            this.main_tab.TabIndex = 2;
            this.main_tab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.main_tab_delivery_list,
            this.main_tab_call_list,
            this.main_tab_statistics,
            this.main_tab_message,
            this.main_tab_program_setup});
            this.main_tab.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.MainTab_SelectedPageChanged);
            // 
            // main_tab_delivery_list
            // 
            this.main_tab_delivery_list.Name = "main_tab_delivery_list";
            this.main_tab_delivery_list.Size = new System.Drawing.Size(1278, 664);
            this.main_tab_delivery_list.Text = "배달목록";
            // 
            // main_tab_call_list
            // 
            this.main_tab_call_list.Name = "main_tab_call_list";
            this.main_tab_call_list.Size = new System.Drawing.Size(1278, 664);
            this.main_tab_call_list.Text = "전화목록";
            // 
            // main_tab_statistics
            // 
            this.main_tab_statistics.Name = "main_tab_statistics";
            this.main_tab_statistics.Size = new System.Drawing.Size(1278, 664);
            this.main_tab_statistics.Text = "통계";
            // 
            // main_tab_message
            // 
            this.main_tab_message.Name = "main_tab_message";
            this.main_tab_message.Size = new System.Drawing.Size(1278, 664);
            this.main_tab_message.Text = "메시지";
            // 
            // main_tab_program_setup
            // 
            this.main_tab_program_setup.Name = "main_tab_program_setup";
            this.main_tab_program_setup.Size = new System.Drawing.Size(1278, 664);
            this.main_tab_program_setup.Text = "프로그램설정";
            // 
            // BtnShowOrderScreen
            // 
            this.BtnShowOrderScreen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(78)))), ((int)(((byte)(64)))));
            this.BtnShowOrderScreen.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnShowOrderScreen.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnShowOrderScreen.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnShowOrderScreen.FlatAppearance.BorderSize = 0;
            this.BtnShowOrderScreen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnShowOrderScreen.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnShowOrderScreen.ForeColor = System.Drawing.Color.White;
            this.BtnShowOrderScreen.Location = new System.Drawing.Point(1150, 0);
            this.BtnShowOrderScreen.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnShowOrderScreen.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnShowOrderScreen.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnShowOrderScreen.Name = "BtnShowOrderScreen";
            this.BtnShowOrderScreen.Size = new System.Drawing.Size(130, 48);
            this.BtnShowOrderScreen.TabIndex = 4;
            this.BtnShowOrderScreen.TabStop = false;
            this.BtnShowOrderScreen.Text = "주문화면 보기";
            this.BtnShowOrderScreen.UseVisualStyleBackColor = false;
            this.BtnShowOrderScreen.Visible = false;
            this.BtnShowOrderScreen.Click += new System.EventHandler(this.BtnShowOrderScreen_Click);
            // 
            // PnRight
            // 
            this.PnRight.BackColor = System.Drawing.Color.White;
            this.PnRight.Controls.Add(this.tab_order);
            this.PnRight.Controls.Add(this.PnRightTop);
            this.PnRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PnRight.Location = new System.Drawing.Point(0, 79);
            this.PnRight.Name = "PnRight";
            this.PnRight.Size = new System.Drawing.Size(1280, 697);
            this.PnRight.TabIndex = 4;
            this.PnRight.Visible = false;
            // 
            // tab_order
            // 
            this.tab_order.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InActiveTabPageHeader;
            this.tab_order.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab_order.Location = new System.Drawing.Point(0, 36);
            this.tab_order.Name = "tab_order";
            this.tab_order.Size = new System.Drawing.Size(1280, 661);
            this.tab_order.TabIndex = 1;
            this.tab_order.CloseButtonClick += new System.EventHandler(this.TabOrder_CloseButtonClick);
            this.tab_order.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.TabOrder_ControlAdded);
            this.tab_order.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this.TabOrder_ControlRemoved);
            // 
            // PnRightTop
            // 
            this.PnRightTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.PnRightTop.Controls.Add(this.LbRightTitle);
            this.PnRightTop.Controls.Add(this.BtnPanelRightBackward);
            this.PnRightTop.Controls.Add(this.BtnPanelRightForward);
            this.PnRightTop.Controls.Add(this.BtnPanelRightHide);
            this.PnRightTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnRightTop.Location = new System.Drawing.Point(0, 0);
            this.PnRightTop.Name = "PnRightTop";
            this.PnRightTop.Size = new System.Drawing.Size(1280, 36);
            this.PnRightTop.TabIndex = 0;
            // 
            // LbRightTitle
            // 
            this.LbRightTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LbRightTitle.Font = new System.Drawing.Font("돋움", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LbRightTitle.Location = new System.Drawing.Point(0, 0);
            this.LbRightTitle.Name = "LbRightTitle";
            this.LbRightTitle.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.LbRightTitle.Size = new System.Drawing.Size(1064, 36);
            this.LbRightTitle.TabIndex = 0;
            this.LbRightTitle.Text = "주문화면";
            this.LbRightTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LbRightTitle.Visible = false;
            // 
            // BtnPanelRightBackward
            // 
            this.BtnPanelRightBackward.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnPanelRightBackward.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnPanelRightBackward.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnPanelRightBackward.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnPanelRightBackward.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnPanelRightBackward.Location = new System.Drawing.Point(1064, 0);
            this.BtnPanelRightBackward.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnPanelRightBackward.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnPanelRightBackward.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnPanelRightBackward.Name = "BtnPanelRightBackward";
            this.BtnPanelRightBackward.Size = new System.Drawing.Size(36, 36);
            this.BtnPanelRightBackward.TabIndex = 1;
            this.BtnPanelRightBackward.TabStop = false;
            this.BtnPanelRightBackward.Text = "▶";
            this.BtnPanelRightBackward.UseVisualStyleBackColor = false;
            this.BtnPanelRightBackward.Visible = false;
            this.BtnPanelRightBackward.Click += new System.EventHandler(this.ButtonPanelRightBackward_Click);
            // 
            // BtnPanelRightForward
            // 
            this.BtnPanelRightForward.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnPanelRightForward.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnPanelRightForward.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnPanelRightForward.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnPanelRightForward.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnPanelRightForward.Location = new System.Drawing.Point(1100, 0);
            this.BtnPanelRightForward.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnPanelRightForward.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnPanelRightForward.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnPanelRightForward.Name = "BtnPanelRightForward";
            this.BtnPanelRightForward.Size = new System.Drawing.Size(36, 36);
            this.BtnPanelRightForward.TabIndex = 2;
            this.BtnPanelRightForward.TabStop = false;
            this.BtnPanelRightForward.Text = "◀";
            this.BtnPanelRightForward.UseVisualStyleBackColor = false;
            this.BtnPanelRightForward.Visible = false;
            this.BtnPanelRightForward.Click += new System.EventHandler(this.ButtonPanelRightForward_Click);
            // 
            // BtnPanelRightHide
            // 
            this.BtnPanelRightHide.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnPanelRightHide.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnPanelRightHide.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnPanelRightHide.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnPanelRightHide.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnPanelRightHide.Location = new System.Drawing.Point(1136, 0);
            this.BtnPanelRightHide.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnPanelRightHide.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnPanelRightHide.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnPanelRightHide.Name = "BtnPanelRightHide";
            this.BtnPanelRightHide.Size = new System.Drawing.Size(144, 36);
            this.BtnPanelRightHide.TabIndex = 3;
            this.BtnPanelRightHide.TabStop = false;
            this.BtnPanelRightHide.Text = "주문화면 숨기기";
            this.BtnPanelRightHide.UseVisualStyleBackColor = false;
            this.BtnPanelRightHide.Click += new System.EventHandler(this.ButtonPanelRightHide_Click);
            // 
            // alertControl
            // 
            this.alertControl.AlertClick += new DevExpress.XtraBars.Alerter.AlertClickEventHandler(this.AlertControl_AlertClick);
            this.alertControl.BeforeFormShow += new DevExpress.XtraBars.Alerter.AlertFormEventHandler(this.AlertControl_BeforeFormShow);
            // 
            // timer_watch_dog
            // 
            this.timer_watch_dog.Tick += new System.EventHandler(this.TimerWatchDog_Tick);
            // 
            // FormAppMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1280, 800);
            this.Controls.Add(this.PnRight);
            this.Controls.Add(this.main_tab);
            this.Controls.Add(this.PnLeft);
            this.Controls.Add(this.fluentDesignFormControl);
            this.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FluentDesignFormControl = this.fluentDesignFormControl;
            this.Name = "FormAppMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "FormAppMain";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormAppMainNew_FormClosing);
            this.Load += new System.EventHandler(this.FormAppMainNew_Load);
            this.LocationChanged += new System.EventHandler(this.FormAppMainNew_LocationChanged);
            this.SizeChanged += new System.EventHandler(this.FormAppMainNew_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            this.PnLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.main_tab)).EndInit();
            this.main_tab.ResumeLayout(false);
            this.PnRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tab_order)).EndInit();
            this.PnRightTop.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl fluentDesignFormControl;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar status_bar;
        private DevExpress.XtraBars.BarStaticItem status_sub_title;
        private DevExpress.XtraBars.BarStaticItem status_server_connection_online;
        private DevExpress.XtraBars.BarStaticItem status_message;
        private DevExpress.XtraBars.BarButtonItem button_baemin_state;
        private DevExpress.XtraBars.BarButtonItem button_print_state;
        private DevExpress.XtraBars.BarButtonItem button_kt_open_api_state;
        private DevExpress.XtraBars.BarStaticItem status_virtual_account;
        private DevExpress.XtraBars.BarStaticItem status_cash_point;
        private DevExpress.XtraBars.BarButtonItem button_cash_charge;
        private DevExpress.XtraBars.BarButtonItem status_screen_keyboard;
        private System.Windows.Forms.Panel PnLeft;
        private TelsaVan.ShopUserPc.Controls.ExLabel LbMessage;
        private TelsaVan.ShopUserPc.Controls.ExLabel LbAdditionalAmount;
        private TelsaVan.ShopUserPc.Controls.ExButton BtnWaitCallList;
        private DevExpress.XtraEditors.SimpleButton BtnOnlineShop;
        private DevExpress.XtraTab.XtraTabControl main_tab;
        private DevExpress.XtraTab.XtraTabPage main_tab_delivery_list;
        private DevExpress.XtraTab.XtraTabPage main_tab_call_list;
        private DevExpress.XtraTab.XtraTabPage main_tab_statistics;
        private DevExpress.XtraTab.XtraTabPage main_tab_message;
        private DevExpress.XtraTab.XtraTabPage main_tab_program_setup;
        private TelsaVan.ShopUserPc.Controls.ExButton BtnShowOrderScreen;
        private System.Windows.Forms.Panel PnRight;
        private DevExpress.XtraTab.XtraTabControl tab_order;
        private System.Windows.Forms.Panel PnRightTop;
        private TelsaVan.ShopUserPc.Controls.ExLabel LbRightTitle;
        private TelsaVan.ShopUserPc.Controls.ExButton BtnPanelRightBackward;
        private TelsaVan.ShopUserPc.Controls.ExButton BtnPanelRightForward;
        private TelsaVan.ShopUserPc.Controls.ExButton BtnPanelRightHide;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl;
        private System.Windows.Forms.Timer timer_watch_dog;
    }
}
