/*
 * Runs a setup sequence one step per call, so a caller can drive it from a timer or loop and show
 * progress in between. The base class holds the step machine: each ProcController call runs the
 * handler for the current step, and that handler queues the next step, which takes effect only on
 * the following call. Two subclasses supply the step handlers, one for a virtual COM port tool
 * found through setupc.exe or setup.bat and one for a serial port monitoring component reached
 * through an interop SerialMonitorClass. Each subclass downloads a zip into a SetupTemp folder
 * under the application directory and unpacks it to SetupTemp/temp. It then either launches an
 * installer or reuses an existing install. Both report progress through a result code and message
 * that callers read between calls.
 */
using Callalio.PcLibrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Windows.Forms;
using Interop.hhdspmcLib;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Object;

namespace TelsaVan.ShopUserPc.Controller {
    /// <summary>
    /// Step machine shared by both setups. Subclasses override the six virtual step hooks and
    /// change steps only through SetNextStep, while the STEP_NONE and STEP_FINISH steps are handled
    /// here.
    /// </summary>
    public class ControllerOrderInputParsingEnvCheckBase
    {
        /// <summary>
        /// Steps are listed in their usual order, but handlers may jump ahead, for example straight
        /// to STEP_FINISH on any error or to the completion check when a tool is already installed.
        /// </summary>
        public enum PROC_STEP
        {
            /// <summary>
            /// Numbering starts at 1. Both _currStep and _nextStep start on this value, so the
            /// first ProcController call runs the STEP_NONE branch.
            /// </summary>
            STEP_NONE = 1,
            STEP_CHECK_PROGRAM_INSTALLED,
            STEP_DOWNLOAD_PROGRAM,
            STEP_UNZIP_PROGRAM,
            STEP_START_INSTALL_PROGRAM,
            STEP_CHECK_PROGRAM_INSTALL_COMPLETED,
            STEP_CHECK_PORT_SETTING,
            STEP_FINISH,
            /// <summary>
            /// No case handles STEP_END, so it falls to the default branch, where ProcController
            /// returns false to tell the caller the sequence is over.
            /// </summary>
            STEP_END
        }

        //---------------------------------------
        // 생성자
        //---------------------------------------
        public ControllerOrderInputParsingEnvCheckBase(Form owner)
        {
            _owner = owner;
        }

        //---------------------------------------
        // Set
        //---------------------------------------
        public void SetNextStep(PROC_STEP nextStep)
        {
            // The new step is picked up only at the start of the next ProcController call. If a
            // handler calls this more than once during one call, the last value wins.
            _nextStep = nextStep;
        }

        /// <summary>
        /// Set to true once an installer process has been started. STEP_FINISH then keeps the
        /// SetupTemp folder, because the installer was launched from SetupTemp/temp.
        /// </summary>
        public void SetWaitInstallCompleate(bool isWaitInstallCompleate)
        {
            _isWaitInstallCompleate = isWaitInstallCompleate;
        }

        //---------------------------------------
        public bool ProcController()
        {
            // Re-entry guard: a call that arrives while a step is still running returns true
            // without doing anything, and the step in progress is not disturbed.
            if (_isProc)
            {
                return true;
            }

            _isProc = true;

            // _stepTick counts consecutive calls spent on the same step. It is 0 on the first call
            // after a step change and rises by one on each repeated call, which the subclasses use
            // for their install timeout.
            if(_currStep != _nextStep)
            {
                _currStep = _nextStep;
                _stepTick = 0;
            }
            else
            {
                // On the very first call, _currStep and _nextStep are both STEP_NONE, so STEP_NONE
                // runs with a tick of 1 rather than 0.
                _stepTick++;
            }

            switch (_currStep)
            {
                // The application and SetupTemp paths must be resolved here, before any subclass
                // step builds file paths from _saveDirectoryPath.
                case PROC_STEP.STEP_NONE:
                    SetBaseDirectoryPath();
                    SetNextStep(PROC_STEP.STEP_CHECK_PROGRAM_INSTALLED);
                    break;

                case PROC_STEP.STEP_CHECK_PROGRAM_INSTALLED:
                    ProcStepCheckProgramInstalled();
                    break;

                case PROC_STEP.STEP_DOWNLOAD_PROGRAM:
                    ProcStepProgramDownload();
                    break;

                case PROC_STEP.STEP_UNZIP_PROGRAM:
                    ProcStepUpzipProgram();
                    break;

                case PROC_STEP.STEP_START_INSTALL_PROGRAM:
                    ProcStartInstallProgram();
                    break;

                case PROC_STEP.STEP_CHECK_PROGRAM_INSTALL_COMPLETED:
                    ProcCheckProgramInstallCompleted();
                    break;

                case PROC_STEP.STEP_CHECK_PORT_SETTING:
                    ProcStepCheckPortSetting();
                    break;

                case PROC_STEP.STEP_FINISH:
                    // When an installer was launched, its files under SetupTemp are still needed
                    // and the zip can be reused on the next run, so the folder is deleted only
                    // when no install is pending.
                    if(_isWaitInstallCompleate == false)
                    {
                        ClearDirectory(_saveDirectoryPath);
                    }

                    // Only a successful run, where the port-setting step recorded result code 1,
                    // has its message replaced by the completion text. Failures keep the message
                    // that the failing step recorded.
                    if(GetProcResultCode() == 1)
                    {
                        SetProcResult(GetProcResultCode(), "파싱환경 셋업 완료");
                    }
                    // The next call lands on STEP_END and returns false.
                    SetNextStep(PROC_STEP.STEP_END);
                    break;

                // Reached for STEP_END. The guard is cleared before returning so that later calls
                // are not blocked.
                default:
                    _isProc = false;
                    return false;
            }

            // A return of true means the caller should keep calling to advance the sequence.
            _isProc = false;
            return true;
        }

