/*
 * Reads bytes from serial ports and passes them on as notifications. SerialPortOrderInput either
 * opens a port itself or attaches to the hhdspmcLib monitor for that port. In both modes it fills
 * raw-data buffer objects obtained from a delegate, and sends each one as RAW_DATA_STREAM when it
 * is full or when an arrival has been consumed. SerialPortCidInput opens a caller-id device port
 * at a baud rate chosen by device type and hands each batch of bytes to ParserCidData; its
 * RequestSendRowData posts raw bytes, with a device header, to the URL AppCore provides. Both
 * classes use the port name as the notification sender.
 */
using System;
using System.IO.Ports;
using System.Text;
using System.Net;
using System.IO;

using Lanlabex.Utility;
using Callalio.PcLibrary;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Parser;

using TelsaVan.ShopUserPc.Object;
using System.Threading;
using System.Device.Location;


namespace TelsaVan.ShopUserPc.Controller
{
    /// <summary>
    /// 시리얼 포트 접근
    /// </summary>
    public class SerialPortOrderInput : KnNotify
    {
        /// <summary>
        /// The what value of notifications from this class; for RAW_DATA_STREAM the data is a
        /// filled ObjOrderInputSerialRawDataBuf.
        /// </summary>
        public enum SERIAL_PORT_NOTIFY_WHAT
        {
            TEXT_NOTIFY_MESSAGE = 0,
            TEXT_ERROR_MESSAGE,
            RAW_DATA_STREAM
        };

        /// <summary>
        /// CONNECT opens the port directly, while MONITOR watches it through the hhdspmcLib monitor
        /// without creating a SerialPort.
        /// </summary>
        public enum SERIAL_PORT_OPEN_TYPE
        {
            CONNECT,
            MONITOR
        }

        /// <summary>
        /// Driver-side read buffer size for CONNECT ports; the buffer objects that receive the
        /// bytes have their own data_buf length.
        /// </summary>
        public const int READ_BUF_MAX_SIZE = (4096);
        private String _portNum = "";
        private String _printOutputPortNum = "";
        private String _portTag = "";
        private int _portBaudRate;

        private SerialPort _serialPort = null;
        private Interop.hhdspmcLib.SerialMonitor _serialMonitorClass = null;
        private Interop.hhdspmcLib.Monitoring _serialPortMonitoring = null;

        private SERIAL_PORT_OPEN_TYPE _actType;

        /// <summary>
        /// Guards the reading and swapping of _recvBufObj between GetCurrentReceivedBufObj and
        /// SendCurrentReceivedBufObj.
        /// </summary>
        private object _recvBufLock = new object();
        /// <summary>
        /// The buffer currently being filled; null means the next arrival asks _dgGetBufferObject
        /// for a fresh one.
        /// </summary>
        ObjOrderInputSerialRawDataBuf _recvBufObj = null;


        /// <summary>
        /// Supplies a new buffer object each time the previous one has been sent.
        /// </summary>
        ControllerOrderInput.dg_GET_RAW_DATA_BUFFER_OBJECT _dgGetBufferObject = null;



        public SerialPortOrderInput(ControllerOrderInput.dg_GET_RAW_DATA_BUFFER_OBJECT dgGetBufferObject, SERIAL_PORT_OPEN_TYPE actType, String portNum, int portBaudRate, String printOutputPortNum, String portTag)
        {
            _dgGetBufferObject = dgGetBufferObject;
            _actType = actType;
            _portNum = portNum;
            _portBaudRate = portBaudRate;
            _printOutputPortNum = printOutputPortNum;
            _portTag = portTag;
            // Notifications name the input port as their sender, so a listener can tell several
            // instances apart.
            NotifySender = portNum;
        }



        public String GetInputPortNum()
        {
            return _portNum;
        }

        public String GetPrintOutputPortNum()
        {
            return _printOutputPortNum;
        }

        public String GetPortTag()
        {
            return _portTag;
        }

