/*
 * AppCore is a process-wide singleton that drives startup and holds settings the rest of the
 * program reads. InitInstance gets an app key or brand code from a key file beside the executable,
 * or from a dialog that writes that file. It then fetches brand info from the server, maps the key
 * to an APP_TYPE and stores the server's base URIs. SetAppMode swaps the MainForm of one
 * ApplicationContext between the login, update and main forms. The URL getters join those base
 * URIs with fixed page paths and keep the first result, so they belong after brand loading.
 * Login-user accessors, the DB connection string, and sound and TTS playback gated by
 * ModelProgramSetup flags complete the shared state.
 */
using TelsaVan.ShopUserPc.Controller;
using TelsaVan.ShopUserPc.FormDialog;
using TelsaVan.ShopUserPc.Model;
using TelsaVan.ShopUserPc.Object;
using TelsaVan.ShopUserPc.Utility;
using Lanlabex.Utility;
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.IO;
using System.Windows.Forms;
using Microsoft.Speech.Synthesis;
using System.Threading.Tasks;

namespace TelsaVan.ShopUserPc.AppMain
{
    /// <summary>
    /// One instance is reached through Instance; the constructor runs Init, so sound setup happens
    /// on first access.
    /// </summary>
    class AppCore
    {
        /// <summary>
        /// GetAppVersion returns this integer as is; GetAppVersionString does not derive from it
        /// and formats its own three fixed parts.
        /// </summary>
        const int APP_VERSION = 1211; // 0103 ok // 버전정보 ( ver1.00 -> 100으로, V2.02로 바꾸면 웹 스토어에서 앱다운시 에러가 남
        /// <summary>
        /// Returned by GetWebFilesBaseUrl whenever no files base has been stored, so
        /// GetUploadFileUrl always has a host to join to.
        /// </summary>
        const string WEB_DEFAULT_FILE_URL_BASE = "http://files.shopfiles.example";

        /// <summary>
        /// Passed to RequestAppBrand when a brand code is looked up, alongside the base URL and the
        /// code itself.
        /// </summary>
        public const string APP_TYPE_CD = "shp-pc"; // 앱타입 ex) 앱에서 버전 요청시 사용
        /// <summary>
        /// Exposed only through GetAppLayoutVersion; its meaning lives in whatever reads that
        /// getter.
        /// </summary>
        const int APP_LAYOUT_VERSION = 16; // 레이아웃 버전 - 레이아웃을 바꿀때 변경해야 함
        /// <summary>
        /// Exposed only through GetAppNgenVersion.
        /// </summary>
        const int APP_NGEN_VERSION = 1; // NGEN파일 재생성 버전 - 최초 버전 1부터 ngen 파일 변경요청시 숫자 증가
        /// <summary>
        /// Key file in the startup folder. Only its first line is read: a line without a colon is
        /// taken as the app key, and a line with one gives the brand code after the first colon.
        /// </summary>
        const string APP_BRAND_INFO_FILE_NAME = "DevExtraEnviroment.XData.bin"; // 앱 기본정보 파일 이름?

        /// <summary>
        /// 로그인 비밀번호 암호화 버전
        /// </summary>
        const int LOGIN_PW_ENCRYPT_VERSION = 1;

        /// <summary>
        /// 앱 타입
        /// </summary>
        public enum APP_TYPE
        {
            /// <summary>
            /// Value _appType holds until LoadAppBrandInfo assigns one in its key switch.
            /// </summary>
            NONE = 0, 
            BELVITO=1, 
            SYVATRO=2, 
            FM=3, 
            VOLT=4, 
            NICE=5, 
            RUNNINGMAN=6, 
            ZENMERIX=7, 
            BELVETRO=8, 
            RENBEREL=9, 
            DV20=10,
            PELNEFEN=11,
            VELRAREL = 12, 
            FIRST = 13,
            OBVATRA = 14,
            MELNEVIK = 15,
            TIMING = 16,
            JALMETODELIVERY = 17,
            ONROAD = 18,
            ANGELDELIVERY = 19,
            OBROVO = 20,
            ZALTEZO = 21,
            NONSTOP = 22,
            BEST = 23,
            GALTEMEX = 24,
            PELREDOR = 25,
            WELRITECDELIVERY = 26,
            WINNERDELIVERY = 27,
            INFRA = 28,
            HERODELIVERY = 29,
            GGR = 30,
            LEGENDSTATION = 31,
            HGSAFEDELIVERY = 32,
            LANMELIN = 33,
            NORMEVAN = 34,
            DREAM = 35,
            TEAMRIDERS = 36,
            SAFEDELIVERY = 37,
            NEXT = 38,
            VELVILOR = 39,
            FESTA = 40,
            OBRANEXCONNECT = 41,
            UFO = 42,
            HANDAEATS = 43,
            CALMEVEX = 44,
            /// <summary>
            /// Numbered outside the 0 to 44 run; reached through a single key in LoadAppBrandInfo.
            /// </summary>
            PELNEFEN_ETC = 1102,

            // Other names some files use for the brands above (same value, same brand icon).
            DORMELIX = RUNNINGMAN,
            /// <summary>
            /// Alias names share the value of the brand they point to. For such a value
            /// Enum.ToString may print either name, and a switch cannot list an alias and its
            /// target as separate cases because the constants collide.
            /// </summary>
            CALBETIX = DV20,
            RENLEFEN = JALMETODELIVERY,
            DORVEVEL = ONROAD,
            WELLEVO = ANGELDELIVERY,
            SOLREFEN = WELRITECDELIVERY,
            ZENVALIN = WINNERDELIVERY,
            LANDELIA = HERODELIVERY,
            SOLRINIX = GGR,
            ELRONOR = LEGENDSTATION,
            HGBRADAREX = HGSAFEDELIVERY,
            /// <summary>
            /// HGSAFEDELIVERY has three names (itself, HGBRADAREX and MIVETEC), all the same
            /// number, so code comparing any of them to GetAppType gets the same result.
            /// </summary>
            MIVETEC = HGSAFEDELIVERY,
            RALVATEC = TEAMRIDERS,
            BRADAREX = SAFEDELIVERY,
            DORROVIA = OBRANEXCONNECT,
            GALDERIX = HANDAEATS,

            // A brand no app key selects here.
            NYUM = 1103
        };



        /// <summary>
        /// 앱 서브 브랜드 타입
        /// </summary>
        public enum APP_SUB_BRAND_TYPE
        {
            /// <summary>
            /// Chosen in LoadAppBrandInfo unless the brand's image type name is exactly
            /// "sub_chung".
            /// </summary>
            NONE = 0,

            /// <summary>
            /// 사장님용 서브 브랜드
            /// </summary>
            DELIVERY_CHUNG = 1,
        };

        /// <summary>
        /// The values line up with ModelProgramSetup._mapType, which GetWebMapUrl and the MODE_MAIN
        /// branch read directly as this type.
        /// </summary>
        public enum MAP_TYPE
        {
            KAKAO = 0,
            NAVER = 1
        }

        /// <summary>
        /// Set only inside LoadAppBrandInfo's switch on _appKey; read back through GetAppType.
        /// </summary>
        APP_TYPE _appType;//접속 회사 구분
        /// <summary>
        /// Derived from _appBrandInfo.brandImgTypeName after the key switch succeeds.
        /// </summary>
        APP_SUB_BRAND_TYPE _appSubBrandType; // 앱 서브 브랜드 타입

        /// <summary>
        /// A copy of the setup's map type taken when MODE_MAIN is entered.
        /// GetWebMapDriverControlUrl reads this copy, while GetWebMapUrl reads the live setup value
        /// each time.
        /// </summary>
        MAP_TYPE _mapType;
                
        // 웹서버 요청 URL + File
        const string WEB_PAGE_VERSION_CHECK = "w_sp/getAppVersion.aspx";
        /// <summary>
        /// Each page path is joined to a base URI with a single "/" by its getter; none of them
        /// start with a slash.
        /// </summary>
        const string WEB_PAGE_LOGIN_REQUEST = "w_sp/reqLogin.aspx";
        const string WEB_PAGE_LOGIN_NOTICE = "w_sp/notice/notice_login.aspx";
        const string WEB_PAGE_UPDATE_NOTICE = "w_sp/notice/notice_update.aspx";
        const string WEB_PAGE_APP_MANUAL = "w_cp/manual/company_user_manual.aspx";
        const string WEB_PAGE_PRODUCT_IMAGE = "product_img";
        const string WEB_PAGE_UPLOAD_FILE = "upload";
        /// <summary>
        /// With these three paths empty, GetAssociationUrl, GetVATUrl and GetKICCUrl return the
        /// REST base followed by one trailing slash.
        /// </summary>
        const string WEB_PAGE_ASSOCIATION = ""; // 제휴 신청페이지 - 차후 지정
        const string WEB_PAGE_VAT_HELP = ""; // 부가세 도움말 페이지 - 차후 지정
        const string WEB_PAGE_KICC_HELP = ""; // 카드단말기 도움말 페이지 - 차후 지정
        const string WEB_PAGE_REG_ORDER_INPUT_RAW_DATA = "w_sp/regOrderInputRawData.aspx";
        const string WEB_PAGE_WEB_MAP_KAKAO = "map/pc_map_kakao.html";
        const string WEB_PAGE_WEB_MAP_KAKAO_DRIVER_CONTROL = "map/pc_map_kakao_driver_control_1.html";
        const string WEB_PAGE_WEB_MAP_NAVER = "map/pc_map_naver.html";
        const string WEB_PAGE_WEB_MAP_NAVER_DRIVER_CONTROL = "map/pc_map_naver_driver_control_1.html";



        // 텔서버 동기화
        const string SYNC_SERVER_IP = ""; // ""인 경우 텔서버연결 안함
        const int    SYNC_SERVER_PORT = 0; // 0인 경우 텔서버연결 안함

