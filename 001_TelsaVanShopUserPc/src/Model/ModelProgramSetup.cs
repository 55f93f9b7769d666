/*
 * Keeps the program's settings in one lazily created shared instance and mirrors them to a config
 * store through a ModelDevice object. Each setting has a static Load method and a static Save
 * method. Load reads a key into a public field, applying range checks and fallbacks. Save updates
 * the field and writes the key only when the value differs from the one in memory. Loaders run in
 * two batches: one reads keys stored without a login id and can run before login, and the other
 * mostly reads keys built from the logged-in user's login id, so it must run after login. Some
 * Save methods raise ChangeSetup with a PROGRAMSETUPCASE so listeners can refresh the affected
 * part of the program.
 */
using System;
using System.Collections.Generic;
using System.Linq;


using System.Windows.Forms;

using System.Drawing;

namespace TelsaVan.ShopUserPc.Model
{
    /// <summary>
    /// Callers read and write the public fields directly, while every Load and Save method is
    /// static and works on Instance rather than on the object it is called through.
    /// </summary>
    class ModelProgramSetup
    {
        /// <summary>
        /// Raised with a null sender and a ProgramSetupArgs naming the changed group, but only by
        /// the Baemin, print (except auto print), CID, view type, grid size, order input and
        /// summary panel setters and by ChangeGridViewLayout; all other setters change their
        /// settings without notifying anyone.
        /// </summary>
        public event EventHandler ChangeSetup;

        /// <summary>
        /// Event payload that carries which settings group changed; constructing it without an
        /// argument gives NONE.
        /// </summary>
        public class ProgramSetupArgs : EventArgs
        {
            /// <summary>
            /// Public field that ChangeSetup handlers read to decide what to refresh.
            /// </summary>
            public PROGRAMSETUPCASE _setupCase;

            public ProgramSetupArgs(PROGRAMSETUPCASE setupCase = PROGRAMSETUPCASE.NONE) : base()
            {
                _setupCase = setupCase;
            }
        }

        /// <summary>
        /// Backing field for Instance; stays null until the first read of Instance creates the
        /// object, which is then reused for the rest of the run.
        /// </summary>
        private static ModelProgramSetup _instance = null;

        /// <summary>
        /// Both auto update counters are stored under RUNNING_ENVIROMENT without a login id, so
        /// they are shared by all login ids and can load before login.
        /// </summary>
        public int _autoUpdateVersion;
        public int _autoUpdateCount;

        /// <summary>
        /// Encryption version read from the store next to the password; LoadLoginSetup compares it
        /// with the version AppCore reports now to decide whether the stored password text is
        /// decoded or taken as is.
        /// </summary>
        public int _pcLoginPwEncryptVersion;
        public bool _isSaveLoginPw;
        public bool _isUseAutoLogin;

        public string _pcLoginId;
        /// <summary>
        /// Password kept as plain text in memory; the store holds it encoded by EncryptBase64 when
        /// _isSaveLoginPw is set, and an empty string otherwise.
        /// </summary>
        public string _pcLoginPw;

        /// <summary>
        /// Config reader and writer behind every Load and Save method; Init creates it, and both
        /// LoadFromLocalSetup batches skip all of their reads while it is null.
        /// </summary>
        private ModelDevice device = null;

        /// <summary>
        /// Saved as its integer value under the check_voice key; LoadSoundSetup casts the stored
        /// number back without checking that it names a member.
        /// </summary>
        public enum SOUND_VOICE_TYPE
        {
            NONE = 0,
            STATE_SOUND = 1,
            TTS_SOUND = 2,
        }

        /// <summary>
        /// Stored without a login id in EXTERN_API_SETUP; its setter is the only one that raises
        /// BAEMINUSE.
        /// </summary>
        public bool _isUseBaemin;
        public int _layoutVersion;
        public int _ngenVersion;
        
        /// <summary>
        /// Per-login flag stored as 1 or 0 under not_use_state_2_select_request_time.
        /// </summary>
        public bool _isNotUseState2SelectRequestTime;

        public string _skinName;
        /// <summary>
        /// Saved as an int; the loader casts the stored number back with 0 as the default and no
        /// range check, while Init starts from KAKAO.
        /// </summary>
        public TelsaVan.ShopUserPc.AppMain.AppCore.MAP_TYPE _mapType;

        /// <summary>
        /// Three request memo lists whose entries are stored under keys of the form
        /// shop_req_memo_list_{list}_{entry}; the loader accepts at most
        /// MAX_SHOP_REQ_MEMO_SAVE_COUNT memos across all three lists.
        /// </summary>
        public List<List<string>> _listShopReqMemo;
        /// <summary>
        /// Caps the total number of memos loaded and written, and also bounds the key indices the
        /// loader scans and the entry indices the saver blanks.
        /// </summary>
        public const int MAX_SHOP_REQ_MEMO_SAVE_COUNT = 20;

        /// <summary>
        /// Receipt printer settings stored per login id in the RECEIPT_PRINT section; port rates
        /// that load as zero or negative are replaced by 9600.
        /// </summary>
        public int _printType;
        public string _printPort1;
        public int _printPort1Rate;
        public string _printPort2;
        public int _printPort2Rate;
        public bool _isUsePrintOrder;
        public bool _isUsePrintKitchen;
        /// <summary>
        /// Not reset by Init, and unlike the other print settings its setter raises no ChangeSetup
        /// event.
        /// </summary>
        public bool _isUseAutoPrint;

        public bool _isUseState0AutoCancel;
        /// <summary>
        /// Minutes value; Init sets 0, but the loader gives 30 when no key is stored and applies no
        /// range check.
        /// </summary>
        public int _state0AutoCancelTimeMin;

        /// <summary>
        /// Stored as ToArgb numbers; a stored 0 is treated as unset and replaced by red for the
        /// first color and yellow for the second.
        /// </summary>
        public Color _messageColor1;
        public Color _messageColor2;
        public bool _isUsePickupTimeChangeNotify;

        /// <summary>
        /// Both volumes are 0 after Init but load with a default of 10, the value of
        /// DEFAULT_GRID_FONT_SIZE, when no key exists.
        /// </summary>
        public int _soundVolumeAlarmEffect;
        public int _soundVolumeStateVoice;

        public bool _isUseState3Sound;
        public bool _isUseStateChangeSound;
        public bool _isUseOrderChangeSound;
        public bool _isUsePickupTimeChangeSound;
        public bool _isUseNoticeSound;
        public bool _isUseMessageSound;
        /// <summary>
        /// Chooses between no voice, a state sound or TTS for state notifications; stored under
        /// check_voice.
        /// </summary>
        public SOUND_VOICE_TYPE _useStateNotifySoundType;

        public bool _isUseState0NotifySound;
        public bool _isUseState5NotifySound;

        /// <summary>
        /// TTS volume defaults to 50 and speed to 0 when loaded without stored keys.
        /// </summary>
        public int _ttsVolume;
        public int _ttsSpeed;
        
        /// <summary>
        /// Window placement for the main form; a Minimized state is never stored, and the bounds
        /// are written only while the state held in memory is Normal.
        /// </summary>
        public FormWindowState _windowState;
        public int _windowStateX;
        public int _windowStateY;
        public int _windowStateWidth;
        public int _windowStateHeight;

        /// <summary>
        /// Loaded with a default of on when no key exists, although Init starts it off.
        /// </summary>
        public bool _isUseExternVirtualKeyboard;

        /// <summary>
        /// CID settings stored per login id in the CID section; device type and port changes raise
        /// CID, while Zcall use, port count and Ad101 use raise USB.
        /// </summary>
        public int _cidDeviceType;
        public string _cidDevicePort;
        public bool _isUseCidZcall;
        /// <summary>
        /// The loader raises any stored value below 1 to 1, so at least one port is counted.
        /// </summary>
        public int _cidZcallPortCount;
        public bool _isUseCidAd101;

        /// <summary>
        /// Widget settings; when no keys are stored the loader sets widget use on, both coordinates
        /// to -999999 and the opacity to 70.
        /// </summary>
        public bool _isUseWidget;        
        public int _widgetX;
        public int _widgetY;
        public int _widgetOpacity;

        public bool _isUseWidgetAlways;
        
        /// <summary>
        /// Neither of these is reset by Init; only LoadWidgetSetup and their own setters assign
        /// them, with order widget use defaulting to off and its opacity to 70.
        /// </summary>
        public bool _isUseWidgetOrder;
        public int _widgetOrderOpacity;

        /// <summary>
        /// Per-login flag stored as 1 or 0 under a key spelled the same way as the field.
        /// </summary>
        public bool _isDisalbeDoubleClickDetail;

        /// <summary>
        /// Stored per login id in the KTOPENAPI section as plain text; the setters trim both
        /// strings before comparing and writing.
        /// </summary>
        public bool _isUseKtOpenApi;
        public string _ktOpenApiUserId;
        public string _ktOpenApiUserPw;

        public bool _isUseAddressSelectBookmark;
        /// <summary>
        /// The flag is stored under check_close_10 and loads as on when no key exists;
        /// _callOrderCloseSec (10 * 60 = 600 seconds) is never loaded, saved or reset by Init.
        /// </summary>
        public bool _isUseCallOrderCloseTimer;
        public int _callOrderCloseSec = 10 * 60;

        /// <summary>
        /// Per-login flag stored under is_use_large_font; off unless a stored 1 is found.
        /// </summary>
        public bool _isUseLargeFont;
        /// <summary>
        /// Grid sizing rules: a loaded value below the MIN constant falls back to the DEFAULT
        /// constant, so a stored row height of 20 loads as 25 and a font size of 7 loads as 10; no
        /// upper limit is applied.
        /// </summary>
        public const int DEFAULT_GRID_ROW_HEIGHT = 25;
        public int _dataViewRowHeight = ModelProgramSetup.DEFAULT_GRID_ROW_HEIGHT;
        public const int DEFAULT_GRID_FONT_SIZE = 10;
        public int _dataViewFontSize = ModelProgramSetup.DEFAULT_GRID_FONT_SIZE;
        public const int MIN_GRID_ROW_HEIGHT = 23;
        public const int MIN_GRID_FONT_SIZE = 8;

        /// <summary>
        /// Fifteen place filter slots persisted under Button_detail_place1 to
        /// Button_detail_place15; Init leaves every slot null until LoadPlaceFilterButtonSetup
        /// fills each with a trimmed, possibly empty, string.
        /// </summary>
        public string[] _arrayPlaceFilter = new string[15];
        /// <summary>
        /// Key prefix for place filter slots; the slot number appended is the array index plus 1.
        /// </summary>
        private const string DEFAULT_PLACE_BUTTON_NAME = "Button_detail_place";

        /// <summary>
        /// Order input parsing settings are stored in CONFIG_ORDER_INPUT without a login id, so
        /// they are shared across login ids; _isUseInputParsingDataSend has no key and no loader.
        /// </summary>
        public bool _isUseOrderInputParsing;
        public int _orderInputParsingVersion;
        public int _orderInputShowPopupWindow;
        public bool _isUseInputParsingDataSend;
        
        /// <summary>
        /// Stored as its integer value under data_view_type; the loader maps anything outside 0 to
        /// 1 to TILE but uses GRID when no key exists.
        /// </summary>
        public enum DATA_VIEW_TYPE
        {
            TILE = 0,
            GRID = 1
        }
        public DATA_VIEW_TYPE _dataViewType;