        /// <summary>
        /// Opens the port for _actType: CONNECT opens the port itself and reads what arrives;
        /// MONITOR watches a port that the POS program holds, through the port monitor. A failure
        /// is reported as TEXT_ERROR_MESSAGE and returns false.
        /// </summary>
        public bool ConnectSerialPort()
        {
            // Releases whatever a previous call opened, so calling this again reconnects instead
            // of keeping a second port or monitoring session.
            DisconnectSerialPort();

            try
            {
                switch (_actType)
                {
                    case SERIAL_PORT_OPEN_TYPE.CONNECT:
                        _serialPort = new SerialPort(_portNum, _portBaudRate, Parity.None, 8, StopBits.One);
                        _serialPort.Handshake = Handshake.None;
                        _serialPort.ReadBufferSize = READ_BUF_MAX_SIZE;
                        _serialPort.DataReceived += new SerialDataReceivedEventHandler(OnDataReceivedConnectedSerialPort);
                        _serialPort.Open();
                        // Mono's SerialPort never raises DataReceived, so there a thread waits for the bytes.
                        if (Type.GetType("Mono.Runtime") != null)
                        {
                            StartReadWaitThread(_serialPort, OnDataReceivedConnectedSerialPort);
                        }
                        return true;

                    case SERIAL_PORT_OPEN_TYPE.MONITOR:
                        // All monitored ports share the single monitor object; null here means its
                        // creation failed, and the stored reason is reported with the port name.
                        _serialMonitorClass = MySerialMonitorClass.GetInstance().GetHhdSerialMonitorCalss();
                        if (_serialMonitorClass == null)
                        {
                            SendNotifyMessage((object)SERIAL_PORT_NOTIFY_WHAT.TEXT_ERROR_MESSAGE,
                                String.Format("{0}: {1}", _portNum, MySerialMonitorClass.GetInstance().GetLastErrorMessage()));
                            return false;
                        }
                        // Monitor returns the session whose OnRead delivers the bytes; keeping it
                        // in _serialPortMonitoring lets DisconnectSerialPort and IsConnected reach
                        // it.
                        _serialPortMonitoring = _serialMonitorClass.Monitor(_portNum);
                        _serialPortMonitoring.OnRead += new Interop.hhdspmcLib.MonitoringReadEventHandler(OnDataReceivedMonitoringSerialPort);
                        return true;
                }
            }
            catch (Exception e)
            {
                // Closes a port that was created but failed later, e.g. when Open throws, so the
                // next attempt starts from null.
                if (_serialPort != null)
                {
                    try { _serialPort.Close(); } catch (Exception) { }
                    _serialPort = null;
                }
                SendNotifyMessage((object)SERIAL_PORT_NOTIFY_WHAT.TEXT_ERROR_MESSAGE, String.Format("{0}: {1}", _portNum, e.Message));
            }
            return false;
        }

        /// <summary>
        /// Calls the DataReceived handler whenever bytes wait on the port, until the port is closed.
        /// </summary>
        internal static void StartReadWaitThread(SerialPort serialPort, SerialDataReceivedEventHandler onDataReceived)
        {
            // Polls every 50 ms while nothing is waiting and calls the handler as soon as bytes
            // are present; the handler drains the port itself, so one call can consume many bytes.
            Thread readWaitThread = new Thread(() =>
            {
                try
                {
                    // Closing the port ends the loop, and an exception from the port ends the
                    // thread without a report.
                    while (serialPort.IsOpen)
                    {
                        if (0 < serialPort.BytesToRead)
                        {
                            onDataReceived(serialPort, null);
                        }
                        else
                        {
                            Thread.Sleep(50);
                        }
                    }
                }
                catch (Exception) { }
            });
            // A background thread does not keep the process alive after the foreground threads
            // end.
            readWaitThread.IsBackground = true;
            readWaitThread.Start();
        }

        public void DisconnectSerialPort()
        {
            // Only the object that matches _actType is released, since _actType is set once in the
            // constructor.
            switch (_actType)
            {
                case SERIAL_PORT_OPEN_TYPE.CONNECT:
                    if (_serialPort != null)
                    {
                        try
                        {
                            // Close errors are ignored and the field is cleared regardless, so
                            // IsConnected reports false afterwards.
                            _serialPort.Close();
                        }
                        catch (Exception) { }
                        finally
                        {
                            _serialPort = null;
                        }
                        _serialPort = null;
                    }
                    break;

                case SERIAL_PORT_OPEN_TYPE.MONITOR:
                    if (_serialPortMonitoring != null)
                    {
                        try
                        {
                            // Ends only this port's monitoring session; the shared monitor object
                            // in _serialMonitorClass is kept.
                            _serialPortMonitoring.Disconnect();
                        }
                        catch (Exception) { }
                        finally
                        {
                            _serialPortMonitoring = null;
                        }
                        _serialPortMonitoring = null;
                    }
                    break;
            }
        }