        // 주소정제 서비스
        public const int KTOPENAPI_SERVER_TYPE = 1; // 1:정식서버, 0:테스트서버 (개발시 테스트서버로 해도 됨)
        public const string KTOPENAPI_AUTH_KEY = "YOUR_ADDRESS_API_AUTH_KEY"; // 주소정제 서비스 인증키


        #region [주문 파싱, 자동인쇄 영양 다양화]

        /// <summary> 주문 파싱 설정 영역 갯수</summary>
        public const int ORDER_INPUT_CONFIG_COUNT = 4;

        /// <summary> 자동인쇄 설정 영역 갯수</summary>
        public const int PRINT_OUTPUT_CONFIG_COUNT = 4;

        #endregion

        
        // DB 접속 정보
        const string DB_CONNECTION_STRING_FORMAT = @"Data Source={0},{1};Initial Catalog={2};User ID={3};Password={4};Encrypt=True;";


        /// <summary>
        /// Backing field for Instance. ExitApp sets it back to null, so a later Instance call
        /// builds a fresh AppCore.
        /// </summary>
        static AppCore _this;

        /// <summary>
        /// Win32 call used together with ShowWindowAsync to bring an already running copy of the
        /// program to the front.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SetForegroundWindow")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        /// <summary>
        /// Win32 call that queues a show-state change for another process's window without waiting
        /// for that process.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "ShowWindowAsync")]
        private static extern bool ShowWindowAsync(IntPtr hwnd, int nCmdShow);

        /// <summary>
        /// The first read creates the instance, which runs Init. Every later read returns the same
        /// object until ExitApp clears it.
        /// </summary>
        public static AppCore Instance
        {
            get
            {
                if (_this == null)
                {
                    _this = new AppCore();
                }
                return _this;
            }
        }