        protected void SetBaseDirectoryPath()
        {
            _myRootPath = Application.StartupPath;
            // The executable name is the executable path with the startup directory and one
            // separator removed. Example: StartupPath "C:\App" (6 chars) and ExecutablePath
            // "C:\App\Shop.exe" (15 chars) give Substring(7, 15 - 6 - 1 = 8), which is "Shop.exe".
            _myExeName = Application.ExecutablePath.Substring(_myRootPath.Length + 1, Application.ExecutablePath.Length - _myRootPath.Length - 1);

            // Every downloaded zip and extracted file lives under this folder, and STEP_FINISH
            // deletes it unless an install is pending.
            _saveDirectoryPath = _myRootPath + "\\SetupTemp";
        }


        /// <summary>
        /// The base hooks queue no step change, so a step a subclass does not override repeats on
        /// every call with only _stepTick rising.
        /// </summary>
        protected virtual void ProcStepCheckProgramInstalled()
        {
        }

        protected virtual void ProcStepProgramDownload()
        {
        }

        protected virtual void ProcStepUpzipProgram()
        {
        }

        protected virtual void ProcStartInstallProgram()
        {
        }

        protected virtual void ProcCheckProgramInstallCompleted()
        {
        }

        protected virtual void ProcStepCheckPortSetting()
        {
        }

        //---------------------------------------
        // Get Set
        //---------------------------------------
        public PROC_STEP GetCurrStep()
        {
            return _currStep;
        }

        /// <summary>
        /// 1 means setup succeeded. 0 is used both while work is in progress and after a failure,
        /// so the code alone does not separate the two until the sequence reaches its end.
        /// </summary>
        public int GetProcResultCode()
        {
            return _resultCd;
        }

        public string GetProcResultMessage()
        {
            return _resultMessage;
        }

        /// <summary>
        /// Code and message are always set together, so a step never leaves a new code next to an
        /// old message.
        /// </summary>
        protected void SetProcResult(int resultCd, string resultMessage)
        {
            _resultCd = resultCd;
            _resultMessage = resultMessage;
        }
        //---------------------------------------
        protected static DateTime Delay(int ms)
        {
            // Waits about ms milliseconds while pumping the Windows message queue, so the form
            // stays responsive. The loop keeps the CPU busy rather than sleeping, and a zero or
            // negative ms returns almost at once.
            DateTime ThisMoment = DateTime.Now;
            TimeSpan duration = new TimeSpan(0, 0, 0, 0, ms);
            DateTime AfterWards = ThisMoment.Add(duration);

            // Because the test is >=, the loop exits only on the first clock reading strictly
            // later than the target. Example: Delay(500) started at time T loops until
            // DateTime.Now is past T + 500 ms.
            while (AfterWards >= ThisMoment)
            {
                System.Windows.Forms.Application.DoEvents();
                ThisMoment = DateTime.Now;
            }

            return DateTime.Now;
        }

        protected bool IsExgistsFile(string fileFullPath)
        {
            // Null or empty paths count as missing.
            if ((fileFullPath == null) || (fileFullPath.Length == 0))
            {
                return false;
            }

            // Any exception FileInfo raises, such as one for an invalid path, is swallowed and
            // reported as false, so callers treat an unreadable path the same as a missing file.
            try
            {
                FileInfo fi = new FileInfo(fileFullPath);
                if (fi.Exists == true)
                {
                    return true;
                }
            }
            catch (Exception)
            {
            }

            return false;
        }

        /// <summary>
        /// Leaves path as an existing, empty directory by deleting it recursively and then
        /// recreating it. On failure it logs, records result 0 and queues STEP_FINISH instead of
        /// throwing.
        /// </summary>
        protected void MakeSureClearDirectory(string path)
        {
            if ((path == null) || (path.Length == 0))
            {
                return;
            }

            try
            {
                DirectoryInfo di = new DirectoryInfo(path);
                if (di.Exists == true)
                {
                    di.Delete(true);
                }
                // Create runs whether or not the directory existed before, so a first run also
                // gets the folder.
                di.Create();
            }
            catch (Exception ex)
            {
                KnLog.writeLog("Env makeSureExistsDirectory: " + ex.Message);
                SetProcResult(0, "폴더 준비 실패...");
                SetNextStep(PROC_STEP.STEP_FINISH);
            }
        }

