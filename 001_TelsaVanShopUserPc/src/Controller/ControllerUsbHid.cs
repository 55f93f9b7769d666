/*
 * Receives CID frames from a USB HID device and posts raw data blocks to a web endpoint. The
 * constructor registers a window handle with the port and subscribes the event handlers. The
 * owning window must pass its messages to ParseWndProcMessage, and TryConnectToDevice sets the
 * product and vendor ids. Incoming reports are joined across two consecutive reports in the _tel
 * fields, decoded, and handed to the constructor's callback. Disconect unhooks and disposes the
 * port, and after that no other method may be called.
 */
using Callalio.PcLibrary;
using Lanlabex.Utility;
using System;
using System.Text;
using System.Net;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;
using UsbLibrary;
using TelsaVan.ShopUserPc.AppMain;

namespace TelsaVan.ShopUserPc.Controller
{
    public class ControllerUsbHid
    {
        /// <summary>
        /// Invoked once per completed frame with the payload decoded by Encoding.Default.
        /// </summary>
        public delegate void UsbPortCidReceived(string cid);

        /// <summary>
        /// Created in the constructor and set to null by Disconect, so any member that touches it
        /// throws NullReferenceException after Disconect.
        /// </summary>
        UsbHidPort _usbHidPort;

        /// <summary>
        /// Frame state shared between two calls of the data handler. _telBufInit is true only
        /// between the report that opens a frame and the report that completes it. _telNumLength
        /// holds the payload length read from the opening report, and _telBuf receives the payload.
        /// </summary>
        public byte[] _telBuf;
        public bool _telBufInit;
        public int _telNumLength;

        /// <summary>
        /// A report whose byte at index 1 equals STX opens a new frame.
        /// </summary>
        const int STX = 0x02;
        const int ETX = 0x03;

        /// <summary>
        /// Not cleared on success, so an old message stays until something overwrites it.
        /// </summary>
        private string _lastErrorMessage = "";

        private UsbPortCidReceived _callbackCidReceived;

        /// <summary>
        /// The ids are zeroed here and only become meaningful once TryConnectToDevice assigns them.
        /// The handle must belong to the window whose messages are later passed to
        /// ParseWndProcMessage.
        /// </summary>
        public ControllerUsbHid(IContainer components, IntPtr handle, UsbPortCidReceived callbackCidReceived)
        {
            _usbHidPort = new UsbHidPort(components);
            _usbHidPort.RegisterHandle(handle);

            _callbackCidReceived = callbackCidReceived;

            _usbHidPort.ProductId = 0;
            _usbHidPort.VendorId = 0x000;

            _usbHidPort.OnSpecifiedDeviceArrived += new EventHandler(UsbHidPort_OnSpecifiedDeviceArrived);
            _usbHidPort.OnSpecifiedDeviceRemoved += new EventHandler(UsbHidPort_OnSpecifiedDeviceRemoved);
            _usbHidPort.OnDeviceArrived += new EventHandler(UsbHidPort_OnDeviceArrived);
            _usbHidPort.OnDeviceRemoved += new EventHandler(UsbHidPort_OnDeviceRemoved);
            _usbHidPort.OnDataRecieved += new DataRecievedEventHandler(UsbHidPort_OnDataRecieved);
            _usbHidPort.OnDataSend += new EventHandler(UsbHidPort_OnDataSend);
        }

        /// <summary>
        /// Handlers are removed first so no event arrives during teardown, then the callback is
        /// dropped and the handle unregistered before disposal. Removing with a freshly created
        /// delegate works because C# delegates compare equal by target and method.
        /// </summary>
        public void Disconect()
        {
            _usbHidPort.ProductId = 0;
            _usbHidPort.VendorId = 0x000;

            _usbHidPort.OnSpecifiedDeviceArrived -= new EventHandler(UsbHidPort_OnSpecifiedDeviceArrived);
            _usbHidPort.OnSpecifiedDeviceRemoved -= new EventHandler(UsbHidPort_OnSpecifiedDeviceRemoved);
            _usbHidPort.OnDeviceArrived -= new EventHandler(UsbHidPort_OnDeviceArrived);
            _usbHidPort.OnDeviceRemoved -= new EventHandler(UsbHidPort_OnDeviceRemoved);
            _usbHidPort.OnDataRecieved -= new DataRecievedEventHandler(UsbHidPort_OnDataRecieved);
            _usbHidPort.OnDataSend -= new EventHandler(UsbHidPort_OnDataSend);

			_callbackCidReceived = null;
			_usbHidPort.UnregisterHandle();
            _usbHidPort.Dispose();
            _usbHidPort = null;
        }