        /// <summary>
        /// Lets callers test for an existing instance without the side effect of Instance creating
        /// one.
        /// </summary>
        public static bool IsCreate
        {
            get
            {
                if (_this == null)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Read by getAppBaseUrl to choose a host prefix. setHostEnviroment has to run before
        /// InitInstance for the brand lookup to reach the chosen environment.
        /// </summary>
        AppDefine.HOST_ENVIRONMENT _hostEnviroment = AppDefine.HOST_ENVIRONMENT.PRODUCTION;
        string _appTitle = "배달대행 가맹점용";

        /// <summary>
        /// Lazily built URL caches. An empty string means not built yet, and once a getter fills
        /// one it is never rebuilt.
        /// </summary>
        string _reqUrlVERSION_CHECK = "";
        string _reqUrlLOGIN_REQUEST = "";
        string _reqUrlLOGIN_NOTICE = "";
        string _reqUrlUPDATE_NOTICE = "";
        string _reqUrlAPP_MANUAL = "";
        string _reqUrlPRODUCT_IMAGE = "";
        string _reqUrlUPLOAD_FILE = "";
        string _reqUrlASSOCIATION = "";
        string _reqUrlVAT_HELP = "";
        string _reqUrlKICC_HELP = "";
        string _reqUrlREG_ORDER_INPUT_RAW_DATA = "";
        string _reqUrlWEB_MAP_KAKAO = "";
        string _reqUrlWEB_MAP_KAKAO_DRIVER_CONTROL = "";
        string _reqUrlWEB_MAP_NAVER = "";
        string _reqUrlWEB_MAP_NAVER_DRIVER_CONTROL = "";

        /// <summary>
        /// Filled either from a key-file line without a colon or, on the brand-code path, from the
        /// server's answer via SetAppKey. LoadAppBrandInfo switches on it.
        /// </summary>
        string _appKey = "";
        /// <summary>
        /// The text after the first colon of the key file's line, or the code the user entered in
        /// the registration dialog.
        /// </summary>
        string _appSubBrandCode = "";
        /// <summary>
        /// These four bases are set by LoadAppBrandInfo (each only when the server value is
        /// non-empty) or by LoadAppBrandInfoAgain (all four together).
        /// </summary>
        string _webRestBaseUri = "";
        string _webRemoteHelperUrl = "";
        string _webFilesBaseUri = "";      // 웹Files 서비스 URL Base
        string _webThirdpartyBaseUri = ""; // 제휴업체 연동서비스 URL

        /// <summary>
        /// Built by SetDbConnectionString; stays empty until that is called.
        /// </summary>
        string _dbConnectionString = "";


        /// <summary>
        /// Plain holder set and read through SetTelserverKey and GetTelserverKey.
        /// </summary>
        string _telserverKey = "";

        /// <summary>
        /// Set when the app-key lookup fails with a TLS trust or secure-channel error. It makes
        /// LoadAppBrandInfo skip storing base URIs and is handed to FormDlgLogin.
        /// </summary>
        bool _shouldLoadAppBrandInfoAgain;

        /// <summary>앱 이너 컨텍스트</summary>
        ApplicationContext _context;

        /// <summary>
        /// Created in Init and handed out by GetDoc; AppCore itself never reads it.
        /// </summary>
        AppDoc _doc;

        /// <summary>내 사운드 재생기</summary>
        ControllerMySoundPlayer _soundPlayer;

        /// <summary>TTS 스피치</summary>
        SpeechSynthesizer _ttsSpeech;

        /// <summary>앱 메인폼</summary>
        FormAppMain _appMainForm;

        /// <summary>사운드 재생기</summary>
        public ControllerMySoundPlayer SoundPlayer
        {
            get
            {
                return _soundPlayer;
            }
        }

        /// <summary>TTS 스피치</summary>
        public SpeechSynthesizer TTSSpeech
        {
            get
            {
                return _ttsSpeech;
            }
        }

        /// <summary>앱 메인폼</summary>
        public FormAppMain AppMainform
        {
            get
            {
                return _appMainForm;
            }
        }

        /// <summary>앱 모드</summary>
        public enum APP_MODE
        {
            MODE_NONE = 0,
            MODE_UPDATE,
            MODE_LOGIN,
            MODE_MAIN,
            MODE_EXIT,
            UNKNOWN
        };
        /// <summary>
        /// The mode last entered through SetAppMode; GetNextMode uses it to pick the following
        /// mode.
        /// </summary>
        APP_MODE _curAppMode = APP_MODE.MODE_NONE;

        // 웹서버 최신버전 정보 URL
        public string UpdateUrl { get; set; }

        // 웹서버 최신버전 정보 키
        public string UpdateKey { get; set; }
        
        // 웹서버 최신버전
        public int UpdateVersion { get; set; }

        // 웹서버 최신버전 check skip 가능 여부
        public bool UpdateSkipPossible { get; set; }        

        /// <summary>
        /// Created on first use by LoadAppBrandInfo or LoadAppBrandInfoAgain and filled by their
        /// server requests.
        /// </summary>
        ObjAppBrandInfo _appBrandInfo; // 앱 브랜드 정보
        ObjLoginUser _loginUser; // 로그인한 회사정보
        ObjCompany _loginUserCompany; // 가맹점 로그인 후 회사정보
        ObjShop _loginUserShop; // 가맹점 로그인 후 가맹점정보

        /// <summary>
        /// Runs Init, so creating the instance through Instance also creates the document, login
        /// user and sound player.
        /// </summary>
        public AppCore()
        {
            Init();
        }

        /// <summary>
        /// Reads sound volumes from ModelProgramSetup.Instance, so that setup object must be usable
        /// before AppCore is first touched.
        /// </summary>
        public void Init()
        {
            _doc = new AppDoc();
            _loginUser = new ObjLoginUser();
            // 사운드 재생기 Init
            string sndPath = string.Format(@"{0}/sound", Application.StartupPath);
            // The player gets the "sound" folder under the executable's startup path as its root.
            _soundPlayer = new ControllerMySoundPlayer(sndPath);
            if (_soundPlayer != null)
            {
                // Volumes here come from pre-login setup values; entering MODE_MAIN applies them
                // again after after-login settings are loaded.
                _soundPlayer.SetVolumeLevel(ModelProgramSetup.Instance._soundVolumeAlarmEffect,
                                            ModelProgramSetup.Instance._soundVolumeStateVoice);
            }
        }

        /// <summary>
        /// Works on the static instance rather than this. Background threads are stopped before the
        /// main form is released so that none run against a released form.
        /// </summary>
        public void DeInit()
        {
            if (_this != null)
            {
                if (_this.AppMainform != null)
                {
                    // 스루레드 On 상태 확인 후 작동 중지
                    _this.AppMainform.StopAllThread();

                    // Called only when a main form has been registered through SetMainForm.
                    _this.AppMainform.ReleaseForm(true);
                }
            }
        }

        public void LoadBaseData()
        {
        }

        /// <summary>
        /// The only place _appMainForm is assigned. SetAppMode creates FormAppMain without calling
        /// this, so the property stays null until this runs.
        /// </summary>
        public void SetMainForm(FormAppMain mainForm)
        {
            _appMainForm = mainForm;
        }

        /// <summary>
        /// Runs key loading, then brand loading, then enters login mode. A null result means
        /// startup stopped after one of them showed its message or the user cancelled.
        /// </summary>
        public ApplicationContext InitInstance()
        {
            // 앱키와 브랜드 코드 읽어오기
            if (!LoadAppKeyAndBrandCode())
            {
                return null;
            }

            // 앱 브랜드 기초정보 속성들 입력
            if (!LoadAppBrandInfo())
            {
                return null;
            }

            // May itself return null when another copy of the program is already running.
            return SetAppMode(APP_MODE.MODE_LOGIN);
        }


            /// <summary>
            /// Returns false only when the key file cannot be opened or the registration dialog is
            /// cancelled; every other path returns true, even when no key was obtained.
            /// </summary>
            private bool LoadAppKeyAndBrandCode()
            {
                // 자동 실행 프로그램 파일 경로
                string auto_execute_file_path = string.Format(@"{0}\{1}", Application.StartupPath, APP_BRAND_INFO_FILE_NAME);


                // Set when the key file is missing or its first line is empty, so the user is
                // asked for a brand code.
                bool show_auto_execute_dialog = false;

                // Only IOException is turned into the reinstall message; other exceptions from the
                // open pass to the caller.
                if (true == (new FileInfo(auto_execute_file_path)).Exists)
                {
                    FileStream fio;
                    try
                    {
                        fio = new FileStream(auto_execute_file_path, FileMode.Open, FileAccess.Read);
                    }
                    catch (IOException)
                    {
                        // 파일 잠김 및 기타 입출력 오류
                        // = 설치가 잘못되었거나 강제삭제
                        KnDevexpressFunc.ShowMessage("설치된 파일이 손상되었습니다. 프로그램을 재설치 하십시오.", "알림");
                        return false;
                    }

                    string line_string = "";
                    using (var reader = new StreamReader(fio))
                    {
                        // Only the first line matters. A file written as an empty line reads back
                        // as "", which reopens the registration dialog.
                        line_string = reader.ReadLine();
                        reader.Close();
                    }

                    // A null result means the file had no lines at all; both cases count as not
                    // yet registered.
                    if (null == line_string || 0 == line_string.Length)
                    {
                        // 아직 등록이 안되어있음
                        show_auto_execute_dialog = true;
                    }
                    else
                    {
                        // Only the first colon splits the line. For "A1B2C3D4:XYZ" the app key
                        // becomes "" and the brand code "XYZ"; the part before the colon is not
                        // kept.
                        int find_seperator_index = line_string.IndexOf(":");
                        if (-1 == find_seperator_index)
                        {
                            // 시리얼넘버로 찾아야 함
                            _appKey = line_string;
                            _appSubBrandCode = "";
                        }
                        else
                        {
                            // 브랜드코드로 찾아야 함
                            _appKey = "";
                            // Takes everything after the first colon, including any later colons;
                            // for "X:ab:c" the code is "ab:c".
                            _appSubBrandCode = line_string.Substring(find_seperator_index + 1, line_string.Length - (find_seperator_index + 1));
                        }
                    }
                }
                else
                {
                    show_auto_execute_dialog = true;
                }

                if (true == show_auto_execute_dialog)
                {
                    // When the dialog returns OK but the brand state is not "1", both keys stay
                    // empty, this method still returns true, and LoadAppBrandInfo then stops with
                    // its no-code message.
                    FormDlgAppBrandCodeInput f = new FormDlgAppBrandCodeInput();
                    // Any result other than OK ends startup through the false return below.
                    if (DialogResult.OK == f.ShowDialog())
                    {
                        // 등록 성공했니?
                        if (true == f._objAppBrandInfo.brandState.Equals("1"))
                        {
                            try
                            {
                                using (var writer = new StreamWriter(auto_execute_file_path))
                                {
                                    // Writes eight uppercase hex characters from a new GUID, a
                                    // colon and the brand code, such as "3F2A9C1B:ABC", so the
                                    // next start takes the brand-code branch.
                                    writer.WriteLine(string.Format("{0}:{1}", Guid.NewGuid().ToString().Substring(0, 8).ToUpper(), f._objAppBrandInfo.brandCode));
                                }
                            }
                            catch (Exception)
                            {
                                // 쓰기 기능이 망가졌어...
                                // 그래도 등록은 되었으니까 패스
                            }
                            // Set even if the write above failed, so this run continues with the
                            // entered code although the next start asks again.
                            _appKey = "";
                            _appSubBrandCode = f._objAppBrandInfo.brandCode;
                        }
                    }
                    else
                    {
                        // Cancelling the dialog ends InitInstance with a null context.
                        return false;
                    }
                }

                return true;
            }

            /// <summary>
            /// Brand-code path: ask the server for the brand and take the app key from the reply.
            /// App-key path: ask where that key belongs. Either way, the key is then mapped to an
            /// APP_TYPE and the base URIs are stored.
            /// </summary>
            private bool LoadAppBrandInfo()
            {
                if (null == _appBrandInfo)
                {
                    _appBrandInfo = new ObjAppBrandInfo();
                }

                string app_key =  GetAppKey();
                string app_sub_brand_code = GetAppSubBrandCode();

                // 좁은 영역에서 로직을 판단해서 리턴하기로 하였습니다

                if (0 == app_key.Length)
                {
                    // Reached when the key file held a brand code, or when registration left both
                    // keys empty.
                    if ((null == app_sub_brand_code) || (0 == app_sub_brand_code.Length))
                    {
                        KnDevexpressFunc.ShowMessage("등록된 코드가 없습니다. 확인 해 주십시오", "알림");
                        return false;
                    }
                    // getAppBaseUrl with no argument follows the saved https preference and the
                    // host environment.
                    if (false == _appBrandInfo.RequestAppBrand(getAppBaseUrl(), app_sub_brand_code, APP_TYPE_CD))
                    {
                        KnDevexpressFunc.ShowMessage(string.Format("네트워크 연결 실패 ( {0} )", _appBrandInfo.GetLastErrorMessage()), "알림");
                        return false;
                    }
                    // State "9" means the code has changed on the server. The key file is
                    // overwritten with an empty line so the next start opens the registration
                    // dialog.
                    if (_appBrandInfo.brandState.Equals("9"))
                    {
                        string auto_execute_file_path = string.Format(@"{0}\{1}", Application.StartupPath, APP_BRAND_INFO_FILE_NAME);
                        if (true == (new FileInfo(auto_execute_file_path)).Exists)
                        {
                            try
                            {
                                using (var writer = new StreamWriter(auto_execute_file_path))
                                {
                                    // Only done if the file exists; write errors are ignored, and
                                    // the user is still told to restart.
                                    writer.WriteLine("");
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }

                        KnDevexpressFunc.ShowMessage("변경된 코드 입니다. 종료 후 다시 시작 해 주십시오.", "알림");
                        return false;
                    }
                    // From here on _appKey holds the server's key, which the switch below matches.
                    SetAppKey(_appBrandInfo.app_key);
                }
                else
                {
                    // On success the reply fills _appBrandInfo, including the base URLs used
                    // further down.
                    if (false == _appBrandInfo.RequestAppWhere(getAppBaseUrl(), app_key))
                    {
                        // 아래 2개의 실패는 특별히 APP 정보를 다시 가져오기로 했음
                        if ((System.Net.WebExceptionStatus.TrustFailure == _appBrandInfo.GetLastErrorStatus()) ||
                            (System.Net.WebExceptionStatus.SecureChannelFailure == _appBrandInfo.GetLastErrorStatus()))
                        {
                            _shouldLoadAppBrandInfoAgain = true;
                        }
                        else
                        {
                            KnDevexpressFunc.ShowMessage(string.Format("네트워크 연결 실패 ( {0} )", _appBrandInfo.GetLastErrorMessage()), "알림");
                            return false;
                        }
                    }
                }

                // Exact, case-sensitive string match. Only the primary enum names appear here,
                // because an alias shares its target's value.
                switch (_appKey)
                {
                    case "EB19CA8A-CED8-44C4-83A2-5742492D19C6":
                        _appType = APP_TYPE.BELVITO;
                        break;
                    case "CF74AA37-874D-4DFC-89C3-179ECD971E1B":
                        _appType = APP_TYPE.SYVATRO;
                        break;
                    case "EB4B5841-D1FB-460C-9669-CFD69001C6B4":
                        _appType = APP_TYPE.FM;
                        break;
                    case "8A655756-DC37-42A1-984E-2FA458ED82A6":
                        _appType = APP_TYPE.VOLT;
                        break;
                    case "3A8AC3F8-111B-4D48-A3D4-83280731FF3E":
                        _appType = APP_TYPE.NICE;
                        break;
                    case "482BF9EE-0AF0-478A-BFC5-F1A86DCDA95F":
                        _appType = APP_TYPE.RUNNINGMAN;
                        break;
                    case "592A23D5-949F-4A7F-8C16-290D557FB68A":
                        _appType = APP_TYPE.ZENMERIX;
                        break;
                    case "7CFAC7B9-E1CF-4646-8106-D540C32BBA73":
                        _appType = APP_TYPE.BELVETRO;
                        break;
                    case "90BC5158-7CDF-4C9F-BFE0-BF94A9A9EE6B":
                        _appType = APP_TYPE.RENBEREL;
                        break;
                    case "B15ED1DD-1CA6-4599-A239-96AF765E78CF":
                        _appType = APP_TYPE.DV20;
                        break;
                    case "B254FCBA-4FD5-4FAA-8B43-C2C1CAD61397":
                        _appType = APP_TYPE.PELNEFEN;
                        break;
                    case "B35BB155-2B17-4137-B7D0-2315AEB56D02":
                        _appType = APP_TYPE.VELRAREL;
                        break;
                    case "B45B2D72-9D9C-4FF4-8AF8-0DED8150C445":
                        _appType = APP_TYPE.FIRST;
                        break;
                    case "B55DAE1E-8EE3-4D4F-AA97-846CFFBC33B5":
                        _appType = APP_TYPE.OBVATRA;
                        break;
                    case "SB60109F-C455-40D2-83F4-7E004303C727":
                        _appType = APP_TYPE.MELNEVIK;
                        break;
                    case "B65F724C-6015-4980-8F53-E826AF3DE4D0":
                        _appType = APP_TYPE.TIMING;
                        break;
                    case "B755A4EF-490A-4A26-8985-DF49BC287417":
                        _appType = APP_TYPE.JALMETODELIVERY;
                        break;
                    case "CD19229D-248A-46B3-A15B-3D9A8315CD63":
                        _appType = APP_TYPE.ONROAD;
                        break;
                    case "AC3391AC-21FE-40B6-9FA3-459EF5A997B6":
                        _appType = APP_TYPE.ANGELDELIVERY;
                        break;
                    case "E21687AA-D3DD-442A-9151-5AD9B2E5D621":
                        _appType = APP_TYPE.OBROVO;
                        break;
                    case "D27ABF1B-7045-486D-914E-EE3EEE14DC27":
                        _appType = APP_TYPE.ZALTEZO;
                        break;
                    case "E9267B31-EF92-420B-BA8C-3346540804C1":
                        _appType = APP_TYPE.NONSTOP;
                        break;
                    case "BE552BB6-5155-4F4C-B26D-68774DC4D25C":
                        _appType = APP_TYPE.BEST;
                        break;
                    case "9059DBA4-D114-46A3-A4A0-5823243B2260":
                        _appType = APP_TYPE.GALTEMEX;
                        break;
                    case "7DA35BFE-6DBF-43D2-B278-2C07F98F7B28":
                        _appType = APP_TYPE.PELREDOR;
                        break;
                    case "9090B8AB-D987-4216-8591-F4C72748BE45":
                        _appType = APP_TYPE.WELRITECDELIVERY;
                        break;
                    case "A238CC00-B68D-4807-838D-B682CDE556A5":
                        _appType = APP_TYPE.WINNERDELIVERY;
                        break;
                    case "FA26C77F-6A74-45AF-853A-38F638495862":
                        _appType = APP_TYPE.INFRA;
                        break;
                    case "DA01E28A-E17F-4685-A680-EBD648C11605":
                        _appType = APP_TYPE.HERODELIVERY;
                        break;
                    case "DE43D11E-A103-417D-8E02-DE08012A0914":
                        _appType = APP_TYPE.GGR;
                        break;
                    case "EDAB5AF6-A286-4AB6-AFDA-1953CEB1819D":
                        _appType = APP_TYPE.LEGENDSTATION;
                        break;
                    case "657D0028-FEFC-426D-88E1-D5939C00F253":
                        _appType = APP_TYPE.HGSAFEDELIVERY;
                        break;
                    case "E9915EED-4846-40F0-82D3-69C558D947CD":
                        _appType = APP_TYPE.LANMELIN;
                        break;
                    case "BA604756-390E-47EC-9D24-D689BE902152":
                        _appType = APP_TYPE.NORMEVAN;
                        break;
                    case "DB31E4E8-0BD7-46C3-8F63-B359D1546424":
                        _appType = APP_TYPE.DREAM;
                        break;
                    case "16216FEF-07B4-4839-AFBB-2942F29ED567":
                        _appType = APP_TYPE.TEAMRIDERS;
                        break;
                    case "17FC2A2B-EB38-4F0B-A185-A990D7969863":
                        _appType = APP_TYPE.SAFEDELIVERY;
                        break;
                    case "186C1105-A61E-4D2A-9145-F49A692B0265":
                        _appType = APP_TYPE.NEXT;
                        break;
                    case "176CF4CC-6B4C-4047-894B-DE6A5C3F540A":
                        _appType = APP_TYPE.VELVILOR;
                        break;
                    case "81B8A3AE-74E3-4415-9D77-0F862ECDEFCC":
                        _appType = APP_TYPE.FESTA;
                        break;
                    case "71CED238-FACF-43DB-9EB4-D319703F6228":
                        _appType = APP_TYPE.OBRANEXCONNECT;
                        break;
                    case "60DBDECC-B061-489A-9E41-87A47199A77A":
                        _appType = APP_TYPE.UFO;
                        break;
                    case "19330E24-5B88-4831-B72E-5D47C15D709F":
                        _appType = APP_TYPE.HANDAEATS;
                        break;
                    case "21B4852B-E28C-4A2A-AEDB-A4CBCA6DD7C0":
                        _appType = APP_TYPE.CALMEVEX;
                        break;

                    case "B25BE32C-89F2-423B-935C-3C4CC20919A0":            // OverridePath
                        _appType = APP_TYPE.PELNEFEN_ETC;
                        break;

                    // An unknown key returns false with no message, so InitInstance returns null
                    // silently.
                    default:
                        return false;
                }

                // Exact string comparison; any other image type name, including an empty one,
                // gives NONE.
                if (_appBrandInfo.brandImgTypeName == "sub_chung")
                {
                    _appSubBrandType = APP_SUB_BRAND_TYPE.DELIVERY_CHUNG;
                }
                else
                {
                    _appSubBrandType = APP_SUB_BRAND_TYPE.NONE;
                }

                // 앱 전역 REST URL 설정
                if (_shouldLoadAppBrandInfoAgain == false)
                {
                    // Each base is stored only when the server sent a non-empty value; an empty
                    // value leaves the earlier one, which starts as "".
                    if (0 < _appBrandInfo.brandRestBaseUrl.Length)
                    {
                        SetWebRestBaseUri(_appBrandInfo.brandRestBaseUrl);
                    }

                    if (0 < _appBrandInfo.brandRemoteHelperUrl.Length)
                    {
                        SetRemoteHelperUrl(_appBrandInfo.brandRemoteHelperUrl);
                    }

                    if(0 < _appBrandInfo.brandFileBaseUrl.Length)
                    {
                        SetWebFilesBaseUrl(_appBrandInfo.brandFileBaseUrl);
                    }

                    if (0 < _appBrandInfo.brandThirdpartyBaseUrl.Length)
                    {
                        setWebThirdpartyUri(_appBrandInfo.brandThirdpartyBaseUrl);
                    }
                }


                // 사장님 앱설정의 기본폰트에 맞춰서 DefaultFont를 설정해야함
                if (KnFontManager.GetDefaultFont(11.25f, System.Drawing.FontStyle.Regular) != null)
                {
                    // Applied only when the font manager returns a font for 11.25 points regular;
                    // otherwise the DevExpress default stays unchanged.
                    DevExpress.XtraEditors.WindowsFormsSettings.DefaultFont
                        = KnFontManager.GetDefaultFont(11.25f, System.Drawing.FontStyle.Regular);
                }

                // 중간 서버에서 503 에러면서  fail=0  이면서  brandState를 파싱 못할 경우 Crash되지 않도록 처리
                if (APP_TYPE.NONE == _appType)
                {
                    KnDevexpressFunc.ShowMessage("설치된 파일이 손상되었습니다. 프로그램을 재설치 하십시오. \r\n 에러코드: 982", "알림");
                    return false;
                }
                
                return true;
            }
            /// <summary>
            /// 앱 브랜드 정보를 다시 가져옴
            /// </summary>
            /// <param name="useHttps"></param>
            /// <param name="errorMessage"></param>
            /// <returns></returns>
            public bool LoadAppBrandInfoAgain(bool useHttps, out string errorMessage)
            {
                // Takes an explicit https choice instead of the saved preference. All four URLs
                // must be non-empty before any is stored, so a partial reply changes nothing.
                errorMessage = "";

                if (null == _appBrandInfo)
                {
                    _appBrandInfo = new ObjAppBrandInfo();
                }

                // Looks up only the current app key; it does not redo the key-to-type mapping or
                // clear _shouldLoadAppBrandInfoAgain.
                if (false == _appBrandInfo.RequestAppWhere(getAppBaseUrl(useHttps), GetAppKey()))
                {
                    errorMessage = _appBrandInfo.GetLastErrorMessage();
                    return false;
                }
                else if( 0 >= _appBrandInfo.brandRestBaseUrl.Length ||
                         0 >= _appBrandInfo.brandRemoteHelperUrl.Length ||
                         0 >= _appBrandInfo.brandFileBaseUrl.Length ||
                         0 >= _appBrandInfo.brandThirdpartyBaseUrl.Length )
                {
                    errorMessage = "Url 주소를 가져오지 못했습니다.";
                    return false;
                }
                    
                // Stores all four together, overwriting whatever LoadAppBrandInfo stored earlier.
                SetWebRestBaseUri(_appBrandInfo.brandRestBaseUrl);
                SetRemoteHelperUrl(_appBrandInfo.brandRemoteHelperUrl);
                SetWebFilesBaseUrl(_appBrandInfo.brandFileBaseUrl);
                setWebThirdpartyUri(_appBrandInfo.brandThirdpartyBaseUrl);

                return true;
            }

            /// <summary>
            /// The old MainForm is captured before the switch and closed only after the new one is
            /// assigned. ApplicationContext ends its message loop when its current MainForm closes,
            /// so swapping first keeps the loop alive.
            /// </summary>
            public ApplicationContext SetAppMode(APP_MODE appMode)
            {
                // One context lives across every mode change unless the duplicate-instance check
                // sets it back to null.
                if (null == _context)
                {
                    _context = new ApplicationContext();
                }


                // 기존 폼
                Form currentForm = null;

                // On the first call the context has no form, so nothing is closed afterwards.
                if ((null != _context) && (null != _context.MainForm))
                {
                    currentForm = _context.MainForm;
                }

                switch (appMode)
                {
                    case APP_MODE.MODE_LOGIN:
                        try
                        {
                             // Must run before the multi-use flag is read, because that flag comes
                             // from the pre-login setup.
                             ModelProgramSetup.LoadFromLocalSetup_PreLogin();

                            #region [중복실행 막기 Process 체크]

                            // 다중 허용 체크
                            if (!ModelProgramSetup.Instance._isProgramMultiUse)
                            {
                                // CallNum 서비스가 다를수 있으니 서비스용을 넣어준다.
                                Process loginProcess = null;

                                // The current process matches its own name and path too, so a
                                // count of 1 means only this copy is running.
                                int cnt = 0;

                                // 현재 Process
                                foreach (Process p in Process.GetProcesses())
                                {
                                    try
                                    {
                                    // Two processes count as the same program when the process
                                    // name and the full path of the main module both match; a copy
                                    // started from another folder is not counted.
                                    if (p.ProcessName == Process.GetCurrentProcess().ProcessName && p.MainModule.FileName == Process.GetCurrentProcess().MainModule.FileName)
                                    {
                                        cnt++;

                                        loginProcess = p;
                                    }
                                    }
                                    catch (InvalidOperationException)
                                    {
                                        // Mono reads the name only when asked: a process that ended since the list was taken is no copy
                                    }
                                }

                                // Another copy was found, so its window is shown and focused and
                                // this start ends with a null context.
                                if (cnt > 1)
                                {
                                    KnDevexpressFunc.ShowMessage("가맹점 프로그램 이미 실행 중 입니다!" +
                                        Environment.NewLine + Environment.NewLine +
                                        "실행중인 프로그램을 활성화 하고," + Environment.NewLine +
                                        "현재실행을 종료합니다.", "프로그램 중복실행", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                                    // nCmdShow 1 is the Win32 normal-show value, which also
                                    // restores a minimized window.
                                    ShowWindowAsync(loginProcess.MainWindowHandle, 1);
                                    SetForegroundWindow(loginProcess.MainWindowHandle);

                                    // InitInstance returns this null, so the caller gets no
                                    // context to run.
                                    _context = null;

                                    return _context;
                                }
                            }

                            #endregion


                            //theme 설정
                            string skin = "";

                            #region [skin 설정] 

                            // Fixed DevExpress skin name applied to every form through the default
                            // look and feel.
                            skin = "The Bezier";

                            #endregion


                            DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(skin);

                            _curAppMode = APP_MODE.MODE_LOGIN;

                            // The flag tells the login form whether the brand URLs still need
                            // reloading.
                            _context.MainForm = new FormDlgLogin(null, _shouldLoadAppBrandInfoAgain);
                        }
                        catch (Exception ex)
                        {
                            // Any exception is only logged; the context keeps its earlier
                            // MainForm, null on first start, so no login form is shown.
                            new ModelDevice().WriteLog(ex.ToString());
                        }
                        break;
                    // Reads UpdateUrl, UpdateKey, UpdateVersion and UpdateSkipPossible, so they
                    // must be set before this mode is entered.
                    case APP_MODE.MODE_UPDATE:
                        _curAppMode = APP_MODE.MODE_UPDATE;
                        _context.MainForm = new FormDlgUpdate(null, this.UpdateUrl, this.UpdateKey, this.UpdateVersion, this.UpdateSkipPossible, this.GetUpdateNoticeUrl());
                        break;
                    case APP_MODE.MODE_MAIN:
                        // After-login settings are loaded first so the volumes, TTS choice and map
                        // type below come from them.
                        ModelProgramSetup.LoadFromLocalSetup_AfterLogin();
                        ModelProgramSetup.Instance.ChangeSetup += new EventHandler(Instance_ChangeSetup);

                        // Reapplies the volumes because the after-login settings can differ from
                        // those Init used.
                        SoundPlayer.SetVolumeLevel(ModelProgramSetup.Instance._soundVolumeAlarmEffect,
                                                   ModelProgramSetup.Instance._soundVolumeStateVoice);

                        // TTS 시작 initTTS는 PlayTTS에서 체크됨
                        this.InitTTS();

                        // 지도 타입
                        _mapType = ModelProgramSetup.Instance._mapType;


                        // The main form is created here but not registered through SetMainForm, so
                        // AppMainform depends on that call being made elsewhere.
                        _curAppMode = APP_MODE.MODE_MAIN;
                        _context.MainForm = new FormAppMain();
                        break;
                    // Clears the main form; the old form is still hidden and closed below and
                    // nothing new is shown.
                    case APP_MODE.MODE_NONE:
                        _curAppMode = APP_MODE.MODE_NONE;
                        _context.MainForm = null;
                        break;
                    // Detaches the setup handler and stops TTS, then returns before the form swap,
                    // so the current form stays open.
                    case APP_MODE.MODE_EXIT:
                        ModelProgramSetup.Instance.ChangeSetup -= new EventHandler(Instance_ChangeSetup);
                        this.DeinitTTS();
                        _curAppMode = APP_MODE.MODE_EXIT;
                        return _context;
                }
                // Hide comes before Close so the old form disappears even while its close is being
                // handled.
                if (currentForm != null)
                {
                    currentForm.Hide();
                    currentForm.Close();
                }
                // Show is called only when a form was set; MODE_NONE and a failed login setup
                // leave nothing to show.
                if ((null != _context) && (null != _context.MainForm))
                {
                    _context.MainForm.Show();
                }

                return _context;
            }

            /// <summary>
            /// Routes setup changes to the main form by category. Events that are not
            /// ProgramSetupArgs and categories not listed are ignored.
            /// </summary>
            void Instance_ChangeSetup(object sender, EventArgs e)
            {
                // Goes through the static Instance, which is the same object as this while the
                // singleton is alive.
                if (e is ModelProgramSetup.ProgramSetupArgs)
                {
                    switch (((ModelProgramSetup.ProgramSetupArgs)e)._setupCase)
                    {
                        case ModelProgramSetup.PROGRAMSETUPCASE.VIEWTYPE:
                            if (Instance.AppMainform != null)
                            {
                                Instance.AppMainform.OnChangeDataViewTypeDelegate();
                            }
                            break;
                        case ModelProgramSetup.PROGRAMSETUPCASE.ORDERINPUT:
                            if (Instance.AppMainform != null)
                            {
                                Instance.AppMainform.OnChangeOrderInputParsingDelegate();
                            }
                            break;
                        case ModelProgramSetup.PROGRAMSETUPCASE.VIEWSUMMARY:
                            if (Instance.AppMainform != null)
                            {
                                Instance.AppMainform.OnChangeViewSummary();
                            }
                            break;
                        case ModelProgramSetup.PROGRAMSETUPCASE.CID:
                            if (Instance.AppMainform != null)
                            {
                                Instance.AppMainform.OnChangeCid();
                            }
                            break;
                        case ModelProgramSetup.PROGRAMSETUPCASE.USB:
                            if (Instance.AppMainform != null)
                            {
                                Instance.AppMainform.OnChangeUsb();
                            }
                            break;
                        case ModelProgramSetup.PROGRAMSETUPCASE.PRINT:
                            if (Instance.AppMainform != null)
                            {
                                Instance.AppMainform.OnChangePrint();
                            }
                            break;
                    }
                }
            }

            /// <summary>
            /// 다음 모드로 이동
            /// </summary>
            public void GoNextMode()
            {
                // From MODE_MAIN, MODE_EXIT or UNKNOWN this goes to MODE_NONE, which clears the
                // main form.
                SetAppMode(GetNextMode(_curAppMode));
            }
            /// <summary>
            /// 현재 모드의 다음 모드를 알려줌
            /// </summary>
            /// <param name="currAppMode">현재 모드</param>
            /// <returns>다음 모드</returns>
            public APP_MODE GetNextMode(APP_MODE currAppMode)
            {
                // NONE goes to LOGIN, and LOGIN and UPDATE both go to MAIN.
                switch (currAppMode)
                {
                    case APP_MODE.MODE_NONE:
                        return APP_MODE.MODE_LOGIN;
                    case APP_MODE.MODE_LOGIN:
                        return APP_MODE.MODE_MAIN;
                    case APP_MODE.MODE_UPDATE:
                        return APP_MODE.MODE_MAIN;
                }
                // Every other mode maps to NONE.
                return APP_MODE.MODE_NONE;
            }

            /// <summary>
            /// 현재 모드를 알려줌
            /// </summary>
            /// <returns>현재 모드</returns>
            public APP_MODE GetCurrentAppMode()
            {
                return _curAppMode;
            }

            // 서버 환경 지정
            public void setHostEnviroment(AppDefine.HOST_ENVIRONMENT hostEnviroment)
            {
                // Affects only URLs built afterwards by getAppBaseUrl; bases already received from
                // the server and cached page URLs keep their values.
                _hostEnviroment = hostEnviroment;
            }

            // 서버 환경 지정
            public AppDefine.HOST_ENVIRONMENT getHostEnviroment()
            {
                return _hostEnviroment;
            }

            // 앱종료
            public void ExitApp()
            {
                // Order is DeInit, clear the singleton, then Application.Exit; any exception on
                // the way is swallowed.
                try
                {
                    this.DeInit();

                    // After this, a call to Instance creates a new AppCore instead of reaching the
                    // exiting one.
                    _this = null;

                    Application.Exit();
                }
                catch { }
            }

            /// <summary>
            /// Null until LoadAppBrandInfo or LoadAppBrandInfoAgain has run.
            /// </summary>
            public ObjAppBrandInfo GetAppBrandInfo()
            {
                return _appBrandInfo;
            }

            public int GetAppVersion()
            {
                return AppCore.APP_VERSION;
            }

            public int GetAppLayoutVersion()
            {
                return AppCore.APP_LAYOUT_VERSION;
            }

            public int GetAppNgenVersion()
            {
                return AppCore.APP_NGEN_VERSION;
            }

            public int GetLoginPWEncrypyVersion() 
            {
                return LOGIN_PW_ENCRYPT_VERSION;
            }

            // 앱버전 문자열 ex) 1.6.01
            public string GetAppVersionString()
            {
                // These fixed parts give "1.2.11", independent of APP_VERSION.
                int ver1 = 1;
                int ver2 = 2;
                int ver3 = 11;

                // "{2:00}" pads the last part to two digits, so a value of 5 would print as "05".
                return string.Format("{0:0}.{1:0}.{2:00}", ver1, ver2, ver3);
            }

            public string GetAppTitle()
            {
                return this._appTitle;
            }

            // get appData
            public AppDoc GetDoc()
            {
                return _doc;
            }


            /// <summary>
            /// 텔서버 동기화 ip
            /// </summary>
            /// <returns></returns>
            public string GetSyncServerIP()
            {
                // _loginUser is created in Init, so the null branch applies only before that; a
                // null sync_server_ip passes the "" test and is returned as null.
                if (null == _loginUser)
                {
                    return "";
                }
                else if ("" == _loginUser.sync_server_ip)
                {
                    return "";
                }
                else
                {
                    // Returns whatever the login user holds; nothing in AppCore fills it.
                    return _loginUser.sync_server_ip;
                }
            }

            /// <summary>
            /// 텔서버 동기화 port
            /// </summary>
            /// <returns></returns>
            public int GetSyncServerPort()
            {
                // Both branches give 0 when there is no user or no port, so 0 means no sync port.
                if (null == _loginUser)
                {
                    return 0;
                }
                else if (0 == _loginUser.sync_server_port)
                {
                    return 0;
                }
                else
                {
                    return _loginUser.sync_server_port;
                }
            }

            // 앱키 설정
            public void SetAppKey(string appKey)
            {
                // Called by LoadAppBrandInfo on the brand-code path; the key switch runs after
                // this assignment.
                this._appKey = appKey;
            }

            // 앱키 요청
            public string GetAppKey()
            {
                return this._appKey;
            }

            public void SetAppSubBrandCode(string appBrandCode)
            {
                // Setting this after InitInstance has no effect, because only LoadAppBrandInfo
                // reads it.
                this._appSubBrandCode = appBrandCode;
            }

            public string GetAppSubBrandCode()
            {
                return this._appSubBrandCode;
            }

            // 앱 타입 요청
            public APP_TYPE GetAppType()
            {
                // Stays NONE if LoadAppBrandInfo never reached its switch.
                return this._appType;
            }

            // 앱 서브브랜드 타입 요청
            public APP_SUB_BRAND_TYPE GetAppSubBrandType()
            {
                return this._appSubBrandType;
            }



            /// <summary>
            /// Fills the format in parameter order: host, port, database, user, password. The
            /// string asks for an encrypted connection.
            /// </summary>
            public void SetDbConnectionString(string dbIp, string dbPort, string dbName, string dbUser, string dbPwd)
            {
                // Removes every "tcp:" anywhere in the finished string, so a host given as
                // "tcp:dbhost" becomes plain "dbhost".
                _dbConnectionString = string.Format(DB_CONNECTION_STRING_FORMAT, dbIp, dbPort, dbName, dbUser, dbPwd).Replace("tcp:", "");
            }

            public string GetDbConnectionString()
            {
                return _dbConnectionString;
            }

            // Url BASEURI 앞부분 설정
            public string getAppBaseUrl(bool? useHttps = null)
            {

                string baseHttp;

                // Null means no caller preference, so the stored setting decides.
                if (useHttps != null)
                {
                    baseHttp = useHttps == true ? "https://" : "http://";
                }
                else
                {
                    // LoadUseHttps is called on every build, so the result follows the current
                    // saved preference.
                    baseHttp = ModelProgramSetup.LoadUseHttps() == true ? "https://" : "http://";
                }

                string baseEnv = "";
                switch (_hostEnviroment)
                {
                    // DEVELOPMENT and QA share one prefix, so both reach the QA host.
                    case AppDefine.HOST_ENVIRONMENT.DEVELOPMENT:
                    case AppDefine.HOST_ENVIRONMENT.QA:
                        baseEnv = "qa-";
                        break;
                    case AppDefine.HOST_ENVIRONMENT.STAGING:
                        baseEnv = "stage-";
                        break;
                    case AppDefine.HOST_ENVIRONMENT.PRODUCTION:
                    default:
                        baseEnv = "";
                        break;
                }

                // Host and version path are fixed; only the scheme and the environment prefix
                // vary.
                string baseFfd = "in-app.shopapi.example" + "/v1";

                // No trailing slash; callers add the path themselves.
                return string.Format("{0}{1}{2}", baseHttp, baseEnv, baseFfd);
            }

            public void SetWebRestBaseUri(string uri)
            {
                _webRestBaseUri = uri;
            }

            public string GetWebRestBaseUri()
            {
                return _webRestBaseUri;
            }

            //더미클릭 서비스를 위한 url
            public void SetRemoteHelperUrl(string uri)
            {
                _webRemoteHelperUrl = uri;
            }

            //더미클릭 서비스를 위한 url
            public string GetRemoteHelperUrl()
            {
                return _webRemoteHelperUrl;
            }

            public void SetWebFilesBaseUrl(string uri)
            {
                _webFilesBaseUri = uri;
            }

            /// <summary>
            /// Falls back to the built-in files host when nothing has been stored; a stored null is
            /// not equal to the empty string and is returned as null.
            /// </summary>
            public string GetWebFilesBaseUrl()
            {
                // Compares string values, not references, because string equality is overloaded in
                // C#.
                if (string.Empty != this._webFilesBaseUri)
                {
                    return this._webFilesBaseUri;
                }
                return WEB_DEFAULT_FILE_URL_BASE;
            }

            /// <summary>
            /// Returns the value just assigned, so callers can chain it.
            /// </summary>
            public string setWebThirdpartyUri(string _uri)
            {
                return _webThirdpartyBaseUri = _uri;
            }

            public string getWebThirdpartyUri()
            {
                return this._webThirdpartyBaseUri;
            }

            // 앱 버전 정보 요청 url
            public string GetVersionCheckUrl()
            {
                // Built once from the REST base at the first call and then kept, so call only
                // after the REST base is set; a later base change is not picked up.
                if (_reqUrlVERSION_CHECK == null || _reqUrlVERSION_CHECK.Length == 0)
                {
                    _reqUrlVERSION_CHECK = string.Format("{0}/{1}", GetWebRestBaseUri(), WEB_PAGE_VERSION_CHECK);
                }

                return _reqUrlVERSION_CHECK;
            }

            // 로그인 요청 url
            public string GetLoginRequestUrl()
            {
                // Same cache rule: the first call fixes the URL for the rest of the run.
                if (_reqUrlLOGIN_REQUEST == null || _reqUrlLOGIN_REQUEST.Length == 0)
                {
                    _reqUrlLOGIN_REQUEST = string.Format("{0}/{1}", GetWebRestBaseUri(), WEB_PAGE_LOGIN_REQUEST);
                }

                return _reqUrlLOGIN_REQUEST;
            }

            // 사용자 메뉴얼 url
            public string GetManualUrl()
            {
                if (_reqUrlAPP_MANUAL == null || _reqUrlAPP_MANUAL.Length == 0)
                {
                    _reqUrlAPP_MANUAL = string.Format("{0}/{1}", GetWebRestBaseUri(), WEB_PAGE_APP_MANUAL);
                }

                return _reqUrlAPP_MANUAL;
            }



            // 지도서비스 요청 url

            public MAP_TYPE GetMapType()
            {
                // The copy from the last MODE_MAIN entry, not the live setup value.
                return this._mapType;
            }

            /// <summary>
            /// Switches on the live setup value each call, but each map URL is cached on its first
            /// build.
            /// </summary>
            public string GetWebMapUrl()
            {

                string baseUrl = this.GetWebRestBaseUri();
                // Changing the map type in setup switches between the two cached URLs without
                // rebuilding either.
                switch (ModelProgramSetup.Instance._mapType)
                {
                    case MAP_TYPE.KAKAO:

                        if (_reqUrlWEB_MAP_KAKAO == null || _reqUrlWEB_MAP_KAKAO.Length == 0)
                        {
                            _reqUrlWEB_MAP_KAKAO = string.Format("{0}/{1}", baseUrl, WEB_PAGE_WEB_MAP_KAKAO);
                        }

                        return _reqUrlWEB_MAP_KAKAO;

                    case MAP_TYPE.NAVER:

                        if (_reqUrlWEB_MAP_NAVER == null || _reqUrlWEB_MAP_NAVER.Length == 0)
                        {
                            _reqUrlWEB_MAP_NAVER = string.Format("{0}/{1}", baseUrl, WEB_PAGE_WEB_MAP_NAVER);
                        }

                        return _reqUrlWEB_MAP_NAVER;
                }
                // A map type outside KAKAO and NAVER gives "".
                return "";
            }

            /// <summary>
            /// Uses the stored _mapType copy, so the choice follows the type captured when main
            /// mode was entered.
            /// </summary>
            public string GetWebMapDriverControlUrl()
            {

                string baseUrl = this.GetWebRestBaseUri();
                // Example: after entering main mode with NAVER, this returns the NAVER
                // driver-control page even if the setup now says KAKAO.
                switch (_mapType)
                {
                    case MAP_TYPE.KAKAO:

                        if (_reqUrlWEB_MAP_KAKAO_DRIVER_CONTROL == null || _reqUrlWEB_MAP_KAKAO_DRIVER_CONTROL.Length == 0)
                        {
                            _reqUrlWEB_MAP_KAKAO_DRIVER_CONTROL = string.Format("{0}/{1}", baseUrl, WEB_PAGE_WEB_MAP_KAKAO_DRIVER_CONTROL);
                        }

                        return _reqUrlWEB_MAP_KAKAO_DRIVER_CONTROL;

                    case MAP_TYPE.NAVER:

                        if (_reqUrlWEB_MAP_NAVER_DRIVER_CONTROL == null || _reqUrlWEB_MAP_NAVER_DRIVER_CONTROL.Length == 0)
                        {
                            _reqUrlWEB_MAP_NAVER_DRIVER_CONTROL = string.Format("{0}/{1}", baseUrl, WEB_PAGE_WEB_MAP_NAVER_DRIVER_CONTROL);
                        }

                        return _reqUrlWEB_MAP_NAVER_DRIVER_CONTROL;
                }
                return "";
            }
            
            // 로그인 공지사항   
            public string GetLoginNoticeUrl()
            {
                // Cached like the other page URLs; built from the REST base.
                if (_reqUrlLOGIN_NOTICE == null || _reqUrlLOGIN_NOTICE.Length == 0)
                {
                    _reqUrlLOGIN_NOTICE = string.Format("{0}/{1}", GetWebRestBaseUri(), WEB_PAGE_LOGIN_NOTICE);
                }
                return _reqUrlLOGIN_NOTICE;
            }

            // 업데이트 공지사항   
            public string GetUpdateNoticeUrl()
            {
                if (_reqUrlUPDATE_NOTICE == null || _reqUrlUPDATE_NOTICE.Length == 0)
                {
                    _reqUrlUPDATE_NOTICE = string.Format("{0}/{1}", GetWebRestBaseUri(), WEB_PAGE_UPDATE_NOTICE);
                }
                return _reqUrlUPDATE_NOTICE;
            }

            // 상품이미지 url
            public string GetProductImageUrl()
            {
                if (_reqUrlPRODUCT_IMAGE == null || _reqUrlPRODUCT_IMAGE.Length == 0)
                {
                    _reqUrlPRODUCT_IMAGE = string.Format("{0}/{1}", GetWebRestBaseUri(), WEB_PAGE_PRODUCT_IMAGE);
                }

                return _reqUrlPRODUCT_IMAGE;
            }

            // 업로드 Files 경로
            public string GetUploadFileUrl()
            {
                // The only page URL built on the files base, which has a default host when none
                // was received.
                if (_reqUrlUPLOAD_FILE == null || _reqUrlUPLOAD_FILE.Length == 0)
                {
                    _reqUrlUPLOAD_FILE = string.Format("{0}/{1}", GetWebFilesBaseUrl(), WEB_PAGE_UPLOAD_FILE);
                }

                return _reqUrlUPLOAD_FILE;
            }
            
            // 제휴신청 url
            public string GetAssociationUrl()
            {
                // Joins an empty path, so the cached value is the REST base plus "/".
                if (_reqUrlASSOCIATION == null || _reqUrlASSOCIATION.Length == 0)
                {
                    _reqUrlASSOCIATION = string.Format("{0}/{1}", GetWebRestBaseUri(), WEB_PAGE_ASSOCIATION);
                }

                return _reqUrlASSOCIATION;
            }

            // 부가세 도움말 url
            public string GetVATUrl()
            {
                // Same empty-path result as GetAssociationUrl.
                if (_reqUrlVAT_HELP == null || _reqUrlVAT_HELP.Length == 0)
                {
                    _reqUrlVAT_HELP = string.Format("{0}/{1}", GetWebRestBaseUri(), WEB_PAGE_VAT_HELP);
                }

                return _reqUrlVAT_HELP;
            }

            // 카드단말기 도움말 url
            public string GetKICCUrl()
            {
                if (_reqUrlKICC_HELP == null || _reqUrlKICC_HELP.Length == 0)
                {
                    _reqUrlKICC_HELP = string.Format("{0}/{1}", GetWebRestBaseUri(), WEB_PAGE_KICC_HELP);
                }


                return _reqUrlKICC_HELP;
            }


            // 주문입력 원본데이터 등록 url
            public string GetRegOrderInputRawDataUrl()
            {
                if (_reqUrlREG_ORDER_INPUT_RAW_DATA == null || _reqUrlREG_ORDER_INPUT_RAW_DATA.Length == 0)
                {
                    _reqUrlREG_ORDER_INPUT_RAW_DATA = string.Format("{0}/{1}", GetWebRestBaseUri(), WEB_PAGE_REG_ORDER_INPUT_RAW_DATA);
                }

                return _reqUrlREG_ORDER_INPUT_RAW_DATA;
            }


            // 로그인 유저의 정보를 요청
            public ObjLoginUser GetLoginUserObj()
            {
                // Created in Init and filled elsewhere; AppCore never replaces it.
                return _loginUser;
            }

            public string GetLoginUserLoginKey()
            {
                // Each getter below returns "" or 0 when there is no user object, matching the
                // defaults the sync getters use.
                if (GetLoginUserObj() != null)
                {
                    return GetLoginUserObj().login_unique_key;
                }
                return "";
            }

            public int GetLoginUserCompanyID()
            {
                if (GetLoginUserObj() != null)
                {
                    return GetLoginUserObj().company_id;
                }
                return 0;
            }

            public string GetLoginUserCompanyName()
            {
                if (GetLoginUserObj() != null)
                {
                    return GetLoginUserObj().company_name;
                }
                return "";
            }

            public int GetLoginUserShopID()
            {
                if (GetLoginUserObj() != null)
                {
                    return GetLoginUserObj().shop_id;
                }
                return 0;
            }

            public string GetLoginUserShopName()
            {
                if (GetLoginUserObj() != null)
                {
                    return GetLoginUserObj().shop_name;
                }
                return "";
            }

            public string GetLoginUserCompanyTelNum()
            {
                if (GetLoginUserObj() != null)
                {
                    return GetLoginUserObj().company_tel_num;
                }
                return "";
            }

            /// <summary>
            /// Loads from the database on first call using the current company ID and keeps that
            /// object, so it must be called after login has set company_id.
            /// </summary>
            public ObjCompany GetLoginCompanyObj()
            {
                if (_loginUserCompany == null)
                {
                    // A company ID of 0 at first call would be loaded and kept for the rest of the
                    // run.
                    _loginUserCompany = new ObjCompany();
                    _loginUserCompany.LoadFromDB(GetLoginUserCompanyID());
                }

                return _loginUserCompany;
            }

            /// <summary>
            /// Same lazy rule as the company: the shop is loaded once with the shop ID current at
            /// first call.
            /// </summary>
            public ObjShop GetLoginShopObj()
            {
                if (_loginUserShop == null)
                {
                    _loginUserShop = new ObjShop();
                    _loginUserShop.LoadFromDB(GetLoginUserShopID());
                }
                return _loginUserShop;
            }

        public void SetTelserverKey(string key)
        {
            this._telserverKey = key;
        }

        public string GetTelserverKey()
        {
            return this._telserverKey;
        }

        /// <summary>
        /// Forwards to the DevExpress helper only when isShow is true; otherwise it does nothing.
        /// </summary>
        public static void DetectException(string message, bool isShow = false, bool isSaveLog = false)
        {
            // Always forwards with the fixed flags true and false, whatever was passed for
            // isSaveLog.
            if (isShow)
            {
                KnDevexpressFunc.DetectException(message, true, false);
            }
        }

        /// <summary>
        /// TTS 관련
        /// </summary>

        public void InitTTS()
        {
            // TTS is built only when the setup chooses TTS as the notify sound type; otherwise
            // _ttsSpeech stays null and PlayTTS stays silent.
            if (ModelProgramSetup.SOUND_VOICE_TYPE.TTS_SOUND == ModelProgramSetup.Instance._useStateNotifySoundType)
            {
                try
                {
                    // 초기화 되어있으면 초기화 시키고
                    DeinitTTS();

                    // Any earlier synthesizer was dropped by the DeinitTTS call just before, so
                    // only one is held at a time.
                    _ttsSpeech = new SpeechSynthesizer();
                    if (_ttsSpeech != null)
                    {
                        // 음성 선택
                        _ttsSpeech.SelectVoice("Microsoft Server Speech Text to Speech Voice (ko-KR, Heami)");
                        // 오디오 장치 설정
                        _ttsSpeech.SetOutputToDefaultAudioDevice();
                        // 볼륨 설정
                        _ttsSpeech.Volume = ModelProgramSetup.Instance._ttsVolume;
                        // 소리 나는 속도
                        _ttsSpeech.Rate = ModelProgramSetup.Instance._ttsSpeed;
                    }
                }
                catch (Exception ex)
                {
                    // Covers a missing named voice, since SelectVoice throws when that voice is
                    // not installed. The user gets the error and then the reinstall hint.
                    KnDevexpressFunc.ShowMessage(ex.Message, "TTS 오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    KnDevexpressFunc.ShowMessage("프로그램설정 - 환경설정 - [TTS 설치]를 다시 시도 하세요.", "TTS 오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Pauses output and drops the reference; a later InitTTS or PlayTTS builds a new
        /// synthesizer.
        /// </summary>
        public void DeinitTTS()
        {
            if (_ttsSpeech != null)
            {
                // Pause stops output without discarding the queued speech.
                _ttsSpeech.Pause();
                _ttsSpeech = null;
            }

        }

        /// <summary>
        /// Builds the synthesizer on demand and speaks on a thread-pool task, because Speak blocks
        /// until the text has been spoken.
        /// </summary>
        public void PlayTTS(string text)
        {
            // InitTTS may still leave this null when TTS is not the selected sound type or when it
            // failed.
            if (_ttsSpeech == null)
            {
                InitTTS();
            }

            if (_ttsSpeech != null)
            {
                // Resets output to the default device only when idle, so a change of default audio
                // device is picked up before the next speech.
                if (_ttsSpeech.State == SynthesizerState.Ready)
                {
                    _ttsSpeech.SetOutputToDefaultAudioDevice();
                }

                // The lambda captures the field, not a local, so a DeinitTTS in between would
                // change which object the task uses.
                Task.Factory.StartNew(() =>
                {
                    _ttsSpeech.Speak(text);
                });
            }
        }

        /// <summary>
        /// Changes only the current synthesizer; a new one reads its volume from the setup in
        /// InitTTS.
        /// </summary>
        public void SetTTSVolume(int volume)
        {
            if (_ttsSpeech != null)
            {
                _ttsSpeech.Volume = volume;
            }
        }

        /// <summary>
        /// As with volume, InitTTS resets the rate from the setup.
        /// </summary>
        public void SetTTSRate(int rate)
        {
            if (_ttsSpeech != null)
            {
                _ttsSpeech.Rate = rate;
            }
        }

        /// <summary>
        /// 배달오더 변경 내용을 읽어줌
        /// </summary>
        /// <param name="oldObj"></param>
        /// <param name="newObj"></param>
        public void PlayTTS(ObjOrder oldObj, ObjOrder newObj)
        {
            // Builds one spoken message from every field that differs, then speaks it once; any
            // exception, such as a null order, is swallowed silently.
            try
            {
                // Each part starts with a comma so the speech pauses between changes, and each
                // uses the old destination name to identify the order.
                string msg = "";

                // The old pay type is passed as is, while the new one goes through ToString and
                // ParseInt32 before lookup.
                if (oldObj.customer_pay_type_cd != newObj.customer_pay_type_cd)
                {
                    msg += "," + oldObj.arv_locate_name + "배달오더의 결제수단이" + ObjOrder.GetCustPayTypeString(oldObj.customer_pay_type_cd) + "에서" + ObjOrder.GetCustPayTypeString(KnUtil.ParseInt32(newObj.customer_pay_type_cd.ToString())) + "으로 변경되었습니다.";
                }

                // Example: shop_cost from 3000 to 3500 adds one part that reads both amounts in
                // won.
                if (oldObj.shop_cost != newObj.shop_cost)
                {
                    msg += "," + oldObj.arv_locate_name + ",배달오더의 ,배달요금이" + oldObj.shop_cost.ToString() + "원 에서" + newObj.shop_cost.ToString() + "원 으로 변경되었습니다.";
                }

                if (oldObj.customer_cost != newObj.customer_cost)
                {
                    msg += "," + oldObj.arv_locate_name + ",배달오더의 ,상품금액이" + oldObj.customer_cost.ToString() + "원 에서" + newObj.customer_cost.ToString() + "원 으로 변경되었습니다.";
                }

                // The old name labels the order and the new name is read as the new destination.
                if (oldObj.arv_locate_name != newObj.arv_locate_name)
                {
                    msg += "," + oldObj.arv_locate_name + ",배달오더의 도착지가" + newObj.arv_locate_name + "으로 변경되었습니다.";
                }

                if (oldObj.shop_request_time != newObj.shop_request_time)
                {
                    msg += "," + oldObj.arv_locate_name + string.Format(",배달오더의 요청시간이 {0}분 으로 변경되었습니다.", newObj.shop_request_time);
                }

                // 픽업예정시간, state_cd == 4 == 픽업지로 이동중
                if (4 == newObj.state_cd && oldObj.driver_plan_date_5 != newObj.driver_plan_date_5)
                {
                    // Only the hour and minute of the new planned pickup time are read out; the
                    // date is dropped.
                    DateTime fix_time = newObj.driver_plan_date_5;
                    msg += "," + oldObj.arv_locate_name + string.Format(",배달오더의 라이더 픽업 예정시간이 {0}시, {1}분 으로 변경되었습니다.", fix_time.Hour, fix_time.Minute);
                }

                // The branches are checked in order and the first match wins. Example: state 4 to
                // 2 reports a re-acceptance, while 0 to 2 adds nothing.
                if (oldObj.state_cd != newObj.state_cd)
                {
                    // 배차전, 배차후인 경우에만 재접수
                    if ((2 < oldObj.state_cd) && (2 == newObj.state_cd))
                    {
                        // Applies only when the old state was above 2 and the new one is exactly
                        // 2.
                        msg += "," + oldObj.arv_locate_name + ",배달오더가 재접수되었습니다.";
                    }
                    else if (newObj.state_cd == 7)
                    {
                        msg += "," + oldObj.arv_locate_name + ",배달오더가 취소되었습니다.";
                    }
                    else if (newObj.state_cd == 3 || newObj.state_cd == 4)
                    {
                        msg += "," + oldObj.arv_locate_name + ",배달오더에 라이더님이 배차되었습니다.";
                    }
                    else if (newObj.state_cd == 5)
                    {
                        msg += "," + oldObj.arv_locate_name + ",배달오더를 라이더님이 진행상태로 변경하였습니다.";
                    }
                    else if (newObj.state_cd == 6)
                    {
                        msg += "," + oldObj.arv_locate_name + ",배달오더가 완료되었습니다.";
                    }
                }
                // Runs even when nothing changed, passing an empty message.
                PlayTTS(msg);
            }
            catch (Exception)
            {
            }
        }



        /*
         * 
         * 사운드 플레이 
         * 
         */


        public void PlaySound(ControllerMySoundPlayer.PLAY_SOUND_TYPE soundType)
        {
            // Each sound type passes only when its setup flag allows it; any type not listed, NONE
            // included, returns through default.
            if (_soundPlayer == null) return;

            // A case with two checks needs both to pass, for example VOICE_ORDER_STATE_5 needs
            // state-sound mode and its own flag.
            switch (soundType)
            {
                case ControllerMySoundPlayer.PLAY_SOUND_TYPE.EFFECT_MESSAGE_RECEIVE:
                    if (!ModelProgramSetup.Instance._isUseMessageSound) return;
                    break;
                case ControllerMySoundPlayer.PLAY_SOUND_TYPE.EFFECT_ORDER_INFO_CHANGE:
                    if (!ModelProgramSetup.Instance._isUseOrderChangeSound) return;
                    break;
                case ControllerMySoundPlayer.PLAY_SOUND_TYPE.EFFECT_ORDER_RUN:
                    if (!ModelProgramSetup.Instance._isUseState3Sound) return;
                    break;
                case ControllerMySoundPlayer.PLAY_SOUND_TYPE.EFFECT_ORDER_STATE_CHANGE:
                    if (!ModelProgramSetup.Instance._isUseStateChangeSound) return;
                    break;
                case ControllerMySoundPlayer.PLAY_SOUND_TYPE.VOICE_ORDER_UPDATE:
                    // Voice files play only in STATE_SOUND mode, so choosing TTS silences every
                    // type gated this way.
                    if (ModelProgramSetup.SOUND_VOICE_TYPE.STATE_SOUND != ModelProgramSetup.Instance._useStateNotifySoundType) return;
                    break;
                case ControllerMySoundPlayer.PLAY_SOUND_TYPE.VOICE_ORDER_STATE_0:
                    if (ModelProgramSetup.SOUND_VOICE_TYPE.STATE_SOUND != ModelProgramSetup.Instance._useStateNotifySoundType) return;
                    if (!ModelProgramSetup.Instance._isUseState0NotifySound) return;
                    break;

                // These six types are gated only by the notify sound type, with no separate
                // per-type flag.
                case ControllerMySoundPlayer.PLAY_SOUND_TYPE.VOICE_ORDER_STATE_2:
                case ControllerMySoundPlayer.PLAY_SOUND_TYPE.VOICE_ORDER_STATE_4:
                case ControllerMySoundPlayer.PLAY_SOUND_TYPE.VOICE_ORDER_STATE_6:
                case ControllerMySoundPlayer.PLAY_SOUND_TYPE.VOICE_ORDER_STATE_7:
                case ControllerMySoundPlayer.PLAY_SOUND_TYPE.VOICE_CHANGE_REQ_TIME:
                case ControllerMySoundPlayer.PLAY_SOUND_TYPE.VOICE_CHANGE_DELAY_SETUP:
                    if (ModelProgramSetup.SOUND_VOICE_TYPE.STATE_SOUND != ModelProgramSetup.Instance._useStateNotifySoundType) return;
                    break;
                case ControllerMySoundPlayer.PLAY_SOUND_TYPE.VOICE_ORDER_STATE_5:
                    if (ModelProgramSetup.SOUND_VOICE_TYPE.STATE_SOUND != ModelProgramSetup.Instance._useStateNotifySoundType) return;
                    if (!ModelProgramSetup.Instance._isUseState5NotifySound) return;
                    break;
                case ControllerMySoundPlayer.PLAY_SOUND_TYPE.VOICE_CHANGE_ADDITIONAL_TYPE:
                    // Gated only by the notice flag, so it plays whether the notify sound type is
                    // state sound or TTS.
                    if (!ModelProgramSetup.Instance._isUseNoticeSound) return;        // 공지사항 사용 여부 
                    break;
                case ControllerMySoundPlayer.PLAY_SOUND_TYPE.VOICE_CHANGE_PICKUP_TIME:
                    if (ModelProgramSetup.SOUND_VOICE_TYPE.STATE_SOUND != ModelProgramSetup.Instance._useStateNotifySoundType) return;
                    if (!ModelProgramSetup.Instance._isUsePickupTimeChangeSound) return;
                    break;
                // Types not handled above play nothing.
                default: return;
            }

            if (soundType != ControllerMySoundPlayer.PLAY_SOUND_TYPE.NONE)
            {
                _soundPlayer.PlaySound(soundType);
            }
        }

        /// <summary>
        /// Maps a new state code to a voice sound; codes 1, 3 and anything above 7 give NONE and
        /// play nothing.
        /// </summary>
        public void PlaySoundVoiceOrderStateChange(int oldStateCd, int stateCd)
        {
            // Stays NONE unless a case below picks a sound.
            ControllerMySoundPlayer.PLAY_SOUND_TYPE playSoundType = ControllerMySoundPlayer.PLAY_SOUND_TYPE.NONE;
            switch (stateCd)
            {
                case 0:
                    playSoundType = ControllerMySoundPlayer.PLAY_SOUND_TYPE.VOICE_ORDER_STATE_0;
                    break;
                case 2:
                    playSoundType = ControllerMySoundPlayer.PLAY_SOUND_TYPE.VOICE_ORDER_STATE_2;
                    break;
                case 4:
                    playSoundType = ControllerMySoundPlayer.PLAY_SOUND_TYPE.VOICE_ORDER_STATE_4;
                    break;
                case 5:
                    playSoundType = ControllerMySoundPlayer.PLAY_SOUND_TYPE.VOICE_ORDER_STATE_5;
                    break;
                case 6:
                    playSoundType = ControllerMySoundPlayer.PLAY_SOUND_TYPE.VOICE_ORDER_STATE_6;
                    break;
                case 7:
                    // Cancellation is voiced only when the previous state was 2 to 6: from 4 to 7
                    // plays, from 1 to 7 stays silent.
                    if (2 <= oldStateCd && 6 >= oldStateCd)
                    {
                        // 취소시
                        playSoundType = ControllerMySoundPlayer.PLAY_SOUND_TYPE.VOICE_ORDER_STATE_7;
                    }
                    break;
            }

            // The setup gates in PlaySound still apply, so a mapped sound can be muted there.
            if (playSoundType != ControllerMySoundPlayer.PLAY_SOUND_TYPE.NONE)
            {
                PlaySound(playSoundType);
            }
        }
    }
}