        /// <summary>
        /// Deletes the directory and its contents. A missing directory or any deletion error is
        /// ignored, so the caller cannot tell whether the delete succeeded.
        /// </summary>
        protected void ClearDirectory(string path)
        {
            if ((path == null) || (path.Length == 0))
            {
                return;
            }

            try
            {
                DirectoryInfo di = new DirectoryInfo(path);
                if (di.Exists == true)
                {
                    di.Delete(true);
                }
            }
            catch (Exception)
            {
            }
        }

        //---------------------------------------
        // 멤버 변수
        //---------------------------------------
        private bool _isProc = false;
        /// <summary>
        /// 0 covers both in-progress and failed states; only 1 marks success.
        /// </summary>
        private int _resultCd = 0;
        private string _resultMessage = "실행 준비중 ...";
        private PROC_STEP _currStep = PROC_STEP.STEP_NONE;
        private PROC_STEP _nextStep = PROC_STEP.STEP_NONE;

        private bool _isWaitInstallCompleate = false;

        /// <summary>
        /// Per-step call counter, reset by ProcController on each step change and read by
        /// subclasses to time out waits.
        /// </summary>
        protected int _stepTick = 0;
        protected Form _owner = null;

        /// <summary>
        /// Set by the download step and then reused by the unzip and install steps, so those steps
        /// depend on the download step having run earlier in the same instance.
        /// </summary>
        protected string _downZipFileName = "";
        /// <summary>
        /// Full path of the zip inside SetupTemp. The unzip step extracts from this exact path.
        /// </summary>
        protected string _saveZipFilePath = "";

        protected string _myRootPath = "";
        protected string _myExeName = "";
        /// <summary>
        /// Filled by SetBaseDirectoryPath during STEP_NONE and empty before that.
        /// </summary>
        protected string _saveDirectoryPath = "";

    }

    //---------------------------------------
    public class ControllerOrderInputParsingVirtualComEnvCheck : ControllerOrderInputParsingEnvCheckBase
    {
        //-------------------------------------------------
        public ControllerOrderInputParsingVirtualComEnvCheck(Form owner, PoolConfigOrderInput newConfigList) : base(owner)
        {
            _newConfigList = newConfigList;
        }

        /// <summary>
        /// Decides whether a download is needed by looking for the setup tool on disk.
        /// </summary>
        protected override void ProcStepCheckProgramInstalled()
        {
            // Any positive result counts as installed, which skips download and install and goes
            // straight to the completion check. 0 means the package must be fetched.
            int retValue = SetCom0ComSetupFilePath(ref _com0comSetupFilePath);
            if(0 < retValue)
            {
                SetProcResult(0, "포트연결 셋업 시작");
                SetNextStep(PROC_STEP.STEP_CHECK_PROGRAM_INSTALL_COMPLETED);
            }
            else
            {
                SetProcResult(0, "포트연결 설치 시작");
                SetNextStep(PROC_STEP.STEP_DOWNLOAD_PROGRAM);
            }
        }