        /// <summary>
        /// Call this from the WndProc of the window registered in the constructor; the port only
        /// sees the messages passed in here.
        /// </summary>
        public void ParseWndProcMessage(ref Message m)
        {
            _usbHidPort.ParseMessages(ref m);
        }

        /// <summary>
        /// Returns false, with the exception text kept for GetLastErrorMessage, if assigning the
        /// ids or the presence check throws. A true result only means that nothing threw.
        /// </summary>
        public bool TryConnectToDevice(int pid, int vid)
        {
            try
            {
                _usbHidPort.ProductId = pid;
                _usbHidPort.VendorId = vid;
                
                _usbHidPort.CheckDevicePresent();
            }
            catch (Exception ex)
            {
                this.SetLastErrorMessage(ex.Message);
                return false;
            }
            return true;
        }

        public string GetLastErrorMessage()
        {
            return this._lastErrorMessage;
        }

        public void SetLastErrorMessage(string errorMessage)
        {
            this._lastErrorMessage = errorMessage;
        }

        /// <summary>
        /// Byte 0 of a report is never read. Example with length 10: the opening report has STX at
        /// [1] and 10 at [2], so data[3..8] fill _telBuf[0..5] and the handler returns. The next
        /// report fills _telBuf[6..9] from data[1..4] and fires the callback. With length 4, the
        /// opening report already copies all 4 bytes, yet the callback still waits for the next
        /// report, whose bytes are then ignored.
        /// </summary>
        private void UsbHidPort_OnDataRecieved(object sender, DataRecievedEventArgs args)
        {
			if(args != null && args.data != null)
			{
				if(args.data[1] == STX && !this._telBufInit)
				{
					this._telBufInit = true;
					this._telNumLength = args.data[2];
					this._telBuf = new byte[this._telNumLength];
					System.Array.Copy(args.data, 3, this._telBuf, 0, Math.Min(6, this._telNumLength));
					return;
				}

				// While a frame is open, the next report is taken as its tail whatever its bytes
				// are, even another STX.
				if(this._telBufInit)
				{
					if (this._telNumLength > 6)
						System.Array.Copy(args.data, 1, this._telBuf, 6, this._telNumLength - 6);
					this._telBufInit = false; //버퍼초기화

					// Encoding.Default depends on the runtime and system settings, so the same
					// bytes can decode to different text on another PC.
					string telCidInfo = System.Text.Encoding.Default.GetString(this._telBuf);

					if (_callbackCidReceived != null)
						_callbackCidReceived.Invoke(telCidInfo);
				}
				else
				{
					// A report that neither opens a frame nor completes one drops any partial
					// state.
					this._telBuf = null;
					this._telBufInit = false; //버퍼초기화
					this._telNumLength = 0;
				}
			}
		}

