/*
 * Runs a settings dialog around the AxKTPCBizX ActiveX control: login and account actions, the
 * list of registered phone lines, sending SMS, and registering or unregistering KTOpenAPI.dll
 * through regsvr32. The constructor builds the UI, and InitControl creates the control lazily
 * through InitKtOpenApiControl, which subscribes to its connect, login and CID events. Pressing
 * Login only sends a request and shows the code it returns at once. _bLogin becomes true only when
 * the EventLogin callback reports 200, and that callback then loads the phone list. The settings,
 * logout, phone list and SMS buttons all check _bLogin first, and a 301 login return enables the
 * kick-out button.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

using TelsaVan.ShopUserPc.Controls;
using TelsaVan.ShopUserPc.Model;
using TelsaVan.ShopUserPc.Utility;
using KTPCBizLib;

namespace TelsaVan.ShopUserPc.FormDialog
{
    public partial class FormDlgConfigKTOpenAPI : FormDlgBase
    {
        /// <summary>
        /// The full key is passed to Login and LineJoin; TbxAuthKey only ever shows its first four
        /// characters followed by asterisks.
        /// </summary>
        private string _strAuthKey = "";

        /// <summary>
        /// 전화 연결 처리중인지??
        /// </summary>
        protected bool _bCONCalling = false;
        protected string _strCONCaller = "";

        /// <summary>
        /// Written only by KtOpenApiEventLogin, true on result 200 and false on any other result;
        /// gates the settings, logout, phone list and SMS buttons.
        /// </summary>
        protected bool _bLogin = false;
        /// <summary>
        /// Set when Login returns 301; BtnLoginKickOut_Click does nothing unless this is true.
        /// </summary>
        protected bool _bAlreayLogined = false;
        /// <summary>
        /// True only while the Login call in BtnLogin_Click runs; that handler returns early while
        /// this or _bLogin is set, so a click during a pending login sends no second request.
        /// </summary>
        protected bool _bWaitLogined = false;

        public FormDlgConfigKTOpenAPI()
        {
            // InitializeComponent must run first because SetFont and InitControl use the controls
            // it creates.
            InitializeComponent();
            this.SetFont();
            this.AutoScaleMode = AutoScaleMode.None;
            this.ControlBox = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.InitControl();
        }

        private void SetFont()
        {
            // Only the combo box and the grid get their font set here.
            KnFontManager.SetControlFont(this.CbSMSCallNum);
            KnFontManager.SetControlFont(this.dataGridPhoneList);
        }

        public void InitControl()
        {
            this._strAuthKey = "YOUR_KT_OPENAPI_AUTH_KEY";
            // Substring(0, 4) needs a key of at least four characters, or it throws
            // ArgumentOutOfRangeException.
            this.TbxAuthKey.Text = _strAuthKey.Substring(0, 4) + "*********************";
            this.TbxUserID.Text = "";
            this.TbxUserPW.Text = "";
            // The designer makes TbxServerType read-only with MaxLength 1, so the handlers that
            // run Convert.ToInt32 on it get 1.
            this.TbxServerType.Text = "1";
            // The ActiveX control is created now so that its events are wired before any button
            // can be used.
            this.InitKtOpenApiControl();
        }

        public AxKTPCBizLib.AxKTPCBizX InitKtOpenApiControl()
        {
            // The control is created only when the field is null, so a failed attempt leaves it
            // null and BtnLogin_Click can retry later.
            if (this._axKTPCBizX1 == null)
            {
                try
                {
                    // The saved OcxState is read from the resources of FormDlgMmsSetting under the
                    // key "axKTPCBizX1.OcxState".
                    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDlgMmsSetting));
                    this._axKTPCBizX1 = new AxKTPCBizLib.AxKTPCBizX();
                    // 
                    // axKTPCBizX1
                    // 
                    this._axKTPCBizX1.Enabled = true;
                    this._axKTPCBizX1.Location = new System.Drawing.Point(479, 0);
                    this._axKTPCBizX1.Name = "axKTPCBizX1";
                    this._axKTPCBizX1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axKTPCBizX1.OcxState")));
                    this._axKTPCBizX1.Size = new System.Drawing.Size(192, 192);
                    // CreateControl forces the ActiveX window to be created even though the
                    // control is not added to this form's Controls collection.
                    this._axKTPCBizX1.CreateControl();
                    // EventLogin is where login success is recorded, EventConnect only updates the
                    // status text, and EventCID receives call information.
                    this._axKTPCBizX1.EventConnect += new AxKTPCBizLib._IKTPCBizXEvents_EventConnectEventHandler(this.KtOpenApiEventConnect);
                    this._axKTPCBizX1.EventLogin += new AxKTPCBizLib._IKTPCBizXEvents_EventLoginEventHandler(this.KtOpenApiEventLogin);
                    this._axKTPCBizX1.EventCID += new AxKTPCBizLib._IKTPCBizXEvents_EventCIDEventHandler(this.KtOpenApiEventCID);
                }
                catch (Exception)
                {
                    // Any exception during creation resets the field to null, and the message asks
                    // the user to register the module first.
                    this._axKTPCBizX1 = null;
                    MessageBox.Show("먼저 통화매니저 모듈 등록이 필요 합니다");
                }
            }
            return this._axKTPCBizX1;
        }

        private void BtnUserJoin_Click(object sender, EventArgs e)
        {
            // The server type cannot be empty, because Convert.ToInt32 below would throw on an
            // empty string.
            if (this.TbxServerType.Text.Length <= 0)
            {
                MessageBox.Show("서버 타입을 입력하세요");
                return;
            }

            if (this._axKTPCBizX1 != null)
            {
                // The return code is not checked; the control handles this action itself.
                int nRet = this._axKTPCBizX1.UserJoinEx(Convert.ToInt32(this.TbxServerType.Text));
            }
        }

        private void BtnSetMyInfo_Click(object sender, EventArgs e)
        {
            // Changing settings requires a completed login, meaning the EventLogin callback
            // returned 200.
            if (this._bLogin == false)
            {
                MessageBox.Show("먼저 로그인이 필요 합니다");
                return;
            }

            if (this._axKTPCBizX1 != null)
            {
                int nRet = this._axKTPCBizX1.SetMyInfo();
            }
        }

        private void BtnFindPasswd_Click(object sender, EventArgs e)
        {
            if (this.TbxServerType.Text.Length <= 0)
            {
                MessageBox.Show("서버 타입을 입력하세요");
                return;
            }

            if (this._axKTPCBizX1 != null)
            {
                int nRet = this._axKTPCBizX1.FindPasswdEx(Convert.ToInt32(this.TbxServerType.Text));
            }
        }

        private void BtnHelp_Click(object sender, EventArgs e)
        {
            if (this.TbxServerType.Text.Length <= 0)
            {
                MessageBox.Show("서버 타입을 입력하세요");
                return;
            }

            if (this._axKTPCBizX1 != null)
            {
                int nRet = this._axKTPCBizX1.HelpEx(Convert.ToInt32(this.TbxServerType.Text));
            }
        }

        private void BtnLineJoin_Click(object sender, EventArgs e)
        {
            if (this._axKTPCBizX1 != null)
            {
                // LineJoin needs only the auth key, so it works without a login.
                int nRet = this._axKTPCBizX1.LineJoin(this._strAuthKey);
            }
        }

        private void BtnLogin_Click(object sender, EventArgs e)
        {
            // The auth key, ID, password and server type must all be non-empty before a request is
            // sent.
            if (this._strAuthKey.Length == 0 || this.TbxUserID.TextLength == 0 || this.TbxUserPW.TextLength == 0 || this.TbxServerType.TextLength == 0)
            {
                MessageBox.Show("로그인에 필요한 정보가 충분치 않습니다.");
                return;
            }
            else if (this._bWaitLogined == true || this._bLogin == true)
            {
                // Returns silently if a login is already pending or done.
                return;
            }

            if (this._axKTPCBizX1 == null)
            {
                // Retries creating the control in case the module was registered after the dialog
                // opened.
                this.InitKtOpenApiControl();
            }

            if (this._axKTPCBizX1 != null)
            {
                // Set before the call and cleared after the switch, so it covers only the
                // synchronous request.
                this._bWaitLogined = true;
                // The code returned here only describes the request; for example 200 means the
                // request was accepted, and _bLogin stays false until EventLogin reports 200.
                int nRet = this._axKTPCBizX1.Login(Convert.ToInt32(this.TbxServerType.Text), this._strAuthKey, this.TbxUserID.Text, this.TbxUserPW.Text);
                switch (nRet)
                {
                    case 200:
                        this.TbxConnectState.Text = "접속 요청 성공";
                        break;
                    case 301:
                        this.TbxConnectState.Text = "다른 위치에서 로그인 중";
                        // A 301 return means a login exists elsewhere; this flag enables
                        // BtnLoginKickOut.
                        this._bAlreayLogined = true;
                        break;
                    case 401:
                        this.TbxConnectState.Text = "미등록 아이디로 로그인 요청";
                        break;
                    case 402:
                        this.TbxConnectState.Text = "비밀번호 오류 횟수 초과(5회)";
                        break;
                    case 403:
                        this.TbxConnectState.Text = "임시비밀번호 로그인";
                        break;
                    case 405:
                        this.TbxConnectState.Text = "비밀번호 오류";
                        break;
                    case 407:
                        this.TbxConnectState.Text = "접속 IP 오류";
                        break;
                    case 408:
                        this.TbxConnectState.Text = "미등록 PC";
                        break;
                    case 1000:
                        this.TbxConnectState.Text = "이미 로그인 중";
                        break;
                    case 1001:
                        this.TbxConnectState.Text = "서버 타입 에러";
                        break;
                    case 1502:
                        this.TbxConnectState.Text = "협정 만료일이 지났음";
                        break;
                    case 1503:
                        this.TbxConnectState.Text = "인증키 유효기간이 지났음";
                        break;
                    case 1504:
                        this.TbxConnectState.Text = "인증키 비활성";
                        break;
                    case 1505:
                        this.TbxConnectState.Text = "인증키 타입이 틀림";
                        break;
                    case 1506:
                        this.TbxConnectState.Text = "개발 서버이나 상용 인증키, 상용 Flag일 경우";
                        break;
                    case 1507:
                        this.TbxConnectState.Text = "상용 서버이나 개발 인증키, 개발 Flag일 경우";
                        break;
                    case 1700:
                        this.TbxConnectState.Text = "API 환경 정보 얻지 못함(실행되는 경로)";
                        break;
                    case 1701:
                        this.TbxConnectState.Text = "KTA_API.dat/KTD_API.dat 등의 data 파일 초기화 에러, 파일이 존재해야 함";
                        break;
                    case 1702:
                        this.TbxConnectState.Text = "PC 메모리 부족(API 생성 에러)";
                        break;
                    // Any code not listed above is shown as a generic failure.
                    default:
                        this.TbxConnectState.Text = "기타 요청 실패";
                        break;
                }
                this._bWaitLogined = false;
            }
        }

        private void BtnLoginKickOut_Click(object sender, EventArgs e)
        {
            // Works only after a 301 from Login; return codes other than 0 and 200 leave the
            // status text unchanged.
            if (this._bAlreayLogined == true && this._axKTPCBizX1 != null)
            {
                int nRet = this._axKTPCBizX1.LoginKickOut();
                switch (nRet)
                {
                    case 0:
                        {
                            this.TbxConnectState.Text = "중복 로그인 상태가 아님";
                            return;
                        }
                    case 200:
                        {
                            this.TbxConnectState.Text = "기존 사용자 로그아웃 성공";
                            return;
                        }
                }
            }
        }

        private void BtnLogout_Click(object sender, EventArgs e)
        {
            if (this._bLogin == false)
            {
                MessageBox.Show("먼저 로그인이 필요 합니다");
                return;
            }

            if (this._axKTPCBizX1 != null)
            {
                int nRet = this._axKTPCBizX1.Logout();
            }
        }

        private void BtnPhoneList_Click(object sender, EventArgs e)
        {
            if (this._bLogin == false)
            {
                MessageBox.Show("먼저 로그인이 필요 합니다");
                return;
            }

            this.GetPhoneList();
        }

        private void BtnSendSMS_Click(object sender, EventArgs e)
        {
            if (this._bLogin == false)
            {
                MessageBox.Show("먼저 로그인이 필요 합니다");
                return;
            }

            if (this._axKTPCBizX1 != null)
            {
                // The combo text is filled by GetPhoneList but can also be typed, and it becomes
                // the first argument to SendSMS.
                string sTelNum = this.CbSMSCallNum.Text;
                // The display number defaults to the combo text and is replaced only when
                // TbxDisplayNum is not empty.
                string sDisplayNum = sTelNum;
                // Text shorter than eight characters is rejected; for example "0212345" (seven
                // characters) stops here, while "02123456" passes.
                if (sTelNum.Length < 8)
                {
                    MessageBox.Show("전화걸기를 할 번호가 없습니다." );
                    return;
                }
                if (this.TbxDisplayNum.Text.Length > 0)
                {
                    sDisplayNum = this.TbxDisplayNum.Text;
                }
                if (this.TbxSMSMsg.Text.Length == 0)
                {
                    MessageBox.Show("문자내용이 없습니다.");
                    return;
                }

                // A 200 return means success and closes silently; every other code shows a message
                // box.
                int nRet = this._axKTPCBizX1.SendSMS(sTelNum, sDisplayNum, this.TbxSMSMsg.Text);
                switch (nRet)
                {
                    case 200: return;
                    case 2000: MessageBox.Show("로그인 되어 있지 않음"); break;
                    case 4001: MessageBox.Show("수신번호 없음"); break;
                    case 4003: MessageBox.Show("메시지 없음"); break;
                    case 4004: MessageBox.Show("SMS 발신 한도 초과"); break;
                    case 4005: MessageBox.Show("발신번호 오류"); break;
                    case 4006: MessageBox.Show("메시지 길이 오류(최대 80bytes"); break;
                    default: MessageBox.Show("문자 전송 서버 요청 실패"); break;
                }
            }
        }

        private void BtnRegKTOpenApiDll_Click(object sender, EventArgs e)
        {
            this.ProcRegisterKTOpenApiDll();
        }

        private void BtnDelKTOpenApiDll_Click(object sender, EventArgs e)
        {
            this.ProcUnRegisterKTOpenApiDll();
        }

        protected void ProcRegisterKTOpenApiDll()
        {
            try
            {
                // Starts a hidden cmd.exe in the application folder with stdin redirected, then
                // writes the regsvr32 line to it; the bare DLL name is resolved against that
                // working directory.
                Process objRun = new Process();
                objRun.StartInfo.FileName = "cmd.exe";
                objRun.StartInfo.WorkingDirectory = Application.StartupPath;
                objRun.StartInfo.RedirectStandardInput = true;
                objRun.StartInfo.RedirectStandardOutput = true;
                objRun.StartInfo.UseShellExecute = false;
                objRun.StartInfo.CreateNoWindow = true;
                objRun.Start();
                string strCmdText = String.Format("regsvr32.exe KTOpenAPI.dll");
                // The method does not wait for the process or read its output, so the status text
                // set afterwards only confirms that the command was sent.
                objRun.StandardInput.WriteLine(strCmdText);
            }
            catch (Exception ex)
            {
                this.TbxConnectState.Text = ex.Message;
                MessageBox.Show(ex.Message);
                return;
            }
            // Reached only when starting the process and writing the command threw no exception.
            this.TbxConnectState.Text = "KT 통화매니저 모듈을 등록 하였습니다";
        }

        protected void ProcUnRegisterKTOpenApiDll()
        {
            try
            {
                Process objRun = new Process();
                objRun.StartInfo.FileName = "cmd.exe";
                objRun.StartInfo.WorkingDirectory = Application.StartupPath;
                objRun.StartInfo.RedirectStandardInput = true;
                objRun.StartInfo.RedirectStandardOutput = true;
                objRun.StartInfo.UseShellExecute = false;
                objRun.StartInfo.CreateNoWindow = true;
                objRun.Start();
                string strCmdText = String.Format("regsvr32.exe /u KTOpenAPI.dll");
                // Same hidden-cmd approach as registration, but with the /u switch.
                objRun.StandardInput.WriteLine(strCmdText);
            }
            catch (Exception ex)
            {
                this.TbxConnectState.Text = ex.Message;
                MessageBox.Show(ex.Message);
                return;
            }
            this.TbxConnectState.Text = "KT 통화매니저 모듈을 등록 해제 하였습니다";
            // Unregistering also clears the shared _isUseKtOpenApi flag on the ModelProgramSetup
            // singleton; registering does not set it.
            ModelProgramSetup.Instance._isUseKtOpenApi = false;
        }

        protected void GetPhoneList()
        {
            // The grid and the combo are both cleared first, so repeated calls rebuild them
            // instead of adding duplicates.
            this.dataGridPhoneList.Rows.Clear();
            this.CbSMSCallNum.Items.Clear();
            if (this._axKTPCBizX1 != null)
            {
                object objPhoneList = this._axKTPCBizX1.GetPhoneList();
                if (objPhoneList != null)
                {
                    // The COM result is treated as an Array and read one index at a time.
                    Array arrObj = (Array)objPhoneList;
                    if (arrObj.Length > 0)
                    {
                        for (int i = 0; i < arrObj.Length; i++)
                        {
                            object objX = arrObj.GetValue(i);
                            // Only COM elements that cast to IKTDPhone become rows; any other
                            // element is skipped.
                            if (objX.GetType().IsCOMObject == true)
                            {
                                IKTDPhone pPhone = objX as IKTDPhone;

                                if (pPhone == null)
                                    continue;

                                // The twelve values follow the order of the designer's grid
                                // columns, from colTelNum through colRecvTel; Convert.ToString
                                // turns the non-string properties into text.
                                string[] row = new string[] { 
                                    pPhone.Telnum, Convert.ToString(pPhone.Ctc), Convert.ToString(pPhone.Intercall) 
                                    , Convert.ToString(pPhone.Tollline), Convert.ToString(pPhone.Localcall), Convert.ToString(pPhone.Mobile)
                                    , Convert.ToString(pPhone.Cid), Convert.ToString(pPhone.Smssend), Convert.ToString(pPhone.Smsrecv)
                                    , Convert.ToString(pPhone.Mainnum), Convert.ToString(pPhone.LineState), pPhone.RecvTel
                                };
                                // The combo gets the same numbers as the grid, in the same order,
                                // for use as SMS numbers.
                                this.CbSMSCallNum.Items.Add(pPhone.Telnum);
                                this.dataGridPhoneList.Rows.Add(row);
                            }
                        }
                        // Selects the first combo entry after a non-empty list has been processed.
                        this.CbSMSCallNum.SelectedIndex = 0;
                    }
                }
            }
        }

        private void KtOpenApiEventConnect(object sender, AxKTPCBizLib._IKTPCBizXEvents_EventConnectEvent e)
        {
            // Only an nResult of 1 counts as connected; every other value is shown as still
            // connecting.
            if (e.nResult == 1)
            {
                this.TbxConnectState.Text = "서버 접속 성공";
            }
            else
            {
                this.TbxConnectState.Text = "서버 접속 중";
            }
        }

        private void KtOpenApiEventLogin(object sender, AxKTPCBizLib._IKTPCBizXEvents_EventLoginEvent e)
        {
            // Cleared first, so every result except 200 (including 300, 400 and 401) leaves the
            // dialog logged out.
            this._bLogin = false;
            switch (e.nResult)
            {
                case 200:
                    this._bLogin = true;
                    // Loading the list right after a successful login fills the SMS number combo
                    // without a button press.
                    this.GetPhoneList();
                    break;
                case 300:
                    this.TbxConnectState.Text = "로그아웃";
                    break;
                case 400:
                    this.TbxConnectState.Text = "다른곳에서 로그인함";
                    break;
                case 401:
                    this.TbxConnectState.Text = "인증키 차단으로 인한 강제 로그아웃";
                    break;
            }
        }

        private void KtOpenApiEventCID(object sender, AxKTPCBizLib._IKTPCBizXEvents_EventCIDEvent e)
        {
            // Collects the five string fields of the CID event in their order.
            string[] msg = new string[] { 
                e.sCaller, e.sCallee, e.sResult, e.sClSeqno, e.sMiSeqno
            };
        }
    }
}