        protected override void ProcStepProgramDownload()
        {
            // Picks the package name from the OS major and minor version plus the 64-bit flag.
            // Every branch, including the fallback for versions that match no branch, chooses
            // either the 64-bit or the 32-bit package name.
            Version ver = Environment.OSVersion.Version;
            // Example: version 6.1 on a 64-bit OS takes the 6.1 branch below and selects
            // "Windows7-64bit", while version 10.0 matches no branch and falls back to
            // "Windows7-32bit".
            if (ver.Major == 5 && ver.Minor > 0)        // WinXP 
            {
                KnLog.writeLog(string.Format("Env SETUP {0}.{1} - com0com download version window xp", ver.Major, ver.Minor));
                _downZipFileName = "Windows7-32bit";
            }
            else if (ver.Major == 7 && ver.Minor == 1)       // Win7
            {
                if (Environment.Is64BitOperatingSystem)
                {
                    KnLog.writeLog(string.Format("Env SETUP {0}.{1} - com0com download version window 7 64bit", ver.Major, ver.Minor));
                    _downZipFileName = "Windows7-64bit";
                }
                else
                {
                    KnLog.writeLog(string.Format("Env SETUP {0}.{1} - com0com download version window 7 32bit", ver.Major, ver.Minor));
                    _downZipFileName = "Windows7-32bit";
                }
            }
            else if (ver.Major == 6 && ver.Minor == 2)       // Win10
            {
                if (Environment.Is64BitOperatingSystem)
                {
                    KnLog.writeLog(string.Format("Env SETUP {0}.{1} - com0com download version window 10 64bit", ver.Major, ver.Minor));
                    _downZipFileName = "Windows7-64bit";
                }
                else
                {
                    KnLog.writeLog(string.Format("Env SETUP {0}.{1} - com0com download version window 10 32bit", ver.Major, ver.Minor));
                    _downZipFileName = "Windows7-32bit";
                }
            }

            else if (ver.Major == 6 && ver.Minor == 1)       // windows em 32bit      ------(지점단말기 exe)--
            {
                if (Environment.Is64BitOperatingSystem)
                {
                    KnLog.writeLog(string.Format("Env SETUP {0}.{1} - com0com download version window 7 64bit", ver.Major, ver.Minor));
                    _downZipFileName = "Windows7-64bit";
                }
                else
                {
                    KnLog.writeLog(string.Format("Env SETUP {0}.{1} - om0com download version windows embedded standard 32bit", ver.Major, ver.Minor));
                    _downZipFileName = "Windows7-32bit";
                }
            }
            else
            {
                KnLog.writeLog(string.Format("Env SETUP {0}.{1} - 일치하는 버전이 없음 (Windows7-32bit 설치 시도)", ver.Major, ver.Minor));
                _downZipFileName = "Windows7-32bit";
            }

            if (0 < _downZipFileName.Length)
            {
                // Builds the download base from the REST base URI. Appending "/down" and then
                // replacing "/rest/down" with "/down" swaps a trailing /rest for /down. Example: a
                // base "X/rest" becomes "X/rest/down" and then "X/down"; a base without /rest
                // simply gains "/down".
                string webServerDownBaseRestBase = (AppCore.Instance.GetWebRestBaseUri() + "/down").Replace("/rest/down", "/down");
                string downPath = string.Format("{0}/support/com0com/{1}.zip", webServerDownBaseRestBase, _downZipFileName);
                // The zip is saved as SetupTemp/<name>.zip. The mixed '\' and '/' separators are
                // both accepted by Windows file APIs.
                _saveZipFilePath = string.Format("{0}/{1}.zip", _saveDirectoryPath, _downZipFileName);

                // A zip left by an earlier run is reused and the download is skipped. This can
                // happen because STEP_FINISH keeps SetupTemp after an installer was launched.
                if (IsExgistsFile(_saveZipFilePath) == true)
                {
                    SetNextStep(PROC_STEP.STEP_UNZIP_PROGRAM);
                }
                else
                {
                    // Emptying SetupTemp first also removes any extracted temp folder left from a
                    // previous run.
                    MakeSureClearDirectory(_saveDirectoryPath);

                    try
                    {
                        WebClient myWebClient = new WebClient();

                        if (myWebClient != null)
                        {
                            myWebClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(DownloadProgressChanged);
                            myWebClient.DownloadFileCompleted += new AsyncCompletedEventHandler(DownloadFileCompleted);
                            // DownloadFile is the blocking WebClient call, so this step returns
                            // only after the file is written or an exception is thrown. The unzip
                            // step is queued only when the download succeeds.
                            myWebClient.DownloadFile(downPath, _saveZipFilePath);
                            SetNextStep(PROC_STEP.STEP_UNZIP_PROGRAM);
                        }
                    }
                    catch (System.Exception ex)
                    {
                        string exMessage = "Env download error: " + ex.Message;
                        KnLog.writeLog(exMessage);
                        SetProcResult(0, exMessage);
                        SetNextStep(PROC_STEP.STEP_FINISH);
                    }
                }
            }
            else
            {
                KnLog.writeLog("Env download error: file name length = 0 ");
                SetProcResult(0, "파일 다운로드 실패...");
                SetNextStep(PROC_STEP.STEP_FINISH);
            }
        }

        protected override void ProcStepUpzipProgram()
        {
            // Relies on _downZipFileName and _saveZipFilePath having been set by the download
            // step.
            if (0 < _downZipFileName.Length)
            {
                string unzipFileFullPath = _saveZipFilePath;
                string extractPath = _saveDirectoryPath + "/temp";

                try
                {
                    // ZipFile.ExtractToDirectory fails when a target file already exists, so the
                    // temp folder is cleared first.
                    ClearDirectory(extractPath);
                    ZipFile.ExtractToDirectory(unzipFileFullPath, extractPath);
                }
                catch (System.Exception ex)
                {
                    KnLog.writeLog("Env unzip error: " + ex.Message);
                    SetProcResult(0, "대상파일 해제 실패...");
                    SetNextStep(PROC_STEP.STEP_FINISH);
                    return;
                }

                // The setup tool is checked again after extraction. If it is already present, the
                // installer is not run and the step moves on to the completion check.
                int retValue = SetCom0ComSetupFilePath(ref _com0comSetupFilePath);
                if (0 < retValue)
                {
                    SetProcResult(0, "포트연결 셋업중...");
                    SetNextStep(PROC_STEP.STEP_CHECK_PROGRAM_INSTALL_COMPLETED);
                }
                else
                {
                    SetProcResult(0, "포트연결 설치중...");
                    SetNextStep(PROC_STEP.STEP_START_INSTALL_PROGRAM);
                }
            }
            else
            {
                string message = "Env Program prepare error: file name length = 0 ";
                KnLog.writeLog(message);
                SetProcResult(0, message);
                SetNextStep(PROC_STEP.STEP_FINISH);
            }
        }