        /// <summary>
        /// Returns true only after the server answers with a success status;
        /// HttpWebRequest.GetResponse throws for error statuses, and the catch logs that and
        /// returns false. sendBuf must hold at least sendLen bytes, because the body is sized from
        /// sendLen.
        /// </summary>
        public bool RequestSendRowData( byte[] sendBuf, int sendLen )
        {
			// Hours 17 to 20 inclusive cover 17:00 through 20:59 local time. In that window
			// nothing is sent and the method returns false.
			if(17 <= DateTime.Now.Hour && 20 >= DateTime.Now.Hour){return false;} //저녁 시간대 서버 작업으로 인해 서버 응답이 지연됨. 로컬에 저장후, 추후 다시 서버에 보내도록 함.

            string sUrl = AppCore.Instance.GetRegOrderInputRawDataUrl();
			if(sUrl == null || sUrl.Length == 0)
				return false;

            HttpWebRequest httpWebReq = null;

            try
            {
                httpWebReq = (HttpWebRequest)WebRequest.Create(sUrl);
                httpWebReq.Method = "POST";
                httpWebReq.ContentType = "application/x-www-form-urlencoded; charset=utf-8";
                httpWebReq.Headers.Add("__ak", AppCore.Instance.GetAppKey());
                httpWebReq.Headers.Add("__av", AppCore.Instance.GetAppVersion().ToString());
                httpWebReq.Headers.Add("__lk", AppCore.Instance.GetLoginUserLoginKey());
                httpWebReq.Timeout = 9000; //9초 //서버 DB 통신시간을 고려하여.(가끔 서버 순간 부하에 의해 DB TIMEOUT(8초) 발생 하기도 함)
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
                return false;
            }

            string reqManufactur = "USB CID";
            byte[] manufacBuf = System.Text.Encoding.UTF8.GetBytes(reqManufactur);
            int manufacLen = manufacBuf.Length;

            byte[] srcBuf = sendBuf;
            int srcLen = sendLen;

            string reqAppVer = "";
            byte[] appVerBuf = System.Text.Encoding.UTF8.GetBytes(reqAppVer);
            int appVerLen = appVerBuf.Length;

            // The body holds three fields, each a 4-byte little-endian length written by
            // BinaryWriter followed by that many bytes. Example with sendLen 20: 4 + 7 ("USB CID")
            // + 4 + 20 + 4 + 0 = 39 bytes, the last field being empty.
            byte[] Buf = new byte[4 + manufacLen + 4 + srcLen + 4 + appVerLen];
            int startOffset = 0;
            try
            {
                // The MemoryStream wraps Buf at a fixed size, so the writes fill Buf in place and
                // cannot grow it. Only integers and byte arrays are written, so the encoding
                // passed to BinaryWriter plays no part.
                using (MemoryStream memStream = new MemoryStream(Buf, 0, Buf.Length))
                {
                    using (BinaryWriter bw = new BinaryWriter(memStream, System.Text.Encoding.Default))
                    {
                        bw.Write(manufacLen);
                        startOffset += 4;
                        bw.Write(manufacBuf, 0, manufacLen);
                        startOffset += manufacLen;

                        bw.Write(srcLen);
                        startOffset += 4;
                        bw.Write(srcBuf, 0, srcLen);
                        startOffset += srcLen;

                        bw.Write(appVerLen);
                        startOffset += 4;
                        bw.Write(appVerBuf, 0, appVerLen);
                        startOffset += appVerLen;
                    }
                }


            }
            catch (Exception ex)
            {
                // A packing failure is only logged; the send below still runs with Buf as it
                // stands.
                KnLog.writeLog(KnUtil.GetErrorMessageString("Controller usbhid 1", ex.Message));
            }

            try
            {
                httpWebReq.ContentLength = (Buf == null) ? 0 : Buf.Length;
                if (Buf != null)
                {
                    using (Stream outputStream = httpWebReq.GetRequestStream())
                    {
                        outputStream.Write(Buf, 0, Buf.Length);
                    }
                }

                // The response body is never read. Disposing the response releases the connection,
                // and getting past this block without an exception is the success signal.
                using (HttpWebResponse response = (HttpWebResponse)httpWebReq.GetResponse())
                {

                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(KnUtil.GetErrorMessageString("Controller usbhid 2", ex.Message));
                return false;
            }

            return true;
        }




		/// <summary>
		/// These handlers are subscribed in the constructor and removed in Disconect, but their
		/// bodies are empty, so arrival, removal and send events cause no action.
		/// </summary>
		private void UsbHidPort_OnDeviceArrived(object sender, EventArgs e)
		{
		}

		private void UsbHidPort_OnDataSend(object sender, EventArgs e)
		{
		}

		private void UsbHidPort_OnDeviceRemoved(object sender, EventArgs e)
		{
		}

		private void UsbHidPort_OnSpecifiedDeviceArrived(object sender, EventArgs e)
		{
		}

		private void UsbHidPort_OnSpecifiedDeviceRemoved(object sender, EventArgs e)
		{
		}
	}
}