        /// <summary>
        /// Reports the live state: the port's IsOpen for CONNECT, the session's Connected for
        /// MONITOR, and false when nothing is open or the query throws.
        /// </summary>
        public bool IsConnected()
        {
            switch (_actType)
            {
                case SERIAL_PORT_OPEN_TYPE.CONNECT:
                    if (_serialPort != null)
                    {
                        try
                        {
                            return _serialPort.IsOpen;
                        }
                        catch (Exception) { }
                        return false;
                    }
                    break;

                case SERIAL_PORT_OPEN_TYPE.MONITOR:
                    if (_serialPortMonitoring != null)
                    {
                        try
                        {
                            return _serialPortMonitoring.Connected;
                        }
                        catch (Exception) { }
                        return false;
                    }
                    break;
            }
            return false;
        }


        /// <summary>
        /// Returns the buffer being filled, creating one through the delegate on first need;
        /// InitObj runs and caller_serial_port is set to this input before the object is stored,
        /// while the lock is still held.
        /// </summary>
        private ObjOrderInputSerialRawDataBuf GetCurrentReceivedBufObj()
        {
            ObjOrderInputSerialRawDataBuf ret = null;
            lock (_recvBufLock)
            {
                if (_recvBufObj == null && _dgGetBufferObject != null)
                {
                    _recvBufObj = _dgGetBufferObject();
                    _recvBufObj.InitObj();
                    _recvBufObj.caller_serial_port = this;
                }
                ret = _recvBufObj;
            }

            return ret;
        }


        /// <summary>
        /// Drains the port in chunks no larger than the space left in the current buffer; e.g. with
        /// 250 bytes waiting and an empty 100-byte data_buf, it fills and sends 100, then 100, and
        /// sends the last 50 after the loop.
        /// </summary>
        private void OnDataReceivedConnectedSerialPort(object sender, SerialDataReceivedEventArgs e)
        {
            // The field is copied once, so a concurrent DisconnectSerialPort that sets it to null
            // does not cause a null dereference partway through the loop.
            SerialPort port = _serialPort;
            if (port != null && port.IsOpen == true)
            {
                while (port.IsOpen && port.BytesToRead > 0)
                {
                    ObjOrderInputSerialRawDataBuf recvBufObj = GetCurrentReceivedBufObj();
                    if (recvBufObj != null && recvBufObj.data_buf != null)
                    {
                        int receivedBufSize = 0;
                        int receivedByteIndex = 0;
                        try
                        {
                            receivedBufSize = (port.BytesToRead < (recvBufObj.data_buf.Length - recvBufObj.data_len))
                             ? port.BytesToRead
                             : (recvBufObj.data_buf.Length - recvBufObj.data_len);
                            // Read may return fewer bytes than requested, so data_len advances by
                            // the count actually read.
                            receivedByteIndex = port.Read(recvBufObj.data_buf, recvBufObj.data_len, receivedBufSize);

                            recvBufObj.data_len += receivedByteIndex;
                            if (recvBufObj.data_buf.Length <= recvBufObj.data_len)
                            {
                                SendCurrentReceivedBufObj();
                            }
                        }
                        catch (Exception whatever)
                        {
                            Callalio.PcLibrary.KnLog.writeLog(whatever.Message);
                        }
                    }
                }

                // Whatever part-filled buffer remains is sent at the end of each arrival, so data
                // is passed on without waiting for the buffer to fill.
                SendCurrentReceivedBufObj();
            }
        }

