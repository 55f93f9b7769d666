/*
 * Drives a COM port directly through Win32 calls in kernel32 for writing raw bytes. The
 * constructor only stores the port name and baud rate. ConnectSerialPort opens the device
 * write-only and sets the event mask, queue sizes, 8-N-1 framing and a 20-second write timeout.
 * WriteData copies the requested slice and writes it synchronously. DisconnectSerialPort clears
 * the mask, purges and closes. All three share _handle, where IntPtr.Zero means closed and -1
 * means a failed open. ConnectSerialPort always disconnects first, so connect, write, disconnect
 * can be repeated for each job.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Specialized;
using System.Threading;

using Snc.PcLibrary;


namespace TelsaVan.ShopUserPc.Printer
{
    public class SerialWin32Port
    {
        //Variables.
        //============================================
        #region Constants
        private const short FILE_ATTRIBUTE_NORMAL = 0x80;
        /// <summary>
        /// Of the file constants, the CreateFile call uses GENERIC_WRITE, FILE_SHARE_WRITE,
        /// OPEN_EXISTING and FILE_ATTRIBUTE_NORMAL, so the port is opened for writing only and must
        /// already exist.
        /// </summary>
        private const short FILE_ATTRIBUTE_DIRECTORY = 0x10;
        private const short FILE_ATTRIBUTE_TEMPORARY = 0x100;
        private const UInt32 GENERIC_READ = 0x80000000;
        private const UInt32 GENERIC_WRITE = 0x40000000;
        private const UInt32 OPEN_EXISTING = 3;
        private const UInt32 FILE_SHARE_DELETE = 0x0004;
        private const UInt32 FILE_SHARE_READ = 0x00000001;
        private const UInt32 FILE_SHARE_WRITE = 0x00000002;
        /// <summary>
        /// ConnectSerialPort combines EV_RXCHAR, EV_TXEMPTY, EV_BREAK and EV_ERR into 0x0001 |
        /// 0x0004 | 0x0040 | 0x0080 = 0x00C5. EV_EVENT2's value 0x1000 (4096) is also passed to
        /// SetupComm as both queue sizes.
        /// </summary>
        private const UInt32 EV_RXCHAR = 0x0001;
        private const UInt32 EV_RXFLAG = 0x0002;
        private const UInt32 EV_TXEMPTY = 0x0004;
        private const UInt32 EV_CTS = 0x0008;
        private const UInt32 EV_DSR = 0x0010;
        private const UInt32 EV_RLSD = 0x0020;
        private const UInt32 EV_BREAK = 0x0040;
        private const UInt32 EV_ERR = 0x0080;
        private const UInt32 EV_RING = 0x0100;
        private const UInt32 EV_PERR = 0x0200;
        private const UInt32 EV_RX80FULL = 0x0400;
        private const UInt32 EV_EVENT1 = 0x0800;
        private const UInt32 EV_EVENT2 = 0x1000;
        private const UInt32 EV_POWER = 0x2000;

        /// <summary>
        /// Every PurgeComm call here uses all four flags, 0x1 | 0x2 | 0x4 | 0x8 = 0xF. This aborts
        /// pending reads and writes and empties both driver queues.
        /// </summary>
        private const UInt32 PURGE_RXABORT = 0x0002;
        private const UInt32 PURGE_RXCLEAR = 0x0008;
        private const UInt32 PURGE_TXABORT = 0x0001;
        private const UInt32 PURGE_TXCLEAR = 0x0004;
        #endregion

        #region Private Variables
        /// <summary>
        /// A plain name such as "COM3"; the device path is built from it only when connecting.
        /// </summary>
        private string _portNum;
        private int _portBaudRate;
        #endregion

        /// <summary>
        /// IntPtr.Zero means no open port. (IntPtr)(-1) is INVALID_HANDLE_VALUE, left here when
        /// CreateFile fails. WriteData and DisconnectSerialPort treat both as "no handle".
        /// </summary>
        private IntPtr _handle = System.IntPtr.Zero;

        #region Enumerations and Basic Structures

        /// <summary>
        /// Values 0 to 4 match the Win32 parity codes, and the byte base type lets the enum sit
        /// directly in the DCB's one-byte Parity field.
        /// </summary>
        public enum PARITY : byte
        {
            NONE = 0,
            ODD,
            EVEN,
            MARK,
            SPACE
        }

        //Define stop bits
        public enum STOPBITS : byte
        {
            ONE = 0,
            ONEPOINTFIVE,
            TWO
        }

        //File Types
        private enum FileType : uint
        {
            UNKNOWN = 0x0000,
            DISK = 0x0001,
            CHAR = 0x0002,
            PIPE = 0x0003,
            REMOTE = 0x8000
        }

        // Enumerations
        public enum DTRCONTROL
        {
            /// <summary>
            /// DISABLE, ENABLE and HANDSHAKE are 0, 1 and 2, which fit the two-bit fDtrControl
            /// section.
            /// </summary>
            DISABLE, ENABLE, HANDSHAKE
        }

        //enum RTSCONTROL
        public enum RTSCONTROL
        {
            /// <summary>
            /// Values 0 to 3; TOGGLE (3) needs both bits of the fRtsControl section.
            /// </summary>
            DISABLE, ENABLE, HANDSHAKE, TOGGLE
        }
        #endregion

        #region DCB - Struct
        //define DCB
        internal struct DCB
        {
            /// <summary>
            /// Fields are declared in Win32 DCB order and size so the struct can be passed by ref
            /// to SetCommState. The 32-bit Flags word carries the bit fields reached through the
            /// properties below.
            /// </summary>
            internal UInt32 DCBLength;          //Length of Structure 

            internal UInt32 BaudRate;           //Baudrate at which running 

            private BitVector32 Flags;          //Bit 0: fBinary, Binary Mode (skip EOF check) 

            private UInt16 wReserved;

            internal UInt16 XonLim;             //Minimum number of bytes in use before sending Xon 

            internal UInt16 XoffLim;            //Maximum number of bytes in use before sending Xoff 

            internal Byte ByteSize;             //Number of bits/byte, 4-8 

            internal PARITY Parity;         //0-4=None,Odd,Even,Mark,Space  

            internal STOPBITS StopBits;         //0,1,2 = 1, 1.5, 2  

            internal sbyte XonChar;             //Tx and Rx X-ON character 

            internal sbyte XoffChar;                //Tx and Rx X-OFF character 

            internal sbyte ErrorChar;           //Error replacement character 

            internal sbyte EofChar;             //End of Input character 

            internal sbyte EvtChar;             //Received Event character 

            private UInt16 wReserved1;          //Fill for now. 

            #region DCB Mask Values

            /// <summary>
            /// Masks and sections are computed once in the static constructor and shared by every
            /// DCB value.
            /// </summary>
            private static readonly int fBinary;
            private static readonly int fParity;
            private static readonly int fOutxCtsFlow;
            private static readonly int fOutxDsrFlow;
            private static readonly BitVector32.Section fDtrControl;
            private static readonly int fDsrSensitivity;
            private static readonly int fTXContinueOnXoff;
            private static readonly int fOutX;
            private static readonly int fInX;
            private static readonly int fErrorChar;
            private static readonly int fNull;
            private static readonly BitVector32.Section fRtsControl;
            private static readonly int fAbortOnError;
            #endregion

            static DCB()
            {
                // Each CreateMask call takes the next bit: fBinary is bit 0, fParity bit 1,
                // fOutxCtsFlow bit 2 and fOutxDsrFlow bit 3.
                fBinary = BitVector32.CreateMask();
                fParity = BitVector32.CreateMask(fBinary);
                fOutxCtsFlow = BitVector32.CreateMask(fParity);
                fOutxDsrFlow = BitVector32.CreateMask(fOutxCtsFlow);

                // Next bits after the 2-bit fDtrControl have one mask each
                fDsrSensitivity = BitVector32.CreateMask(
                    BitVector32.CreateMask(
                        BitVector32.CreateMask(fOutxDsrFlow)));
                // The triple CreateMask above steps over bits 4 and 5, used by DTR control,
                // placing fDsrSensitivity at bit 6. The following flags take bits 7 to 11:
                // TXContinueOnXoff, OutX, InX, ErrorChar and Null.
                fTXContinueOnXoff = BitVector32.CreateMask(fDsrSensitivity);
                fOutX = BitVector32.CreateMask(fTXContinueOnXoff);
                fInX = BitVector32.CreateMask(fOutX);
                fErrorChar = BitVector32.CreateMask(fInX);
                fNull = BitVector32.CreateMask(fErrorChar);
                // Three chained masks after bit 11 skip bits 12 and 13, used by RTS control, and
                // give fAbortOnError bit 14.
                fAbortOnError = BitVector32.CreateMask(
                    BitVector32.CreateMask(
                    BitVector32.CreateMask(fNull)));

                // The fDtrControl uses bits 4 and 5
                BitVector32.Section tempSect = BitVector32.CreateSection(1);
                // CreateSection(1) uses one bit per call, so four one-bit placeholders fill bits 0
                // to 3. The section for maximum value 2 needs two bits and lands on bits 4 and 5.
                tempSect = BitVector32.CreateSection(1, tempSect);
                tempSect = BitVector32.CreateSection(1, tempSect);
                tempSect = BitVector32.CreateSection(1, tempSect);
                fDtrControl = BitVector32.CreateSection(2, tempSect);

                // The fRtsControl uses bits 12 and 13
                tempSect = BitVector32.CreateSection(1, fDtrControl);
                // Counting the call just above, six one-bit placeholders after fDtrControl cover
                // bits 6 to 11. The section with maximum value 3 then takes bits 12 and 13.
                tempSect = BitVector32.CreateSection(1, tempSect);
                tempSect = BitVector32.CreateSection(1, tempSect);
                tempSect = BitVector32.CreateSection(1, tempSect);
                tempSect = BitVector32.CreateSection(1, tempSect);
                tempSect = BitVector32.CreateSection(1, tempSect);
                fRtsControl = BitVector32.CreateSection(3, tempSect);
            }

            #region DCBParams

            // New values and redefinition of preexisting values
            public bool Binary
            {
                // Each property reads or writes its bit in Flags. Because DCB is a struct, a
                // setter changes only the copy it is called on.
                get
                {
                    return Flags[fBinary];
                }
                set
                {
                    Flags[fBinary] = value;
                }
            }
            public bool CheckParity
            {
                get
                {
                    return Flags[fParity];
                }
                set
                {
                    Flags[fParity] = value;
                }
            }
            public bool OutxCtsFlow
            {
                get
                {
                    return Flags[fOutxCtsFlow];
                }
                set
                {
                    Flags[fOutxCtsFlow] = value;
                }
            }

            public bool OutxDsrFlow
            {
                get
                {
                    return Flags[fOutxDsrFlow];
                }
                set
                {
                    Flags[fOutxDsrFlow] = value;
                }
            }

            /// <summary>
            /// The enum's integer is stored in bits 4 and 5. For example, HANDSHAKE (2) sets bit 5
            /// and clears bit 4.
            /// </summary>
            public DTRCONTROL DtrControl
            {
                get
                {
                    return (DTRCONTROL)Flags[fDtrControl];
                }
                set
                {
                    Flags[fDtrControl] = (int)value;
                }
            }

            public bool DsrSensitivity
            {
                get
                {
                    return Flags[fDsrSensitivity];
                }
                set
                {
                    Flags[fDsrSensitivity] = value;
                }
            }

            public bool TxContinueOnXoff
            {
                get
                {
                    return Flags[fTXContinueOnXoff];
                }
                set
                {
                    Flags[fTXContinueOnXoff] = value;
                }
            }

            public bool OutX
            {
                get
                {
                    return Flags[fOutX];
                }
                set
                {
                    Flags[fOutX] = value;
                }
            }

            public bool InX
            {
                get
                {
                    return Flags[fInX];
                }
                set
                {
                    Flags[fInX] = value;
                }
            }

            public bool ReplaceErrorChar
            {
                get
                {
                    return Flags[fErrorChar];
                }
                set
                {
                    Flags[fErrorChar] = value;
                }
            }

            public bool Null
            {
                get
                {
                    return Flags[fNull];
                }
                set
                {
                    Flags[fNull] = value;
                }
            }
            /// <summary>
            /// The enum's integer goes into bits 12 and 13, so TOGGLE (3) sets both.
            /// </summary>
            public RTSCONTROL RtsControl
            {
                get
                {
                    return (RTSCONTROL)Flags[fRtsControl];
                }
                set
                {
                    Flags[fRtsControl] = (int)value;
                }
            }

            public bool AbortOnError
            {
                get
                {
                    return Flags[fAbortOnError];
                }
                set
                {
                    Flags[fAbortOnError] = value;
                }
            }
            #endregion
        }
        #endregion

        // The following structure contains the time-out values of a communications device.
        //============================================
        private struct COMMTIMEOUTS
        {
            /// <summary>
            /// Win32 computes each total timeout in milliseconds as multiplier × bytes + constant.
            /// </summary>
            public int ReadIntervalTimeout;
            public int ReadTotalTimeoutMultiplier;
            public int ReadTotalTimeoutConstant;
            public int WriteTotalTimeoutMultiplier;
            public int WriteTotalTimeoutConstant;
        }

        #region Structs

        #region OVERLAPPED extern struct
        //Overlapped IO Structure
        private struct OVERLAPPED
        {
            public int Internal;
            public int InternalHigh;
            public int Offset;
            public int OffsetHigh;
            public int hEvent;
        }
        #endregion
        #endregion

        /// <summary>
        /// No device is touched here; the handle stays IntPtr.Zero until ConnectSerialPort.
        /// </summary>
        public SerialWin32Port(string portNum, int portBaudRate)
        {
            _portNum = portNum;
            _portBaudRate = portBaudRate;
        }

        #region externs

        #region External

        /// <summary>
        /// On failure this returns (IntPtr)(-1), and SetLastError = true keeps the Win32 error code
        /// for Marshal.GetLastWin32Error.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern IntPtr CreateFile(
            string lpFileName,
            uint dwDesiredAccess,
            uint dwShareMode,
            IntPtr SecurityAttributes,
            uint dwCreationDisposition,
            uint dwFlagsAndAttributes,
            IntPtr hTemplateFile
        );

        [DllImport("kernel32")]
        public static extern void CloseHandle(
            IntPtr hObject //handle to object to close 
        );

        // To set the events to be monitored for a communications device.
        [DllImport("kernel32.dll")]
        private static extern bool SetCommMask(
            IntPtr hFile,    // handle to communications device 
            UInt32 lpEvtMask // event enable mask 
        );

        // To purge all specified communications resources.
        // [in] DWORD dwFlags  // action to take 
        [DllImport("kernel32.dll")]
        private static extern bool PurgeComm(
            IntPtr hFile,      // handle to communications resource 
            uint dwFlags       // action to perform 
        );

        // To determine information about a specified communications device.
        [DllImport("kernel32.dll")]
        private static extern FileType GetFileType(
            IntPtr hFile
        );

        // To set the buffer sizes of a communications device
        [DllImport("kernel32.dll")]
        private static extern bool SetupComm(
            IntPtr hFile,       // handle to file
            UInt32 dwInQueue,   // size of input buffer
            UInt32 dwOutQueue   // size of output buffer
        );

        //set serial port setting function
        [DllImport("kernel32.dll")]
        private static extern bool SetCommState(IntPtr hFile, [In] ref DCB lpDCB);

        // write to port fuction
        [DllImport("kernel32.dll")]
        private static extern bool WriteFile(
            IntPtr hFile,                       // handle to file to write to 
            byte[] lpBuffer,                // pointer to data to write to file 
            uint nNumberOfBytesToWrite,     // number of bytes to write 
            out uint lpNumberOfBytesWritten,    // pointer to number of bytes written 
            [In] ref System.Threading.NativeOverlapped lpOverlapped // pointer to structure needed 
        );

        //set port time-out function
        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool SetCommTimeouts(
            IntPtr hFile, // handle to comm device 
            [In] ref COMMTIMEOUTS lpCommTimeouts  // time-out values 
        );
        #endregion
        #endregion


        #region Public function for Serial Comm
        /// <summary>
        /// Returns true only after open, framing and timeout setup all succeed. The "COM" check
        /// uses Substring(0, 3), so the name needs at least three characters;
        /// MyPrintDeviceSerialCommon.OpenPrinter checks this before constructing the port.
        /// </summary>
        public bool ConnectSerialPort()
        {
            // Releases a handle left open by an earlier call, so each connect starts from a closed
            // port.
            DisconnectSerialPort();

            //전달된 값이 제대로 들어왔는지
            if (null == _portNum || 0 == _portNum.Length || !_portNum.Substring(0, 3).ToUpper().Equals("COM"))
            {
                return false;
            }

            //try block
            try
            {
                // get DCB
                //======================================
                DCB dcb = new DCB();

                //확장포트번호 표현
                String portNameEx = String.Format(@"\\.\{0}", _portNum);

                //========================================
                // OPEN COMM
                _handle = CreateFile(portNameEx,
                                       GENERIC_WRITE,
                                       FILE_SHARE_WRITE,
                                       IntPtr.Zero,
                                       OPEN_EXISTING,
                                       (uint)FILE_ATTRIBUTE_NORMAL,
                                       IntPtr.Zero);

                // _handle keeps -1 here, which WriteData and DisconnectSerialPort both recognise
                // as no handle.
                if (_handle == (IntPtr)(-1))
                {
                    KnLog.writeLog(string.Format("SerialWin32Port CreateFile Fail! {0}:{1}", portNameEx, _handle));

                    return false;
                }

                GetFileType(_handle);

                // The event mask is 0x00C5: received character, transmit empty, break and error.
                SetCommMask(_handle, EV_RXCHAR | EV_TXEMPTY | EV_BREAK | EV_ERR);

                // Suggests 4096-byte input and output queues to the driver.
                SetupComm(_handle, EV_EVENT2, EV_EVENT2);
                // Clears anything pending on the port before the new settings are applied.
                PurgeComm(_handle, PURGE_TXCLEAR | PURGE_RXCLEAR | PURGE_TXABORT
                           | PURGE_RXABORT);

 

                //set baudrate
                dcb.BaudRate = (uint)_portBaudRate;
                //1 start bit + xx stop bits ( no parity )
                dcb.ByteSize = 8;  //8 data bits (a start + number of stop bits = 2)
                // The DCB starts zeroed, so every flag bit, including handshaking, stays cleared;
                // only baud rate and 8-N-1 framing are set.
                dcb.Parity = PARITY.NONE;
                dcb.StopBits = STOPBITS.ONE;

                //set DCB setting to Serial Port
                if (false == SetCommState(_handle, ref dcb))
                {
                    KnLog.writeLog("SerialWin32Port SetCommState Fail!");
                    return false;
                }

                //set timeout structure
                COMMTIMEOUTS time_out = new COMMTIMEOUTS();
                // Read timeouts are all zero; the handle is opened with write access only, so no
                // reads are made through it.
                time_out.ReadIntervalTimeout = 0;
                time_out.ReadTotalTimeoutMultiplier = 0;
                time_out.ReadTotalTimeoutConstant = 0;
                // With a multiplier of 0 the total write timeout is 0 × bytes + 20000 ms, so a
                // stalled printer makes WriteFile give up within 20 seconds.
                time_out.WriteTotalTimeoutMultiplier = 0;

                //set write timeout * 20s
                time_out.WriteTotalTimeoutConstant = 20000;

                //set timeouts to Serial Port
                if (false == SetCommTimeouts(_handle, ref time_out))
                {
                    // This failure and the SetCommState failure both return with the handle still
                    // open. It stays in _handle until the next DisconnectSerialPort.
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the setup calls are logged and reported as false rather than
                // rethrown.
                KnLog.writeLog(string.Format("SerialWin32Port error: {0}", ex.Message));

                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns the byte count reported by WriteFile, or 0 when there is no usable handle or the
        /// write throws.
        /// </summary>
        public int WriteData(byte[] data, int offset, int len)
        {
            //핸들이 없다면...
            if (((IntPtr)(-1) == _handle) || (IntPtr.Zero == _handle))
            {
                return 0;
            }



             uint nWritten = 0;
            try
            {
                NativeOverlapped overlap = new NativeOverlapped();
                // WriteFile is bound to a whole array from its start, so the slice is copied
                // first. For example, offset 4 and len 3 send data[4], data[5] and data[6].
                byte[] buf = new byte[len];
                Array.Copy(data, offset, buf, 0, len);
                // The handle was not opened for overlapped I/O, so this zeroed NativeOverlapped
                // does not make the call asynchronous. The call blocks until it finishes or times
                // out, and the boolean result is not checked.
                WriteFile(_handle, buf, (uint)len, out nWritten, ref overlap);
            }
            catch (Exception ex)
            {
                KnLog.writeLog(string.Format("SerialWin32Port write error: {0}", ex.Message));
            }

            // A timed-out write reports only the bytes that actually went out, so the count can be
            // below len.
            return (int)nWritten;
        }

        public void DisconnectSerialPort()
        {
            //핸들이 없다면...
            if (((IntPtr)(-1) == _handle) || (IntPtr.Zero == _handle))
            {
                return;
            }

            // Clearing the event mask and purging stops pending operations before the handle is
            // closed.
            SetCommMask(_handle, 0x0);
            PurgeComm(_handle, PURGE_TXCLEAR | PURGE_RXCLEAR | PURGE_TXABORT
                                | PURGE_RXABORT);

            CloseHandle(_handle);
            // Resetting to IntPtr.Zero makes later calls return at the check above, so
            // disconnecting twice is harmless.
            _handle = System.IntPtr.Zero;
        }

        #endregion

    }
}