        protected override void ProcStartInstallProgram()
        {
            try
            {
                // Starts SetupTemp/temp/<name>.exe from the extracted package and does not wait
                // for it to exit. The run then ends with result 0 and a message asking for a
                // reboot and another run, and SetupTemp is kept for that next run.
                System.Diagnostics.Process.Start(string.Format("{0}/temp/{1}.exe", _saveDirectoryPath, _downZipFileName));
                SetWaitInstallCompleate(true);
                SetProcResult(0, "설치완료 후 컴퓨터 재부팅, 자동설정 다시...");
                SetNextStep(PROC_STEP.STEP_FINISH);
            }
            catch (System.Exception ex)
            {
                string message = "Env Install error: " + ex.Message;
                KnLog.writeLog(message);
                SetProcResult(0, message);
                SetNextStep(PROC_STEP.STEP_FINISH);
            }
        }

        protected override void ProcCheckProgramInstallCompleted()
        {
            int retValue = SetCom0ComSetupFilePath(ref _com0comSetupFilePath);
            // While the setup tool is missing, the message shows the current tick. Once _stepTick
            // exceeds 5, the run ends with result 0. Trace: the first call in this step has tick
            // 0, so the step gives up on its seventh consecutive call, at tick 6.
            if(0 == retValue)
            {
                SetProcResult(0, string.Format("설치완료 기다리는 중({0})...", _stepTick));
                if (5 < _stepTick)
                {
                    SetProcResult(0, "프로그램 설치 필요");
                    SetNextStep(PROC_STEP.STEP_FINISH);
                }
            }
            else
            {
                SetNextStep(PROC_STEP.STEP_CHECK_PORT_SETTING);
            }
        }

        //-------------------------------------------------
        protected override void ProcStepCheckPortSetting()
        {
            // This setup has no port check of its own. Reaching this step is what records success
            // with result code 1.
            SetProcResult(1, "포트설정 마무리 중...");
            SetNextStep(PROC_STEP.STEP_FINISH);
        }

        //-------------------------------------------------
        private int SetCom0ComSetupFilePath(ref string setupFilePath)
        {
            // Clears the output path, then probes both Program Files folders. It returns 1 for
            // setupc.exe, 2 for setup.bat and 0 when neither is found. setupc.exe is checked
            // first, so when both files exist the result is 1 and the path points at setupc.exe.
            setupFilePath = "";
            if (File.Exists(@"C:\Program Files\com0com\setupc.exe"))
            {
                setupFilePath = @"C:\Program Files\com0com\setupc.exe";
                return 1;
            }

            if (File.Exists(@"C:\Program Files (x86)\com0com\setupc.exe"))
            {
                setupFilePath = @"C:\Program Files (x86)\com0com\setupc.exe";
                return 1;
            }

            if (File.Exists(@"C:\Program Files\com0com\setup.bat"))
            {
                setupFilePath = @"C:\Program Files\com0com\setup.bat";
                return 2;
            }

            if (File.Exists(@"C:\Program Files (x86)\com0com\setup.bat"))
            {
                setupFilePath = @"C:\Program Files (x86)\com0com\setup.bat";
                return 2;
            }

            return 0;

        }

        //-------------------------------------------------
        //-------------------------------------------------
        //-------------------------------------------------
        public void DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
        }