        /// <summary>
        /// Chunks the data the same way as the direct handler, but for a whole array delivered by
        /// the monitor; receivedByteIndex tracks how far into the array copying has reached.
        /// </summary>
        private void OnDataReceivedMonitoringSerialPort(DateTime time, System.Array array)
        {
            int receivedBufSize = 0;
            int receivedByteIndex = 0;

            try
            {
                if (array != null && 0 < array.Length)
                {
                    //***********************
                    //데이터를 다 넣어준다.
                    ObjOrderInputSerialRawDataBuf recvBufObj = null;
                    int needBuf = array.Length;
                    while (0 < needBuf)
                    {
                        recvBufObj = GetCurrentReceivedBufObj();
                        if (recvBufObj != null && recvBufObj.data_buf != null)
                        {
                            receivedBufSize = (needBuf < (recvBufObj.data_buf.Length - recvBufObj.data_len))
                                                ? needBuf
                                                : (recvBufObj.data_buf.Length - recvBufObj.data_len);

                            //현재 버퍼에 이어 붂인다
                            Array.Copy(array, receivedByteIndex, recvBufObj.data_buf, recvBufObj.data_len, receivedBufSize);
                            recvBufObj.data_len += receivedBufSize;

                            needBuf -= receivedBufSize;
                            if (recvBufObj.data_buf.Length <= recvBufObj.data_len)
                            {
                                SendCurrentReceivedBufObj();
                            }

                            receivedByteIndex += receivedBufSize;
                        }
                    }
                }
            }
            catch (Exception) { }

            // The rest of the last buffer is sent once the array has been copied, and also after a
            // copy error.
            SendCurrentReceivedBufObj();
        }


        /// <summary>
        /// Detaches the current buffer under the lock and notifies outside it, so a slow listener
        /// does not hold the lock; the next arrival then starts a new buffer, and nothing is sent
        /// when no buffer is held.
        /// </summary>
        public void SendCurrentReceivedBufObj()
        {
            ObjOrderInputSerialRawDataBuf old = null;
            lock (_recvBufLock)
            {
                old = _recvBufObj;
                _recvBufObj = null;
            }

            if (old != null)
            {
                SendNotifyMessage((object)SERIAL_PORT_NOTIFY_WHAT.RAW_DATA_STREAM, (object)old);
            }
        }
    }



    /// <summary>
    /// Cid input 모듈 구현
    /// </summary>
    public class SerialPortCidInput : KnNotify
    {
        /// <summary>
        /// Notification kinds for this class; TEXT_ERROR_MESSAGE is the only one raised in the code
        /// shown here.
        /// </summary>
        public enum ORDER_INPUT_NOTIFY_WHAT
        {
            TEXT_NOTIFY_MESSAGE = 0,
            TEXT_ERROR_MESSAGE,
            RAW_DATA_STREAM,
            ORDER_OBJECT
        };


        private SerialPort _serialPort = null;
        private int _portBaudRate;

        private object _recvLock = new object();
        /// <summary>
        /// Reused for every arrival and cleared at its start, so each parser call receives at most
        /// 1024 bytes from one batch.
        /// </summary>
        private byte[] _recvBuf = new byte[1024];


        String _portNum = "";
        /// <summary>
        /// Selects both the baud rate and the device type passed to ParserCidData; P_BAEDAL1 holds
        /// only until the constructor assigns the given value.
        /// </summary>
        ParserCidData.CID_DEVICE_TYPE _deviceType = ParserCidData.CID_DEVICE_TYPE.P_BAEDAL1;
        ParserCidData _parser = new ParserCidData();


        /// <summary>
        /// noc 방식
        /// </summary>
        public SerialPortCidInput(String portNum, int deviceType)
        {
            _portNum = portNum;
            // The cast does not check the range, so a value outside the enum falls to the 9600
            // default below.
            _deviceType = (ParserCidData.CID_DEVICE_TYPE)deviceType;

            //속도
            switch (_deviceType)
            {
                case ParserCidData.CID_DEVICE_TYPE.P_CALLSTAR:
                    _portBaudRate = 19200;
                    break;
                case ParserCidData.CID_DEVICE_TYPE.P_CALLSTAR4: _portBaudRate = 19200; break;
                case ParserCidData.CID_DEVICE_TYPE.P_BRUME8: _portBaudRate = 19200; break;
                case ParserCidData.CID_DEVICE_TYPE.P_BRUME1: _portBaudRate = 19200; break;
                case ParserCidData.CID_DEVICE_TYPE.P_BAEDAL4: _portBaudRate = 4800; break;
                // The default covers P_BAEDAL1 and every type not listed above.
                default: _portBaudRate = 9600; break;
            }
            NotifySender = portNum;
        }

        /// <summary>
        /// Returns null while disconnected, after a failed connect, or when no port name is set.
        /// </summary>
        public SerialPort GetSerialPort()
        {
            return _serialPort;
        }



