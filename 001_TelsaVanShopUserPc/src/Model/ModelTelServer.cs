/*
 * Keeps a TCP session with a telephony server on a worker thread. The thread connects, logs in
 * with the constructor's login id and the user's company user name, then splits incoming data into
 * an 8-byte header and a body of at most 2048 bytes and passes each packet to OnRecvPacket. Login
 * responses store or clear the server key in AppCore and are always raised to subscribers. PK_CID
 * packets are raised only when _cid is non-empty, and alive packets are read and dropped. Outgoing
 * alive and make-call packets share one serialization buffer guarded by a lock, and ClearRecvData
 * resets the carried-over receive state after every dispatch.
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
using static TelsaVan.ShopUserPc.Protocol.ProtocolTelServerUser;

namespace TelsaVan.ShopUserPc.Model
{
    internal class ModelTelServer : KnNotify
    {
        private object _lockSocket = new object();
        /// <summary>
        /// Null when no session exists. Stop and the end of RunningLoop set it to null after
        /// disconnecting, without closing it.
        /// </summary>
        private Socket _connSocket = null;
        /// <summary>
        /// May be a host name or an address, since Socket.Connect(string, int) resolves names.
        /// </summary>
        private string _serverIp = "";
        private int _serverPort = 0;
        /// <summary>
        /// Sent as the login key by SendLogin.
        /// </summary>
        private string _loginId = "";
        private Thread _myThread;
        /// <summary>
        /// True only from the login send until the loop ends or Stop runs; SendAlive will not send
        /// while it is false.
        /// </summary>
        private bool _isRunning;

        private NETHEAD _recvHeadPacket = new NETHEAD();
        /// <summary>
        /// Number of header bytes held so far, which is also the offset of the next read.
        /// </summary>
        private int _recvHeadLength = 0;
        /// <summary>
        /// Holds the intermediate copy for the one-byte left shift during resynchronization.
        /// </summary>
        private byte[] _recvTempBuffer = new byte[8];
        private byte[] _recvHeadBuffer = new byte[8];
        private int _recvBodyLength = 0;
        private byte[] _recvBodyBuffer = new byte[2048];

        private NETHEAD _sendHeadPacket = new NETHEAD();
        private object _lockSend = new object();
        /// <summary>
        /// Shared by every SendPacket call. Its 2056 bytes are the 8-byte header plus the 2048-byte
        /// body limit.
        /// </summary>
        private byte[] _sendTempBuffer = new byte[2048 + 8];
        private byte[] _sendDataBuffer = new byte[2048 + 8];

        public ModelTelServer(string serverIp, int serverPort, string loginId)
        {
            this._serverIp = serverIp;
            this._serverPort = serverPort;
            this._loginId = loginId;
            this._isRunning = false;
        }

        /// <summary>
        /// Any earlier worker is stopped first. The connection attempt runs on the new thread, so
        /// Start returns before the session exists.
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
        /// Unlike the sync model, the socket is disconnected but never closed here, and the abort
        /// happens inside the try; socket shutdown errors are absorbed before the abort and Join.
        /// </summary>
        public void Stop()
        {
            this._isRunning = false;

            try
            {
                if (this._connSocket != null)
                {
                    // Connected only shows the state as of the last operation, so Shutdown can
                    // still throw; the empty catch here absorbs that.
                    if (this._connSocket.Connected)
                    {
                        try
                        {
                            this._connSocket.Shutdown(SocketShutdown.Both);
                            this._connSocket.Disconnect(false);
                        }
                        catch
                        {
                            ;
                        }
                    }
                    // Set to null even when Shutdown or Disconnect failed, so later sends return
                    // 0.
                    this._connSocket = null;
                }

                // Aborts the worker, which may be blocked in Receive, and waits at most 5 seconds
                // for its finally block.
                this._myThread.Abort();
                this._myThread.Join(5000);
            }
            catch
            {
                ;
            }
            finally
            {
                this._myThread = null;
            }
        }

        /// <summary>
        /// Connects with a 10-second receive timeout, so that much silence throws out of Receive
        /// and ends the session. A failed connect nulls the socket and returns before login. There
        /// is no reconnect: once the loop ends, Start must be called again.
        /// </summary>
        public void RunningLoop()
        {
            lock (this._lockSocket)
            {
                this._connSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                this._connSocket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReceiveTimeout, 10000);

                try
                {
                    this._connSocket.Connect(this._serverIp, this._serverPort);
                }
                catch (SocketException)
                {
                    this._connSocket = null;
                    return;
                }
            }

            try
            {
                // The send result is not checked; the login outcome arrives later as a
                // PK_LOGIN_RES packet handled by OnRecvLoginRes.
                this.SendLogin();

                this._isRunning = true;
                this.ClearRecvData();

                int recvResult = 0;
                while (this._isRunning)
                {
                    // Requests 8 bytes after a reset or 1 byte after a slide; -1 from a closed
                    // peer ends the loop.
                    recvResult = this.ReceiveUntil(this._connSocket, this._recvHeadBuffer, this._recvHeadLength, this._recvHeadBuffer.Length - this._recvHeadLength);
                    if (0 >= recvResult)
                    {
                        break;
                    }
                    this._recvHeadLength += recvResult;
                    this._recvHeadPacket.ParsingBuffer(this._recvHeadBuffer, 0);

                    // On a bad marker, byte 0 is dropped, bytes 1..7 shift to 0..6, and one new
                    // byte is read into position 7. This repeats until the parsed marker matches,
                    // so n leading stray bytes cost n extra one-byte reads.
                    if ((int)PROTOCOL_CONST.PROTOCOL_SOH != this._recvHeadPacket._dataSoh)
                    {
                        this._recvHeadLength--;

                        Array.Copy(this._recvHeadBuffer, 1, this._recvTempBuffer, 0, this._recvHeadLength);
                        Array.Copy(this._recvTempBuffer, 0, this._recvHeadBuffer, 0, this._recvHeadLength);
                        continue;
                    }

                    // Bytes past 2048 in an oversized body are not read here; they come in next as
                    // header bytes and go through the marker search.
                    if (this._recvBodyBuffer.Length < this._recvHeadPacket._dataLen)
                    {
                        this._recvHeadPacket._dataLen = (ushort)(this._recvBodyBuffer.Length);
                    }

                    // A declared length of 0 makes this return 0, and the empty body is still dispatched.
                    recvResult = this.ReceiveUntil(this._connSocket, this._recvBodyBuffer, this._recvBodyLength, (this._recvHeadPacket._dataLen - this._recvBodyLength));
                    if (0 > recvResult)
                    {
                        break;
                    }
                    this._recvBodyLength += recvResult;

                    // Handlers do not get the body length; they rely on the buffer being zeroed
                    // past the body.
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
                    if (this._connSocket.Connected)
                    {
                        // Disconnect(false) means the socket cannot be reused for another
                        // connection.
                        this._connSocket.Shutdown(SocketShutdown.Both);
                        this._connSocket.Disconnect(false);
                    }
                    this._connSocket = null;
                }

                this._isRunning = false;
            }
        }

        /// <summary>
        /// Keeps calling Receive until readLength bytes are stored at offset. It returns that
        /// count, 0 for a zero or negative length, or -1 once Receive returns 0 because the peer
        /// closed. Example: asking for 8 and getting 3, 3, 2 returns 8. Timeouts are thrown as
        /// SocketException.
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
        /// Resetting both counts restarts framing at offset 0, and zeroing the body keeps an
        /// earlier packet's bytes out of the next parse.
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
        /// Dispatches on the command code; unhandled commands are dropped without error.
        /// </summary>
        public void OnRecvPacket(NETHEAD recvHead, byte[] recvBody, int recvBodyLen)
        {
            switch (recvHead._dataCmd)
            {
                case (int)PK_PROTOCOL_CMD.PK_LOGIN_RES: this.OnRecvLoginRes(recvHead, recvBody); break;

                case (int)PK_PROTOCOL_CMD.PK_CID: this.OnRecvCID(recvHead, recvBody); break;

                case (int)PK_PROTOCOL_CMD.PK_ALIVE: this.OnRecvAlive(recvHead, recvBody); break;
            }
        }

        public bool IsRunning()
        {
            return this._isRunning;
        }

        /// <summary>
        /// 0 means no socket or no buffer, -1 means Send threw, and any other value is Send's byte
        /// count.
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
        /// Serializes and sends under _lockSend, because every call writes into the same
        /// _sendTempBuffer. Releasing the lock before Send would let another packet overwrite the
        /// buffer before it went out. Returns 0 if serialization yields no bytes.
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
        /// The login key is the login id given to the constructor, and the logged-in user's company
        /// user name goes in _data.
        /// </summary>
        public bool SendLogin()
        {
            PK_LOGIN_REQ packet = new PK_LOGIN_REQ();
            packet._loginKey = this._loginId;
            packet._data = AppCore.Instance.GetLoginUserObj().company_user_name;

            return (0 < this.SendPacket(packet));
        }

        /// <summary>
        /// Returns false without sending while no session is running; the payload is the fixed pair
        /// 321 and 987.
        /// </summary>
        public bool SendAlive()
        {
            if (!this.IsRunning())
            {
                return false;
            }

            PK_ALIVE packet = new PK_ALIVE();
            packet._data0 = 321;
            packet._data1 = 987;

            return (0 < this.SendPacket(packet));
        }

        /// <summary>
        /// Sends both numbers as given, with empty extra data. IsRunning is not checked, so with no
        /// socket SendData's 0 makes this return false.
        /// </summary>
        public bool SendMakeCall(string sendNum, string desTelNum)
        {
            PK_MAKE_CALL packet = new PK_MAKE_CALL();
            packet._sendNum = sendNum;
            packet._desTelNum = desTelNum;
            packet._extraData = "";

            return (0 < this.SendPacket(packet));
        }

        /// <summary>
        /// Parses the body and discards it; no notification follows.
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

                if (1 == packet._resultValue) //1:성공(resultValue, resultMessage, resultData0의 데이터에는 key가 들어간다.)
                {
                    AppCore.Instance.SetTelserverKey(packet._resultData0);
                }
                else
                {
                    AppCore.Instance.SetTelserverKey("");
                }

                this.SendNotifyMessage((UInt16)(PK_PROTOCOL_CMD.PK_LOGIN_RES), packet);
            }
        }

        public void OnRecvCID(NETHEAD recvHead, byte[] recvBody)
        {
            PK_CID packet = new PK_CID();
            if (packet != null)
            {
                packet.ParsingNetBuffer(recvBody, 0);

                // PK_CID packets with an empty _cid are dropped.
                if (0 < packet._cid.Length)
                {
                    this.SendNotifyMessage((UInt16)(PK_PROTOCOL_CMD.PK_CID), packet);
                }
            }
        }
    }
}