        /// <summary>
        /// Stored under is_hide_delivery_summary_panel; when that key is absent the loader derives
        /// the value from is_show_delivery_summary_panel.
        /// </summary>
        public bool _isHideDeliverySummaryPanel;

        public bool _isDisableKeypad;
        /// <summary>
        /// The loader accepts 0 to 2 and turns any other value into 1, which is also the default in
        /// Init and for a missing key.
        /// </summary>
        public int _customerPayType;
        
        /// <summary>
        /// Stored without a login id and loaded in the pre-login batch.
        /// </summary>
        public bool _isProgramMultiUse;

        /// <summary>
        /// Carried by ProgramSetupArgs to tell ChangeSetup listeners which group changed; no method
        /// here raises the event with NONE.
        /// </summary>
        public enum PROGRAMSETUPCASE
        {
            NONE = 0,
            BAEMINUSE = 1,
            VIEWTYPE = 2,
            ORDERINPUT = 3,
            VIEWSUMMARY = 4,
            CID = 5,
            USB = 6,
            PRINT = 7
        }

        /// <summary>
        /// Holds only the columns that have a stored COLUMN_SETUP value, and after each
        /// SaveOrderColumnInfo call it is a new list sorted by Id.
        /// </summary>
        public List<TelsaVan.ShopUserPc.Object.ObjColumnDisplay> _objColumnDisplay;
        /// <summary>
        /// Stored without a login id; true both after Init and when no key is stored.
        /// </summary>
        public bool _useHttps;

        /// <summary>
        /// Every static method goes through this property, so the first Load or Save call also runs
        /// the constructor and with it Init.
        /// </summary>
        public static ModelProgramSetup Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new ModelProgramSetup();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Reading Instance creates the object when it is missing, so this returns true once
        /// evaluated.
        /// </summary>
        public static bool IsCreated { get { return Instance != null; } }

        /// <summary>
        /// The constructor is public, so other instances can be built, but the static methods read
        /// and write only the one behind Instance.
        /// </summary>
        public ModelProgramSetup()
        {
            Init();
        }

        /// <summary>
        /// Resets each field assigned below to its default and creates a new ModelDevice; fields
        /// not assigned here, such as _isUseAutoPrint, _isUseWidgetOrder, _widgetOrderOpacity and
        /// _callOrderCloseSec, keep whatever value they already had.
        /// </summary>
        public void Init()
        {
            device = new ModelDevice();            

            _autoUpdateVersion = 0;
            _autoUpdateCount = 0;
                        
            _pcLoginPwEncryptVersion = 0;
            _isSaveLoginPw = false;
            _isUseAutoLogin = false;
            _pcLoginId = "";
            _pcLoginPw = "";

            _isUseBaemin = false;

            _layoutVersion = 0;
            _ngenVersion = 0;
            
            _isNotUseState2SelectRequestTime = false;

            _skinName = "";
            _mapType = TelsaVan.ShopUserPc.AppMain.AppCore.MAP_TYPE.KAKAO;

            // The memo code indexes lists 0 to 2, so exactly three empty lists are created;
            // default memos are added only when loading finds nothing.
            _listShopReqMemo = new List<List<string>>();
            _listShopReqMemo.Add(new List<string>());
            _listShopReqMemo.Add(new List<string>());
            _listShopReqMemo.Add(new List<string>());

            _printType = 0;
            _printPort1 = "";
            _printPort1Rate = 0;
            _printPort2 = "";
            _printPort2Rate = 0;
            _isUsePrintOrder = false;
            _isUsePrintKitchen = false;

            _isUseState0AutoCancel = false;
            _state0AutoCancelTimeMin = 0;

            _messageColor1 = Color.FromArgb(255, 0, 0);
            _messageColor2 = Color.FromArgb(255, 255, 0);
            _isUsePickupTimeChangeNotify = false;

            _soundVolumeAlarmEffect = 0;
            _soundVolumeStateVoice = 0;

            _isUseState3Sound = false;
            _isUseStateChangeSound = false;
            _isUseOrderChangeSound = false;
            _isUsePickupTimeChangeSound = false;
            _isUseNoticeSound = false;
            _isUseMessageSound = false;

            _useStateNotifySoundType = ModelProgramSetup.SOUND_VOICE_TYPE.NONE;

            _isUseState0NotifySound = false;
            _isUseState5NotifySound = false;

            _ttsVolume = 0;
            _ttsSpeed = 0;
            
            _windowState = FormWindowState.Maximized;
            _windowStateX = 0;
            _windowStateY = 0;
            // Same 1024 by 768 size the window loader uses when no bounds are stored.
            _windowStateWidth = 1024;
            _windowStateHeight = 768;

            _isUseExternVirtualKeyboard = false;

            _cidDeviceType = 0;
            _cidDevicePort = "";
            _isUseCidZcall = false;
            // Matches the floor of 1 that LoadCidSetup enforces.
            _cidZcallPortCount = 1;
            _isUseCidAd101 = false;

            // Widget use starts on here and also loads as on when no key exists.
            _isUseWidget = true;
            _widgetX = 0;
            _widgetY = 0;
            _widgetOpacity = 0;
            _isUseWidgetAlways = false;
            
            _isDisalbeDoubleClickDetail = false;

            _isUseKtOpenApi = false;
            _ktOpenApiUserId = "";
            _ktOpenApiUserPw = "";

            _isUseAddressSelectBookmark = true;
            _isUseCallOrderCloseTimer = false;

            _isUseLargeFont = false;

            // Replaced with a fresh array so every slot is null until the place filter loader
            // runs.
            _arrayPlaceFilter = new string[15];

            _isUseOrderInputParsing = false;
            // 2 is both the highest version the loader accepts and its fallback.
            _orderInputParsingVersion = 2;
            _orderInputShowPopupWindow = 0;
            _isUseInputParsingDataSend = false;

            _dataViewType = DATA_VIEW_TYPE.TILE;

            _dataViewFontSize = ModelProgramSetup.DEFAULT_GRID_FONT_SIZE;
            _dataViewRowHeight = ModelProgramSetup.DEFAULT_GRID_ROW_HEIGHT;

            _isHideDeliverySummaryPanel = false;

            _isDisableKeypad = false;
            _customerPayType = 1;

            _isProgramMultiUse = false;

            _objColumnDisplay = new List<Object.ObjColumnDisplay>();

            _useHttps = true;
        }
        
        /// <summary>
        /// Reads only settings whose keys carry no login id, which is why this batch can run before
        /// a user logs in; LoadLoginSetup in it still calls AppCore for the current password
        /// encryption version.
        /// </summary>
        public static void LoadFromLocalSetup_PreLogin()
        {
            // Init sets device, so this check only stops the batch if device has been set to null
            // in between.
            if (Instance.device != null)
            {
                LoadAutoUpdateSetup();

                LoadLoginSetup();

                LoadExternBaeminSetup();

                LoadLayoutVersion();
                LoadNgenVersion();
                
                LoadIsProgramMultiUse();
                LoadUseHttps();
            }
        }

        /// <summary>
        /// Reads the per-login settings; most loaders here build keys from AppCore's login user
        /// object, so this batch must run after login has set that user.
        /// </summary>
        public static void LoadFromLocalSetup_AfterLogin()
        {
            if (Instance.device != null)
            {
                LoadIsNotUseState2SelectRequestTimeSetup();

                LoadProgramSkinSetup();
                LoadMapTypeSetup();

                // Can write default memos back to the store when none are stored.
                LoadListShopReqMemoSetup();

                LoadPrintSetup();

                LoadState0AutoCancelSetup();

                LoadMessageColor();
                LoadPickupTimeChangeNotify();

                LoadSoundSetup();

                LoadWindowStateSetup();

                LoadVirtualKeyboardSetup();

                LoadCidSetup();

                LoadWidgetSetup();

                LoadIsDisalbeDoubleClickDetail();

                LoadKtOpenApiSetup();

                LoadIsUseAddressSelectBookmark();
                LoadIsUseCallOrderCloseTimerSetup();
                LoadUseLargeFontSetup();

                // Can write default place filters back to the store when every slot is blank.
                LoadPlaceFilterButtonSetup();

                LoadDataViewTypeSetup();
                LoadDataViewFontSizeSetup();
                LoadDataViewRowHeightSetup();

                LoadIsUseOrderInputParsing();
                LoadOrderInputParsingVersion();
                LoadOrderInputShowPopupWindow();

                LoadIsHideDeliverySummaryPanel();
                LoadIsDisableKeypad();
                LoadCustomerPayType();
                // Runs last and replaces _objColumnDisplay with a new list each time.
                LoadOrderColumnInfo();
            }
        }

        /// <summary>
        /// Writes only on change, casting to long for the store; most setters below follow the same
        /// compare-then-write pattern, so passing the value already in memory writes nothing even
        /// if the stored key holds something else.
        /// </summary>
        public static void SaveAutoUpdateSetupAutoUpdateVersion(int autoUpdateVersion)
        {
            if (Instance._autoUpdateVersion != autoUpdateVersion)
            {
                Instance._autoUpdateVersion = autoUpdateVersion;
                Instance.device.WriteConfigLong("RUNNING_ENVIROMENT", "auto_update_version", (long)Instance._autoUpdateVersion);
            }
        }

        public static void SaveAutoUpdateSetupAutoUpdateCount(int autoUpdateCount)
        {
            if (Instance._autoUpdateCount != autoUpdateCount)
            {
                Instance._autoUpdateCount = autoUpdateCount;
                Instance.device.WriteConfigLong("RUNNING_ENVIROMENT", "auto_update_count", (long)Instance._autoUpdateCount);
            }
        }

        /// <summary>
        /// Missing keys load as 0 for both counters.
        /// </summary>
        public static void LoadAutoUpdateSetup()
        {
            Instance._autoUpdateVersion = Instance.device.ReadConfigLong("RUNNING_ENVIROMENT", "auto_update_version", 0);
            Instance._autoUpdateCount = Instance.device.ReadConfigLong("RUNNING_ENVIROMENT", "auto_update_count", 0);
        }

        /// <summary>
        /// Rewrites all five login keys when any value differs or when the version read from the
        /// store is not the one AppCore reports now, so a saved password gets re-encoded under the
        /// current version on the next save.
        /// </summary>
        public static void SaveLoginSetup(bool isSaveLoginPw, bool isUseAutoLogin, string pcLoginId, string pcLoginPw)
        {
            if (Instance._isSaveLoginPw != isSaveLoginPw ||
                Instance._isUseAutoLogin != isUseAutoLogin ||
                Instance._pcLoginId != pcLoginId ||
                Instance._pcLoginPw != pcLoginPw ||
                Instance._pcLoginPwEncryptVersion != AppMain.AppCore.Instance.GetLoginPWEncrypyVersion())
            {
                Instance._isSaveLoginPw = isSaveLoginPw;
                Instance._isUseAutoLogin = isUseAutoLogin;
                Instance._pcLoginId = pcLoginId;
                Instance._pcLoginPw = pcLoginPw;

                // Writing the current version lets the next LoadLoginSetup match it and decode the
                // password.
                Instance.device.WriteConfigLong("RUNNING_ENVIROMENT", "pc_login_pw_encrypt_version", AppMain.AppCore.Instance.GetLoginPWEncrypyVersion());

                Instance.device.WriteConfigLong("RUNNING_ENVIROMENT", "is_save_login_pw", Instance._isSaveLoginPw ? 1 : 0);
                Instance.device.WriteConfigLong("RUNNING_ENVIROMENT", "is_use_auto_login", Instance._isUseAutoLogin ? 1 : 0);
                Instance.device.WriteConfigString("RUNNING_ENVIROMENT", "pc_login_id", Instance._pcLoginId);
                // With saving on, a password "A" is XORed to "O" and stored as "Tw=="; with saving
                // off, an empty string overwrites any stored password while _pcLoginPw in memory
                // keeps the text.
                Instance.device.WriteConfigString("RUNNING_ENVIROMENT", "pc_login_pw", Instance._isSaveLoginPw ? ModelProgramSetup.EncryptBase64(Instance._pcLoginPw) : "");
            }
        }