        public void ConnectSerialPort()
        {
            DisconnectSerialPort();

            if (_parser != null)
            {
                // Runs on every connect, even when the empty port name below stops the port from
                // opening.
                _parser.ClearBuffer();
            }

            try
            {
                // An empty port name means no device is configured: the method returns without a
                // notification and leaves _serialPort null.
                if ("" == _portNum)
                {
                    return;
                }

                _serialPort = new SerialPort(
                                _portNum,
                                _portBaudRate,
                                Parity.None,
                                8,
                                StopBits.One
                                );
                _serialPort.Handshake = Handshake.None;
                _serialPort.ReadBufferSize = _recvBuf.Length;
                // Read calls wait at most 2000 ms, though the handler only asks for counts that
                // BytesToRead already reports.
                _serialPort.ReadTimeout = 2000;

                _serialPort.DataReceived += new SerialDataReceivedEventHandler(OnDataReceivedSerialPort);

                _serialPort.DtrEnable = true;
                _serialPort.Open();
                if (Type.GetType("Mono.Runtime") != null)
                {
                    SerialPortOrderInput.StartReadWaitThread(_serialPort, OnDataReceivedSerialPort);
                }
            }
            catch (Exception e)
            {
                // A port that opened and then failed is closed, and listeners receive the error
                // together with the port name.
                if (_serialPort != null)
                {
                    if (_serialPort.IsOpen)
                    {
                        _serialPort.Close();
                    }
                    _serialPort = null;
                }
                SendNotifyMessage((object)(ORDER_INPUT_NOTIFY_WHAT.TEXT_ERROR_MESSAGE), String.Format("{0}: {1}", _portNum, e.Message));
            }
        }


        public void DisconnectSerialPort()
        {
            if (_serialPort != null)
            {
                // Removing a newly built delegate works because delegate equality compares the
                // target and the method, so the handler attached in ConnectSerialPort is detached.
                _serialPort.DataReceived -= new SerialDataReceivedEventHandler(OnDataReceivedSerialPort);

                if (_serialPort.IsOpen)
                {
                    _serialPort.Close();
                }
                _serialPort = null;
            }
        }


        /// <summary>
        /// Runs on the event thread or on the StartReadWaitThread polling thread; the lock keeps
        /// two arrivals from using _recvBuf at once.
        /// </summary>
        private void OnDataReceivedSerialPort(object sender, SerialDataReceivedEventArgs e)
        {
            Callalio.PcLibrary.KnLog.writeLog("onDataReceivedSerialPort recv srart");

            lock (_recvLock)
            {
                Array.Clear(_recvBuf, 0, _recvBuf.Length);

                int bufOffset = 0;
                int recvBufSize = 0;
                int readed = 0;

                SerialPort port = _serialPort;
                if (port == null)
                {
                    return;
                }

                try
                {
                    while (port.BytesToRead > 0)
                    {
                        // Reads at most the space left in _recvBuf; e.g. with 1500 bytes waiting
                        // it reads up to 1024, the size then becomes 0 and the loop stops, leaving
                        // 476 bytes for the next event.
                        recvBufSize = (((bufOffset + port.BytesToRead) < _recvBuf.Length) ? port.BytesToRead : _recvBuf.Length - bufOffset);
                        if (0 >= recvBufSize)
                        {
                            break;
                        }

                        readed = port.Read(_recvBuf, bufOffset, recvBufSize);
                        // A zero read also ends the loop, so a port that reports bytes but yields
                        // none does not keep this loop spinning.
                        if (0 >= readed)
                        {
                            break;
                        }
                        bufOffset += readed;
                    }
                }
                catch (Exception ex)
                {
                    Callalio.PcLibrary.KnLog.writeLog(ex.Message);
                }

                Callalio.PcLibrary.KnLog.writeLog(String.Format("onDataReceivedSerialPort recv done={0}", bufOffset));


                // Only the bytes actually read are handed to the parser, together with the device
                // type.
                if (_recvBuf != null && 0 < bufOffset)
                {
                    _parser.OnRecvData(_deviceType, _recvBuf, bufOffset);
                }
            }
        }



