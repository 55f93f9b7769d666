/*
 * Shared request plumbing for the card-payment controllers. A subclass builds an HttpWebRequest
 * and a body, then passes them to RequestWebRest along with the array from GetRecvBuffer, and
 * reads the returned byte count. Failure is reported as a count of 0, with the exception text kept
 * for GetLastErrorMessage.
 */
using System;
using System.Net;
using System.IO;

namespace TelsaVan.ShopUserPc.Controller
{
    public class ControllerWebApiBase
    {
        public bool _isSuccess;

        private string _lastErrorMessage = "";
        /// <summary>
        /// One 4096-byte response buffer per instance, cleared and reused on every call, so each
        /// request overwrites the previous response. _tempBuf is the 1024-byte read chunk.
        /// </summary>
        private byte[] _recvBuf = new byte[4096];
        private byte[] _tempBuf = new byte[1024];

        protected void SetLastErrorMessage(string errorMessage)
        {
            this._lastErrorMessage = errorMessage;
        }

        protected string GetLastErrorMessage()
        {
            return this._lastErrorMessage;
        }

        protected byte[] GetRecvBuffer()
        {
            return this._recvBuf;
        }

        /// <summary>
        /// Returns the number of response bytes copied into recvBuf, or 0 on any exception,
        /// including the error statuses that GetResponse throws for. Example: a 2500-byte reply
        /// might arrive in reads of 1024, 1024 and 452 bytes, appended in order for a total of
        /// 2500. A reply longer than recvBuf makes Array.Copy throw, so the call returns 0.
        /// </summary>
        protected int RequestWebRest(HttpWebRequest httpWebReq, byte[] reqBodyBuf, int reqBodyOffset, int reqBodyLen, ref byte[] recvBuf, int recvOffset)
        {
            httpWebReq.ContentLength = reqBodyLen;
            int recvRealLen = 0;

            try
            {
                // With no body, ContentLength is still set to reqBodyLen and no request stream is
                // opened.
                if (reqBodyBuf != null && reqBodyLen > 0)
                {
                    using (Stream outputStream = httpWebReq.GetRequestStream())
                    {
                        outputStream.Write(reqBodyBuf, reqBodyOffset, reqBodyLen);
                    }
                }

                using (HttpWebResponse response = (HttpWebResponse)httpWebReq.GetResponse())
                {
                    Stream responseStream = response.GetResponseStream();
                    Array.Clear(recvBuf, recvOffset, recvBuf.Length - recvOffset);

                    byte[] tempBuf = _tempBuf;
                    int readLen = 0;
                    do
                    {
                        Array.Clear(tempBuf, 0, tempBuf.Length);
                        readLen = responseStream.Read(tempBuf, 0, tempBuf.Length);
                        if (readLen <= 0) { break; } //다 읽었으면 BREAK

                        Array.Copy(tempBuf, 0, recvBuf, recvRealLen, readLen);
                        recvRealLen += readLen;
                    }
                    while (readLen > 0);
                }
            }
            catch (Exception ex)
            {
                this.SetLastErrorMessage(ex.Message);
                return 0;
            }
            
            return recvRealLen;
        }
    }
}