        /// <summary>
        /// Turns auto login off in memory and in the store on every call, and returns true only if
        /// it was on beforehand, so the caller can tell whether anything changed.
        /// </summary>
        public static bool ClearAutoLogin()
        {
            bool bRet = false;
            if (Instance._isUseAutoLogin)
            {
                bRet = true;
            }
            Instance._isUseAutoLogin = false;
            Instance.device.WriteConfigLong("RUNNING_ENVIROMENT", "is_use_auto_login", 0);

            return bRet;
        }

        /// <summary>
        /// A flag counts as set only when its stored value is exactly 1; the password is read only
        /// when saving is on, otherwise _pcLoginPw keeps its earlier value.
        /// </summary>
        public static void LoadLoginSetup()
        {
            Instance._pcLoginPwEncryptVersion = Instance.device.ReadConfigLong("RUNNING_ENVIROMENT", "pc_login_pw_encrypt_version", 0);
            Instance._isSaveLoginPw = 1 == Instance.device.ReadConfigLong("RUNNING_ENVIROMENT", "is_save_login_pw", 0);
            Instance._isUseAutoLogin = 1 == Instance.device.ReadConfigLong("RUNNING_ENVIROMENT", "is_use_auto_login", 0);
            Instance._pcLoginId = Instance.device.ReadConfigString("RUNNING_ENVIROMENT", "pc_login_id", "");
            if (Instance._isSaveLoginPw)
            {
                // A matching version means the stored text was written by EncryptBase64 and is
                // decoded; otherwise the stored text is taken as the password without decoding.
                if (AppMain.AppCore.Instance.GetLoginPWEncrypyVersion() == Instance._pcLoginPwEncryptVersion)
                {
                    // An empty stored string decodes to an empty password, while text that is not
                    // valid Base64 makes Convert.FromBase64String throw a FormatException.
                    Instance._pcLoginPw = ModelProgramSetup.DecryptBase64(Instance.device.ReadConfigString("RUNNING_ENVIROMENT", "pc_login_pw", ""));
                }
                else
                {
                    Instance._pcLoginPw = Instance.device.ReadConfigString("RUNNING_ENVIROMENT", "pc_login_pw", "");
                }
            }

        }

        /// <summary>
        /// Encodes by XORing each char with 14, keeping one byte per char, and Base64-encoding the
        /// bytes; for example "A" (65) becomes 79 ("O") and then "Tw==".
        /// </summary>
        public static string EncryptBase64(string key)
        {
            char[] charArr = key.ToCharArray();
            for (int i = 0; i < charArr.Length; i++)
            {
                charArr[i] = (char)((int)charArr[i] ^ 14);
            }

            // The cast keeps only the low 8 bits of each char, so the byte count equals the char
            // count.
            byte[] bArray = new byte[charArr.Length];
            for (int i = 0; i < charArr.Length; i++)
            {
                bArray[i] = (byte)charArr[i];
            }

            return Convert.ToBase64String(bArray);
        }

        /// <summary>
        /// Reverses EncryptBase64: "Tw==" decodes to byte 79, and 79 XOR 14 gives 65, so the result
        /// is "A".
        /// </summary>
        public static string DecryptBase64(string key)
        {
            byte[] bArray = Convert.FromBase64String(key);
            char[] charArr = new char[bArray.Length];

            for (int i = 0; i < bArray.Length; i++)
            {
                charArr[i] = Convert.ToChar(bArray[i] ^ (byte)14);
            }

            return new string(charArr);
        }

        /// <summary>
        /// Stored without a login id; raises BAEMINUSE only when the flag actually changes.
        /// </summary>
        public static void SaveIsUseBaemin(bool isUseBaemin)
        {
            if (Instance._isUseBaemin != isUseBaemin)
            {
                Instance._isUseBaemin = isUseBaemin;
                Instance.device.WriteConfigLong("EXTERN_API_SETUP", "IS_USE_BAEMIN", Instance._isUseBaemin ? 1 : 0);

                if (Instance.ChangeSetup != null)
                {
                    Instance.ChangeSetup(null, new ModelProgramSetup.ProgramSetupArgs(ModelProgramSetup.PROGRAMSETUPCASE.BAEMINUSE));
                }
            }
        }

        /// <summary>
        /// Only a stored 1 turns it on; absent keys give false.
        /// </summary>
        public static void LoadExternBaeminSetup()
        {
            Instance._isUseBaemin = 1 == Instance.device.ReadConfigLong("EXTERN_API_SETUP", "IS_USE_BAEMIN", 0);
        }

        /// <summary>
        /// Written as a long and read back with ReadConfigInt; a missing key loads as 0.
        /// </summary>
        public static void SaveLayoutVersion(int version)
        {
            if (Instance._layoutVersion != version)
            {
                Instance._layoutVersion = version;
                Instance.device.WriteConfigLong("RUNNING_ENVIROMENT", "layout_version", (long)Instance._layoutVersion);
            }
        }

        public static void LoadLayoutVersion()
        {
            Instance._layoutVersion = Instance.device.ReadConfigInt("RUNNING_ENVIROMENT", "layout_version", 0);
        }

        /// <summary>
        /// Same pattern as the layout version, under the ngen_version key.
        /// </summary>
        public static void SaveNgenVersion(int version)
        {
            if (Instance._ngenVersion != version)
            {
                Instance._ngenVersion = version;
                Instance.device.WriteConfigLong("RUNNING_ENVIROMENT", "ngen_version", (long)Instance._ngenVersion);
            }
        }

        public static void LoadNgenVersion()
        {
            Instance._ngenVersion = Instance.device.ReadConfigInt("RUNNING_ENVIROMENT", "ngen_version", 0);
        }

