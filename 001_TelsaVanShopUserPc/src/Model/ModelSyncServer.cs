/*
 * Keeps one TCP connection to a sync server on a background thread, logs in with the current
 * user's login key, and turns the incoming byte stream into packets that are raised as
 * notifications. Start runs RunningLoop on a new thread, which connects, sends the login packet
 * and then loops: it reads an 8-byte header, slides it one byte at a time until the start marker
 * matches, reads a body of the declared length capped at 2048 bytes, and dispatches it through
 * OnRecvPacket. The receive buffers and their fill counts carry over between loop passes and are
 * reset by ClearRecvData after every packet. Sends from any thread go through SendPacket, which
 * serializes into one shared buffer under a lock, and Stop closes the socket and aborts the
 * thread.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Lanlabex.Utility;


using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Protocol;
using static TelsaVan.ShopUserPc.Protocol.ProtocolBase;
using static TelsaVan.ShopUserPc.Protocol.ProtocolShopUserPc;

namespace TelsaVan.ShopUserPc.Model
{
    /// <summary>
    /// Login results and job logs reach subscribers through SendNotifyMessage from KnNotify; alive
    /// packets are read but not forwarded.
    /// </summary>
    internal class ModelSyncServer : KnNotify
    {
        /// <summary>
        /// Taken only while RunningLoop creates and connects the socket; Stop and the send path do
        /// not take it.
        /// </summary>
        private object _lockSocket = new object();
        /// <summary>
        /// Null when no connection is open, in which case SendData returns 0; Stop and the end of
        /// RunningLoop both close it and set it back to null.
        /// </summary>
        private Socket _connSocket = null;
        /// <summary>
        /// Must be a literal IP address, because RunningLoop uses IPAddress.Parse; a host name ends
        /// the thread through the FormatException branch.
        /// </summary>
        private string _syncServerIp = "";
        private int _syncServerPort = 0;
        private Thread _myThread;
        /// <summary>
        /// Becomes true only after the login packet has been sent, and false when Stop runs or the
        /// loop ends; the loop tests it once per packet.
        /// </summary>
        private bool _isRunning;

        private NETHEAD _recvHeadPacket = new NETHEAD();
        /// <summary>
        /// Count of bytes held in _recvHeadBuffer and the offset of the next header read: 0 after a
        /// reset, 8 after a full read, 7 after a one-byte slide.
        /// </summary>
        private int _recvHeadLength = 0;
        /// <summary>
        /// Scratch space for shifting the header left by one byte, so the shift never copies within
        /// a single array.
        /// </summary>
        private byte[] _recvTempBuffer = new byte[8];
        private byte[] _recvHeadBuffer = new byte[8];
        private int _recvBodyLength = 0;
        private byte[] _recvBodyBuffer = new byte[2048];

        private NETHEAD _sendHeadPacket = new NETHEAD();
        private object _lockSend = new object();
        /// <summary>
        /// Every outgoing packet is serialized here by SendPacket; its 2056 bytes equal the 8-byte
        /// header plus the 2048-byte body limit used for receiving.
        /// </summary>
        private byte[] _sendTempBuffer = new byte[2048 + 8];
        private byte[] _sendDataBuffer = new byte[2048 + 8];

        public ModelSyncServer(string serverIp, int serverPort)
        {
            this._syncServerIp = serverIp;
            this._syncServerPort = serverPort;
            this._isRunning = false;
        }

        /// <summary>
        /// Any previous worker is stopped before a new one is created. The connect happens on the
        /// new thread, so Start returns before the session is up, and a failed connect leaves
        /// IsRunning false.
        /// </summary>
        public void Start()
        {
            if (this._myThread != null)
            {
                this.Stop();
            }

            this._myThread = new Thread(new ThreadStart(RunningLoop));
            this._myThread.Start();
        }

        /// <summary>
        /// Closing the socket makes a blocking Receive on the worker fail; the worker is then
        /// aborted and awaited for up to 5 seconds. Errors from Shutdown or Close are swallowed so
        /// the thread cleanup in finally still runs.
        /// </summary>
        public void Stop()
        {
            this._isRunning = false;

            try
            {
                if (this._connSocket != null)
                {
                    try
                    {
                        if (this._connSocket.Connected)
                        {
                            this._connSocket.Shutdown(SocketShutdown.Both);
                        }
                    }
                    finally
                    {
                        this._connSocket.Close();
                        this._connSocket = null;
                    }
                }
            }
            catch
            {
                ;
            }
            finally
            {
                this._myThread.Abort();
                this._myThread.Join(5000);
                this._myThread = null;
            }
        }

        /// <summary>
        /// A failed connect nulls the socket and returns before anything is sent. Once connected,
        /// any exception, including the SocketException raised when no data arrives within the
        /// 10-second receive timeout, is reported and the connection is closed. The thread then
        /// ends and does not reconnect.
        /// </summary>
        public void RunningLoop()
        {
            lock (this._lockSocket)
            {
                this._connSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                this._connSocket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReceiveTimeout, 10000);

                try
                {
                    IPEndPoint endPoint = new IPEndPoint(IPAddress.Parse(this._syncServerIp), this._syncServerPort);
                    this._connSocket.Connect(endPoint);
                }
                catch (SocketException)
                {
                    this._connSocket = null;
                    return;
                }
                catch (FormatException)
                {
                    this._connSocket = null;
                    return;
                }
            }

            try
            {
                // The login goes out before _isRunning becomes true, and the bool it returns is
                // ignored.
                this.SendLogin();

                this._isRunning = true;
                // Resets the fill counts so that the first header read starts at offset 0 and asks
                // for all 8 bytes.
                this.ClearRecvData();

                int recvResult = 0;
                while (this._isRunning)
                {
                    // Asks only for the missing header bytes: 8 for a fresh packet, 1 after a
                    // slide. A closed peer gives -1 and ends the loop.
                    recvResult = this.ReceiveUntil(this._connSocket, this._recvHeadBuffer, this._recvHeadLength, this._recvHeadBuffer.Length - this._recvHeadLength);
                    if (0 >= recvResult)
                    {
                        break;
                    }
                    this._recvHeadLength += recvResult;
                    this._recvHeadPacket.ParsingBuffer(this._recvHeadBuffer, 0);

                    // On a bad start marker the first byte is dropped and the other 7 move down.
                    // Example: b0..b7 become b1..b7 with a length of 7, and the next read puts one
                    // new byte at position 7 before parsing again.
                    if ((int)PROTOCOL_CONST.PROTOCOL_SOH != this._recvHeadPacket._dataSoh)
                    {
                        this._recvHeadLength--;

                        Array.Copy(this._recvHeadBuffer, 1, this._recvTempBuffer, 0, this._recvHeadLength);
                        Array.Copy(this._recvTempBuffer, 0, this._recvHeadBuffer, 0, this._recvHeadLength);
                        continue;
                    }

                    // For a longer declared length, only the first 2048 bytes are read here; the
                    // bytes after them stay on the socket for the next header read.
                    if (this._recvBodyBuffer.Length < this._recvHeadPacket._dataLen)
                    {
                        this._recvHeadPacket._dataLen = (ushort)(this._recvBodyBuffer.Length);
                    }

                    // A _dataLen of 0 requests nothing. ReceiveUntil then returns 0, and the
                    // empty-body packet is still dispatched.
                    recvResult = this.ReceiveUntil(this._connSocket, this._recvBodyBuffer, this._recvBodyLength, (this._recvHeadPacket._dataLen - this._recvBodyLength));
                    if (0 > recvResult)
                    {
                        break;
                    }
                    this._recvBodyLength += recvResult;

                    // Because ClearRecvData zeroes the body buffer, any bytes past a short body
                    // are zeros rather than leftovers from the last packet.
                    this.OnRecvPacket(this._recvHeadPacket, this._recvBodyBuffer, this._recvBodyLength);
                    this.ClearRecvData();
                }
            }
            catch (Exception ex)
            {
                KnDevexpressFunc.DetectException(ex.Message, false, false);
            }
            finally
            {
                if (this._connSocket != null)
                {
                    try
                    {
                        if (this._connSocket.Connected)
                        {
                            this._connSocket.Shutdown(SocketShutdown.Both);
                        }
                    }
                    finally
                    {
                        this._connSocket.Close();
                        this._connSocket = null;
                    }
                }

                // Reset last, so IsRunning reports false once the socket is gone.
                this._isRunning = false;
            }
        }

        /// <summary>
        /// Blocks until exactly readLength bytes are stored from offset on, calling Receive as
        /// often as needed. It returns readLength, returns 0 for a zero or negative length, and
        /// returns -1 as soon as Receive yields 0, which means the peer closed. Example: 8
        /// requested and arriving as 5 then 3 returns 8. A receive timeout is thrown as an
        /// exception, not returned.
        /// </summary>
        public int ReceiveUntil(
            Socket readSocket, byte[] buffer, int offset, int readLength)
        {
            int requestReadLength = readLength;
            int totalReadLength = 0;
            int result = 0;
            while (requestReadLength > 0)
            {
                result = readSocket.Receive(buffer, offset, requestReadLength, SocketFlags.None);
                if (0 >= result)
                {
                    return -1;
                }

                requestReadLength -= result;
                offset += result;
                totalReadLength += result;
            }

            return totalReadLength;
        }

        /// <summary>
        /// Must run before the first header read and after each dispatch, because both reads use
        /// the fill counts as offsets.
        /// </summary>
        private void ClearRecvData()
        {
            this._recvHeadLength = 0;
            this._recvBodyLength = 0;
            Array.Clear(this._recvHeadBuffer, 0, this._recvHeadBuffer.Length);
            Array.Clear(this._recvBodyBuffer, 0, this._recvBodyBuffer.Length);
            this._recvHeadPacket.Init();
        }

        /// <summary>
        /// Routes on the header's command code and ignores other commands. Handlers parse the body
        /// from offset 0 and are not given recvBodyLen.
        /// </summary>
        public void OnRecvPacket(NETHEAD recvHead, byte[] recvBody, int recvBodyLen)
        {
            switch (recvHead._dataCmd)
            {
                case (int)PK_PROTOCOL_CMD.PK_LOGIN_RES: this.OnRecvLoginRes(recvHead, recvBody); break;

                case (int)PK_PROTOCOL_CMD.PK_JOBLOG: this.OnRecvJobLog(recvHead, recvBody); break;

                case (int)PK_PROTOCOL_CMD.PK_ALIVE: this.OnRecvAlive(recvHead, recvBody); break;
            }
        }

        public bool IsRunning()
        {
            return this._isRunning;
        }

        /// <summary>
        /// Returns 0 when there is no socket or no buffer, -1 when Send throws, and otherwise the
        /// byte count that Send reports.
        /// </summary>
        public int SendData(byte[] sendBuffer, int sendLen)
        {
            if (this._connSocket == null)
            {
                return 0;
            }

            int sendByte;
            if (this._connSocket != null && sendBuffer != null)
            {
                try
                {
                    sendByte = this._connSocket.Send(sendBuffer, 0, sendLen, SocketFlags.None);
                }
                catch
                {
                    sendByte = -1;
                }
            }
            else
            {
                return 0;
            }

            return sendByte;
        }

        /// <summary>
        /// The lock stops two threads from serializing into the one shared buffer at the same time.
        /// Send also runs under the lock, so one packet is handed to the socket before the next is
        /// built. Returns 0 when MakeNetBuffer produces no bytes.
        /// </summary>
        public int SendPacket(PK_BASE packet)
        {
            lock (this._lockSend)
            {
                byte[] tempBody = this.GetSendTempBuffer();
                int tempSendLen = packet.MakeNetBuffer(tempBody);
                if (0 < tempSendLen)
                {
                    return this.SendData(tempBody, tempSendLen);
                }
            }

            return 0;
        }

        public byte[] GetSendTempBuffer()
        {
            return this._sendTempBuffer;
        }

        public byte[] GetSendDataBuffer()
        {
            return this._sendDataBuffer;
        }

        /// <summary>
        /// True only if at least one byte of the login packet was sent.
        /// </summary>
        public bool SendLogin()
        {
            PK_LOGIN_REQ packet = new PK_LOGIN_REQ();
            packet._loginKey = AppCore.Instance.GetLoginUserLoginKey();

            return (0 < this.SendPacket(packet));
        }

        /// <summary>
        /// Sends the fixed values 321 and 987. IsRunning is not checked, so without a socket this
        /// returns false through SendData's 0.
        /// </summary>
        public bool SendAlive()
        {
            PK_ALIVE packet = new PK_ALIVE();
            packet._data0 = 321;
            packet._data1 = 987;

            return (0 < this.SendPacket(packet));
        }

        /// <summary>
        /// The body is parsed, but nothing is stored or raised.
        /// </summary>
        public void OnRecvAlive(NETHEAD recvHead, byte[] recvBody)
        {
            PK_ALIVE packet = new PK_ALIVE();
            if (packet != null)
            {
                packet.ParsingNetBuffer(recvBody, 0);
            }
        }

        public void OnRecvLoginRes(NETHEAD recvHead, byte[] recvBody)
        {
            PK_LOGIN_RES packet = new PK_LOGIN_RES();
            if (packet != null)
            {
                packet.ParsingNetBuffer(recvBody, 0);

                // Only results other than 1 reach subscribers; a result of 1 is consumed without
                // notice.
                if (1 != packet._resultValue)
                {
                    this.SendNotifyMessage((UInt16)(PK_PROTOCOL_CMD.PK_LOGIN_RES), packet);
                }
            }
        }

        public void OnRecvJobLog(NETHEAD recvHead, byte[] recvBody)
        {
            PK_JOBLOG packet = new PK_JOBLOG();
            if (packet != null)
            {
                packet.ParsingNetBuffer(recvBody, 0);

                // A job log is raised when its job type is 901 or its data key is positive; all
                // others are dropped.
                if (901 == packet._jobType || 0 < packet._dataKey)
                {
                    this.SendNotifyMessage((UInt16)(PK_PROTOCOL_CMD.PK_JOBLOG), packet);
                }
            }
        }
    }
}
