/*
 * Runs the shop client's main window: it titles the window and sets up controls from the logged-in
 * user, then drives startup and all periodic work from one watchdog timer. The timer steps through
 * FORM_MODE: the first tick loads data, starts the sync server and shows notice popups; the second
 * starts the caller-ID, printer, USB and external order connections; every later tick keeps these
 * alive, processes queued packet events, reloads call state and handles a forced exit. The
 * floating widgets are shown, placed or hidden from program setup, window state and the screen
 * position kept by the move handler. Closing stops the threads and releases the form, asking first
 * only when the user closes the window.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;
using System.Linq;
using DevExpress.XtraEditors;
using System.Drawing;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Collections;
using System.IO;
using Newtonsoft.Json;
using System.Net.WebSockets;
using Lanlabex.Utility;
using System.Runtime.InteropServices;
using TelsaVan.ShopUserPc.FormOrder;
using TelsaVan.ShopUserPc.FormDialog;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Object;
using TelsaVan.ShopUserPc.Controls;
using TelsaVan.ShopUserPc.Model;
using TelsaVan.ShopUserPc.Controller;
using TelsaVan.ShopUserPc.Utility;
using TelsaVan.ShopUserPc.MainTabSubForm;
using TelsaVan.ShopUserPc.UserControls;
using System.Reflection;
using DevExpress.Skins;

namespace TelsaVan.ShopUserPc
{
    public partial class FormAppMain : DevExpress.XtraBars.FluentDesignSystem.FluentDesignForm
    {
        /// <summary>
        /// Counts down once per running watchdog tick and triggers LoadControlCallState when it
        /// passes zero. It starts full, so the first reload comes after a whole cycle rather than
        /// at startup.
        /// </summary>
        private Int32 _timerTickCountCallState = TIMER_TICK_CALL_STATE_SEC;

        /// <summary>
        /// Passed to StartWatchDogTimer whenever a startup stage finishes, to resume the regular
        /// ticks.
        /// </summary>
        private const Int32 TIMER_WATCH_DOG_TICK_INTERVAL = 2000;
        private const Int32 TIMER_TICK_CALL_STATE_SEC = 60;
        private const Double MIN_GAB_SEC_LOAD_CONFIG_AND_CALLSTATE = 10;
        /// <summary>
        /// Startup state machine driven by TimerWatchDog_Tick: NONE moves to INIT while basic data
        /// loads, then START_THREAD, then RUNNING. Only RUNNING does periodic work.
        /// </summary>
        private enum FORM_MODE
        {
            MODE_NONE,
            MODE_INIT,
            MODE_START_THREAD,
            MODE_RUNNING
        }
        private FORM_MODE _currMode = FORM_MODE.MODE_NONE;
        /// <summary>
        /// Window state and screen position tracked so that widgets can be placed on the monitor
        /// the form is on.
        /// </summary>
        private FormWindowState _curWindowState = FormWindowState.Maximized;
        private Point _currFormLocation = new Point(0, 0);
        private DateTime _dtConfigAndCallStateLastLoad = DateTime.MinValue;

        private ModelSyncServer _syncServer = null;
        /// <summary>
        /// Ticks left before the next keep-alive to the sync server. It is reset to
        /// TIMER_TICK_ALIVE after each send.
        /// </summary>
        private Int32 _tickAliveSyncServer = TIMER_TICK_ALIVE;
        /// <summary>
        /// Packet events waiting to be handled; the running tick drains them through
        /// ProcPacketEvent.
        /// </summary>
        private KnPooledQueue<ObjPacketEvent> _poolEvent = new KnPooledQueue<ObjPacketEvent>(100);
        private ObjPacketEvent _readEvent = new ObjPacketEvent();
        private object _lockEvent = new object();
        /// <summary>
        /// While true, the running tick skips ProcPacketEvent, so a new parse never starts before
        /// the current one has finished.
        /// </summary>
        private Boolean _isWaitParsingEvent = false;
        /// <summary>
        /// Number of consecutive disconnected ticks allowed before StartSyncServer is called again.
        /// </summary>
        private const Int32 TIMER_TICK_SYNCSERVER_RECONNECT = 10;
        private const Int32 TIMER_TICK_ALIVE = 15;
        /// <summary>
        /// Consecutive running ticks with the sync server down. It is cleared as soon as the server
        /// is seen running.
        /// </summary>
        private Int32 _syncServerDisconnectCount = 0;
        /// <summary>
        /// Set when a reconnect is attempted. The first healthy tick afterwards clears it and
        /// refreshes the visible tab once.
        /// </summary>
        private Boolean _syncServerAlramDisconnectFlag = false;

        private const Int32 TIMER_TICK_JOBLOG = 60;
        private Int32 _tickReadJoblog = TIMER_TICK_JOBLOG;

        private ObjSystemMessageToClient _objSystemMessage = new ObjSystemMessageToClient();
        /// <summary>
        /// When true, the next running tick stops all threads, shows _objSystemMessage and exits
        /// the application.
        /// </summary>
        private Boolean _isExitAppWithSystemMessage = false;
        private ObjShopConfigAndCallState _objShopConfigAndCallState = new ObjShopConfigAndCallState();
        /// <summary>
        /// Lock object exposed through ObjLockShopOrderRegistrationSetting together with the
        /// setting it belongs to.
        /// </summary>
        private object _objLockShopOrderRegistrationSetting = new object();
        private ObjShopOrderRegistrationSetting _shopOrderRegistrationSetting = new ObjShopOrderRegistrationSetting();
        private Int32 _oldAlarmDelayTime = -99999;
        private Int32 _oldAlarmAddTime = -99999;
        private const Int32 TIMER_TICK_STATUS_ALRAM_MESSAGE_SEC = 5;
        private String _statusAlarmMessage = "";
        /// <summary>
        /// Tick counter paired with _statusAlarmMessage, used together with
        /// TIMER_TICK_STATUS_ALRAM_MESSAGE_SEC by CheckStatusAlarmMessage.
        /// </summary>
        private Int32 _statusAlarmShowTick = 0;
        private const Int32 TIMER_TICK_ORDER_STATE_0 = 15;
        /// <summary>
        /// Counts up each running tick. Once it exceeds TIMER_TICK_ORDER_STATE_0 it is reset and
        /// CheckOrderState0AutoCancel runs.
        /// </summary>
        private Int32 _tickCheckOrderState = 0;
        private Boolean _isAllowSendOrderInputDataToDb = false;
        private Boolean _isNeedSendOrderInputData = false;
        /// <summary>
        /// Copied from ModelProgramSetup during the first startup stage.
        /// </summary>
        private Boolean _isUseInputOrderParsing = true;
        private Int32 _orderParsingRestartDelayCount = 0;
        private const Int32 PARSING_RESTART_DELAY_COUNT = 2;
        private Int32 _orderParsingReconnectTryCount = 0;
        private const Int32 PARSING_RECONNECT_TRY_ALRAM_COUNT = 30;

        // 외부장치
        // 전화기 Serial Port
        private SerialPortCidInput _serialPortCidInput = null;
        // KWPos
        private ControllerUsbHid _controllerUsbHid = null;
        // 쿠폰관리자
        private AxKTPCBizLib.AxKTPCBizX _axKTPCBizX1;
        /// <summary>
        /// Connection and login state of the coupon control, watched each tick by
        /// CheckConnectionExternKTOpenAPI.
        /// </summary>
        private Boolean _isKtopenapiConnect = false;
        private Boolean _isKtopenapiLogin = false;
        private Int32 _externApiKtopenapiReconnectTryCount = 0;
        private const Int32 KT_OPEN_API_RECONNECT_TRY_ALRAM_COUNT = 30;
        private Boolean _isKtopenApuAlreayLogined = false;
        private Int32 _ktopenapiLoginResult = 0;
        private String _ktopenapiLoginErrorMsg = "";
        //배민
        private ControllerExternApiBaemin _controllerExternApiBaemin;
        //배민
        private Int32 _externApiBaeminReconnectTryCount = 0;
        private const Int32 BAEMIN_RECONNECT_TRY_ALRAM_COUNT = 30;
        //주문입력자동세이브
        private ControllerOrderInput _controllerInputOrderParsing;
        //프린팅빌
        private ControllerMyPrinter _controllerPrinter = new ControllerMyPrinter();
        //외부연동주문처리
        private object _lockExternOrderSave = new object();
        /// <summary>
        /// Guarded by _lockExternOrderSave.
        /// </summary>
        private ControllerExternInputOrderSave _externOrderSave;
        // 위젯
        private FormDlgWidget _formDlgWidget = null;
        /// <summary>
        /// Created in the constructor and only shown by UpdateWidget while it holds an order whose
        /// state_cd is 0.
        /// </summary>
        private FormDlgWidgetOrderManage _widgetOrderManage = null;
        // 대기호출
        private FormPopupWaitCallList _formWaitCallList = null;

        //사장님잔돈채울걸 msg강제출력하도록한다.
        private Boolean _isVisibleRightPanel;
        /// <summary>
        /// Once true, the running tick no longer calls CheckAlertShopCashUnder on every tick. The
        /// call-state cycle still calls it.
        /// </summary>
        private Boolean _isShownUnderCash;
        private String _shopVirtualAccountBankName = "";
        private String _shopCashAmountText = "";
        private String _shopVirtualAccountText = "";
        private FormDlgChargeCashPoint _dlgChargeCashPoint;

        //One-Click Order
        private FormOrderOneClick _formOneclick;
        /// <summary>
        /// Number of FormOrderDelivery instances requested from InitReserveFormOrderDelivery during
        /// the first startup stage.
        /// </summary>
        private const int FORM_ORDER_DELIVERY_ADDCOUNT = 3;
        /// <summary>
        /// Pre-built delivery order forms, guarded by _lockQueueFormOrderDelivery.
        /// </summary>
        private Queue<FormOrderDelivery> _queueFormOrderDelivery = new Queue<FormOrderDelivery>();
        private object _lockQueueFormOrderDelivery = new object();

        private MainTabSubFormDeliveryList _mainTabDeliveryList;
        private MainTabSubFormCallList _mainTabCallList;

        private Image[] _waitcallListImage = new Image[3];
        /// <summary>
        /// Starts at -1, which lies outside the 0–2 index range of _waitcallListImage.
        /// </summary>
        private int _showWaitcallListImageIdx = -1;

        /// <summary>
        /// Despite its name this is a plain object, so it can only serve as a lock.
        /// </summary>
        private object _dicOrderChecking = new object();
        private Dictionary<string, DateTime> _dicExternApiOrder = new Dictionary<string, DateTime>();

        public IEventAggregator _eventAggregator = new EventAggregator();

        public FormAppMain()
        {
            // Designer controls must exist before the title, fonts and InitControl touch them.
            InitializeComponent();

            string companyName = AppMain.AppCore.Instance.GetLoginUserCompanyName();
            string shopName = AppMain.AppCore.Instance.GetLoginUserShopName();
            string companyTelNum = AppMain.AppCore.Instance.GetLoginUserCompanyTelNum();
            // The manager phone suffix is added only when a phone number exists, e.g. "Company -
            // Shop 관리자: 0212345678" or just "Company - Shop".
            Text = companyName + " - " + shopName + (0 < companyTelNum.Length ? " 관리자: " + companyTelNum : "");
            Icon = ObjAppBrandInfo.GetAppBrandIcon();
            DoubleBuffered = true;
            SetFont();

            InitControl();

            // Lets referenced assemblies be loaded from this executable's embedded resources when
            // normal probing fails.
            AppDomain.CurrentDomain.AssemblyResolve += ResolveAssembly;
            // The tab header skin element is shared, so its margin is changed just before each
            // LayoutChanged call: main_tab is laid out with 16 and tab_order with 10.
            SkinElement skTabHeader = TabSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel)[TabSkins.SkinTabHeader];
            skTabHeader.ContentMargins.All = 16;

            main_tab.LayoutChanged();

            skTabHeader.ContentMargins.All = 10;

            tab_order.LayoutChanged();

            // 싱글톤 인스턴스에 등록
            AppMain.AppCore.Instance.SetMainForm(this);

            PrepareSerialMonitorClass();

            // The form has no standard title bar to drag, so these panels and labels are
            // registered as drag handles for moving the window.
            FormHelper.SetMovingForm(this,
                new Control[] { this, PnLeft, LbMessage, PnRightTop, LbRightTitle },
                null);

            // Built once here. UpdateWidget later only shows, moves or hides this instance.
            _widgetOrderManage = new FormDlgWidgetOrderManage(this, DlgCallbackFunc);
        }

        private void SetFont()
        {
            // Applies the shared font settings to the form and to each bar, status item, tab and
            // alert control, since bar items are not reached through the form's control tree.
            KnFontManager.SetControlFont(this);
            KnFontManager.SetControlFont(barManager);
            KnFontManager.SetControlFont(status_bar);
            KnFontManager.SetControlFont(status_server_connection_online);
            KnFontManager.SetControlFont(status_cash_point);
            KnFontManager.SetControlFont(status_virtual_account);
            KnFontManager.SetControlFont(button_cash_charge);
            KnFontManager.SetControlFont(button_baemin_state);
            KnFontManager.SetControlFont(button_print_state);
            KnFontManager.SetControlFont(button_kt_open_api_state);
            KnFontManager.SetControlFont(status_message);
            KnFontManager.SetControlFont(status_screen_keyboard);
            KnFontManager.SetControlFont(main_tab);
            KnFontManager.SetControlFont(alertControl);
            KnFontManager.SetControlFont(tab_order);
            KnFontManager.SetControlFont(status_sub_title);
        }

        /// <summary>
        /// Shows the online shop button only for users configured for it, using a downloaded copy
        /// of the shop image as its icon.
        /// </summary>
        private void InitControl()
        {
            try
            {
                if (AppMain.AppCore.Instance.GetLoginUserObj().IsShowOnlineShop())
                {
                    BtnOnlineShop.Visible = true;
                    BtnOnlineShop.Text = AppMain.AppCore.Instance.GetLoginUserObj().online_shop_name;



                    String onlineShopUrl = AppMain.AppCore.Instance.GetLoginUserObj().online_shop_image_url;

                    // The file name is the last path segment of the URL, e.g. ".../img/shop.png"
                    // gives "shop.png", stored under Resource\Images in the startup folder.
                    String[] onlineShopImgUrl = onlineShopUrl.Split('/');
                    String FileName = "";
                    if (0 < onlineShopImgUrl.Length)
                    {
                        FileName = onlineShopImgUrl[onlineShopImgUrl.Length - 1];
                    }

                    KnWebUtil.DownloadWebFile(AppMain.AppCore.Instance.GetLoginUserObj().online_shop_image_url,
                    $@"{Application.StartupPath}\Resource\Images", FileName);

                    // The image is assigned only if the download actually produced the file, so a
                    // failed download leaves the button without an image.
                    if (File.Exists($@"{Application.StartupPath}\Resource\Images" + "\\" + FileName))
                    {
                        BtnOnlineShop.ImageOptions.ImageUri.Uri = $@"{Application.StartupPath}\Resource\Images" + "\\" + FileName;
                    }
                }
            }
            catch
            {
                // Any failure while reading the user data or downloading hides the button instead
                // of showing it half set up.
                BtnOnlineShop.Visible = false;
            }
        }

        private static Assembly ResolveAssembly(object sender, ResolveEventArgs args)
        {
            Assembly parent = Assembly.GetExecutingAssembly();

            var name = args.Name.Substring(0, args.Name.IndexOf(','));

            name += ".dll";

            var resourceNames = parent.GetManifestResourceNames().Where(s => s.EndsWith(name));

            if (0 < resourceNames.Count())
            {
                var resourceName = resourceNames.First();

                using (var stream = parent.GetManifestResourceStream(resourceName))
                {
                    if (stream == null)
                    {
                        // A null return lets the runtime go on with its normal failure for this
                        // assembly.
                        return null;
                    }
                    var block = new byte[stream.Length];

                    // Read the binary data from the stream and close it. 
                    stream.Read(block, 0, block.Length);

                    // Return the assembly that we have loaded. 
                    return Assembly.Load(block);
                }
            }
            else
            {
                // Returning null means no embedded resource matched, so the runtime reports the
                // load failure itself.
                return null;
            }
        }

        [DllImport("user32.dll")]
        static extern bool SetForegroundWindow(IntPtr hWnd);
        [DllImport("user32.dll")]
        static extern bool ShowWindowAsync(IntPtr hWnd, int showMode);
        [DllImport("user32.dll")]
        static extern bool AllowSetForegroundWindow(int dwProcessId);

        public ObjShopConfigAndCallState ShopConfigAndCallState => _objShopConfigAndCallState;
        /// <summary>
        /// Exposes the lock together with the setting so that other code can synchronize on the
        /// same object when using ShopOrderRegistrationSetting.
        /// </summary>
        public object ObjLockShopOrderRegistrationSetting => _objLockShopOrderRegistrationSetting;
        public ObjShopOrderRegistrationSetting ShopOrderRegistrationSetting => _shopOrderRegistrationSetting;

        /// <summary>
        /// Returns the last screen position recorded by FormAppMainNew_LocationChanged.
        /// </summary>
        public Point GetCurrFormLocation()
        {
            return _currFormLocation;
        }

        private void FormAppMainNew_Load(object sender, EventArgs e)
        {
            _isNeedSendOrderInputData = 0 < (AppMain.AppCore.Instance.GetLoginUserObj().login_extra_flag & 0x0020000);      // 결제구분보조사용 Flag == 0x00020000
            // Resources, sub-forms and the main form are initialized before UpdateWidget and the
            // timer start, because the widgets and the first tick rely on them.
            InitResource();
            InitSubForm();
            InitMainForm();
            _currMode = FORM_MODE.MODE_NONE;
            UpdateWidget();
            // A zero interval starts the first tick at once. That tick, in MODE_NONE, begins the
            // staged startup in TimerWatchDog_Tick.
            StartWatchDogTimer(0);
        }
        private void FormAppMainNew_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a user-initiated close asks IsExit and may be cancelled. Closes for any other
            // reason, such as system shutdown or Application.Exit, always stop the threads and
            // release the form.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                if (IsExit())
                {
                    StopAllThread();
                    ReleaseForm( true);
                    e.Cancel = false;
                }
                else
                {
                    e.Cancel = true;
                }
            }
            else
            {
                StopAllThread();
                ReleaseForm(true);
                e.Cancel = false;
            }
        }

        private void FormAppMainNew_LocationChanged(object sender, EventArgs e)
        {
            // Positions are recorded only while the form is normal or maximized, so minimizing
            // keeps the last visible location for widget placement.
            FormWindowState state = WindowState;
            if (state == FormWindowState.Normal || state == FormWindowState.Maximized)
            {
                // The client area's top-left on screen is shifted down by the frame height. E.g. a
                // client top at y=100 with Height 800 and client height 770 stores y=130.
                _currFormLocation = RectangleToScreen(ClientRectangle).Location;
                _currFormLocation.Y += this.Height - this.ClientRectangle.Height;
            }
        }

        private void FormAppMainNew_SizeChanged(object sender, EventArgs e)
        {
            // Minimizing or restoring changes whether the widgets should be visible.
            UpdateWidget();
        }

        /// <summary>
        /// Shows each widget only when it is enabled in setup and either "always" is set or the
        /// main form is minimized. Otherwise it hides the widget and clears its Owner.
        /// </summary>
        private void UpdateWidget()
        {
            if (ModelProgramSetup.Instance._isUseWidget)
            {
                if (ModelProgramSetup.Instance._isUseWidgetAlways ||
                    this.WindowState == FormWindowState.Minimized)
                {
                    InitWidget();
                    if (_formDlgWidget != null &&
                        _formDlgWidget.IsDisposed == false)
                    {
                        _formDlgWidget.Show();

                        // When both saved coordinates are -999999 the widget is docked to the
                        // bottom-right of the working area of the form's monitor. Otherwise the
                        // saved position is used.
                        if (ModelProgramSetup.Instance._widgetX == -999999 &&
                            ModelProgramSetup.Instance._widgetY == -999999)
                        {
                            Screen displayMonitor = KnUtil.GetCurrentFormMonitor(_currFormLocation);
                            int widgetHeight = new FormDlgWidget(this, DlgCallbackFunc).Height;
                            _formDlgWidget.Location = new Point(displayMonitor.WorkingArea.Right - _formDlgWidget.Width,
                                                                displayMonitor.WorkingArea.Bottom - _formDlgWidget.Height);
                        }
                        else
                        {
                            _formDlgWidget.Location = new Point(ModelProgramSetup.Instance._widgetX, ModelProgramSetup.Instance._widgetY);
                        }
                        // Setup stores opacity as a percentage, e.g. 80 becomes 0.8.
                        _formDlgWidget.Opacity = ModelProgramSetup.Instance._widgetOpacity / 100.0;
                    }
                }
                else
                {
                    if (_formDlgWidget != null &&
                        _formDlgWidget.IsDisposed == false)
                    {
                        _formDlgWidget.Hide();
                        _formDlgWidget.Owner = null;
                    }
                }
            }
            else
            {
                if (_formDlgWidget != null &&
                    _formDlgWidget.IsDisposed == false)
                {
                    _formDlgWidget.Hide();
                    _formDlgWidget.Owner = null;
                }
            }

            if (ModelProgramSetup.Instance._isUseWidgetOrder)
            {
                if (ModelProgramSetup.Instance._isUseWidgetAlways ||
                    this.WindowState == FormWindowState.Minimized)
                {
                    if (_widgetOrderManage != null &&
                        _widgetOrderManage.IsDisposed == false)
                    {
                        // The order widget appears only while at least one tracked order has
                        // state_cd 0, and it is hidden again when none remains.
                        if (0 < _widgetOrderManage._state0OrderList.Count(c=>c._order.state_cd == 0))
                        {                            
                            _widgetOrderManage.Show();

                            Screen displayMonitor = KnUtil.GetCurrentFormMonitor(_currFormLocation);

                            int widgetHeight = new FormDlgWidget(this, DlgCallbackFunc).Height;
                            // Stacks the order widget above the space of a freshly built
                            // FormDlgWidget. E.g. a working-area bottom of 1040, a widget height
                            // of 200 and an order widget height of 300 put its top at 540.
                            _widgetOrderManage.Location = new Point(displayMonitor.WorkingArea.Right - _widgetOrderManage.Width,
                                                            displayMonitor.WorkingArea.Bottom - widgetHeight - _widgetOrderManage.Height);

                            _widgetOrderManage.Opacity = ModelProgramSetup.Instance._widgetOrderOpacity / 100.0;
                        }  
                        else
                        {
                            _widgetOrderManage.Hide();
                            _widgetOrderManage.Owner = null;
                        }
                    }
                }
                else
                {
                    if (_widgetOrderManage != null &&
                        _widgetOrderManage.IsDisposed == false)
                    {
                        _widgetOrderManage.Hide();
                        _widgetOrderManage.Owner = null;
                    }
                }
            }
            else
            {
                if (_widgetOrderManage != null &&
                    _widgetOrderManage.IsDisposed == false)
                {
                    _widgetOrderManage.Hide();
                    _widgetOrderManage.Owner = null;
                }
            }
        }

        /// <summary>
        /// Runs the startup stages and then the periodic work. Each startup stage stops the timer
        /// first, so a slow stage can't be re-entered by the next tick, and restarts it when done.
        /// </summary>
        private void TimerWatchDog_Tick(object sender, EventArgs e)
        {
            switch (_currMode)
            {
                // 기본 정보 불러오기
                case FORM_MODE.MODE_NONE:
                    StopWatchDogTimer();
                    // Set before the slow loading begins, so a tick arriving in INIT falls into
                    // the default branch and does nothing.
                    _currMode = FORM_MODE.MODE_INIT;

                    LoadBasicData();
                    StartSyncServer();
                    BringToFront();
                    LoadNoticeBoardPopup();         // 공지사항 팝업 띄우기
                    LoadEventBoardPopup();          // 이벤트 팝업 띄우기
                    CheckShopPaymentVanCompanyAgreement(); // Van사 약관 동의 여부 체크

                    // Each control is cast to MainTabSubFormBase. Controls of other types give
                    // null, and the exception that follows is swallowed, so they are skipped.
                    foreach (Control c in main_tab.SelectedTabPage.Controls)
                    {
                        try
                        {
                            (c as MainTabSubFormBase).RefreshSub();
                        }
                        catch (Exception ex)
                        { }
                    }

                    SetShopCashChargeInfo();

                    _isUseInputOrderParsing = ModelProgramSetup.Instance._isUseOrderInputParsing;

                    //One-Click Order
                    InitReserveFormOrderDelivery(FORM_ORDER_DELIVERY_ADDCOUNT);

                    // External devices start only on the next tick, after the sync server and the
                    // basic data are in place.
                    _currMode = FORM_MODE.MODE_START_THREAD;
                    StartWatchDogTimer(TIMER_WATCH_DOG_TICK_INTERVAL);
                    break;
                // 각종 스레드 시작
                case FORM_MODE.MODE_START_THREAD:
                    StopWatchDogTimer();

                    BringToFront();

                    StartCidInputDevice();
                    CheckConnectionExternAPIBaemin();
                    CheckConnectionExternPrintParsing();

                    CheckConnectionExternKTOpenAPI();

                    //프린팅빌실행
                    StartPrintDevice();

                    CheckConnectionUSB();

                    _currMode = FORM_MODE.MODE_RUNNING;
                    StartWatchDogTimer(TIMER_WATCH_DOG_TICK_INTERVAL);
                    break;
                default:
                    if (_currMode == FORM_MODE.MODE_RUNNING)
                    {
                        #region _syncServer
                        if (_syncServer != null &&
                            _syncServer.IsRunning() == true)
                        {
                            // Sends a keep-alive every TIMER_TICK_ALIVE ticks: starting from 15,
                            // the 15th healthy tick reaches 0, sends and resets to 15.
                            _tickAliveSyncServer--;
                            if (_tickAliveSyncServer <= 0)
                            {
                                _syncServer.SendAlive();
                                _tickAliveSyncServer = TIMER_TICK_ALIVE;
                            }

                            // The visibility is only assigned when it differs, so the status bar
                            // is not redrawn on every tick.
                            if (status_server_connection_online.Visibility != BarItemVisibility.Always)
                            {
                                status_server_connection_online.Visibility = BarItemVisibility.Always;
                            }
                            _syncServerDisconnectCount = 0;

                            // The first healthy tick after a reconnect attempt refreshes the
                            // visible tab once.
                            if (_syncServerAlramDisconnectFlag == true)
                            {
                                _syncServerAlramDisconnectFlag = false;
                                foreach (Control c in main_tab.SelectedTabPage.Controls)
                                {
                                    try
                                    {
                                        (c as MainTabSubFormBase).RefreshSub();
                                    }
                                    catch (Exception ex)
                                    { }
                                }
                            }
                        }
                        else
                        {
                            if (status_server_connection_online.Visibility != BarItemVisibility.Never)
                            {
                                status_server_connection_online.Visibility = BarItemVisibility.Never;
                            }

                            if (_syncServer == null ||
                                _syncServer.IsRunning() != true)
                            {
                                _syncServerDisconnectCount++;
                                // Reconnects after more than TIMER_TICK_SYNCSERVER_RECONNECT down
                                // ticks, i.e. on the 11th in a row, then counts again from 0 if
                                // the attempt fails.
                                if (_syncServerDisconnectCount > TIMER_TICK_SYNCSERVER_RECONNECT)
                                {
                                    _syncServerDisconnectCount = 0;
                                    StartSyncServer();
                                    _syncServerAlramDisconnectFlag = true;
                                }
                            }
                        }
                        #endregion 
                        #region _dbSyncServer
                        // The post-decrement compares the old value, so with 60 the branch runs on
                        // the 61st tick and resets the counter.
                        if (_tickReadJoblog-- <= 0)
                        {
                            _tickReadJoblog = TIMER_TICK_JOBLOG;
                        }
                        #endregion 
                        #region _poolEvent pop and parsing
                        // Packet events are parsed on the UI thread between ticks, and never while
                        // a previous parse is still marked as waiting.
                        if (_isWaitParsingEvent == false)
                        {
                            ProcPacketEvent();
                        }
                        #endregion
                        #region _shopCash
                        if (_isShownUnderCash == false)
                        {
                            CheckAlertShopCashUnder();
                        }
                        #endregion
                        #region _timerTickCountCallState
                        // The old value is compared before decrementing: starting at 60, the
                        // reload runs on the 61st tick and the counter returns to 60.
                        if (_timerTickCountCallState-- <= 0)
                        {
                            _timerTickCountCallState = TIMER_TICK_CALL_STATE_SEC;
                            LoadControlCallState(false);

                            // Rechecks the low-cash alert with the freshly loaded call state, even
                            // after the alert has already been shown once.
                            CheckAlertShopCashUnder();
                        }
                        #endregion
                        #region statusAlarmShowImgMessage
                        CheckStatusAlarmMessage();
                        #endregion
                        #region _isNeedSendOrderInputData
                        // The connection checks run every tick, so a dropped link is retried
                        // without user action.
                        CheckConnectionExternAPIBaemin();
                        CheckConnectionExternPrintParsing();
                        CheckConnectionExternKTOpenAPI();   // KTOpenApi 연결 관리
                        #endregion
                        #region Popup CallManago
                        // 전화교환수신 타임아웃 처리
                        AppMain.AppCore.Instance.GetDoc().ClearPopupPosLinkOrderAtTime();
                        #endregion

                        #region state=0 주문관리대상 없으면 프로그램 종료에서 무시하기 
                        // The post-increment makes the check run when the counter was 16, i.e.
                        // every 17th running tick.
                        if (_tickCheckOrderState++ > TIMER_TICK_ORDER_STATE_0)
                        {
                            _tickCheckOrderState = 0;
                            CheckOrderState0AutoCancel();
                        }
                        #endregion
                        
                        #region 영업종료 조건으로 종료
                        if (_isExitAppWithSystemMessage == true)
                        {
                            try
                            {
                                // The threads are stopped before the modal message box, so no
                                // background work continues while the shutdown message is shown.
                                StopAllThread();

                                string title = _objSystemMessage.message_head;
                                KnDevexpressFunc.ShowMessage(_objSystemMessage.message_body, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                ReleaseForm( true);
                                AppMain.AppCore.Instance.ExitApp();
                            }
                            catch (Exception ex)
                            {

                            }
                        }
                        #endregion
                        #region _message Flicker
                        // Swaps the message label between the two configured colors on each tick
                        // to make it flicker. A color matching neither goes to color 1.
                        if (LbMessage.ForeColor == ModelProgramSetup.Instance._messageColor1)
                        {
                            LbMessage.ForeColor = ModelProgramSetup.Instance._messageColor2;
                            LbMessage.Font = new Font(LbMessage.Font, FontStyle.Bold);
                        }
                        else
                        {
                            LbMessage.ForeColor = ModelProgramSetup.Instance._messageColor1;
                            LbMessage.Font = new Font(LbMessage.Font, FontStyle.Bold);
                        }
                        #endregion
                    }
                    break;
            }
        }
        /// <summary>
        /// Opens the on-screen keyboard: either virtualKB.exe from the startup folder, when the
        /// external keyboard is configured, or the Windows osk.exe.
        /// </summary>
        private void StatusScreenKeyboard_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ModelProgramSetup.Instance._isUseExternVirtualKeyboard)
            {
                try
                {
                    System.Diagnostics.Process.Start(Application.StartupPath + @"\virtualKB.exe");
                }
                catch (Exception ex)
                {
                }
            }
            else
            {
                try
                {
                    // Windows 버전에 따른 화상 키보드 파일 위치 지정 시작
                    String fileBasePath = Environment.GetFolderPath(Environment.SpecialFolder.Windows);
                    // Uses the first winsxs folder that matches the osk pattern. If there is none,
                    // indexing [0] throws and the catch leaves the click without effect.
                    String fileBasePath2 = Directory.GetDirectories(System.IO.Path.Combine(fileBasePath, "winsxs"),
                   "amd64_microsoft-windows-osk_*")[0];
                    string processPath64 = System.IO.Path.Combine(fileBasePath2, "osk.exe");
                    String fileBasePath3 = Environment.GetFolderPath(Environment.SpecialFolder.System);
                    // On 64-bit Windows the osk.exe inside that winsxs folder is used, and it is
                    // started only if the file exists.
                    var processOskPath = Environment.Is64BitOperatingSystem ? processPath64 : fileBasePath3;
                    // Windows 버전에 따른 화상 키보드 파일 위치 지정 종료

                    if (File.Exists(processOskPath))
                    {
                        System.Diagnostics.Process.Start(processOskPath);
                    }
                }
                catch (Exception ex)
                {
                }
            }
        }
        private void MainTab_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // The first tab is not refreshed when selected. Other tabs refresh every child control
            // that is a MainTabSubFormBase.
            if (main_tab.SelectedTabPageIndex is 0)
            {
                return;
            }  
            foreach (Control c in main_tab.SelectedTabPage.Controls)
            {
                try
                {
                    (c as MainTabSubFormBase).RefreshSub();
                }
                catch (Exception ex)
                { }
            }
        }

        private void ButtonWaitcallList_Click(object sender, EventArgs e)
        {
            WaitcallListShow();
        }
    }
}
