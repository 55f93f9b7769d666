/*
 * Runs the login dialog, from its fade-in and optional auto-login to handing control to the next
 * application mode. A two-stage show timer reveals the form and, when auto-login is checked,
 * presses the login button, which leads to RequestLogin. RequestLogin calls the web login through
 * the shared login object, points the database connection at the server it returns, and then takes
 * one of three paths: PC certification, a failure message, or full login. Full login saves the
 * settings, updates the Windows Run entry, checks the version, reads shop data and calls
 * GoNextScreen. The HTTPS checkbox reloads brand URLs and uses _lockHttpsEvent and a delay timer
 * to guard the controls.
 */
using DevExpress.XtraEditors;
using Lanlabex.Utility;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.FormPopup;
using TelsaVan.ShopUserPc.Model;
using TelsaVan.ShopUserPc.Object;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;

namespace TelsaVan.ShopUserPc.FormDialog
{
    /// <summary>
    /// 사용자 로그인 처리
    /// </summary>
    public partial class FormDlgLogin : Form
    {
        #region ShowTimer event logic
        /// <summary>
        /// Sets the mode read by OnTimerDlgShow and subscribes the handler on every start, so
        /// StopDlgShowTimer must unsubscribe it before the next start to keep one handler per tick.
        /// </summary>
        private void StartDlgShowTimer(int timerMode, int interval)
        {
            _timerMode = timerMode;
            timerDlgShow.Interval = interval;
            timerDlgShow.Tick += OnTimerDlgShow;
            timerDlgShow.Start();
        }
        /// <summary>
        /// Undoes StartDlgShowTimer, including the Tick subscription, so a later start does not add
        /// a second handler.
        /// </summary>
        private void StopDlgShowTimer()
        {
            timerDlgShow.Stop();
            timerDlgShow.Enabled = false;
            timerDlgShow.Tick -= OnTimerDlgShow;
        }
        /// <summary>
        /// One-shot handler that stops the timer first. Mode 0 makes the form visible and, with
        /// auto-login checked, starts a second run in mode 1. Any other mode tries the automatic
        /// login.
        /// </summary>
        private void OnTimerDlgShow(object sender, EventArgs e)
        {
            StopDlgShowTimer();

            if (0 == _timerMode)
            {
                this.Cursor = Cursors.Default;
                this.Opacity = 1;
                if (true == check_auto_login_use.Checked)
                {
                    // Chains the second stage: 2000 ms later this same handler runs again with
                    // mode 1.
                    StartDlgShowTimer(1, 2000);
                }
            }
            else
            {
                #region 자동로그인 설정True일때, ID/PW 필드가 모두 입력되어 있으면 로그인 클릭 이벤트 자동활성
                // 예) 아이디, 비밀번호가 모두 3글자 이상인 경우
                if (true == check_auto_login_use.Checked
                    && 2 < text_login_id.Text.Length
                    && 2 < text_login_pw.Text.Length
                    )
                {
                    // Going through the button runs BtnLogin_Click, so the automatic login trims
                    // the fields exactly as a manual click does.
                    this.btn_login.PerformClick();
                }
                #endregion
            }
        }
        #endregion

        #region ImageButton customize function
        /// <summary>
        /// Only appends to _arrayButtonEvent; the same button can be added more than once.
        /// </summary>
        private void SetImageButtonEvent(KnFormHelperHoverButton buttonEvent)
        {
            _arrayButtonEvent.Add(buttonEvent);
        }
        #endregion ImageButton customize function

        #region 로그인 UI Create & Event

        /// <summary>
        /// Escape closes the dialog without setting DialogResult here; returning true marks the key
        /// as handled so the focused control does not also process it.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                this.Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            // Cancel lets the code that showed the dialog tell an explicit close apart from a
            // completed login.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private void BtnLogin_Click(object sender, EventArgs e)
        {
            // Both fields are trimmed, so input made only of spaces becomes empty and RequestLogin
            // rejects it; the boolean result is not used here.
            string loginId = text_login_id.Text.Trim();
            string loginPw = text_login_pw.Text.Trim();
            RequestLogin(loginId, loginPw);
        }