        /// <summary>
        /// 퀵 cid서버로 보낸다.
        /// (17시~20시 사이는 보내지 않는다.)
        /// </summary>
        /// <param name="sendBuf"></param>
        /// <param name="sendLen"></param>
        /// <returns></returns>
        public bool RequestSendRowData(byte[] sendBuf, int sendLen)
        {
            // Hour runs from 0 to 23 and both bounds are inclusive, so nothing is sent from 17:00
            // through 20:59; at 20:30, for example, Hour is 20 and the method returns false.
            if (17 <= DateTime.Now.Hour && 20 >= DateTime.Now.Hour)
            {
                return false;
            }


            // Without a configured URL nothing is sent and the result is false.
            String connectUrl = AppCore.Instance.GetRegOrderInputRawDataUrl();
            if (connectUrl == null || 0 == connectUrl.Length)
            {
                return false;
            }

            HttpWebRequest Post = null;

            try
            {
                Post = (HttpWebRequest)HttpWebRequest.Create(connectUrl);
                Post.Method = "POST";
                Post.ContentType = "application/x-www-form-urlencoded; charset=utf-8";
                // Custom headers identify the app, its version and the logged-in user to the
                // server.
                Post.Headers.Add("__ak", AppCore.Instance.GetAppKey());
                Post.Headers.Add("__av", AppCore.Instance.GetAppVersion().ToString());
                Post.Headers.Add("__lk", AppCore.Instance.GetLoginUserLoginKey());
                // The 9000 ms timeout applies to GetRequestStream and GetResponse.
                Post.Timeout = 9000;
            }
            catch (Exception e)
            {
                Callalio.PcLibrary.KnLog.writeLog(e.Message);
                return false;
            }

            // The header text is the device type name and the port, e.g. P_BAEDAL1:COM3, which is
            // 14 UTF-8 bytes.
            String deviceInfoStr = String.Format("{0}:{1}", _deviceType.ToString(), _portNum);
            byte[] bDeviceInfoHdrBuf = Encoding.UTF8.GetBytes(deviceInfoStr);
            int bDeviceInfoLen = bDeviceInfoHdrBuf.Length;

            byte[] bSendData = sendBuf;
            int bSendDateLen = sendLen;

            String contentStr = "";
            byte[] bContentBuf = Encoding.UTF8.GetBytes(contentStr);
            int bContentLen = bContentBuf.Length;

            // The message is three length-prefixed blocks: a 14-byte header, 20 raw bytes and the
            // empty content give 4+14+4+20+4+0 = 46 bytes.
            int total_msg_len =
                4 + bDeviceInfoLen
                + 4 + bSendDateLen
                + 4 + bContentLen;

            byte[] data = new byte[total_msg_len];
            int dataOffset = 0;
            try
            {
                // The stream wraps the exact-size array and cannot grow, so the writes must add up
                // to total_msg_len.
                using (MemoryStream ms = new MemoryStream(data, 0, data.Length))
                {
                    using (BinaryWriter bw = new BinaryWriter(ms, Encoding.Default))
                    {
                        // BinaryWriter writes an int as 4 little-endian bytes, so each block
                        // starts with its length in that byte order; Encoding.Default plays no
                        // part in these int and byte-array writes.
                        bw.Write(bDeviceInfoLen);//utf8 문자열 길이 4
                        dataOffset += 4;
                        bw.Write(bDeviceInfoHdrBuf, 0, bDeviceInfoLen);//utf-8 문자열
                        dataOffset += bDeviceInfoLen;

                        bw.Write(bSendDateLen);
                        dataOffset += 4;
                        bw.Write(bSendData, 0, bSendDateLen);
                        dataOffset += bSendDateLen;

                        bw.Write(bContentLen);//utf8 문자열 길이 4
                        dataOffset += 4;
                        bw.Write(bContentBuf, 0, bContentBuf.Length);//utf-8 문자열
                        dataOffset += bContentLen;
                    }
                }
            }
            catch (Exception e)
            {
                Callalio.PcLibrary.KnLog.writeLog(Lanlabex.Utility.KnUtil.GetErrorMessageString("SerialPort cid input 1", e.Message));
            }


            try
            {
                // ContentLength must be set before the request stream is opened.
                Post.ContentLength = (data == null ? 0 : data.Length);

                if (data != null)
                {
                    using (Stream requestStream = Post.GetRequestStream())
                    {
                        requestStream.Write(data, 0, data.Length);
                    }
                }

                // The reply body is ignored: receiving a response counts as success, while an
                // error status or a timeout raises an exception that is caught below and returns
                // false.
                using (HttpWebResponse response = (HttpWebResponse)Post.GetResponse())
                {
                }
            }
            catch (Exception e)
            {
                Callalio.PcLibrary.KnLog.writeLog(Lanlabex.Utility.KnUtil.GetErrorMessageString("SerialPort cid input 2", e.Message));
                return false;
            }

            return true;
        }
    }
}
