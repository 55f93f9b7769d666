/*
 * Defines the printer device abstraction and its RS-232 form. The base class supplies a last-error
 * message and virtual open, close and print methods that do nothing or report failure.
 * MyPrintDeviceSerialCommon overrides the port-and-baud OpenPrinter, which checks its arguments
 * and creates a SerialWin32Port without opening it. Each PrintRawData call then connects, writes
 * and disconnects that port, so the COM handle is held only while one job is being sent.
 */
using System;
using System.Management;
using TelsaVan.ShopUserPc.Object;

namespace TelsaVan.ShopUserPc.Printer
{
    //프린터 기본 정의
    public class MyPrintDeviceBase
    {
        /// <summary>
        /// SERIAL is 0 and USB is 1.
        /// </summary>
        public enum PRINTER_TYPE
        {
            SERIAL = 0, USB
        }

        //프린터 데이타
        protected PRINTER_TYPE _printerType;
        protected string _printerName;

        private string _lastErrorMsg;

        private MyPrintDeviceBase()
        {

        }

        public MyPrintDeviceBase(PRINTER_TYPE printerType, string printerName)
        {

        }

        //--------------------------------------------------------------------------------------------------
        //공통사항... 에러메시지 관리
        protected void SetLastErrorMessage(string errorMsg)
        {
            // Subclasses set this on each failure; PrintRawData resets it to "" at the start of
            // every call.
            _lastErrorMsg = errorMsg;
        }

        public string GetLastErrorMessage()
        {
            return _lastErrorMsg;
        }

        //--------------------------------------------------------------------------------------------------
        public virtual bool OpenPrinter(string portNum, int portBaudRate)
        {
            return false;
        }

        public virtual bool OpenPrinter(string portName)
        {
            return false;
        }

        public virtual void ClosePrinter()
        {
        }

        public virtual int PrintRawData(byte[] dataBuf, int dataOffset, int dataLen)
        {
            return 0;
        }

    }

    //---------------------------------------------------------------------------------
    //RS-232
    public class MyPrintDeviceSerialCommon : MyPrintDeviceBase
    {
        /// <summary>
        /// Stays null until a successful OpenPrinter, and goes back to null after ClosePrinter.
        /// </summary>
        private SerialWin32Port _serialPort = null;

        public MyPrintDeviceSerialCommon(PRINTER_TYPE printerType, string printerName) : base(printerType, printerName)
        {

        }

        public override bool OpenPrinter(string portNum, int portBaudRate)
        {
            if (null == portNum || 0 == portNum.Length)
            {
                SetLastErrorMessage("연결할 포트번호가 필요합니다");
                return false;
            }

            // The "COM" prefix is compared case-insensitively, so "com3" passes. The length check
            // keeps Substring(0, 3) from throwing on shorter names such as "C1".
            if (portNum.Length < 3 || !portNum.Substring(0, 3).ToUpper().Equals("COM"))
            {
                SetLastErrorMessage("연결할 올바른 포트번호가 필요합니다");
                return false;
            }
            if(0 == portBaudRate)
            {
                SetLastErrorMessage("올바른 통신속도를 입력 해 주십시오");
                return false;
            }

            // Any previous port object is disconnected before the field is replaced.
            this.ClosePrinter();

            // Only the port object is created here; the device itself is opened later, inside each
            // PrintRawData call.
            _serialPort = new SerialWin32Port(portNum, portBaudRate);

            return true;
        }

        public override void ClosePrinter()
        {
            if (null != _serialPort)
            {
                _serialPort.DisconnectSerialPort();
                _serialPort = null;
            }
        }

        //dataOffset : dataBuf 에서 데이타 쓰기 위치
        //dataLen : dataBuf 에서 쓰기 위 데이타 길이    
        public override int PrintRawData(byte[] dataBuf, int dataOffset, int dataLen)
        {
            // Rejects a range that runs past the buffer. For example, a 10-byte buffer with offset
            // 4 and length 7 needs 11 bytes, so 0 is returned.
            if (null == dataBuf || 0 == dataLen || dataBuf.Length < (dataOffset + dataLen))
            {
                return 0;
            }

            SetLastErrorMessage("");
            int nWritten = 0;

            // The local copy keeps the null check and the later calls on the same object even if
            // _serialPort is reassigned meanwhile.
            SerialWin32Port serialPort = _serialPort;
            if (null != serialPort)
            {
                try
                {
                    // The result of ConnectSerialPort is not checked. If the port could not be
                    // opened, WriteData finds no usable handle and returns 0.
                    serialPort.ConnectSerialPort();
     
                    if (null != dataBuf && 0 < dataLen)
                    {
                        nWritten = serialPort.WriteData(dataBuf, dataOffset, dataLen);
                    }
                }
                catch (Exception e)
                {
                    // Exceptions are only logged; nWritten keeps whatever value it had, and the
                    // port is still disconnected below.
                    Snc.PcLibrary.KnLog.writeLog(Lanlabex.Utility.KnUtil.GetErrorMessageString("MyPrinterSerialCommon", e.Message));
                }

                // The port is closed after every job, whether the write succeeded or threw.
                serialPort.DisconnectSerialPort();
            }
            else
            {
                SetLastErrorMessage("");
                nWritten = 0;
            }
            
            return nWritten;
        }
    }
}