        private void TextLoginId_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the ID field only moves focus to the password field, so the user can type
            // both without the mouse.
            if (e.KeyCode == Keys.Enter)
            {
                text_login_pw.Focus();
            }
        }

        private void TextLoginPw_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the password field submits through the login button, the same path as a
                // click.
                btn_login.PerformClick();
            }
        }

        #endregion

        #region Loginw Web API
        private bool RequestLogin(string loginId, string loginPw)
        {
            // Every exit path below resets the cursor to Default, so the wait cursor does not stay
            // on after a message box.
            this.Cursor = Cursors.WaitCursor;

            // Starts as true and is only replaced by the web request result. The later branches
            // show messages but leave it as it is, so true means the request succeeded, not that
            // the dialog moved on.
            bool bResult = true;

            // Empty ID or password stops here with a warning and false, before any network call.
            if (0 >= loginId.Length)
            {
                KnDevexpressFunc.ShowMessage("로그인 아이디를 입력 하세요!", MessageBoxIcon.Warning);
                this.Cursor = Cursors.Default;
                return false;
            }

            if (0 >= loginPw.Length)
            {
                KnDevexpressFunc.ShowMessage("로그인 비밀번호를 입력 하세요!", MessageBoxIcon.Warning);
                this.Cursor = Cursors.Default;
                return false;
            }

            ObjLoginUser objLogin = AppCore.Instance.GetLoginUserObj();
            if (null != objLogin)
            {
                bool bIsSslError;
                // bIsSslError is filled by the web login call and is only read in the failure
                // branch below to decide on the HTTP fallback.
                bResult = objLogin.RequestWebLogin(
                      AppCore.Instance.GetLoginRequestUrl(),
                      AppCore.Instance.GetAppKey(),
                      AppCore.Instance.GetAppVersion(),
                      0,
                      loginId,
                      loginPw,
                      out bIsSslError);
                
                // The connection string is set before any branch, so the stored-procedure calls in
                // this file go to the database described by this login response.
                if (true == bResult)
                {
                    this.Cursor = Cursors.Default;

                    // 여러 고객서버 ShopPC중에서 이 APP만 특정 DB를 사용하도록 지정
                    AppCore.Instance.SetDbConnectionString(
                        objLogin.db_ip,
                        objLogin.db_port.ToString(),
                        objLogin.db_name,
                        objLogin.db_user,
                        objLogin.db_pwd
                        );

                    #region App - Procedure Server 인증
                    // These three response values choose the branch: encrypt key 21 leads to the
                    // certification prompt, an empty unique key leads to a message only, and
                    // anything else leads to the full login.
                    string loginKey = objLogin.login_unique_key;
                    int loginEncKey = objLogin.login_encrypt_key;
                    string msg = objLogin.login_result_message;

                    // 사용자 하드웨어 1차 인증까지 성공한 경우, 별도의 서버인증 처리
                    if (21 == loginEncKey)
                    {
                        // Yes sends the certification request with the unique key from this
                        // response; No closes the dialog.
                        if (DialogResult.Yes == KnDevexpressFunc.ShowMessage(msg, "NOTICE", MessageBoxButtons.YesNo, MessageBoxIcon.Information))
                        {
                            this.SendCompanyUserPcCertify(loginKey);
                        }
                        else
                        {
                            this.Close();
                        }
                    }

                    // PC 인증 되지 않음 ("인증정보 만료됨" 또는 "미인증 상태임. 인증해주세요.")
                    else if (0 >= loginKey.Length)
                    {
                        if (0 < msg.Length)
                        {
                            // After the message the dialog stays open, so the user can try again
                            // once the PC is certified.
                            if (DialogResult.OK == KnDevexpressFunc.ShowMessage(msg, MessageBoxButtons.OK, MessageBoxIcon.Information))
                            {
                                this.Cursor = Cursors.WaitCursor;
                                Thread.Sleep(2000); // [주의] 강제로 2초 기다림.
                                this.Cursor = Cursors.Default;
                            }
                        }
                        else
                        {
                            KnDevexpressFunc.ShowMessage("로그인 실패", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    #endregion
                    else
                    {
                        // A non-empty server message is only informational here; the login goes on
                        // after the user dismisses it.
                        if (0 < msg.Length)
                        {
                            KnDevexpressFunc.ShowMessage(msg, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }

                        #region 시작버튼 체크됨
                        // Saves both checkbox states and the credentials. The auto-login flag read
                        // just below comes from ModelProgramSetup rather than directly from the
                        // checkbox.
                        ModelProgramSetup.SaveLoginSetup(
                             check_save_login_pw.Checked,
                             check_auto_login_use.Checked,
                             loginId,
                             loginPw
                             );
                        #endregion

                        #region Window startup program register
                        // Removing before adding replaces any old Run value with the current
                        // executable path; with auto-login off, the value is only removed.
                        if (ModelProgramSetup.Instance._isUseAutoLogin)
                        {
                            RemoveStartupProgram(STARTUP_REG_PROGRAM_NAME);
                            AddStartupProgram(STARTUP_REG_PROGRAM_NAME, Application.ExecutablePath);
                        }
                        else
                        {
                            RemoveStartupProgram(STARTUP_REG_PROGRAM_NAME);
                        }
                        #endregion

                        #region App 버전 체크
                        // False covers both an invalid version response and a switch to update
                        // mode. Either way the dialog stays put and shop data is not read.
                        if (false == CheckVersion())
                        {
                            return false;
                        }
                        #endregion

                        #region 동일 매장의 사용자정보/회사정보/공지사항 조회
                        this.Cursor = Cursors.WaitCursor;
                        // On success GoNextScreen closes this dialog; on failure the dialog stays
                        // open with a message.
                        if (true == objLogin.ReadShopUserData())
                        {
                            this.Cursor = Cursors.Default;
                            GoNextScreen();
                        }
                        else
                        {
                            this.Cursor = Cursors.Default;
                            KnDevexpressFunc.ShowMessage("로그인 정보 실패", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        #endregion
                    }
                }
                else
                {
                    // The HTTP fallback is offered at most once per dialog. It needs an SSL error,
                    // no earlier fallback, HTTPS still checked and a Yes from the user.
                    if (bIsSslError && !_didSSLFallbackAttempt && check_use_https.Checked
                        && DialogResult.Yes == KnDevexpressFunc.ShowMessage("HTTPS 연결에 실패했습니다.\r\n암호화되지 않은 HTTP 연결로 다시 시도하시겠습니까?", "알림", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                    {
                        // The flag is set before the nested call, so a second SSL failure inside
                        // it cannot prompt again and recurse.
                        _didSSLFallbackAttempt = true;
                        check_use_https.Checked = false;


                        // The nested call reads the login URL from AppCore again and shows its own
                        // messages. On failure a further message with the last error follows here.
                        bool secondAttemptSuccess = RequestLogin(loginId, loginPw);
                        if (!secondAttemptSuccess)
                        {
                            KnDevexpressFunc.ShowMessage($"Login request fail.\r\n\r\n{objLogin.login_last_error}", MessageBoxIcon.Warning);
                        }

                        this.Cursor = Cursors.Default;
                        return secondAttemptSuccess;
                    }
                    
                    this.Cursor = Cursors.Default;
                    // Covers ordinary failures and SSL failures where the fallback was not offered
                    // or was declined.
                    KnDevexpressFunc.ShowMessage($"Login request fail. ErrorCode: 2875. \r\n\r\n{objLogin.login_last_error}", MessageBoxIcon.Warning);
                }
            }
            else
            {
                KnDevexpressFunc.ShowMessage($"Login request fail. ErrorCode: 2912.", MessageBoxIcon.Warning);
            }

            this.Cursor = Cursors.Default;
            return bResult;
        }
        #endregion Loginw Web API


        #region Window startup program register
        private Microsoft.Win32.RegistryKey GetRegKey(string regPath, bool writable)
        {
            // Opens a key under HKEY_CURRENT_USER; OpenSubKey returns null when the path does not
            // exist.
            return Microsoft.Win32.Registry.CurrentUser.OpenSubKey(regPath, writable);
        }

        //windows시작시 자동으로 실행되게 하는 함수
        private void AddStartupProgram(string programName, string executablePath)
        {
            // Writes the value only when it is absent or holds a different path. Any exception,
            // including one caused by a missing key, is only written to the console.
            using (Microsoft.Win32.RegistryKey rk = GetRegKey(STARTUP_REG_PROGRAM_PATH, true))
            {
                try
                {
                    if (null == rk.GetValue(programName))
                    {
                        rk.SetValue(programName, executablePath);
                    }
                    else
                    {
                        if (false == rk.GetValue(programName).ToString().Equals(executablePath))
                        {
                            rk.SetValue(programName, executablePath);
                        }
                    }
                    rk.Close();
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.Message);
                }
            }
        }

        //windows시작시 자동으로 실행되게 하는 함수 삭제
        private void RemoveStartupProgram(string programName)
        {
            // Deletes the value only if present; the false argument to DeleteValue also stops a
            // missing value from throwing.
            using (Microsoft.Win32.RegistryKey rk = GetRegKey(STARTUP_REG_PROGRAM_PATH, true))
            {
                try
                {
                    if (null != rk.GetValue(programName))
                    {
                        rk.DeleteValue(programName, false);
                    }
                    rk.Close();
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.Message);
                }
            }
        }
        #endregion


        #region panel_login_img Mouse/KeyEvent Form Move
        private void PanelCaption_MouseDown(object sender, MouseEventArgs e)
        {
            // Stores the press point in the panel's Tag; MouseUp reads it back to work out how far
            // to move.
            PanelControl p = sender as PanelControl;
            p.Tag = new Point(e.X, e.Y);
        }

        /// <summary>
        /// The parent moves only when the left button is released, not during the drag. Example:
        /// pressed at (10,5) and released at (110,45), the parent moves 100 px right and 40 px down
        /// from the form's position.
        /// </summary>
        private void PanelCaption_MouseUp(object sender, MouseEventArgs e)
        {
            PanelControl p = sender as PanelControl;
            if (MouseButtons.Left != e.Button)
            { return; }
            p.Parent.Left = this.Left + (e.X - ((Point)p.Tag).X);
            p.Parent.Top = this.Top + (e.Y - ((Point)p.Tag).Y);
        }

        #endregion panel_login_img Mouse/KeyEvent Form Move


        #region Web API Logic

        private void SendCompanyUserPcCertify(string loginKey)
        {
            ObjProcedureResult objResult = new ObjProcedureResult(0, 0L, "");
            // Sends the login key to the certification procedure; SetResult then reads the result
            // code and message from the returned table.
            DataTable dt = ModelDBServer.DbConnect(new Dictionary<string, object>() { { "@_login_key", loginKey } }, ModelDBServer.PROCEDURE.csp_CompanyUserPcCertify_Request, true);

            objResult.SetResult(dt);

            #region 성공
            // Result code 1 means success: any message is shown and the dialog closes. Otherwise
            // the server message is shown as an error, or a generic network error when it is
            // empty.
            if (1 == objResult.ResultCode)
            {
                if (0 < objResult.ResultMessage.Length)
                {
                    KnDevexpressFunc.ShowMessage(objResult.ResultMessage, MessageBoxIcon.Information);
                }
                this.Close();
            }
            #endregion

            #region 실패
            else if (0 < objResult.ResultMessage.Length)
            {
                KnDevexpressFunc.ShowMessage(objResult.ResultMessage, MessageBoxIcon.Error);
            }
            else
            {
                KnDevexpressFunc.ShowMessage("네트워크 정보 오류", MessageBoxIcon.Error);
            }
            #endregion
        }

        /// <summary> Login App Version and Url </summary>
        private bool CheckVersion()
        {
            // Compares the server version with the app version. Both an invalid response and a
            // mismatch delete this login on the server and return false. Only a mismatch switches
            // AppCore to update mode.
            string loginKey = AppCore.Instance.GetAppKey();
            string reqUri = $"{AppCore.Instance.GetVersionCheckUrl()}?key={loginKey}"; // 패치서버 주소 넘김

            // 버전 호출
            AppVersionInfo versionInfo = GetVersion(reqUri);

            // A parse failure in GetVersion sets the version to -1, and any value of 0 or below is
            // treated as invalid here.
            if (null == versionInfo
                || 0 >= versionInfo._version)
            {
                RemoveMyLoginKey();
                KnDevexpressFunc.ShowMessage("업데이트 정보가 잘못되었습니다.", "오류", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            else if (AppCore.Instance.GetAppVersion() != versionInfo._version)
            {
                RemoveMyLoginKey();
                AppCore.Instance.UpdateUrl = $"{AppCore.Instance.GetWebFilesBaseUrl()}{"/ShopPC"}";
                AppCore.Instance.UpdateKey = loginKey;
                AppCore.Instance.UpdateVersion = versionInfo._version;
                AppCore.Instance.UpdateSkipPossible = (1 == versionInfo._skip) ? true : false;
                AppCore.Instance.SetAppMode(AppCore.APP_MODE.MODE_UPDATE);
                return false;
            }

            return true;
        }


        /// <summary> MODE_COMMON 화면으로 이동하세요. </summary>
        public void GoNextScreen()
        {
            // Keeps the wait cursor up for the whole sequence. Base data loads first, then the
            // layout and native-image checks run, and then the mode switches before the dialog
            // closes.
            using (KnFormWaitCursors waitCurors = new KnFormWaitCursors(this))
            {
                AppCore.Instance.LoadBaseData();              //기본정보, 그룹카드배달지, 출력형태/출력프린터, 표시옵션, SMS발송양식 
                CheckLayoutVersion();   // 레이아웃 초기화
                CheckNgenVersion();     // Ngen 초기화
                AppCore.Instance.GoNextMode();
                this.Cursor = Cursors.WaitCursor;
                Close();
            }
        }

        /// <summary> 앱 버전 호출 </summary>
        public AppVersionInfo GetVersion(string reqUri)
        {
            // Issues a GET and reads the body into a string. Any exception leaves an empty string,
            // and the method then returns an AppVersionInfo with default fields, never null.
            string str;
            try
            {
                var request = (HttpWebRequest)WebRequest.Create(reqUri);
                if (request != null)
                {
                    request.Method = "GET";
                }
                var res = (HttpWebResponse)request?.GetResponse();
                if (res != null)
                {
                    var respStream = res.GetResponseStream();
                    if (respStream != null)
                    {
                        string line = "";
                        byte[] buffer = new byte[2048];
                        // One stateful UTF-8 decoder is used for every chunk, so a multi-byte
                        // character split across two 2048-byte reads still decodes correctly.
                        System.Text.Decoder decoder = System.Text.Encoding.UTF8.GetDecoder();
                        // GetMaxCharCount(2048) sizes the char buffer so that a full chunk always
                        // fits when decoded.
                        char[] chars = new char[System.Text.Encoding.UTF8.GetMaxCharCount(2048)];
                        System.Text.StringBuilder sb = new System.Text.StringBuilder();
                        var cnt = 0;
                        do
                        {
                            // Read returns 0 only at the end of the stream, which ends the loop.
                            cnt = respStream.Read(buffer, 0, buffer.Length);
                            if (cnt != 0)
                            {
                                line = new string(chars, 0, decoder.GetChars(buffer, 0, cnt, chars, 0));
                                sb.Append(line);
                            }
                        } while (cnt > 0);

                        str = sb.ToString();
                    }
                    else
                    {
                        str = "";
                    }
                }
                else
                {
                    str = "";
                }
            }
            catch (Exception e)
            {
                var err = e.Message;
                str = "";
            }

            AppVersionInfo appVersionInfo = new AppVersionInfo();

            // 웹으로부터 정보 다운로드 성공
            if (0 < str.Length)
            {
                // 버전 체크
                try
                {
                    // Expects integer "version" and "skip" fields; for example
                    // {"version":106,"skip":1} gives 106 and 1. A missing field or bad JSON falls
                    // into the catch.
                    JObject versionInfo = JObject.Parse(str);
                    appVersionInfo._version = Convert.ToInt32(versionInfo["version"].ToString());
                    appVersionInfo._skip = Convert.ToInt32(versionInfo["skip"].ToString());

                }
                catch (Exception)
                {
                    appVersionInfo._version = -1;       // Cannot check
                    appVersionInfo._skip = 0;           // Not skip option
                }
            }

            return appVersionInfo;
        }

        private void RemoveMyLoginKey()
        {
            // Deletes the server-side login record for the current unique key. It is called before
            // leaving on a version problem, and no result is checked.
            ModelDBServer.DbConnectReturnNone(new Dictionary<string, object>() { { "@_login_key", AppCore.Instance.GetLoginUserObj().login_unique_key } }, ModelDBServer.PROCEDURE.csp_CompanyUser_LoginInfoDel, true);
        }
        #endregion


        #region Responsd mobile device / Code
        /// <summary>
        /// Focuses the first thing the user still has to do: the login button when both fields are
        /// filled, the password when only the ID is filled, and otherwise the ID.
        /// </summary>
        private void FormDlgLogin_Shown(object sender, EventArgs e)
        {
            #region codes for focusing on the login button when auto-login has been failed..
            if (null != text_login_id.Text && "" != text_login_id.Text && null != text_login_pw.Text && "" != text_login_pw.Text)
            {
                btn_login.Focus();
            }
            else if (null != text_login_id.Text && "" != text_login_id.Text.ToString())
            {
                text_login_pw.Focus();
            }
            else
            {
                text_login_id.Focus();
            }
            #endregion
        }
        #endregion

        private void BtnRemoteHelp_Click(object sender, EventArgs e)
        {

            // Process.Start opens the helper address through the shell. A failure is reported and
            // then rethrown, and a missing address shows an error instead.
            string chmLink = AppCore.Instance.GetRemoteHelperUrl();
            if (null != chmLink && "" != chmLink)
            {
                try
                {
                    Process.Start(chmLink);
                }
                catch (Exception ex)
                {
                    KnDevexpressFunc.DetectException(ex.Message, false, false);
                    throw;
                }
            }
            else
            {
                KnDevexpressFunc.DetectError("원격지원 주소를 찾지 못하였습니다.", true, false);
            }
        }

        private void CheckLayoutVersion()
        {
            // Resets the grid layouts only when the app's layout version differs from the saved
            // one; saving the new version makes the reset happen once per change.
            if (AppCore.Instance.GetAppLayoutVersion() != ModelProgramSetup.Instance._layoutVersion)
            {
                KnDevexpressFunc.GridviewLayoutInit();  //레이아웃 초기화
                ModelProgramSetup.SaveLayoutVersion(AppCore.Instance.GetAppLayoutVersion());
            }
        }

        private void CheckNgenVersion()
        {
            // Runs when the checkbox forces it or the saved native-image version differs from the
            // app's. Declining or failing leaves the saved version as it was, so the question
            // comes back on the next login.
            if ( true == this.check_Ngen.Checked ||  AppCore.Instance.GetAppNgenVersion() != ModelProgramSetup.Instance._ngenVersion)
            {
                FormDlgOptimization dlg = null;

                try
                {
                    // The progress dialog is created and shown but kept transparent while the
                    // question is asked, and it only becomes visible once the user agrees.
                    dlg = new FormDlgOptimization(this, AppCore.Instance.GetAppTitle(), "잠시만 기다려주세요...", "잠시만 기다려주세요...");
                    dlg.Show();
                    dlg.Opacity = 0;


                    if (DialogResult.Yes != KnDevexpressFunc.ShowMessage("프로그램 업데이트 후 최적화 적용이 되어 있지 않습니다. \n\n최적화(로딩속도 개선)를 지금 실행하시겠습니까? \n컴퓨터 성능에 따라 최대 10분정도 소요됩니다. \n\n(최적화 진행중인 프로그램을 종료하지 마세요)", "프로그램 최적화 작업", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    {
                        // Returning here still runs the finally block, which closes the progress
                        // dialog.
                        return;
                    }

                    dlg.Opacity = 100;
                    string currentDirectory = Application.StartupPath;
                    string windir = Environment.GetEnvironmentVariable("WINDIR");
                    string runtimeDirectory = System.Runtime.InteropServices.RuntimeEnvironment.GetRuntimeDirectory();
                    Process p = new Process();
                    // The ngen commands below are built from the startup directory, and the
                    // process's working directory is set to the same place.
                    Directory.SetCurrentDirectory(Application.StartupPath);
                    p.StartInfo.RedirectStandardOutput = true;
                    p.StartInfo.UseShellExecute = false;
                    p.EnableRaisingEvents = false;
                    p.StartInfo.CreateNoWindow = true;
                    p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    p.StartInfo.FileName = Path.Combine(runtimeDirectory, "ngen.exe");
                    // Uninstalls any existing native image of the executable before installing a
                    // fresh one.
                    p.StartInfo.Arguments = $@"uninstall ""{currentDirectory + @"\SncDeliveryShop.exe"}""";
                    p.Start();
                    p.WaitForExit(0);

                    // The same Process object is reused; only the StartInfo arguments change
                    // between the two ngen runs.
                    p.StartInfo.FileName = Path.Combine(runtimeDirectory, "ngen.exe");
                    p.StartInfo.Arguments = $@"install ""{currentDirectory + @"\SncDeliveryShop.exe"}""";
                    p.Start();

                    string str;

                    // Each output line is shown in the dialog label, and DoEvents keeps the UI
                    // repainting. ReadLine returns null at the end of the output, which ends the
                    // loop.
                    do
                    {
                        str = p.StandardOutput.ReadLine();
                        dlg.LbText.Text = str;
                        Application.DoEvents();
                    } while (null != str);

                    p.WaitForExit();

                    // The new version is saved only after install has finished, so an interrupted
                    // run is offered again.
                    ModelProgramSetup.SaveNgenVersion(AppCore.Instance.GetAppNgenVersion());
                }
                catch (Exception)
                {
                    throw;
                }
                finally
                {
                    if (null != dlg)
                    {
                        // Runs on every path, including a No answer and exceptions, so the
                        // progress dialog never stays open.
                        dlg.SetClose();
                    }
                }
            }
        }

        private void check_use_https_CheckedChanged(object sender, EventArgs e)
        {
            // _lockHttpsEvent is set while ApplyProtocolChange resets the checkbox, so that reset
            // does not trigger a second reload.
            if (_lockHttpsEvent)
                return;

            ApplyProtocolChange();
        }

        /// <summary>
        /// Disables login and the checkbox, then reloads the brand URLs for the chosen protocol.
        /// The choice is saved and the labels refreshed only on success; a failure restores the
        /// last saved protocol.
        /// </summary>
        private void ApplyProtocolChange()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                _lockHttpsEvent = true;

                btn_login.Enabled = false;
                check_use_https.Enabled = false;

                bool useHttps = check_use_https.Checked;

                string errMsg;
                // Reload the app URLs for https..
                if (!AppCore.Instance.LoadAppBrandInfoAgain(useHttps, out errMsg))
                {
                    KnDevexpressFunc.ShowMessage($"네트워크 연결 실패 ( {errMsg} )", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // set its status to the last used protocol..
                    check_use_https.Checked = ModelProgramSetup.LoadUseHttps();
                    return;
                }


                // Saving only after a successful reload keeps LoadUseHttps pointing at the last
                // protocol that worked.
                ModelProgramSetup.SaveIsUseHttps(useHttps);

                label_app_copyright.Text = AppCore.Instance.GetAppBrandInfo().brandCopyRightText;
                label_brand_telnum.Text = AppCore.Instance.GetAppBrandInfo().brandTelNum;
            }
            catch
            {
                // set its status to the last used protocol..
                check_use_https.Checked = ModelProgramSetup.LoadUseHttps();
            }
            finally
            {
                _lockHttpsEvent = false;
                // The controls stay disabled after the finally block and are enabled again only
                // when OnDelayTimerTick runs.
                _delayTimer.Start();
                this.Cursor = Cursors.Default; 
            }
        }

        private void OnDelayTimerTick(object sender, EventArgs e)
        {
            // Stops the timer first so it fires only once, then enables the controls again.
            _delayTimer.Stop();
            check_use_https.Enabled = true;
            btn_login.Enabled = true;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container only when called with disposing true, then
            // lets the base form release the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