        public void DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
        }

        //-------------------------------------------------
        //-------------------------------------------------
        //-------------------------------------------------
        private PoolConfigOrderInput _newConfigList = null;
        private string _com0comSetupFilePath = "";
    }

    //---------------------------------------
    //---------------------------------------
    //---------------------------------------
    //---------------------------------------
    public class ControllerOrderInputParsingMonitoringEnvCheck : ControllerOrderInputParsingEnvCheckBase
    {
        //-------------------------------------------------
        public ControllerOrderInputParsingMonitoringEnvCheck(Form owner, bool isWithUnregDll, bool isDoRegDll) : base(owner)
        {
            // isWithUnregDll makes the completion step call the unregister routine. isDoRegDll
            // allows one register-and-retry when reading port information fails.
            _isWithUnregisterDll = isWithUnregDll;
            _isDoRegisterDll = isDoRegDll;
        }

        protected override void ProcStepCheckProgramInstalled()
        {
            // Both branches go to the download step and only the progress message differs, because
            // GetDownloadFileName later picks a configuration package instead of the full program
            // when the component is already installed.
            if(IsInstalledSerialMonitorProgram() == true)
            {
                SetProcResult(0, "포트감시 셋업 시작");
                SetNextStep(PROC_STEP.STEP_DOWNLOAD_PROGRAM);
            }
            else
            {
                SetProcResult(0, "포트감시 설치 시작");
                SetNextStep(PROC_STEP.STEP_DOWNLOAD_PROGRAM);
            }
        }

        protected override void ProcStepProgramDownload()
        {
            // The name depends on both the OS version and the current install state.
            _downZipFileName = GetDownloadFileName();

            if (0 < _downZipFileName.Length)
            {
                string webServerDownBaseRestBase = (AppCore.Instance.GetWebRestBaseUri() + "/down").Replace("/rest/down", "/down");
                // Packages come from the support/hhd folder under the same download base that the
                // other setup uses.
                string downPath = string.Format("{0}/support/hhd/{1}.zip", webServerDownBaseRestBase, _downZipFileName);
                _saveZipFilePath = string.Format("{0}/{1}.zip", _saveDirectoryPath, _downZipFileName);

                if (IsExgistsFile(_saveZipFilePath) == true)
                {
                    SetNextStep(PROC_STEP.STEP_UNZIP_PROGRAM);
                }
                else
                {
                    MakeSureClearDirectory(_saveDirectoryPath);

                    try
                    {
                        WebClient myWebClient = new WebClient();

                        if (myWebClient != null)
                        {
                            myWebClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(DownloadProgressChanged);
                            myWebClient.DownloadFileCompleted += new AsyncCompletedEventHandler(DownloadFileCompleted);
                            myWebClient.DownloadFile(downPath, _saveZipFilePath);
                            SetNextStep(PROC_STEP.STEP_UNZIP_PROGRAM);
                        }
                    }
                    catch (System.Exception ex)
                    {
                        string exMessage = "Env download error: " + ex.Message;
                        KnLog.writeLog(exMessage);
                        SetProcResult(0, exMessage);
                        SetNextStep(PROC_STEP.STEP_FINISH);
                    }
                }
            }
            else
            {
                KnLog.writeLog("Env download error: file name length = 0 ");
                SetProcResult(0, "다운파일 이름얻기 실패...");
                SetNextStep(PROC_STEP.STEP_FINISH);
            }
        }

        protected override void ProcStepUpzipProgram()
        {
            // Relies on _downZipFileName and _saveZipFilePath having been set by the download
            // step.
            if (0 < _downZipFileName.Length)
            {
                string unzipFileFullPath = _saveZipFilePath;
                string extractPath = _saveDirectoryPath + "/temp";

                try
                {
                    ClearDirectory(extractPath);
                    ZipFile.ExtractToDirectory(unzipFileFullPath, extractPath);
                }
                catch (System.Exception ex)
                {
                    KnLog.writeLog("Env unzip error: " + ex.Message);
                    SetProcResult(0, "대상파일 해제 실패...");
                    SetNextStep(PROC_STEP.STEP_FINISH);
                    return;
                }

                // An installed component skips the installer and goes to the completion check.
                // Otherwise the installer from the extracted package is run next.
                if (IsInstalledSerialMonitorProgram() == true)
                {
                    SetProcResult(0, "포트감시 셋업중...");
                    SetNextStep(PROC_STEP.STEP_CHECK_PROGRAM_INSTALL_COMPLETED);
                }
                else
                {
                    SetProcResult(0, "포트감시 설치중...");
                    SetNextStep(PROC_STEP.STEP_START_INSTALL_PROGRAM);
                }
            }
            else
            {
                string message = "Env Program prepare error: file name length = 0 ";
                KnLog.writeLog(message);
                SetProcResult(0, message);
                SetNextStep(PROC_STEP.STEP_FINISH);
            }
        }

        protected override void ProcStartInstallProgram()
        {
            try
            {
                // Starts the extracted installer without waiting for it, keeps SetupTemp through
                // the wait flag, and ends the run with result 0 so it can be repeated after a
                // reboot.
                System.Diagnostics.Process.Start(string.Format("{0}/temp/{1}.exe", _saveDirectoryPath, _downZipFileName));
                SetWaitInstallCompleate(true);
                SetProcResult(0, "설치완료 후 컴퓨터 재부팅, 자동설정 다시...");
                SetNextStep(PROC_STEP.STEP_FINISH);
            }
            catch (System.Exception ex)
            {
                string message = "Env Install error: " + ex.Message;
                KnLog.writeLog(message);
                SetProcResult(0, message);
                SetNextStep(PROC_STEP.STEP_FINISH);
            }
        }

        protected override void ProcCheckProgramInstallCompleted()
        {
            // Unlike the virtual COM setup, no message is written while waiting, so the previous
            // progress text stays until the timeout at tick 6, the seventh call in this step.
            if(IsInstalledSerialMonitorProgram() == false)
            {
                if (5 < _stepTick)
                {
                    SetProcResult(0, "프로그램 설치 필요");
                    SetNextStep(PROC_STEP.STEP_FINISH);
                }
            }
            else
            {
                // The unregister call runs only when the constructor flag asked for it, and its
                // result is not checked before moving on.
                if(_isWithUnregisterDll == true)
                {
                    SetProcResult(0, "HHD DLL 해제 중...");
                    UnRegisterSerialPortMonotorControlDLL();
                }
                SetNextStep(PROC_STEP.STEP_CHECK_PORT_SETTING);
            }
        }

        //-------------------------------------------------
        protected override void ProcStepCheckPortSetting()
        {
            // Without the monitor object neither the port read nor the license install can run, so
            // the run ends here with result 0.
            SerialMonitorClass smc = GetSerialMonitorClass();
            if(smc == null)
            {
                SetProcResult(0, "SMC 가져오기 실패...");
                SetNextStep(PROC_STEP.STEP_FINISH);
                return;
            }

            // A failed port read triggers one register-and-retry only when _isDoRegisterDll is
            // set. Without that flag, the code goes on to the license step even though the read
            // failed.
            if(PrintSerialPortInfo() == false)
            {
                if(_isDoRegisterDll == true)
                {
                    if(RegisterSerialPortMonotorControlDLL() == false)
                    {
                        SetProcResult(0, "HHD DLL 등록 실패(2)...");
                        SetNextStep(PROC_STEP.STEP_FINISH);
                        return;
                    }

                    if(PrintSerialPortInfo() == false)
                    {
                        SetProcResult(0, "포트에러 - 프로그램 재시작 필요...");
                        SetNextStep(PROC_STEP.STEP_FINISH);
                        return;
                    }
                }
            }

            // The license file is expected inside the package extracted to SetupTemp/temp, so this
            // step depends on the unzip step of the same run.
            string licFilePath = string.Format("{0}/temp/SPMC_License.spmclic", _saveDirectoryPath);
            try
            {
                // Any exception from the license install ends the run with result 0 and is logged,
                // not thrown.
                smc.InstallLicense(licFilePath);
            }
            catch (System.Exception ex)
            {
                KnLog.writeLog("Env license error: " + ex.Message);
                SetProcResult(0, "라이센스 등록 실패...");
                SetNextStep(PROC_STEP.STEP_FINISH);
                return;
            }

            // Result code 1 here is what STEP_FINISH turns into the completion message.
            SetProcResult(1, "파싱 설정 마무리중...");
            SetNextStep(PROC_STEP.STEP_FINISH);
        }

        //-------------------------------------------------
        private bool IsInstalledSerialMonitorProgram()
        {
            // The component counts as installed if its lib file exists under either Program Files
            // folder, in either the x86 or the x64 subfolder. Any one of the four paths is enough.
            if (File.Exists(@"C:\Program Files\HHD Software\Serial Port Monitoring Control\lib\x86\hhdspmc.lib")) // win32x86
            {
                return true;
            }
            if (File.Exists(@"C:\Program Files\HHD Software\Serial Port Monitoring Control\lib\x64\hhdspmc.lib")) // win32x64
            {
                return true;
            }

            if (File.Exists(@"C:\Program Files (x86)\HHD Software\Serial Port Monitoring Control\lib\x86\hhdspmc.lib"))
            {
                return true;
            }
            if (File.Exists(@"C:\Program Files (x86)\HHD Software\Serial Port Monitoring Control\lib\x64\hhdspmc.lib"))
            {
                return true;
            }

            return false;
        }

        //---------------------------------------
        private string GetDownloadFileName()
        {
            // Every version branch below sets the same program and configuration names, so the OS
            // checks only change the log text.
            string proramName = "";
            string updateConfName = "";
            Version ver = Environment.OSVersion.Version;
            if (ver.Major == 5 && ver.Minor > 0)        // WinXP 
            {
                KnLog.writeLog(string.Format("Env SETUP HHD {0}.{1} - hhd spmc download version window xp", ver.Major, ver.Minor));
                proramName = "hhdspmc_214";
                updateConfName = "hhdspmc_214_conf";
            }
            else if (ver.Major == 7 && ver.Minor == 1)       // Win7
            {
                if (Environment.Is64BitOperatingSystem)
                {
                    KnLog.writeLog(string.Format("Env SETUP HHD {0}.{1} - hhd spmc download version window 7 64bit", ver.Major, ver.Minor));
                    proramName = "hhdspmc_214";
                    updateConfName = "hhdspmc_214_conf";
                }
                else
                {
                    KnLog.writeLog(string.Format("Env SETUP HHD {0}.{1} - hhd spmc download version window 7 32bit", ver.Major, ver.Minor));
                    proramName = "hhdspmc_214";
                    updateConfName = "hhdspmc_214_conf";
                }
            }
            else if (ver.Major == 6 && ver.Minor == 2)       // Win10
            {
                if (Environment.Is64BitOperatingSystem)
                {
                    KnLog.writeLog(string.Format("Env SETUP HHD {0}.{1} - hhd spmc download version window 10 64bit", ver.Major, ver.Minor));
                    proramName = "hhdspmc_214";
                    updateConfName = "hhdspmc_214_conf";
                }
                else
                {
                    KnLog.writeLog(string.Format("Env SETUP HHD {0}.{1} - hhd spmc download version window 10 32bit", ver.Major, ver.Minor));
                    proramName = "hhdspmc_214";
                    updateConfName = "hhdspmc_214_conf";
                }
            }

            else if (ver.Major == 6 && ver.Minor == 1)       // windows em 32bit      ------(지점단말기 exe)--
            {
                if (Environment.Is64BitOperatingSystem)
                {
                    KnLog.writeLog(string.Format("Env SETUP HHD {0}.{1} - hhd spmc download version window 7 64bit", ver.Major, ver.Minor));
                    proramName = "hhdspmc_214";
                    updateConfName = "hhdspmc_214_conf";
                }
                else
                {
                    KnLog.writeLog(string.Format("Env SETUP HHD {0}.{1} - hhd spmc download version windows embedded standard 32bit", ver.Major, ver.Minor));
                    proramName = "hhdspmc_214";
                    updateConfName = "hhdspmc_214_conf";
                }
            }
            else
            {
                KnLog.writeLog(string.Format("Env SETUP HHD {0}.{1} - 일치하는 버전이 없음 (Windows7-32bit 설치 시도)", ver.Major, ver.Minor));
                proramName = "hhdspmc_214";
                updateConfName = "hhdspmc_214_conf";
            }

            // An installed component gets the configuration package name, and a missing one gets
            // the full program package name.
            if (IsInstalledSerialMonitorProgram() == true)
            {
                return updateConfName;
            }
            else
            {
                return proramName;
            }
        }

        //-------------------------------------------------
        //-------------------------------------------------
        //-------------------------------------------------
        //-------------------------------------------------
        //-------------------------------------------------
        //-------------------------------------------------
        public SerialMonitorClass GetSerialMonitorClass()
        {
            // Caches the monitor object after the first successful fetch. While fetching fails,
            // each call tries again and logs the singleton's last error message.
            if(_smc == null)
            {
                MySerialMonitorClass myMonitor = MySerialMonitorClass.GetInstance();
                if (myMonitor != null)
                {
                    _smc = myMonitor.GetHhdSerialMonitorCalss();

                    if (_smc == null)
                    {
                        string lastErrMessage = myMonitor.GetLastErrorMessage();
                        // A null error message is replaced with fixed text so that the log line
                        // still says what failed.
                        if(lastErrMessage == null)
                        {
                            lastErrMessage = "Error: Env GetSMC error message is null";
                        }
                        KnLog.writeLog(lastErrMessage);
                    }
                }
            }

            return _smc;
        }

        //-------------------------------------------------
        public bool UnRegisterSerialPortMonotorControlDLL()
        {
            return true;
        }

        private bool RegisterSerialPortMonotorControlDLL()
        {
            return true;
        }

        //---------------------------------------
        //---------------------------------------
        private bool PrintSerialPortInfo()
        {
            // Rebuilds _listPortInfo from scratch on each call, so the list reflects only the
            // latest read.
            if (_listPortInfo != null)
            {
                _listPortInfo.Clear();
            }

            SerialMonitorClass smc = GetSerialMonitorClass();
            if (smc == null)
            {
                // On this failure the list holds a single entry with an empty port name that
                // carries a message, which callers can show in place of port data.
                _listPortInfo.Add(new KeyValuePair<string, string>("", "파싱 자동 설정 필요"));
                KnLog.writeLog("Env HHD print port info error: smc null ");
                return false;
            }

            try
            {
                foreach (Device d in smc.Devices)
                {
                    // Keeps only devices whose port name is longer than 3 characters and contains
                    // "COM". Example: "COM3" (4 chars) is kept with its OpenedBy value, while
                    // "COM" alone or a null port is skipped.
                    if (d.Port != null && 3 < d.Port.Length && -1 < d.Port.IndexOf("COM"))
                    {
                        if (_listPortInfo != null)
                        {
                            _listPortInfo.Add(new KeyValuePair<string, string>(d.Port, d.OpenedBy));
                        }
                        KnLog.writeLog(string.Format("Env check {0} : {1}", d.Port, d.OpenedBy));
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Entries added before the exception stay in the list, and this message entry is
                // appended after them.
                _listPortInfo.Add(new KeyValuePair<string, string>("", "포트정보 읽기 실패 - 프로그램 재 시작 필요"));
                KnLog.writeLog("Env dll register error: " + ex.Message);
                return false;
            }

            // True means the device list was read, even if it held no COM ports.
            return true;
        }

        //-------------------------------------------------
        //-------------------------------------------------
        //-------------------------------------------------
        public void DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
        }

        public void DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
        }

        //-------------------------------------------------
        public List<KeyValuePair<string, string>> GetPortInfo()
        {
            // Refreshes the list and returns the same List instance held in the field, so a later
            // refresh also changes the list a caller already holds.
            PrintSerialPortInfo();
            return _listPortInfo;
        }

        //-------------------------------------------------
        //-------------------------------------------------
        //-------------------------------------------------
        private SerialMonitorClass _smc = null;
        /// <summary>
        /// Read only by the completion step to decide whether to unregister.
        /// </summary>
        private bool _isWithUnregisterDll = false;
        private bool _isDoRegisterDll = false;

        /// <summary>
        /// Created once and reused; PrintSerialPortInfo clears and refills it on every call.
        /// </summary>
        private List<KeyValuePair<string, string>> _listPortInfo = new List<KeyValuePair<string, string>>();
    }
}
