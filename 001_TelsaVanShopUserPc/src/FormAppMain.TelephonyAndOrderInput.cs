/*
 * Connects the main form to a KT call-manager ActiveX control, to serial order-input parsing, and
 * to a receipt printer, and turns their events into order screens and database saves. Timer-style
 * check methods (CheckConnectionExternKTOpenAPI, CheckConnectionExternPrintParsing) are meant to
 * be called repeatedly: each call compares the setup flags with the current state, starts, stops
 * or counts toward a restart, and refreshes a status bar button. Incoming caller IDs open a
 * call-order form, and parsed orders either open a delivery popup or are saved through a stored
 * procedure, depending on a setup value. Worker callbacks reach the UI through base.Invoke, and
 * pre-built delivery forms are kept in a queue guarded by a lock.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using AxKTPCBizLib;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.About;
using DevExpress.Utils.Commands;
using DevExpress.XtraBars;
using DevExpress.XtraBars.FluentDesignSystem;
using DevExpress.XtraSplashScreen;
using Lanlabex.Utility;
using Newtonsoft.Json;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Controller;
using TelsaVan.ShopUserPc.FormDialog;
using TelsaVan.ShopUserPc.FormOrder;
using TelsaVan.ShopUserPc.FormPopup;
using TelsaVan.ShopUserPc.Model;
using TelsaVan.ShopUserPc.Object;
using Callalio.PcLibrary;

namespace TelsaVan.ShopUserPc
{
	public partial class FormAppMain : FluentDesignForm
	{
		/// <summary>
		/// Keeps the KT module in step with the setup flag and with the login/connect flags. If the
		/// module is off, it logs out and hides the button.
		/// </summary>
		private void CheckConnectionExternKTOpenAPI()
		{
			if (ModelProgramSetup.Instance._isUseKtOpenApi)
			{
				this.button_kt_open_api_state.Visibility = BarItemVisibility.Always;
				// A start is tried only when neither flag is set. StartKTOpenApiModule sets
				// _isKtopenapiConnect before calling Login and clears it only on an exception or
				// in StopKTOpenApiModule. So after a rejected login this branch is not taken
				// again, and the counter below climbs toward the popup.
				if (!this._isKtopenapiLogin && !this._isKtopenapiConnect)
				{
					this.StartKTOpenApiModule();
				}
				if (!this._isKtopenapiLogin)
				{
					// The counter is post-incremented, so the comparison uses the value from
					// before the increment. With a constant of 3, the popup appears on the fifth
					// failed check in a row, and then counting restarts from 0.
					if (KT_OPEN_API_RECONNECT_TRY_ALRAM_COUNT < this._externApiKtopenapiReconnectTryCount++)
					{
						this._externApiKtopenapiReconnectTryCount = 0;
						// The first text depends on whether the last login returned 301. The
						// stored error message from StartKTOpenApiModule is appended after a blank
						// line.
						FormPopupNotify.Show(this, string.Format("{0} \r\n\r\n{1}", (!this._isKtopenApuAlreayLogined) ? "KT 통화매니저 연동을 시작할 수 없습니다. 아이디 및 비밀번호를 확인 해 주십시오." : "이미 다른곳에서 KT 통화매니저 사용(로그인) 중이라 연동을 시작할 수 없습니다.", this._ktopenapiLoginErrorMsg), "에러", 10000, false);
					}
				}
				else
				{
					this._externApiKtopenapiReconnectTryCount = 0;
				}
				// The caption reflects three states: not yet tried, tried and logged in, and tried
				// but not logged in.
				if (this._isKtopenapiConnect)
				{
					if (this._isKtopenapiLogin)
					{
						this.button_kt_open_api_state.Caption = "KT 연결";
					}
					else
					{
						this.button_kt_open_api_state.Caption = "KT 끊김";
					}
				}
				else
				{
					this.button_kt_open_api_state.Caption = "KT 대기";
				}
			}
			else
			{
				this.StopKTOpenApiModule();
				this._externApiKtopenapiReconnectTryCount = 0;
				this.button_kt_open_api_state.Visibility = BarItemVisibility.Never;
				this.button_kt_open_api_state.Caption = "KT 중지";
			}
		}

		private void KtOpenApiEventConnect(object sender, _IKTPCBizXEvents_EventConnectEvent e)
		{
			// The connect result is read but not acted on. Login state is driven only by the login
			// result and EventLogin.
			int nResult = e.nResult;
		}

		private void KtOpenApiEventLogin(object sender, _IKTPCBizXEvents_EventLoginEvent e)
		{
			// The flag is cleared first, so any code other than 200, including codes not listed
			// below, leaves the module logged out. Unlisted codes show no status message.
			this._isKtopenapiLogin = false;
			switch (e.nResult)
			{
			case 200:
				this._isKtopenapiLogin = true;
				this.ShowStatusAlarmMessage("통화매니저 ON");
				break;
			case 300:
				this.ShowStatusAlarmMessage("통화매니저 OFF");
				break;
			case 400:
				this.ShowStatusAlarmMessage("다른곳에서 로그인");
				break;
			case 401:
				this.ShowStatusAlarmMessage("통화매니저 강제OFF");
				break;
			}
		}

		private void KtOpenApiEventCID(object sender, _IKTPCBizXEvents_EventCIDEvent e)
		{
			// Packs the event fields into an array. Only index 2 (the result) and index 0 (the
			// caller number) are used.
			string[] array = new string[]
			{
				e.sCaller,
				e.sCallee,
				e.sResult,
				e.sClSeqno,
				e.sMiSeqno
			};
			// Only result "201" (compared case-insensitively) opens a call order. The caller
			// number is passed to CallOrderCallback, which marshals the work to the UI thread.
			if (array[2].Equals("201", StringComparison.OrdinalIgnoreCase))
			{
				AppCore.Instance.PlaySound(ControllerMySoundPlayer.PLAY_SOUND_TYPE.EFFECT_MESSAGE_RECEIVE);
				this.CallOrderCallback(array[0]);
			}
		}

		/// <summary>
		/// Creates the ActiveX control lazily, only once, and returns the cached instance
		/// afterwards. Returns null if creation fails, for example when the COM component is not
		/// registered.
		/// </summary>
		private AxKTPCBizLib.AxKTPCBizX InitKtOpenApiControl()
		{
			if (this._axKTPCBizX1 == null)
			{
				try
				{
					ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FormDlgMmsSetting));
					this._axKTPCBizX1 = new AxKTPCBizLib.AxKTPCBizX();
					this._axKTPCBizX1.Enabled = true;
					this._axKTPCBizX1.Location = new Point(479, 0);
					this._axKTPCBizX1.Name = "axKTPCBizX1";
					// The OCX state is loaded from the resources compiled for FormDlgMmsSetting,
					// not from this form's resources.
					this._axKTPCBizX1.OcxState = (AxHost.State)componentResourceManager.GetObject("axKTPCBizX1.OcxState");
					this._axKTPCBizX1.Size = new Size(192, 192);
					// CreateControl runs before the event handlers are attached. If it throws, the
					// catch block drops the instance so the next call tries again.
					this._axKTPCBizX1.CreateControl();
					this._axKTPCBizX1.EventConnect += this.KtOpenApiEventConnect;
					this._axKTPCBizX1.EventLogin += this.KtOpenApiEventLogin;
					this._axKTPCBizX1.EventCID += this.KtOpenApiEventCID;
				}
				catch (Exception ex)
				{
					this._axKTPCBizX1 = null;
					this.ShowStatusAlarmMessage("KTDLL등록필요");
					KnLog.writeLog(ex.Message);
				}
			}
			return this._axKTPCBizX1;
		}

		private void StartKTOpenApiModule()
		{
			// Does nothing while disabled or while a connect or login is already in progress. This
			// keeps Login from being called twice.
			if (!ModelProgramSetup.Instance._isUseKtOpenApi || this._isKtopenapiConnect || this._isKtopenapiLogin)
			{
				return;
			}
			this._isKtopenapiLogin = false;
			this._isKtopenApuAlreayLogined = false;
			this._ktopenapiLoginResult = 0;
			this._ktopenapiLoginErrorMsg = "";
			if (this._axKTPCBizX1 == null)
			{
				this.InitKtOpenApiControl();
			}
			if (this._axKTPCBizX1 != null)
			{
				// Both the ID and the password must be non-empty. Otherwise control falls through
				// to the "no ID, password" message at the end.
				if (0 < ModelProgramSetup.Instance._ktOpenApiUserId.Length && 0 < ModelProgramSetup.Instance._ktOpenApiUserPw.Length)
				{
					// Set before Login so that CheckConnectionExternKTOpenAPI shows "disconnected"
					// rather than "waiting" if the login result is not 200.
					this._isKtopenapiConnect = true;
					try
					{
						// Login returns a numeric result synchronously. 200 means logged in. Each
						// other listed code stores a message that the reconnect popup later shows.
						this._ktopenapiLoginResult = this._axKTPCBizX1.Login(1, "YOUR_KT_OPENAPI_AUTH_KEY", ModelProgramSetup.Instance._ktOpenApiUserId, ModelProgramSetup.Instance._ktOpenApiUserPw);
					}
					catch (Exception ex)
					{
						KnLog.writeLog(ex.Message);
						this.ShowStatusAlarmMessage("KTDLL등록필요");
						// A throwing Login also writes the use-flag as false to the saved setup,
						// besides clearing the connect flag.
						ModelProgramSetup.SaveKtOpenApiSetupIsUseKtOpenApi(false);
						this._isKtopenapiConnect = false;
						return;
					}
					switch (this._ktopenapiLoginResult)
					{
					case 200:
						this._isKtopenapiLogin = true;
						return;
					case 301:
						this._ktopenapiLoginErrorMsg = "다른 위치에서 로그인 중";
						// Setting this flag switches the popup text in
						// CheckConnectionExternKTOpenAPI to the "already in use elsewhere"
						// wording.
						this._isKtopenApuAlreayLogined = true;
						return;
					case 401:
						this._ktopenapiLoginErrorMsg = "미등록 아이디로 로그인 요청";
						return;
					case 402:
						this._ktopenapiLoginErrorMsg = "비밀번호 오류 횟수 초과(5회)";
						return;
					case 403:
						this._ktopenapiLoginErrorMsg = "임시비밀번호 로그인";
						return;
					case 405:
						this._ktopenapiLoginErrorMsg = "비밀번호 오류";
						return;
					case 407:
						this._ktopenapiLoginErrorMsg = "접속 IP 오류";
						return;
					case 408:
						this._ktopenapiLoginErrorMsg = "미등록 PC";
						return;
					case 1000:
						this._ktopenapiLoginErrorMsg = "이미 로그인 중";
						return;
					case 1001:
						this._ktopenapiLoginErrorMsg = "서버 타입 에러";
						return;
					case 1502:
						this._ktopenapiLoginErrorMsg = "협정 만료일이 지났음";
						return;
					case 1503:
						this._ktopenapiLoginErrorMsg = "인증키 유효기간이 지났음";
						return;
					case 1504:
						this._ktopenapiLoginErrorMsg = "인증키 비활성";
						return;
					case 1505:
						this._ktopenapiLoginErrorMsg = "인증키 타입이 틀림";
						return;
					case 1506:
						this._ktopenapiLoginErrorMsg = "개발 서버이나 상용 인증키, 상용 Flag일 경우";
						return;
					case 1507:
						this._ktopenapiLoginErrorMsg = "상용 서버이나 개발 인증키, 개발 Flag일 경우";
						return;
					case 1700:
						this._ktopenapiLoginErrorMsg = "API 환경 정보 얻지 못함(실행되는 경로)";
						return;
					case 1701:
						this._ktopenapiLoginErrorMsg = "KTA_API.dat/KTD_API.dat 등의 data 파일 초기화 에러, 파일이 존재해야 함";
						return;
					case 1702:
						this._ktopenapiLoginErrorMsg = "PC 메모리 부족(API 생성 에러)";
						return;
					default:
						this._ktopenapiLoginErrorMsg = "기타 요청 실패";
						return;
					}
				}
			}
			else
			{
				this._ktopenapiLoginErrorMsg = "KT통화매니저 모듈 생성 에러.";
				this._isKtopenapiLogin = false;
				return;
			}
			// Reached only when the control exists but the ID or the password is empty.
			this._ktopenapiLoginErrorMsg = "아이디, 비밀번호 없음.";
			this._isKtopenapiLogin = false;
		}

		private void StopKTOpenApiModule()
		{
			// Logout is called only when a login succeeded. All flags and the message are cleared
			// either way, so the next check can start over.
			if (this._isKtopenapiLogin && this._axKTPCBizX1 != null)
			{
				this._axKTPCBizX1.Logout();
			}
			this._isKtopenapiConnect = false;
			this._isKtopenapiLogin = false;
			this._isKtopenApuAlreayLogined = false;
			this._ktopenapiLoginErrorMsg = "";
		}

		public ControllerMyPrinter GetControllerMyPrinter()
		{
			return this._controllerPrinter;
		}

		/// <summary>
		/// Periodic driver for order-input parsing with three paths. A version mismatch stops the
		/// controller. A missing controller counts toward a restart or an alarm. A running
		/// controller has its DB-send flag updated and its health checked. The status button is
		/// refreshed after every path.
		/// </summary>
		private void CheckConnectionExternPrintParsing()
		{
			if (this._isUseInputOrderParsing)
			{
				// Stopping sets the controller to null. The next call then takes the restart path
				// and creates a controller with the new version.
				if (this._controllerInputOrderParsing != null && this._controllerInputOrderParsing.GetParsingVersion() != ModelProgramSetup.Instance._orderInputParsingVersion)
				{
					this.StopOrderInputParsing();
				}
				else if (this._controllerInputOrderParsing == null)
				{
					// Every call without a controller adds one to the reconnect count, including
					// calls that trigger a restart. A restart that never produces a healthy
					// controller therefore ends in the alarm popup.
					this._orderParsingReconnectTryCount++;
					if (PARSING_RECONNECT_TRY_ALRAM_COUNT < this._orderParsingReconnectTryCount)
					{
						this._orderParsingReconnectTryCount = 0;
						FormPopupNotify.Show(this, "[출력연동]을 시작할 수 없습니다. 확인 해 주십시오.", "에러", 10000, false);
					}
					else
					{
						this._orderParsingRestartDelayCount++;
						// Restarts only after the delay count exceeds its constant. With a
						// constant of 2, every third call without a controller restarts, as long
						// as the alarm count has not been passed.
						if (PARSING_RESTART_DELAY_COUNT < this._orderParsingRestartDelayCount)
						{
							this._orderParsingRestartDelayCount = 0;
							this.StartOrderInputParsing();
						}
					}
				}
				else
				{
					// Raw rows are sent to the DB only when sending is allowed, a user is logged
					// in (login_id not null), and either the saved setting or the runtime need
					// flag asks for it. Every other case turns sending off.
					if (this._isAllowSendOrderInputDataToDb)
					{
						if (AppCore.Instance.GetLoginUserObj().login_id != null)
						{
							if (ModelProgramSetup.Instance._isUseInputParsingDataSend || this._isNeedSendOrderInputData)
							{
								this._controllerInputOrderParsing.SetSendRowDataToDB(true);
							}
							else
							{
								this._controllerInputOrderParsing.SetSendRowDataToDB(false);
							}
						}
						else
						{
							this._controllerInputOrderParsing.SetSendRowDataToDB(false);
						}
					}
					else
					{
						this._controllerInputOrderParsing.SetSendRowDataToDB(false);
					}
					this._controllerInputOrderParsing.IncreaseCheckThreadRunningCount();
					// The controller is treated as healthy if its thread is running with at least
					// one connected port, or while a start request is pending. Otherwise it is
					// stopped, and the next call goes down the restart path.
					if (this._controllerInputOrderParsing.IsThreadRunning() && 0 < this._controllerInputOrderParsing._ConnectedInputPortCount)
					{
						this._orderParsingReconnectTryCount = 0;
					}
					else if (this._controllerInputOrderParsing._IsStartRequest)
					{
						this._orderParsingReconnectTryCount = 0;
					}
					else
					{
						this.StopOrderInputParsing();
					}
				}
			}
			else if (this._controllerInputOrderParsing != null)
			{
				this.StopOrderInputParsing();
				this._orderParsingRestartDelayCount = 0;
				this._orderParsingReconnectTryCount = 0;
			}
			this.SetControlConnectionExternPrintParsing();
		}

		private void SetControlConnectionExternPrintParsing()
		{
			// Captions are checked in priority order: initialising, connected (with its parsing
			// version), connect failure, connecting, then a general error.
			if (this._isUseInputOrderParsing)
			{
				this.button_print_state.Visibility = BarItemVisibility.Always;
				if (this._controllerInputOrderParsing == null)
				{
					this.button_print_state.Caption = "출력연동 초기화중";
				}
				else if (this._controllerInputOrderParsing._IsRunning && 0 < this._controllerInputOrderParsing._ConnectedInputPortCount)
				{
					this.button_print_state.Caption = string.Format("출력연동 V{0} 연결", this._controllerInputOrderParsing.GetParsingVersion());
				}
				else if (this._controllerInputOrderParsing._IsDetectConnectFail)
				{
					this.button_print_state.Caption = "출력연동 연결실패";
				}
				else if (this._controllerInputOrderParsing._IsStartRequest)
				{
					this.button_print_state.Caption = "출력연동 연결시도";
				}
				else
				{
					this.button_print_state.Caption = "출력연동 연결에러";
				}
			}
			else
			{
				this.button_print_state.Visibility = BarItemVisibility.Never;
				this.button_print_state.Caption = "출력연동 사용안함";
			}
		}

		private void PrepareSerialMonitorClass()
		{
			// Only parsing version 2 uses this serial monitor singleton. The result of
			// GetHhdSerialMonitorCalss is discarded.
			if (ModelProgramSetup.Instance._isUseOrderInputParsing && 2 == ModelProgramSetup.Instance._orderInputParsingVersion)
			{
				MySerialMonitorClass instance = MySerialMonitorClass.GetInstance();
				if (instance != null)
				{
					instance.GetHhdSerialMonitorCalss();
				}
			}
		}

		private void StartOrderInputParsing()
		{
			// The use flag stays false during the restart and is restored at the end to the
			// setting read here. StopOrderInputParsing nulls the controller, so a fresh
			// ControllerOrderInput is always created below.
			this._isUseInputOrderParsing = false;
			this.StopOrderInputParsing();
			bool isUseOrderInputParsing = ModelProgramSetup.Instance._isUseOrderInputParsing;
			if (isUseOrderInputParsing)
			{
				if (this._controllerInputOrderParsing == null)
				{
					this._controllerInputOrderParsing = new ControllerOrderInput();
					this._controllerInputOrderParsing._notify += this.OnNotifyOrderInput;
				}
				this._controllerInputOrderParsing.StartListen();
			}
			this._isUseInputOrderParsing = isUseOrderInputParsing;
		}

		private void StopOrderInputParsing()
		{
			// Clears the popup-order keys that RegisterExternOrderInput uses to detect duplicates,
			// so orders can open popups again after a restart.
			AppCore.Instance.GetDoc().ClearPopupPosLinkOrder();
			if (this._controllerInputOrderParsing != null)
			{
				this._controllerInputOrderParsing.StopListen();
				// The handler is detached before the reference is dropped, so a stopped controller
				// can no longer reach this form.
				this._controllerInputOrderParsing._notify -= this.OnNotifyOrderInput;
				this._controllerInputOrderParsing = null;
			}
		}

		public void StopOrderInputParsingSerialPortByExtern()
		{
			// Clearing the flag first keeps the periodic check from restarting parsing after it is
			// stopped.
			this._isUseInputOrderParsing = false;
			AppCore.Instance.GetDoc().ClearPopupPosLinkOrder();
			this.StopOrderInputParsing();
		}

		public void StartOrderInputParsingSerialPortByExtern()
		{
			// Only restores the flag. The periodic check then finds no controller and starts one
			// after its delay count runs out.
			this._isUseInputOrderParsing = ModelProgramSetup.Instance._isUseOrderInputParsing;
		}

		public void PrintRawData(string portNum, byte[] dataBuf, int dataOffset, int dataLen)
		{
			// Raw data is silently dropped when no printer controller exists, for example when the
			// print type is 0.
			if (this._controllerPrinter == null)
			{
				return;
			}
			this._controllerPrinter.SendRawDataToDeivce(portNum, dataBuf, dataOffset, dataLen);
		}

		private void OnOrderInputSerialPortReceiveRawData(ObjOrderInputSerialRawDataBuf recvBufInfo)
		{
			if (recvBufInfo == null)
			{
				return;
			}
			SerialPortOrderInput caller_serial_port = recvBufInfo.caller_serial_port;
			// Passes received bytes straight through to the printer port set for this input port,
			// starting at offset 0 for data_len bytes. Nothing is sent when no output port is set
			// or when the length is 0.
			if (caller_serial_port != null && caller_serial_port.GetPrintOutputPortNum() != null && 0 < caller_serial_port.GetPrintOutputPortNum().Length)
			{
				byte[] data_buf = recvBufInfo.data_buf;
				int data_len = recvBufInfo.data_len;
				if (0 < data_len)
				{
					this.PrintRawData(caller_serial_port.GetPrintOutputPortNum(), data_buf, 0, data_len);
				}
			}
		}

		private void OnNotifyOrderInput(object sender, object what, object obj)
		{
			// Notifications that arrive before the window handle exists are dropped, because later
			// steps call base.Invoke, which needs a handle.
			if (!base.IsHandleCreated)
			{
				return;
			}
			ControllerOrderInput.ORDER_INPUT_NOTIFY_WHAT notifyWhat = (ControllerOrderInput.ORDER_INPUT_NOTIFY_WHAT)what;
			switch (notifyWhat)
			{
			case ControllerOrderInput.ORDER_INPUT_NOTIFY_WHAT.TEXT_NOTIFY_MESSAGE:
				return;
			case ControllerOrderInput.ORDER_INPUT_NOTIFY_WHAT.TEXT_ERROR_MESSAGE:
				return;
			case ControllerOrderInput.ORDER_INPUT_NOTIFY_WHAT.RAW_DATA_STREAM:
			{
				ObjOrderInputSerialRawDataBuf objOrderInputSerialRawDataBuf = (ObjOrderInputSerialRawDataBuf)obj;
				if (objOrderInputSerialRawDataBuf != null)
				{
					this.ShowStatusAlarmMessage("> 연동수신");
					// The buffer is forwarded first and then handed back to the controller.
					// Exceptions from the release are swallowed.
					this.OnOrderInputSerialPortReceiveRawData(objOrderInputSerialRawDataBuf);
					try
					{
						if (this._controllerInputOrderParsing != null)
						{
							this._controllerInputOrderParsing.ReleaseOrderInputSerialRawDataBufObj(objOrderInputSerialRawDataBuf);
						}
						return;
					}
					catch (Exception)
					{
						return;
					}
				}
				this.ShowStatusAlarmMessage("> 빈값수신");
				return;
			}
			case ControllerOrderInput.ORDER_INPUT_NOTIFY_WHAT.ORDER_OBJECT:
			{
				ObjOrder objOrder = (ObjOrder)obj;
				// A phone number and an arrival address are both required. Orders without them are
				// only reported on the status bar.
				if (objOrder.arv_person_tel_num != null && 0 < objOrder.arv_person_tel_num.Length && objOrder.arv_locate_address != null && 0 < objOrder.arv_locate_address.Length)
				{
					// OrderResendCheck gates duplicates before registration. A false result is
					// reported as a duplicate receipt.
					if (this.OrderResendCheck(objOrder))
					{
						if (this.RegisterExternOrderInput(objOrder))
						{
							this.ShowStatusAlarmMessage("+ 연동성공");
						}
						else
						{
							this.ShowStatusAlarmMessage("- 등록실패");
						}
					}
					else
					{
						this.ShowStatusAlarmMessage("> 중복수신");
					}
				}
				else
				{
					this.ShowStatusAlarmMessage("X 대상아님");
				}
				break;
			}
			}
		}

		public void StartPrintDevice()
		{
			// Always releases the current printer first. The controller object itself is kept and
			// reconfigured when the print type is above 0, or released and dropped when it is 0 or
			// less. Exceptions are swallowed.
			this.StopPrintDevice();
			try
			{
				if (0 < ModelProgramSetup.Instance._printType)
				{
					if (this._controllerPrinter == null)
					{
						this._controllerPrinter = new ControllerMyPrinter();
					}
					if (this._controllerPrinter != null)
					{
						this._controllerPrinter.SetupPrinterFromConfig();
					}
				}
				else if (this._controllerPrinter != null)
				{
					this._controllerPrinter.ReleasePrinter();
					this._controllerPrinter = null;
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Releases the device but keeps the controller instance for reuse by StartPrintDevice.
		/// </summary>
		private void StopPrintDevice()
		{
			if (this._controllerPrinter != null)
			{
				this._controllerPrinter.ReleasePrinter();
			}
		}

		private bool RegisterExternOrderInput(ObjOrder recvOrder)
		{
			int saveType = 0;
			// Popup mode 0 saves with type 0 and mode 2 saves with type 2. Mode 1 opens a delivery
			// popup and saves nothing here. Any other value saves with type 0.
			switch (ModelProgramSetup.Instance._orderInputShowPopupWindow)
			{
			case 0:
				saveType = 0;
				break;
			case 1:
				// The extern data string is the duplicate key. The popup opens only the first time
				// that key is added, until StopOrderInputParsing clears the keys.
				if (AppCore.Instance.GetDoc().AddPopupPosLinkOrder(recvOrder.extern_data_string))
				{
					// Invoke runs the popup on the UI thread and blocks the calling thread until
					// it has been created.
					base.Invoke(new MethodInvoker(delegate()
					{
						DeliveryOrderCallback(recvOrder, FormOrderDelivery.DELIVERYORDERPOPUPTYPE.EXTERN);
					}));
					return true;
				}
				this.ShowStatusAlarmMessage("> 중복수신");
				return false;
			case 2:
				saveType = 2;
				break;
			}
			if (this._externOrderSave == null)
			{
				this._externOrderSave = new ControllerExternInputOrderSave();
			}
			try
			{
				ObjProcedureResult procResult = null;
				// The lock serialises saves, so orders from several input notifications do not run
				// SaveExternOrderToDB at the same time.
				lock (this._lockExternOrderSave)
				{
					procResult = this._externOrderSave.SaveExternOrderToDB(saveType, recvOrder);
				}
				if (procResult != null)
				{
					// A positive ResultValue is treated as the saved order id and passed to the
					// save callback. Zero or less shows the procedure's message, if it has one,
					// for 30 seconds.
					if (0L < procResult.ResultValue)
					{
						base.Invoke(new MethodInvoker(delegate()
						{
							this.DeliveryOrderSaveCallback(procResult.ResultValue);
						}));
						return true;
					}
					if (procResult.ResultMessage != null && 0 < procResult.ResultMessage.Length)
					{
						base.Invoke(new MethodInvoker(delegate()
						{
							FormPopupNotify.Show(this, procResult.ResultMessage, "알림", 30000, false);
						}));
					}
				}
				else
				{
					// A null result is reported as a network failure for 60 seconds. Every path
					// that does not save returns false.
					base.Invoke(new MethodInvoker(delegate()
					{
						FormPopupNotify.Show(this, "네트워크 오류로 연동주문을 저장하지 못 했습니다.", "알림", 60000, false);
					}));
				}
			}
			catch (Exception ex)
			{
				KnLog.writeLog(Lanlabex.Utility.KnUtil.GetErrorMessageString("FormAppMainNew", ex.Message));
			}
			return false;
		}

		private void CheckOrderState0AutoCancel()
		{
			try
			{
				// Runs only when the setting is on and the delivery list tab exists. The minute
				// threshold must be above 5. With a setting of 5 nothing is cancelled, and with 10
				// the ids returned by GetState0_AutoCancelList(10) are processed.
				if (ModelProgramSetup.Instance._isUseState0AutoCancel && this._mainTabDeliveryList != null)
				{
					ArrayList list = null;
					if (5 < ModelProgramSetup.Instance._state0AutoCancelTimeMin)
					{
						list = this._mainTabDeliveryList.GetState0_AutoCancelList(ModelProgramSetup.Instance._state0AutoCancelTimeMin);
					}
					if (list != null)
					{
						for (int i = 0; i < list.Count; i++)
						{
							long orderId = (long)list[i];
							int oldStateCd = 0;
							// Requests a change from state 0 to state 7 with a fixed reason text.
							// The row is refreshed only when the procedure returns result code 1.
							int newStateCd = 7;
							int extraDataInt = 0;
							string extraDataVar = "보류건 자동취소";
							ObjProcedureResult objProcedureResult = this.ChangeOrderState(orderId, oldStateCd, newStateCd, extraDataInt, extraDataVar);
							if (objProcedureResult != null && 1 == objProcedureResult.ResultCode)
							{
								this._mainTabDeliveryList.OnObjChange(orderId);
							}
						}
					}
				}
			}
			catch (Exception)
			{
				throw;
			}
		}

		public ObjProcedureResult ChangeOrderState(long orderId, int oldStateCd, int newStateCd, int extraDataInt, string extraDataVar)
		{
			// Starts from an empty result that SetResult fills from the csp_Order_StateChange2
			// table. Any exception returns null, which callers treat as failure.
			ObjProcedureResult objProcedureResult = new ObjProcedureResult(0, 0L, "");
			try
			{
				Dictionary<string, object> dictionary = new Dictionary<string, object>();
				dictionary.Add("@_order_id", orderId);
				dictionary.Add("@_req_old_state_cd", oldStateCd);
				dictionary.Add("@_req_new_state_cd", newStateCd);
				dictionary.Add("@_extra_data_int", extraDataInt);
				dictionary.Add("@_extra_data_var", extraDataVar);
				DataTable dataTable = ModelDBServer.DbConnect(dictionary, ModelDBServer.PROCEDURE.csp_Order_StateChange2, true);
				objProcedureResult.SetResult(dataTable);
			}
			catch (Exception)
			{
				objProcedureResult = null;
			}
			return objProcedureResult;
		}

		public void CallOrderSaveCallback(long callOrderId)
		{
			// The saved call-order id is ignored. The whole call list is searched again instead.
			if (this._mainTabCallList != null)
			{
				this._mainTabCallList.SearchData();
			}
		}

		public void CallOrderCallback(string cid)
		{
			try
			{
				// Used by the CID event, which may arrive off the UI thread. The form is shown
				// directly when already on the UI thread, and all exceptions are swallowed.
				if (base.InvokeRequired)
				{
					base.Invoke(new MethodInvoker(delegate()
					{
						this.ShowCallOrder(cid);
					}));
				}
				else
				{
					this.ShowCallOrder(cid);
				}
			}
			catch (Exception)
			{
			}
		}

		public void CallOrderCallback(long callOrderId)
		{
			try
			{
				if (base.InvokeRequired)
				{
					base.Invoke(new MethodInvoker(delegate()
					{
						this.ShowCallOrder(callOrderId);
					}));
				}
				else
				{
					this.ShowCallOrder(callOrderId);
				}
			}
			catch (Exception)
			{
			}
		}

		private void ShowCallOrder(string cid)
		{
			// The right panel is made visible before the form is added. The new call form reports
			// saves back through CallOrderSaveCallback.
			this.SetRightPanelVisible(true);
			FormOrderCall form = new FormOrderCall(cid, new FormOrderCall.DlgOrderCallbackFunc(this.CallOrderSaveCallback));
			this.AddOrderForm(form);
		}

		public void ShowCallOrderCallback(long callOrderId)
		{
			try
			{
				if (base.InvokeRequired)
				{
					base.Invoke(new MethodInvoker(delegate()
					{
						this.ShowCallOrder(callOrderId);
					}));
				}
				else
				{
					this.ShowCallOrder(callOrderId);
				}
			}
			catch (Exception)
			{
			}
		}

		private void ShowCallOrder(long callOrderId)
		{
			this.SetRightPanelVisible(true);
			FormOrderCall form = new FormOrderCall(callOrderId, new FormOrderCall.DlgOrderCallbackFunc(this.CallOrderSaveCallback));
			this.AddOrderForm(form);
		}

		private void ActiveFormAppMain()
		{
			try
			{
				// Finds this process's main window among all processes with the same name and
				// restores it. Saved state Maximized gives show code 3. Normal, and any other
				// state such as Minimized, gives 1. The window is then forced to the foreground.
				// Exceptions are swallowed.
				Process[] processesByName = Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName);
				IntPtr mainWindowHandle = Process.GetCurrentProcess().MainWindowHandle;
				if (processesByName != null)
				{
					foreach (Process process in processesByName)
					{
						if (process.MainWindowHandle == mainWindowHandle)
						{
							int nCmdShow = 1;
							switch (this._curWindowState)
							{
							case FormWindowState.Normal:
								nCmdShow = 1;
								break;
							case FormWindowState.Maximized:
								nCmdShow = 3;
								break;
							}
							FormAppMain.ShowWindowAsync(process.MainWindowHandle, nCmdShow);
							FormAppMain.AllowSetForegroundWindow(process.Id);
							FormAppMain.SetForegroundWindow(process.MainWindowHandle);
							base.Activate();
							base.BringToFront();
							break;
						}
					}
				}
				else
				{
					base.Activate();
					base.BringToFront();
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Pre-builds count delivery forms under the queue lock, showing a wait cursor while they
		/// are built. Nothing is built when the queue is null. The cursor is restored in finally
		/// even when building fails.
		/// </summary>
		private void InitReserveFormOrderDelivery(int count)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				if (this._queueFormOrderDelivery != null)
				{
					lock (this._lockQueueFormOrderDelivery)
					{
						this.FormOrderDeliveryAdd(count);
					}
				}
			}
			catch (Exception)
			{
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// The caller must hold _lockQueueFormOrderDelivery. Each form is wired to the save
		/// callback and to the close handler before it is queued.
		/// </summary>
		private void FormOrderDeliveryAdd(int count)
		{
			try
			{
				for (int i = 0; i < count; i++)
				{
					FormOrderDelivery formOrderDelivery = new FormOrderDelivery(new FormOrderDelivery.DlgOrderCallbackFunc(this.DeliveryOrderSaveCallback));
					formOrderDelivery._onCloseEvent += this.FormOrderDelivery_OnCloseEvent;
					this._queueFormOrderDelivery.Enqueue(formOrderDelivery);
				}
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Finds the tab page that hosts this exact form instance. The type must match exactly and
		/// the form is compared by reference. Only if a page is found is the form returned to the
		/// reserve before its tab page is removed.
		/// </summary>
		private void FormOrderDelivery_OnCloseEvent(FormOrderDelivery form)
		{
			try
			{
				if (form != null)
				{
					int num = -1;
					for (int i = 0; i < this.tab_order.TabPages.Count; i++)
					{
						if (0 < this.tab_order.TabPages[i].Controls.Count)
						{
							for (int j = 0; j < this.tab_order.TabPages[i].Controls.Count; j++)
							{
								if (typeof(FormOrderDelivery) == this.tab_order.TabPages[i].Controls[j].GetType() && this.tab_order.TabPages[i].Controls[j] as FormOrderDelivery == form)
								{
									num = i;
									break;
								}
							}
							if (0 <= num)
							{
								break;
							}
						}
					}
					if (0 <= num)
					{
						this.RestoreReserveFormOrderDelivery(form);
						this.tab_order.TabPages.RemoveAt(num);
					}
				}
			}
			catch (Exception)
			{
				throw;
			}
		}
	}
}
