/*
 * Sends an HTTP GET to a URL and collects the response body into a byte buffer, recording why a
 * request failed. Subclasses get the 4096-byte receive buffer from GetRecvBuffer and pass it to
 * RequestWebRest, which returns how many bytes arrived, or 0 on any failure. The last error
 * message and status sit in fields that failing calls overwrite. One instance's buffers are shared
 * by all of its calls, so each new request replaces the previous response.
 */
using Newtonsoft.Json.Linq;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Properties;
using System;
using System.IO;
using System.Net;

namespace TelsaVan.ShopUserPc.Object
{
    public class ObjAppBase
    {
        /// <summary>
        /// Null until a TrustFailure or SecureChannelFailure is caught; other failures and
        /// successes leave it unchanged, so it may still hold a status from an earlier call.
        /// </summary>
        private WebExceptionStatus? last_error_status = null;

        /// <summary>
        /// RequestWebRest sets this on every caught failure but never clears it on success, so a
        /// caller has to clear it itself, as ParsingWebResponse does.
        /// </summary>
        private string last_error_message = "";

        /// <summary>
        /// Its 4096-byte length is the largest response body a request can hold.
        /// </summary>
        private byte[] recv_buf = new byte[4096];

        /// <summary>
        /// Every read from the response stream goes through this 1024-byte chunk buffer.
        /// </summary>
        private byte[] temp_buf = new byte[1024];

        public ObjAppBase()
        {
        }

        public void SetLastErrorMessage(string _last_error_message)
        {
            this.last_error_message = _last_error_message;
        }

        public string GetLastErrorMessage()
        {
            return this.last_error_message;
        }

        public void SetLastErrorStatus(WebExceptionStatus _last_error_status)
        {
            this.last_error_status = _last_error_status;
        }

        public WebExceptionStatus? GetLastErrorStatus()
        {
            return this.last_error_status;
        }

        protected byte[] GetRecvBuffer()
        {
            return recv_buf;
        }

        /// <summary>
        /// Returns the number of body bytes stored in _recv_buf, or 0 when an exception was caught,
        /// so an empty body and a failure both give 0.
        /// </summary>
        protected int RequestWebRest(string _req_url, byte[] _req_body_buf, int _req_body_offset, int _req_body_len, ref byte[] _recv_buf, int _recv_offset)
        {
            HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(_req_url);
            if (httpWebRequest != null)
            {
                httpWebRequest.Method = "GET";
                httpWebRequest.ContentType = "application/x-www-form-urlencoded; charset=utf-8";
            }
            // Callers in this document pass a body length of 0, so the request stream below is
            // never opened for them.
            httpWebRequest.ContentLength = (long)_req_body_len;
            int result = 0;
            try
            {
                if (0 < _req_body_len)
                {
                    using (Stream requestStream = httpWebRequest.GetRequestStream())
                    {
                        requestStream.Write(_req_body_buf, _req_body_offset, _req_body_len);
                    }
                }
                using (HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse())
                {
                    Stream responseStream = httpWebResponse.GetResponseStream();
                    // Clears only from _recv_offset onward, so leftover bytes from a longer
                    // earlier response cannot follow a shorter one.
                    Array.Clear(_recv_buf, _recv_offset, _recv_buf.Length - _recv_offset);
                    byte[] array = this.temp_buf;
                    int num;
                    do
                    {
                        Array.Clear(array, 0, array.Length);
                        num = responseStream.Read(array, 0, array.Length);
                        if (num <= 0)
                        {
                            break;
                        }
                        // Copies always start at index result, which begins at 0, whatever
                        // _recv_offset is. Reads of 1024 and then 300 bytes fill indexes 0 to 1323
                        // and return 1324. A body over the buffer's length makes Array.Copy throw,
                        // and the general catch then returns 0.
                        Array.Copy(array, 0, _recv_buf, result, num);
                        result += num;
                    }
                    while (num > 0);
                }
            }
            catch (WebException ex)
            {
                if (WebExceptionStatus.TrustFailure == ex.Status || WebExceptionStatus.SecureChannelFailure == ex.Status)
                {
                    last_error_message = ((ex.Status == WebExceptionStatus.TrustFailure) ? "서버 인증서를 유효성 검사할 수 없습니다." : " SSL을 사용하여 연결을 설정하는 동안 오류가 발생했습니다.");
                    last_error_status = ex.Status;
                }
                else
                {
                    last_error_message = ex.Message;
                }
                // Returns 0 even if some bytes were already copied.
                return 0;
            }
            catch (Exception ex2)
            {
                last_error_message = ex2.Message;
                return 0;
            }
            return result;
        }
    }
}