        /// <summary>
        /// Uses the overload that takes the login id, so a logged-in user must exist when this
        /// runs.
        /// </summary>
        public static void SaveIsNotUseState2SelectRequestTimeSetup(bool isNotUseState2SelectRequestTime)
        {
            if (Instance._isNotUseState2SelectRequestTime != isNotUseState2SelectRequestTime)
            {
                Instance._isNotUseState2SelectRequestTime = isNotUseState2SelectRequestTime;
                Instance.device.WriteConfigLong("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "not_use_state_2_select_request_time", Instance._isNotUseState2SelectRequestTime ? 1 : 0);
            }
        }

        public static void LoadIsNotUseState2SelectRequestTimeSetup()
        {
            Instance._isNotUseState2SelectRequestTime = 1 == Instance.device.ReadConfigLong("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "not_use_state_2_select_request_time", 0);
        }

        public static void SaveProgramSkinSetup(string skinName)
        {
        }

        /// <summary>
        /// The stored skin name is used as is, with "The Bezier" as the default when no key exists.
        /// </summary>
        public static void LoadProgramSkinSetup()
        {
            AppMain.AppCore.APP_TYPE eAppType = AppMain.AppCore.Instance.GetAppType();

            Instance._skinName = Instance.device.ReadConfigString("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "skin_name", "The Bezier");
        }

        /// <summary>
        /// Stores the enum's integer value per login id under map_type.
        /// </summary>
        public static void SaveMapTypeSetup(TelsaVan.ShopUserPc.AppMain.AppCore.MAP_TYPE mapType)
        {
            if (Instance._mapType != mapType)
            {
                Instance._mapType = mapType;
                Instance.device.WriteConfigLong("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "map_type", (int)Instance._mapType);
            }
        }

        /// <summary>
        /// Any stored int is cast to MAP_TYPE without a check; a missing key gives the member with
        /// value 0.
        /// </summary>
        public static void LoadMapTypeSetup()
        {
            Instance._mapType = (TelsaVan.ShopUserPc.AppMain.AppCore.MAP_TYPE)Instance.device.ReadConfigInt("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "map_type", 0);
        }

        /// <summary>
        /// Persists the three memo lists, first appending the default memos to list 0 if no list
        /// has a non-blank entry; returns true only when those defaults were added.
        /// </summary>
        public static bool SaveListShopReqMemoSetup()
        {
            bool bRet = false;
            int nTotalCount = 0;
            // Counts lists rather than memos: the inner break stops at a list's first non-blank
            // memo, so nTotalCount ends between 0 and 3 and only whether it is zero matters.
            for (int i = 0; i < Instance._listShopReqMemo.Count; i++)
            {
                for (int k = 0; k < Instance._listShopReqMemo[i].Count; k++)
                {
                    if (0 < Instance._listShopReqMemo[i][k].Trim().Length)
                    {
                        nTotalCount++;
                        break;
                    }
                }
            }
            
            if (nTotalCount == 0)
            {
                // Ten fixed default memos go into list 0; LoadListShopReqMemoSetup appends the
                // same ten when it finds nothing stored.
                Instance._listShopReqMemo[0].Add("문앞에 놓아주세요.");
                Instance._listShopReqMemo[0].Add("문앞에 두고 문자 주세요.");
                Instance._listShopReqMemo[0].Add("초인종 누르지 말아주세요.");
                Instance._listShopReqMemo[0].Add("배송 전 연락바랍니다.");
                Instance._listShopReqMemo[0].Add("몇분 후 도착 예정입니까?");
                Instance._listShopReqMemo[0].Add("빨리 좀 와주세요.");
                Instance._listShopReqMemo[0].Add("물건을 두고 가셨어요.");
                Instance._listShopReqMemo[0].Add("다시 좀 와주세요.");
                Instance._listShopReqMemo[0].Add("결제가 현금-> 카드로 바꼈어요.");
                Instance._listShopReqMemo[0].Add("결제가 카드-> 현금으로 바꼈어요.");

                bRet = true;
            }

            // Blanks every key from shop_req_memo_list_0_0 to shop_req_memo_list_2_19 first, so
            // memos removed from the lists do not remain in the store.
            for (int k = 0; k < 3; k++)
            {
                for (int i = 0; i < ModelProgramSetup.MAX_SHOP_REQ_MEMO_SAVE_COUNT; i++)
                {
                    Instance.device.WriteConfigString("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, String.Format("shop_req_memo_list_{0}_{1}", k, i), "");
                }
            }


            // maxCount is a shared write budget: the inner loop spends one per memo and the outer
            // loop one more per list. With 10 memos in list 0 and 5 in list 1 it goes 20 to 10 to
            // 9, then 9 to 4 to 3, so all 15 are written.
            int maxCount = ModelProgramSetup.MAX_SHOP_REQ_MEMO_SAVE_COUNT;
            for (int i = 0; i < Instance._listShopReqMemo.Count; i++)
            {
                for (int k = 0; k < Instance._listShopReqMemo[i].Count; k++)
                {
                    // Each memo keeps its list and position in the key, matching the form the
                    // loader reads first.
                    Instance.device.WriteConfigString("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, String.Format("shop_req_memo_list_{0}_{1}", i, k), Instance._listShopReqMemo[i][k]);

                    if (--maxCount == 0)
                    {
                        break;
                    }
                }
                if (--maxCount == 0)
                {
                    break;
                }
            }

            return bRet;
        }

        /// <summary>
        /// Rebuilds the three memo lists from the store. Empty memos and repeats within a list are
        /// skipped, and reading stops after 20 memos in total. If none are found, it falls back
        /// first to keys without a list index and then to the default set.
        /// </summary>
        public static void LoadListShopReqMemoSetup()
        {
            // Starts from exactly three empty lists on every load, discarding what was in memory.
            Instance._listShopReqMemo.Clear();

            Instance._listShopReqMemo.Add(new List<string>());
            Instance._listShopReqMemo.Add(new List<string>());
            Instance._listShopReqMemo.Add(new List<string>());

            int nTotalReadCount = 0;
            // Thanks to the && short-circuit, _listShopReqMemo[i] is indexed only when the value
            // read is non-empty.
            for (int i = 0; i < ModelProgramSetup.MAX_SHOP_REQ_MEMO_SAVE_COUNT; i++)
            {
                for (int k = 0; k < ModelProgramSetup.MAX_SHOP_REQ_MEMO_SAVE_COUNT; k++)
                {
                    string sReqMemo = Instance.device.ReadConfigString("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, String.Format("shop_req_memo_list_{0}_{1}", i, k), "");
                    // Contains keeps a memo once per list; the same text in two different lists is
                    // kept in both.
                    if (0 < sReqMemo.Length && !Instance._listShopReqMemo[i].Contains(sReqMemo))
                    {
                        Instance._listShopReqMemo[i].Add(sReqMemo);
                        nTotalReadCount++;
                    }

                    // Both loops stop as soon as 20 memos have been accepted in total.
                    if (nTotalReadCount == ModelProgramSetup.MAX_SHOP_REQ_MEMO_SAVE_COUNT)
                    {
                        break;
                    }
                }

                if (nTotalReadCount == ModelProgramSetup.MAX_SHOP_REQ_MEMO_SAVE_COUNT)
                {
                    break;
                }
            }

            // When no list-indexed key held anything, the keys shop_req_memo_list_0 to
            // shop_req_memo_list_19 are read into list 0 instead, without duplicate checks or a
            // total cap beyond their 20 keys.
            if (nTotalReadCount == 0)
            {
                for (int i = 0; i < ModelProgramSetup.MAX_SHOP_REQ_MEMO_SAVE_COUNT; i++)
                {
                    string sReqMemo = Instance.device.ReadConfigString("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, String.Format("shop_req_memo_list_{0}", i), "");
                    if (0 < sReqMemo.Length)
                    {
                        Instance._listShopReqMemo[0].Add(sReqMemo);
                    }
                }
            }

            // If both key forms were empty, the defaults are added and saved;
            // SaveListShopReqMemoSetup then finds a non-blank memo and does not append the
            // defaults a second time.
            if (Instance._listShopReqMemo.Sum(s => s.Count) == 0)
            {
                Instance._listShopReqMemo[0].Add("문앞에 놓아주세요.");
                Instance._listShopReqMemo[0].Add("문앞에 두고 문자 주세요.");
                Instance._listShopReqMemo[0].Add("초인종 누르지 말아주세요.");
                Instance._listShopReqMemo[0].Add("배송 전 연락바랍니다.");
                Instance._listShopReqMemo[0].Add("몇분 후 도착 예정입니까?");
                Instance._listShopReqMemo[0].Add("빨리 좀 와주세요.");
                Instance._listShopReqMemo[0].Add("물건을 두고 가셨어요.");
                Instance._listShopReqMemo[0].Add("다시 좀 와주세요.");
                Instance._listShopReqMemo[0].Add("결제가 현금-> 카드로 바꼈어요.");
                Instance._listShopReqMemo[0].Add("결제가 카드-> 현금으로 바꼈어요.");

                ModelProgramSetup.SaveListShopReqMemoSetup();
            }
        }

        /// <summary>
        /// The print setters share one pattern: write under RECEIPT_PRINT with the login id and
        /// raise PRINT when the value changes.
        /// </summary>
        public static void SavePrintSetupPrintType(int printType)
        {
            if (Instance._printType != printType)
            {
                Instance._printType = printType;
                Instance.device.WriteConfigLong("RECEIPT_PRINT", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "print", Instance._printType);
                if (Instance.ChangeSetup != null)
                {
                    Instance.ChangeSetup(null, new ModelProgramSetup.ProgramSetupArgs(ModelProgramSetup.PROGRAMSETUPCASE.PRINT));
                }
            }
        }

        /// <summary>
        /// The first port is stored under the key port, the second under port_2.
        /// </summary>
        public static void SavePrintSetupPrintPort1(string printPort1)
        {
            if (Instance._printPort1 != printPort1)
            {
                Instance._printPort1 = printPort1;
                Instance.device.WriteConfigString("RECEIPT_PRINT", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "port", Instance._printPort1);
                if (Instance.ChangeSetup != null)
                {
                    Instance.ChangeSetup(null, new ModelProgramSetup.ProgramSetupArgs(ModelProgramSetup.PROGRAMSETUPCASE.PRINT));
                }
            }
        }

        /// <summary>
        /// Stored under speed; a value of 0 or below saved here is turned into 9600 by the next
        /// load.
        /// </summary>
        public static void SavePrintSetupPrintPort1Rate(int printProt1Rate)
        {
            if (Instance._printPort1Rate != printProt1Rate)
            {
                Instance._printPort1Rate = printProt1Rate;
                Instance.device.WriteConfigLong("RECEIPT_PRINT", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "speed", printProt1Rate);
                if (Instance.ChangeSetup != null)
                {
                    Instance.ChangeSetup(null, new ModelProgramSetup.ProgramSetupArgs(ModelProgramSetup.PROGRAMSETUPCASE.PRINT));
                }
            }
        }

        public static void SavePrintSetupPrintPort2(string printPort2)
        {
            if (Instance._printPort2 != printPort2)
            {
                Instance._printPort2 = printPort2;
                Instance.device.WriteConfigString("RECEIPT_PRINT", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "port_2", Instance._printPort2);
                if (Instance.ChangeSetup != null)
                {
                    Instance.ChangeSetup(null, new ModelProgramSetup.ProgramSetupArgs(ModelProgramSetup.PROGRAMSETUPCASE.PRINT));
                }
            }
        }

        /// <summary>
        /// Stored under speed_2 with the same 9600 correction on load.
        /// </summary>
        public static void SavePrintSetupPrintPort2Rate(int printPort2Rate)
        {
            if (Instance._printPort2Rate != printPort2Rate)
            {
                Instance._printPort2Rate = printPort2Rate;
                Instance.device.WriteConfigLong("RECEIPT_PRINT", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "speed_2", printPort2Rate);
                if (Instance.ChangeSetup != null)
                {
                    Instance.ChangeSetup(null, new ModelProgramSetup.ProgramSetupArgs(ModelProgramSetup.PROGRAMSETUPCASE.PRINT));
                }
            }
        }

        /// <summary>
        /// Stored under orderform_use as 1 or 0.
        /// </summary>
        public static void SavePrintSetupIsUsePrintOrder(bool isUsePrintOrder)
        {
            if (Instance._isUsePrintOrder != isUsePrintOrder)
            {
                Instance._isUsePrintOrder = isUsePrintOrder;
                Instance.device.WriteConfigLong("RECEIPT_PRINT", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "orderform_use", Instance._isUsePrintOrder ? 1 : 0);
                if (Instance.ChangeSetup != null)
                {
                    Instance.ChangeSetup(null, new ModelProgramSetup.ProgramSetupArgs(ModelProgramSetup.PROGRAMSETUPCASE.PRINT));
                }
            }
        }

        /// <summary>
        /// Stored under kitchen_use as 1 or 0.
        /// </summary>
        public static void SavePrintSetupIsUsePrintKitchen(bool isUsePrintKitchen)
        {
            if (Instance._isUsePrintKitchen != isUsePrintKitchen)
            {
                Instance._isUsePrintKitchen = isUsePrintKitchen;
                Instance.device.WriteConfigLong("RECEIPT_PRINT", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "kitchen_use", Instance._isUsePrintKitchen ? 1 : 0);
                if (Instance.ChangeSetup != null)
                {
                    Instance.ChangeSetup(null, new ModelProgramSetup.ProgramSetupArgs(ModelProgramSetup.PROGRAMSETUPCASE.PRINT));
                }
            }
        }

        /// <summary>
        /// Unlike the other print setters, this one raises no ChangeSetup event.
        /// </summary>
        public static void SavePrintSetupIsUseAutoPrint(bool isUseAutoPrint)
        {
            if (Instance._isUseAutoPrint != isUseAutoPrint)
            {
                Instance._isUseAutoPrint = isUseAutoPrint;
                Instance.device.WriteConfigLong("RECEIPT_PRINT", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "auto_print_use", Instance._isUseAutoPrint ? 1 : 0);
            }
        }

        /// <summary>
        /// Missing rates default to 9600 and stored rates of zero or below are also set to 9600;
        /// the three flags are on only for a stored 1.
        /// </summary>
        public static void LoadPrintSetup()
        {
            Instance._printType = Instance.device.ReadConfigInt("RECEIPT_PRINT", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "print", 0);
            Instance._printPort1 = Instance.device.ReadConfigString("RECEIPT_PRINT", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "port", "");
            Instance._printPort1Rate = Instance.device.ReadConfigInt("RECEIPT_PRINT", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "speed", 9600);
            if (0 >= Instance._printPort1Rate)
            {
                Instance._printPort1Rate = 9600;
            }
            Instance._printPort2 = Instance.device.ReadConfigString("RECEIPT_PRINT", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "port_2", "");
            Instance._printPort2Rate = Instance.device.ReadConfigInt("RECEIPT_PRINT", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "speed_2", 9600);
            if (0 >= Instance._printPort2Rate)
            {
                Instance._printPort2Rate = 9600;
            }
            Instance._isUsePrintOrder = 1 == Instance.device.ReadConfigInt("RECEIPT_PRINT", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "orderform_use", 0);
            Instance._isUsePrintKitchen = 1 == Instance.device.ReadConfigInt("RECEIPT_PRINT", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "kitchen_use", 0);
            Instance._isUseAutoPrint = 1 == Instance.device.ReadConfigInt("RECEIPT_PRINT", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "auto_print_use", 0);
        }

        /// <summary>
        /// Stored under RUNNING_ENVIROMENT but with the login id, so each login has its own auto
        /// cancel flag.
        /// </summary>
        public static void SaveState0AutoCancelSetupIsUseState0AutoCancel(bool isUseState0AutoCancel)
        {
            if (Instance._isUseState0AutoCancel != isUseState0AutoCancel)
            {
                Instance._isUseState0AutoCancel = isUseState0AutoCancel;
                Instance.device.WriteConfigLong("RUNNING_ENVIROMENT", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "is_use_state_0_auto_cancel", Instance._isUseState0AutoCancel ? 1 : 0);
            }
        }

        /// <summary>
        /// Saved as is with no range check, per login id.
        /// </summary>
        public static void SaveState0AutoCancelSetupState0AutoCancelTimeMin(int state0AutoCancelTimeMin)
        {
            if (Instance._state0AutoCancelTimeMin != state0AutoCancelTimeMin)
            {
                Instance._state0AutoCancelTimeMin = state0AutoCancelTimeMin;
                Instance.device.WriteConfigLong("RUNNING_ENVIROMENT", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "state_0_auto_cancel_min", Instance._state0AutoCancelTimeMin);
            }
        }

        /// <summary>
        /// A missing time defaults to 30 minutes; the flag is on only for a stored 1.
        /// </summary>
        public static void LoadState0AutoCancelSetup()
        {
            Instance._isUseState0AutoCancel = 1 == Instance.device.ReadConfigInt("RUNNING_ENVIROMENT", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "is_use_state_0_auto_cancel", 0);
            Instance._state0AutoCancelTimeMin = Instance.device.ReadConfigInt("RUNNING_ENVIROMENT", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "state_0_auto_cancel_min", 30);
        }

        /// <summary>
        /// Returns early on an equal color; otherwise stores the ARGB value as a signed number, so
        /// opaque red (0xFFFF0000) is stored as -65536.
        /// </summary>
        public static void SaveMessageColor1(Color messageColor)
        {
            if (Instance._messageColor1 == messageColor)
            {
                return;
            }

            Instance._messageColor1 = messageColor;
            Instance.device.WriteConfigLong("RUNNING_ENVIROMENT", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "message_color1", (long)messageColor.ToArgb());
        }

        /// <summary>
        /// Same as SaveMessageColor1, under message_color2.
        /// </summary>
        public static void SaveMessageColor2(Color messageColor)
        {
            if (Instance._messageColor2 == messageColor)
            {
                return;
            }

            Instance._messageColor2 = messageColor;
            Instance.device.WriteConfigLong("RUNNING_ENVIROMENT", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "message_color2", (long)messageColor.ToArgb());
        }

        /// <summary>
        /// A stored 0 means unset, so a color whose ARGB value is 0, such as FromArgb(0, 0, 0, 0),
        /// loads back as the default red or yellow.
        /// </summary>
        public static void LoadMessageColor()
        {
            int messageColorArgb1 = Instance.device.ReadConfigInt("RUNNING_ENVIROMENT", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "message_color1", 0);
            int messageColorArgb2 = Instance.device.ReadConfigInt("RUNNING_ENVIROMENT", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "message_color2", 0);
            Instance._messageColor1 = (messageColorArgb1 != 0 ? Color.FromArgb(messageColorArgb1) : Color.FromArgb(255, 0, 0));
            Instance._messageColor2 = (messageColorArgb2 != 0 ? Color.FromArgb(messageColorArgb2) : Color.FromArgb(255, 255, 0));
        }
        /// <summary>
        /// Stores the given flag under is_use_pickup_time_change_notify as 1 or 0, per login id.
        /// </summary>
        public static void SavePickupTimeChangeNotify(bool isUsePickupTimeChangeOrderBlink)
        {
            if (Instance._isUsePickupTimeChangeNotify != isUsePickupTimeChangeOrderBlink)
            {
                Instance._isUsePickupTimeChangeNotify = isUsePickupTimeChangeOrderBlink;
                Instance.device.WriteConfigLong("RUNNING_ENVIROMENT", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "is_use_pickup_time_change_notify", Instance._isUsePickupTimeChangeNotify ? 1 : 0);
            }
        }
        /// <summary>
        /// Only a stored 1 turns it on.
        /// </summary>
        public static void LoadPickupTimeChangeNotify()
        {
            Instance._isUsePickupTimeChangeNotify = 1 == Instance.device.ReadConfigInt("RUNNING_ENVIROMENT", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "is_use_pickup_time_change_notify", 0);
        }


        /// <summary>
        /// The sound setters write under PROGRAM_SETUP with the login id and raise no ChangeSetup
        /// event.
        /// </summary>
        public static void SaveSoundSetupSoundVolumeAlarmEffect(int soundVolumeAlarmEffect)
        {
            if (Instance._soundVolumeAlarmEffect != soundVolumeAlarmEffect)
            {
                Instance._soundVolumeAlarmEffect = soundVolumeAlarmEffect;
                Instance.device.WriteConfigLong("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "sound_volume_alarm_effect", Instance._soundVolumeAlarmEffect);            
            }
        }

        public static void SaveSoundSetupSoundVolumeStateVoice(int soundVolumeStateVoice)
        {
            if (Instance._soundVolumeStateVoice != soundVolumeStateVoice)
            {
                Instance._soundVolumeStateVoice = soundVolumeStateVoice;
                Instance.device.WriteConfigLong("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "sound_volume_state_voice", Instance._soundVolumeStateVoice);
            }
        }

        /// <summary>
        /// Stored under state_3_sound as 1 or 0.
        /// </summary>
        public static void SaveSoundSetupIsUseState3Sound(bool isUseState3Sound)
        {
            if (Instance._isUseState3Sound != isUseState3Sound)
            {
                Instance._isUseState3Sound = isUseState3Sound;
                Instance.device.WriteConfigLong("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "state_3_sound", Instance._isUseState3Sound ? 1 : 0);
            }
        }
        
        public static void SaveSoundSetupIsUseStateChangeSound(bool isUseStateChangeSound)
        {
            if (Instance._isUseStateChangeSound != isUseStateChangeSound)
            {
                Instance._isUseStateChangeSound = isUseStateChangeSound;
                Instance.device.WriteConfigLong("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "state_change_sound", Instance._isUseStateChangeSound ? 1 : 0);
            }
        }

        public static void SaveSoundSetupIsUseOrderChangeSound(bool isUseOrderChangeSound)
        {
            if (Instance._isUseOrderChangeSound != isUseOrderChangeSound)
            {
                Instance._isUseOrderChangeSound = isUseOrderChangeSound;
                Instance.device.WriteConfigLong("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "order_change_sound", Instance._isUseOrderChangeSound ? 1 : 0);
            }
        }

        public static void SaveSoundSetupIsUsePickupTimeChangeSound(bool isUsePickupTimeChangeSound)
        {
            if (Instance._isUsePickupTimeChangeSound != isUsePickupTimeChangeSound)
            {
                Instance._isUsePickupTimeChangeSound = isUsePickupTimeChangeSound;
                Instance.device.WriteConfigLong("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "pickup_time_change_sound", Instance._isUsePickupTimeChangeSound ? 1 : 0);
            }
        }

        public static void SaveSoundSetupIsUseNoticeSound(bool isUseNoticeSound)
        {
            if (Instance._isUseNoticeSound != isUseNoticeSound)
            {
                Instance._isUseNoticeSound = isUseNoticeSound;
                Instance.device.WriteConfigLong("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "notice_sound", Instance._isUseNoticeSound ? 1 : 0);
            }
        }

        public static void SaveSoundSetupIsUseMessageSound(bool isUseMessageSound)
        {
            if (Instance._isUseMessageSound != isUseMessageSound)
            {
                Instance._isUseMessageSound = isUseMessageSound;
                Instance.device.WriteConfigLong("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "message_sound", Instance._isUseMessageSound ? 1 : 0);
            }
        }

        /// <summary>
        /// Stores the enum's integer value under check_voice, so TTS_SOUND is written as 2.
        /// </summary>
        public static void SaveSoundSetupUseStateNotifySoundType(SOUND_VOICE_TYPE useStateNotifySoundType)
        {
            if (Instance._useStateNotifySoundType != useStateNotifySoundType)
            {
                Instance._useStateNotifySoundType = useStateNotifySoundType;
                Instance.device.WriteConfigLong("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "check_voice", (int)Instance._useStateNotifySoundType);
            }
        }

        /// <summary>
        /// Stored under check_voice_state_0 as 1 or 0.
        /// </summary>
        public static void SaveSoundSetupIsUseState0NotifySound(bool isUseState0NotifySound)
        {
            if (Instance._isUseState0NotifySound != isUseState0NotifySound)
            {
                Instance._isUseState0NotifySound = isUseState0NotifySound;
                Instance.device.WriteConfigLong("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "check_voice_state_0", Instance._isUseState0NotifySound ? 1 : 0);
            }
        }

        /// <summary>
        /// Stored under check_voice_state_5 as 1 or 0.
        /// </summary>
        public static void SaveSoundSetupIsUseState5NotifySound(bool isUseState5NotifySound)
        {
            if (Instance._isUseState5NotifySound != isUseState5NotifySound)
            {
                Instance._isUseState5NotifySound = isUseState5NotifySound;
                Instance.device.WriteConfigLong("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "check_voice_state_5", Instance._isUseState5NotifySound ? 1 : 0);
            }
        }

        /// <summary>
        /// Saved with no range check; the loader's default is 50.
        /// </summary>
        public static void SaveSoundSetupTtsVolume(int ttsVolume)
        {
            if (Instance._ttsVolume != ttsVolume)
            {
                Instance._ttsVolume = ttsVolume;
                Instance.device.WriteConfigLong("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "tts_volume", Instance._ttsVolume);
            }
        }

        public static void SaveSoundSetupTtsSpeed(int ttsSpeed)
        {
            if (Instance._ttsSpeed != ttsSpeed)
            {
                Instance._ttsSpeed = ttsSpeed;
                Instance.device.WriteConfigLong("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "tts_speed", Instance._ttsSpeed);
            }
        }

        /// <summary>
        /// With no keys stored, the two effect volumes load as 10 and TTS volume as 50. Flags are
        /// on only for a stored 1, and check_voice is cast to SOUND_VOICE_TYPE without a range
        /// check.
        /// </summary>
        public static void LoadSoundSetup()
        {
            Instance._soundVolumeAlarmEffect = Instance.device.ReadConfigInt("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "sound_volume_alarm_effect", DEFAULT_GRID_FONT_SIZE);
            Instance._soundVolumeStateVoice = Instance.device.ReadConfigInt("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "sound_volume_state_voice", DEFAULT_GRID_FONT_SIZE);
            Instance._isUseState3Sound = 1 == Instance.device.ReadConfigInt("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "state_3_sound", 0);
            Instance._isUseStateChangeSound = 1 == Instance.device.ReadConfigInt("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "state_change_sound", 0);
            Instance._isUseOrderChangeSound = 1 == Instance.device.ReadConfigInt("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "order_change_sound", 0);
            Instance._isUsePickupTimeChangeSound = 1 == Instance.device.ReadConfigInt("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "pickup_time_change_sound", 0);
            Instance._isUseNoticeSound = 1 == Instance.device.ReadConfigInt("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "notice_sound", 0);
            Instance._isUseMessageSound = 1 == Instance.device.ReadConfigInt("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "message_sound", 0);
            Instance._useStateNotifySoundType = (SOUND_VOICE_TYPE)Instance.device.ReadConfigLong("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "check_voice", 0);
            Instance._isUseState0NotifySound = 1 == Instance.device.ReadConfigLong("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "check_voice_state_0", 0);
            Instance._isUseState5NotifySound = 1 == Instance.device.ReadConfigLong("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "check_voice_state_5", 0);
            Instance._ttsVolume = Instance.device.ReadConfigInt("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "tts_volume", 50);
            Instance._ttsSpeed = Instance.device.ReadConfigInt("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "tts_speed", 0);
        }

        /// <summary>
        /// Saves the state unless it is Minimized, then saves the bounds only while the state in
        /// memory is Normal. A Minimized call after a Normal one therefore still writes the new
        /// bounds, while a Maximized call writes none and keeps the last Normal bounds.
        /// </summary>
        public static void SaveWindowStateSetup(FormWindowState windowState, int windowStateX, int windowStateY, int windowStateWidth, int windowStateHeight)
        {
            if (FormWindowState.Minimized != windowState)
            {
                Instance._windowState = windowState;
                Instance.device.WriteConfigLong("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "window_state", (int)Instance._windowState);
            }

            if (FormWindowState.Normal == Instance._windowState)
            {
                Instance._windowStateX = windowStateX;
                Instance._windowStateY = windowStateY;
                Instance._windowStateWidth = windowStateWidth;
                Instance._windowStateHeight = windowStateHeight;

                Instance.device.WriteConfigLong("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "window_state_x", Instance._windowStateX);
                Instance.device.WriteConfigLong("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "window_state_y", Instance._windowStateY);
                Instance.device.WriteConfigLong("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "window_state_width", Instance._windowStateWidth);
                Instance.device.WriteConfigLong("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "window_state_height", Instance._windowStateHeight);
            }
        }

        /// <summary>
        /// With nothing stored, the window opens Maximized at 0,0 with a 1024 by 768 size; the
        /// stored state is cast without a range check.
        /// </summary>
        public static void LoadWindowStateSetup()
        {
            Instance._windowState = (FormWindowState)Instance.device.ReadConfigLong("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "window_state", (int)FormWindowState.Maximized);
            Instance._windowStateX = Instance.device.ReadConfigLong("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "window_state_x", 0);
            Instance._windowStateY = Instance.device.ReadConfigLong("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "window_state_y", 0);
            Instance._windowStateWidth = Instance.device.ReadConfigLong("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "window_state_width", 1024);
            Instance._windowStateHeight = Instance.device.ReadConfigLong("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "window_state_height", 768);
        }

        /// <summary>
        /// Stored under check_keyboard as 1 or 0.
        /// </summary>
        public static void SaveVirtualKeyboardSetup(bool isUseExternVirtualKeyboard)
        {
            if (Instance._isUseExternVirtualKeyboard != isUseExternVirtualKeyboard)
            {
                Instance._isUseExternVirtualKeyboard = isUseExternVirtualKeyboard;
                Instance.device.WriteConfigLong("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "check_keyboard", Instance._isUseExternVirtualKeyboard ? 1 : 0);
            }
        }

        /// <summary>
        /// Loads as on when no key exists, although Init sets it off.
        /// </summary>
        public static void LoadVirtualKeyboardSetup()
        {
            Instance._isUseExternVirtualKeyboard = 1 == Instance.device.ReadConfigLong("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "check_keyboard", 1);
        }

        /// <summary>
        /// Device type and port changes raise CID, whereas the Zcall and Ad101 setters below raise
        /// USB.
        /// </summary>
        public static void SaveCidSetupCidDeviceType(int cidDeviceType)
        {
            if (Instance._cidDeviceType != cidDeviceType)
            {
                Instance._cidDeviceType = cidDeviceType;
                Instance.device.WriteConfigLong("CID", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "cid", Instance._cidDeviceType);

                if (Instance.ChangeSetup != null)
                {
                    Instance.ChangeSetup(null, new ModelProgramSetup.ProgramSetupArgs(ModelProgramSetup.PROGRAMSETUPCASE.CID));
                }
            }
        }

        public static void SaveCidSetupCidDevicePort(string cidDevicePort)
        {
            if (Instance._cidDevicePort != cidDevicePort)
            {
                Instance._cidDevicePort = cidDevicePort;
                Instance.device.WriteConfigString("CID", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "port", Instance._cidDevicePort);

                if (Instance.ChangeSetup != null)
                {
                    Instance.ChangeSetup(null, new ModelProgramSetup.ProgramSetupArgs(ModelProgramSetup.PROGRAMSETUPCASE.CID));
                }
            }
        }

        /// <summary>
        /// Raises USB rather than CID when the Zcall flag changes.
        /// </summary>
        public static void SaveCidSetupIsUseCidZcall(bool isUseCidZcall)
        {
            if (Instance._isUseCidZcall != isUseCidZcall)
            {
                Instance._isUseCidZcall = isUseCidZcall;
                Instance.device.WriteConfigLong("CID", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "zcall_use", Instance._isUseCidZcall ? 1 : 0);

                if (Instance.ChangeSetup != null)
                {
                    Instance.ChangeSetup(null, new ModelProgramSetup.ProgramSetupArgs(ModelProgramSetup.PROGRAMSETUPCASE.USB));
                }
            }
        }

        /// <summary>
        /// Saved as given; only the loader raises values below 1 to 1.
        /// </summary>
        public static void SaveCidSetupCidZcallPortCount(int cidZcallPortCount)
        {
            if (Instance._cidZcallPortCount != cidZcallPortCount)
            {
                Instance._cidZcallPortCount = cidZcallPortCount;
                Instance.device.WriteConfigLong("CID", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "port_num", Instance._cidZcallPortCount);

                if (Instance.ChangeSetup != null)
                {
                    Instance.ChangeSetup(null, new ModelProgramSetup.ProgramSetupArgs(ModelProgramSetup.PROGRAMSETUPCASE.USB));
                }
            }
        }

        public static void SaveCidSetupIsUseCidAd101(bool isUseCidAd101)
        {
            if (Instance._isUseCidAd101 != isUseCidAd101)
            {
                Instance._isUseCidAd101 = isUseCidAd101;
                Instance.device.WriteConfigLong("CID", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "ad101_use", Instance._isUseCidAd101 ? 1 : 0);

                if (Instance.ChangeSetup != null)
                {
                    Instance.ChangeSetup(null, new ModelProgramSetup.ProgramSetupArgs(ModelProgramSetup.PROGRAMSETUPCASE.USB));
                }
            }
        }

        /// <summary>
        /// A stored port count below 1, including 0 or a negative number, becomes 1; missing keys
        /// give type 0, an empty port and both flags off.
        /// </summary>
        public static void LoadCidSetup()
        {
            Instance._cidDeviceType = Instance.device.ReadConfigInt("CID", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "cid", 0);
            Instance._cidDevicePort = Instance.device.ReadConfigString("CID", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "port", "");
            Instance._isUseCidZcall = 1 == Instance.device.ReadConfigInt("CID", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "zcall_use", 0);
            Instance._cidZcallPortCount = Instance.device.ReadConfigInt("CID", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "port_num", 1);
            if (1 > Instance._cidZcallPortCount)
            {
                Instance._cidZcallPortCount = 1;
            }
            Instance._isUseCidAd101 = 1 == Instance.device.ReadConfigInt("CID", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "ad101_use", 0);
        }

        /// <summary>
        /// Stored under check_widget as 1 or 0.
        /// </summary>
        public static void SaveWidgetSetupIsUseWidget(bool isUseWidget)
        {
            if (Instance._isUseWidget != isUseWidget)
            {
                Instance._isUseWidget = isUseWidget;
                Instance.device.WriteConfigLong("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "check_widget", Instance._isUseWidget ? 1 : 0);
            }
        }

        public static void SaveWidgetSetupIsUseWidgetAlways(bool isUseWidgetAlways)
        {
            if (Instance._isUseWidgetAlways != isUseWidgetAlways)
            {
                Instance._isUseWidgetAlways = isUseWidgetAlways;
                Instance.device.WriteConfigLong("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "check_widget_always", Instance._isUseWidgetAlways ? 1 : 0);
            }
        }

        public static void SaveWidgetSetupIsUseWidgetOrder(bool isUseWidgetOrder)
        {
            if (Instance._isUseWidgetOrder != isUseWidgetOrder)
            {
                Instance._isUseWidgetOrder = isUseWidgetOrder;
                Instance.device.WriteConfigLong("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "check_widget_order", Instance._isUseWidgetOrder ? 1 : 0);
            }
        }

        /// <summary>
        /// Both coordinates are written together when either one changes.
        /// </summary>
        public static void SaveWidgetSetupLocation(int x, int y)
        {
            if (Instance._widgetX != x || Instance._widgetY != y)
            {
                Instance._widgetX = x;
                Instance._widgetY = y;
                Instance.device.WriteConfigLong("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "widget_x", Instance._widgetX);
                Instance.device.WriteConfigLong("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "widget_y", Instance._widgetY);
            }
        }

        /// <summary>
        /// Stored as given with no range check; the loader's default is 70.
        /// </summary>
        public static void SaveWidgetSetupOpacity(int opacity)
        {
            if (Instance._widgetOpacity != opacity)
            {
                Instance._widgetOpacity = opacity;
                Instance.device.WriteConfigLong("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "widget_opacity", opacity);
            }
        }

        public static void SaveWidgetOrderSetupOpacity(int opacity)
        {
            if (Instance._widgetOrderOpacity != opacity)
            {
                Instance._widgetOrderOpacity = opacity;
                Instance.device.WriteConfigLong("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "widget_order_opacity", opacity);
            }
        }

        /// <summary>
        /// With no keys stored, check_widget and check_widget_always load as on and
        /// check_widget_order as off; both opacities load as 70 and both coordinates as -999999.
        /// </summary>
        public static void LoadWidgetSetup()
        {
            Instance._isUseWidget = 1 == Instance.device.ReadConfigLong("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "check_widget", 1);
            Instance._widgetX = Instance.device.ReadConfigLong("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "widget_x", -999999);
            Instance._widgetY = Instance.device.ReadConfigLong("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "widget_y", -999999);
            Instance._widgetOpacity = Instance.device.ReadConfigLong("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "widget_opacity", 70);

            Instance._isUseWidgetAlways = 1 == Instance.device.ReadConfigLong("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "check_widget_always", 1);

            Instance._isUseWidgetOrder = 1 == Instance.device.ReadConfigLong("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "check_widget_order", 0);
            Instance._widgetOrderOpacity = Instance.device.ReadConfigLong("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "widget_order_opacity", 70);
        }

        /// <summary>
        /// Stored per login id as 1 or 0.
        /// </summary>
        public static void SaveIsDisalbeDoubleClickDetail(bool isDisable)
        {
            if (Instance._isDisalbeDoubleClickDetail != isDisable)
            {
                Instance._isDisalbeDoubleClickDetail = isDisable;
                Instance.device.WriteConfigLong("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "is_disalbe_double_click_detail", Instance._isDisalbeDoubleClickDetail ? 1 : 0);
            }
        }

        public static void LoadIsDisalbeDoubleClickDetail()
        {
            Instance._isDisalbeDoubleClickDetail = 1 == Instance.device.ReadConfigLong("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "is_disalbe_double_click_detail", 0);
        }

        /// <summary>
        /// Stored under is_use in the KTOPENAPI section.
        /// </summary>
        public static void SaveKtOpenApiSetupIsUseKtOpenApi(bool isUseKtOpenApi)
        {
            if (Instance._isUseKtOpenApi != isUseKtOpenApi)
            {
                Instance._isUseKtOpenApi = isUseKtOpenApi;
                Instance.device.WriteConfigLong("KTOPENAPI", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "is_use", Instance._isUseKtOpenApi ? 1 : 0);
            }
        }

        /// <summary>
        /// Trims before comparing, so input that differs only in surrounding spaces writes nothing.
        /// </summary>
        public static void SaveKtOpenApiSetupKtOpenApiUserId(string ktOpenApiUserId)
        {
            if (Instance._ktOpenApiUserId != ktOpenApiUserId.Trim())
            {
                Instance._ktOpenApiUserId = ktOpenApiUserId.Trim();
                Instance.device.WriteConfigString("KTOPENAPI", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "user_id", Instance._ktOpenApiUserId);
            }
        }

        /// <summary>
        /// Stored trimmed as plain text under user_pwd, unlike the login password, which goes
        /// through EncryptBase64.
        /// </summary>
        public static void SaveKtOpenApiSetupKtOpenApiUserPw(string ktOpenApiUserPw)
        {
            if (Instance._ktOpenApiUserPw != ktOpenApiUserPw.Trim())
            {
                Instance._ktOpenApiUserPw = ktOpenApiUserPw.Trim();
                Instance.device.WriteConfigString("KTOPENAPI", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "user_pwd", Instance._ktOpenApiUserPw);
            }
        }

        /// <summary>
        /// Missing keys give off and two empty strings.
        /// </summary>
        public static void LoadKtOpenApiSetup()
        {
            Instance._isUseKtOpenApi = 1 == Instance.device.ReadConfigLong("KTOPENAPI", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "is_use", 0);
            Instance._ktOpenApiUserId = Instance.device.ReadConfigString("KTOPENAPI", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "user_id", "");
            Instance._ktOpenApiUserPw = Instance.device.ReadConfigString("KTOPENAPI", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "user_pwd", "");
        }

        /// <summary>
        /// Stored under is_use_bookmark as 1 or 0.
        /// </summary>
        public static void SaveIsUseAddressSelectBookmark(bool isUseAddressSelectBookmark)
        {
            if (Instance._isUseAddressSelectBookmark != isUseAddressSelectBookmark)
            {
                Instance._isUseAddressSelectBookmark = isUseAddressSelectBookmark;
                Instance.device.WriteConfigLong("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "is_use_bookmark", Instance._isUseAddressSelectBookmark ? 1 : 0);
            }
        }

        /// <summary>
        /// Loads as on when no key exists.
        /// </summary>
        public static void LoadIsUseAddressSelectBookmark()
        {
            Instance._isUseAddressSelectBookmark = 1 == Instance.device.ReadConfigLong("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "is_use_bookmark", 1);
        }

        public static void SaveIsUseCallOrderCloseTimerSetup(bool isUseCallOrderCloseTimer)
        {
            if (Instance._isUseCallOrderCloseTimer != isUseCallOrderCloseTimer)
            {
                Instance._isUseCallOrderCloseTimer = isUseCallOrderCloseTimer;
                Instance.device.WriteConfigLong("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "check_close_10", Instance._isUseCallOrderCloseTimer ? 1 : 0);
            }
        }

        /// <summary>
        /// Loads as on when no key exists, although Init leaves it off.
        /// </summary>
        public static void LoadIsUseCallOrderCloseTimerSetup()
        {
            Instance._isUseCallOrderCloseTimer = 1 == Instance.device.ReadConfigLong("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "check_close_10", 1);
        }

        public static void SaveUseLargeFontSetup(bool isUseLargeFont)
        {
            if (Instance._isUseLargeFont != isUseLargeFont)
            {
                Instance._isUseLargeFont = isUseLargeFont;
                Instance.device.WriteConfigLong("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "is_use_large_font", Instance._isUseLargeFont ? 1 : 0);
            }            
        }

        public static void LoadUseLargeFontSetup()
        {
            Instance._isUseLargeFont = 1 == Instance.device.ReadConfigLong("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "is_use_large_font", 0);
        }

        /// <summary>
        /// Stores one trimmed filter under the prefix plus the 1-based index, so index 0 writes
        /// Button_detail_place1; buttonIndex must be 0 to 14. If every slot is then blank, slots 0
        /// to 7 are refilled with eight default words and written, and true is returned.
        /// </summary>
        public static bool SavePlaceFilterButtonSetup(int buttonIndex, String filterString)
        {
            bool bRet = false;

            if (Instance._arrayPlaceFilter[buttonIndex] != filterString.Trim())
            {
                Instance._arrayPlaceFilter[buttonIndex] = filterString.Trim();
                Instance.device.WriteConfigString("PLACE_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, DEFAULT_PLACE_BUTTON_NAME + (buttonIndex+1).ToString(), Instance._arrayPlaceFilter[buttonIndex]);
            }

            int nTotalCount = 0;
            // Stops at the first non-blank slot, so nTotalCount is only 0 or 1.
            for (int i = 0; i < Instance._arrayPlaceFilter.Length; i++)
            {
                if (0 < Instance._arrayPlaceFilter[i].Trim().Length)
                {
                    nTotalCount++;
                    break;
                }
            }

            // Only slots 0 to 7 receive defaults; slots 8 to 14 stay blank.
            if (nTotalCount == 0)
            {
                Instance._arrayPlaceFilter[0] = "아파트";
                Instance._arrayPlaceFilter[1] = "빌라";
                Instance._arrayPlaceFilter[2] = "모텔";
                Instance._arrayPlaceFilter[3] = "호텔";
                Instance._arrayPlaceFilter[4] = "약국";
                Instance._arrayPlaceFilter[5] = "병원";
                Instance._arrayPlaceFilter[6] = "학교";
                Instance._arrayPlaceFilter[7] = "학원";
                for (int i = 0; i < 8; i++)
                {
                    Instance.device.WriteConfigString("PLACE_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, DEFAULT_PLACE_BUTTON_NAME + (i+1).ToString(), Instance._arrayPlaceFilter[i]);
                }
                
                bRet = true;
            }

            return bRet;
        }

        /// <summary>
        /// Loads all fifteen slots trimmed and turns a fixed placeholder word into an empty string.
        /// If none is non-blank, the eight defaults are saved one by one. The first call fills slot
        /// 0, so later calls find a non-blank slot and write only their own slot.
        /// </summary>
        public static void LoadPlaceFilterButtonSetup()
        {
            int nTotalCount = 0;
            for (int i = 0; i < Instance._arrayPlaceFilter.Length; i++)
            {
                String sFilter = Instance.device.ReadConfigString("PLACE_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, DEFAULT_PLACE_BUTTON_NAME + (i + 1).ToString(), "").Trim();
                // This placeholder word is never kept as a filter.
                if (sFilter == "검색어")
                {
                    sFilter = "";
                }
                if (0 < sFilter.Trim().Length)
                {
                    nTotalCount++;
                }
                Instance._arrayPlaceFilter[i] = sFilter;
            }

            if (nTotalCount == 0)
            {
                SavePlaceFilterButtonSetup(0, "아파트");
                SavePlaceFilterButtonSetup(1, "빌라");
                SavePlaceFilterButtonSetup(2, "모텔");
                SavePlaceFilterButtonSetup(3, "호텔");
                SavePlaceFilterButtonSetup(4, "약국");
                SavePlaceFilterButtonSetup(5, "병원");
                SavePlaceFilterButtonSetup(6, "학교");
                SavePlaceFilterButtonSetup(7, "학원");
            }

        }

        /// <summary>
        /// Only updates memory; no key is written, so the value is not restored by any loader.
        /// </summary>
        public static void SaveIsUseInputParsingDataSend(bool isUse)
        {
            if (Instance._isUseInputParsingDataSend != isUse)
            {
                Instance._isUseInputParsingDataSend = isUse;
            }
        }

        /// <summary>
        /// Raises VIEWTYPE when the type changes.
        /// </summary>
        public static void SaveDataViewTypeSetup(DATA_VIEW_TYPE dataViewType)
        {
            if (Instance._dataViewType != dataViewType)
            {
                Instance._dataViewType = dataViewType;
                Instance.device.WriteConfigLong("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "data_view_type", (int)Instance._dataViewType);
                if (Instance.ChangeSetup != null)
                {
                    Instance.ChangeSetup(null, new ModelProgramSetup.ProgramSetupArgs(ModelProgramSetup.PROGRAMSETUPCASE.VIEWTYPE));
                }
            }
        }

        /// <summary>
        /// Gives 1 (GRID) when no key exists and turns values outside 0 to 1 into 0 (TILE).
        /// </summary>
        public static void LoadDataViewTypeSetup()
        {
            int dataViewType = (int)Instance.device.ReadConfigLong("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "data_view_type", 1);
            if (0 > dataViewType || 1 < dataViewType)
            {
                dataViewType = 0;
            }
            Instance._dataViewType = (DATA_VIEW_TYPE)dataViewType;
        }

        /// <summary>
        /// Font size changes raise the same VIEWTYPE case as the view type and row height.
        /// </summary>
        public static void SaveDataViewFontSizeSetup(int dataViewFontSize)
        {
            if (Instance._dataViewFontSize != dataViewFontSize)
            {
                Instance._dataViewFontSize = dataViewFontSize;
                Instance.device.WriteConfigLong("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "grid_font_size", Instance._dataViewFontSize);
                if (Instance.ChangeSetup != null)
                {
                    Instance.ChangeSetup(null, new ModelProgramSetup.ProgramSetupArgs(ModelProgramSetup.PROGRAMSETUPCASE.VIEWTYPE));
                }
            }
        }

        /// <summary>
        /// Values below 8 become 10: a stored 6 loads as 10, while a stored 30 is kept.
        /// </summary>
        public static void LoadDataViewFontSizeSetup()
        {
            int dataViewFontSize = (int)Instance.device.ReadConfigLong("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "grid_font_size", 10);
            if (ModelProgramSetup.MIN_GRID_FONT_SIZE > dataViewFontSize)
            {
                dataViewFontSize = ModelProgramSetup.DEFAULT_GRID_FONT_SIZE;
            }
            Instance._dataViewFontSize = dataViewFontSize;
        }

        /// <summary>
        /// Row height changes also raise VIEWTYPE.
        /// </summary>
        public static void SaveDataViewRowHeightSetup(int dataViewRowHeight)
        {
            if (Instance._dataViewRowHeight != dataViewRowHeight)
            {
                Instance._dataViewRowHeight = dataViewRowHeight;
                Instance.device.WriteConfigLong("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "grid_row_height", Instance._dataViewRowHeight);
                if (Instance.ChangeSetup != null)
                {
                    Instance.ChangeSetup(null, new ModelProgramSetup.ProgramSetupArgs(ModelProgramSetup.PROGRAMSETUPCASE.VIEWTYPE));
                }
            }
        }

        /// <summary>
        /// Values below 23 become 25: a stored 20 loads as 25, while a stored 40 is kept.
        /// </summary>
        public static void LoadDataViewRowHeightSetup()
        {
            int dataViewRowHeight = (int)Instance.device.ReadConfigLong("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "grid_row_height", 25);
            if (ModelProgramSetup.MIN_GRID_ROW_HEIGHT > dataViewRowHeight)
            {
                dataViewRowHeight = ModelProgramSetup.DEFAULT_GRID_ROW_HEIGHT;
            }
            Instance._dataViewRowHeight = dataViewRowHeight;
        }

        /// <summary>
        /// Raises VIEWTYPE without changing or saving any setting, letting a caller trigger the
        /// grid layout listeners.
        /// </summary>
        public static void ChangeGridViewLayout()
        {
            if (Instance.ChangeSetup != null)
            {
                Instance.ChangeSetup(null, new ModelProgramSetup.ProgramSetupArgs(ModelProgramSetup.PROGRAMSETUPCASE.VIEWTYPE));
            }
        }

        /// <summary>
        /// Stored without a login id; any positive number counts as on.
        /// </summary>
        public static void LoadIsUseOrderInputParsing()
        {
            long nUse = Instance.device.ReadConfigLong("CONFIG_ORDER_INPUT", "is_use_order_input_parsing", 0);
            Instance._isUseOrderInputParsing = 0 < nUse ? true : false;
        }

        /// <summary>
        /// Raises ORDERINPUT when the flag changes; the key carries no login id.
        /// </summary>
        public static void SaveIsUseOrderInputParsing(bool isUseOrderInputParsing)
        {
            if (Instance._isUseOrderInputParsing != isUseOrderInputParsing)
            {
                Instance._isUseOrderInputParsing = isUseOrderInputParsing;
                Instance.device.WriteConfigLong("CONFIG_ORDER_INPUT", "is_use_order_input_parsing", (Instance._isUseOrderInputParsing == true ? 1 : 0));
                if (Instance.ChangeSetup != null)
                {
                    Instance.ChangeSetup(null, new ModelProgramSetup.ProgramSetupArgs(ModelProgramSetup.PROGRAMSETUPCASE.ORDERINPUT));
                }
            }
        }

        /// <summary>
        /// Values outside 0 to 2 become 2, which is also the default.
        /// </summary>
        public static void LoadOrderInputParsingVersion()
        {
            int nParsingVersion = (int)Instance.device.ReadConfigLong("CONFIG_ORDER_INPUT", "order_input_parsing_version", 2);
            if( 0 > nParsingVersion || 2 < nParsingVersion )
            {
                nParsingVersion = 2;
            }
            Instance._orderInputParsingVersion = nParsingVersion;
        }

        /// <summary>
        /// Saved as given and raises ORDERINPUT; only the loader clamps to 0 to 2.
        /// </summary>
        public static void SaveOrderInputParsingVersion(int orderInputParsingVersion)
        {
            if (Instance._orderInputParsingVersion != orderInputParsingVersion)
            {
                Instance._orderInputParsingVersion = orderInputParsingVersion;
                Instance.device.WriteConfigLong("CONFIG_ORDER_INPUT", "order_input_parsing_version", Instance._orderInputParsingVersion);
                if (Instance.ChangeSetup != null)
                {
                    Instance.ChangeSetup(null, new ModelProgramSetup.ProgramSetupArgs(ModelProgramSetup.PROGRAMSETUPCASE.ORDERINPUT));
                }
            }
        }

        /// <summary>
        /// Kept as a raw int without a range check; a missing key gives 0.
        /// </summary>
        public static void LoadOrderInputShowPopupWindow()
        {
            int nShowPopup = (int)Instance.device.ReadConfigLong("CONFIG_ORDER_INPUT", "is_use_order_input_show_popup_wnd", 0);
            Instance._orderInputShowPopupWindow = nShowPopup;
        }

        /// <summary>
        /// Raises ORDERINPUT when the value changes.
        /// </summary>
        public static void SaveOrderInputShowPopupWindow(int orderInputShowPopupWindow)
        {
            if (Instance._orderInputShowPopupWindow != orderInputShowPopupWindow)
            {
                Instance._orderInputShowPopupWindow = orderInputShowPopupWindow;
                Instance.device.WriteConfigLong("CONFIG_ORDER_INPUT", "is_use_order_input_show_popup_wnd", Instance._orderInputShowPopupWindow);
                if (Instance.ChangeSetup != null)
                {
                    Instance.ChangeSetup(null, new ModelProgramSetup.ProgramSetupArgs(ModelProgramSetup.PROGRAMSETUPCASE.ORDERINPUT));
                }
            }
        }

        /// <summary>
        /// The value written is the hide flag, stored as 1 or 0 under
        /// is_hide_delivery_summary_panel; VIEWSUMMARY is raised on change.
        /// </summary>
        public static void SaveIsVisibleDeliverySummaryPanel(bool isHideDeliverySummaryPanel)
        {
            if (Instance._isHideDeliverySummaryPanel != isHideDeliverySummaryPanel)
            {
                Instance._isHideDeliverySummaryPanel = isHideDeliverySummaryPanel;
                Instance.device.WriteConfigLong("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "is_hide_delivery_summary_panel", Instance._isHideDeliverySummaryPanel ? 1 : 0);
                if (Instance.ChangeSetup != null)
                {
                    Instance.ChangeSetup(null, new ModelProgramSetup.ProgramSetupArgs(ModelProgramSetup.PROGRAMSETUPCASE.VIEWSUMMARY));
                }
            }
        }

        public static void LoadIsHideDeliverySummaryPanel()
        {
            // -1 marks the hide key as absent, which sends the loader to the show key.
            int nHide = (int)Instance.device.ReadConfigLong("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "is_hide_delivery_summary_panel", -1);
            if( 0 > nHide )
            {
                int nShow = (int)Instance.device.ReadConfigLong("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "is_show_delivery_summary_panel", -1);
                // A stored show value of 0 means hidden, while any other value, including an
                // absent key, means shown. So an absent hide key with show 0 gives hidden, and a
                // stored hide 0 gives shown whatever the show key holds.
                if( 0 == nShow )
                {
                    nHide = 1;
                }
                else
                {
                    nHide = 0;
                }
            }
            // Any positive hide value counts as hidden.
            Instance._isHideDeliverySummaryPanel = 0 < nHide ? true : false;
        }

        /// <summary>
        /// Stored under is_disable_keypad as 1 or 0.
        /// </summary>
        public static void SaveIsDisableKeypad(bool isDisableKeypad)
        {
            if (Instance._isDisableKeypad != isDisableKeypad)
            {
                Instance._isDisableKeypad = isDisableKeypad;
                Instance.device.WriteConfigLong("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "is_disable_keypad", Instance._isDisableKeypad ? 1 : 0);
            }
        }

        /// <summary>
        /// Any positive stored value counts as disabled.
        /// </summary>
        public static void LoadIsDisableKeypad()
        {
            int nDisable = (int)Instance.device.ReadConfigLong("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "is_disable_keypad", 0);
            Instance._isDisableKeypad = 0 < nDisable ? true : false;
        }

        /// <summary>
        /// Saved as given; only the loader clamps the range.
        /// </summary>
        public static void SaveCustomerPayType(int customerPayType)
        {
            if (Instance._customerPayType != customerPayType)
            {
                Instance._customerPayType = customerPayType;
                Instance.device.WriteConfigLong("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "customer_pay_type", Instance._customerPayType);
            }
        }

        /// <summary>
        /// Values outside 0 to 2 become 1, which is also the default for a missing key.
        /// </summary>
        public static void LoadCustomerPayType()
        {
            int nTyypeNum = (int)Instance.device.ReadConfigLong("PROGRAM_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, "customer_pay_type", 1);
            if( 0 > nTyypeNum || 2 < nTyypeNum )
            {
                nTyypeNum = 1;
            }
            Instance._customerPayType = nTyypeNum;
        }

        /// <summary>
        /// Stored without a login id, so it is shared across login ids and read in the pre-login
        /// batch.
        /// </summary>
        public static void SaveIsProgramMultiUse(bool isProgramMultiUse)
        {
            if (Instance._isProgramMultiUse != isProgramMultiUse)
            {
                Instance._isProgramMultiUse = isProgramMultiUse;
                Instance.device.WriteConfigLong("PROGRAM_SETUP", "isProgramMultiUse", Instance._isProgramMultiUse ? 1 : 0);
            }
        }

        public static void LoadIsProgramMultiUse()
        {
            int nMulti = (int)Instance.device.ReadConfigLong("PROGRAM_SETUP", "isProgramMultiUse", 0);
            Instance._isProgramMultiUse = 0 < nMulti ? true : false;
        }

        /// <summary>
        /// The key is the filter name given by the caller, stored without a login id as 1 or 0.
        /// </summary>
        public static void SaveDeliveryFilter(string filterName, bool isFilter)
        {
            Instance.device.WriteConfigLong("PROGRAM_SETUP", filterName, isFilter ? 1 : 0);
        }

        /// <summary>
        /// An absent key reads as 1, so filters default to on, and any positive value counts as on.
        /// </summary>
        public static bool LoadIsDeliveryFilter(string controlName)
        {
            return 0 < Instance.device.ReadConfigLong("PROGRAM_SETUP", controlName, 1);
        }

        /// <summary>
        /// 컬럼 설정정보 로드
        /// </summary>
        public static void LoadOrderColumnInfo()
        {
            // Starts a new list and adds only default columns that have a stored value. A stored
            // "1" marks a column as used, other non-empty text marks it unused, and columns with
            // nothing stored are left out.
            Instance._objColumnDisplay = new List<Object.ObjColumnDisplay>();
            // The default list from ObjColumnDisplay decides which Ids are looked up and the order
            // in which found columns are added.
            foreach (var item in Object.ObjColumnDisplay.GetDefaultOrderColumnList())
            {
                //데이터가 있으면 불러옴
                string strInfoData = Instance.device.ReadConfigString("COLUMN_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, item.Id.ToString(), "");
                if (strInfoData.Length > 0)
                {
                    item.Use = (strInfoData == "1");
                    Instance._objColumnDisplay.Add(item);
                }
            }
        }

        /// <summary>
        /// 컬럼 설정정보 저장
        /// </summary>
        public static void SaveOrderColumnInfo(Object.ObjColumnDisplay objColumnDisplay)
        {
            //데이터 저장
            Instance.device.WriteConfigString("COLUMN_SETUP", AppMain.AppCore.Instance.GetLoginUserObj().login_id, objColumnDisplay.Id.ToString(), objColumnDisplay.Use ? "1" : "0");

            //기존 목록에 데이터 재설정
            var item = Instance._objColumnDisplay.FirstOrDefault(f => f.Id == objColumnDisplay.Id);
            // Replaces any entry with the same Id, or adds a new one, and then rebuilds the list
            // sorted by Id, so the field points to a new List after every call.
            if (item == null)
            {
                Instance._objColumnDisplay.Add(objColumnDisplay);
                Instance._objColumnDisplay = Instance._objColumnDisplay.OrderBy(o => o.Id).ToList();
            }
            else
            {
                Instance._objColumnDisplay.Remove(item);
                Instance._objColumnDisplay.Add(objColumnDisplay);
                Instance._objColumnDisplay = Instance._objColumnDisplay.OrderBy(o => o.Id).ToList();
            }
        }

        /// <summary>
        /// Stored without a login id under useHttps as 1 or 0.
        /// </summary>
        public static void SaveIsUseHttps(bool useHttps)
        {
            if (Instance._useHttps != useHttps)
            {
                Instance._useHttps = useHttps;
                Instance.device.WriteConfigLong("PROGRAM_SETUP", "useHttps", Instance._useHttps ? 1 : 0);
            }
        }

        /// <summary>
        /// Only a stored 1 counts as on, and a missing key gives true; the result is both kept in
        /// the field and returned.
        /// </summary>
        public static bool LoadUseHttps()
        {
            bool useHttps = 1 == Instance.device.ReadConfigLong("PROGRAM_SETUP", "useHttps", 1);
            Instance._useHttps = useHttps;

            return useHttps;
        }
    }
}
