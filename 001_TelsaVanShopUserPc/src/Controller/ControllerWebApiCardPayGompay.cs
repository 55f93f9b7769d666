/*
 * Sends an approval request for one charge to a path under the configured third-party web address
 * and reports whether the server accepted it. The form-encoded body and a fixed authorization
 * header are posted through the base RequestWebRest. In the JSON reply, resultCode decides the
 * outcome and resultMessage becomes the text returned by GetResultMessage.
 */
using Lanlabex.Utility;
using Newtonsoft.Json.Linq;
using System;
using System.Text;
using System.Net;

using TelsaVan.ShopUserPc.AppMain;

namespace TelsaVan.ShopUserPc.Controller
{
    class ControllerWebApiCardPayGompay : ControllerWebApiBase
    {
        const string CARDPAY_REQ_AUTHORITY_KEY = "<GOMPAY_AUTHORITY_KEY>";

        /// <summary>
        /// Returns true only when resultCode is "0000". An empty reply, a transport error or an
        /// unparsable reply gives false. resultMessage is stored for every parsed reply, so
        /// GetResultMessage shows server text after a success as well as after a failure.
        /// </summary>
        public bool RequestCardPay(string loginKey, long reqNid, int reqShopCardChargeAgencyCode)
        {
            string url = AppCore.Instance.getWebThirdpartyUri() + "/pg/gompay/v1/cardpay/approval";
            if (url.Length == 0) { this.SetLastErrorMessage("연결할 URL이 없습니다."); return false; }

            StringBuilder reqBodyStrBuilder = new StringBuilder();
            reqBodyStrBuilder.Append("reqUserLoginKey=" + loginKey);
            reqBodyStrBuilder.Append("&reqNid=" + reqNid.ToString());
            reqBodyStrBuilder.Append("&reqTypeCode=" + "approval");
            reqBodyStrBuilder.Append("&reqShopCardChargeAgencyCode=" + reqShopCardChargeAgencyCode.ToString());
            // reqDateTime is the local time as 14 digits, from year down to seconds.
            reqBodyStrBuilder.Append("&reqDateTime=" + DateTime.Now.ToString("yyyyMMddHHmmss"));
            byte[] reqBodyBuf = Encoding.UTF8.GetBytes(reqBodyStrBuilder.ToString());

            HttpWebRequest httpWebReq = (HttpWebRequest)WebRequest.Create(url);
            if(null != httpWebReq)
            {
                httpWebReq.Method = "POST";
                httpWebReq.ContentType = "application/x-www-form-urlencoded; charset=utf-8";
                httpWebReq.Headers.Add(HttpRequestHeader.Authorization, CARDPAY_REQ_AUTHORITY_KEY); //POST 전송 인증키
            }

            byte[] recvBuf = this.GetRecvBuffer();
            int recvOffset = 0;

            int reqBodyLen = (reqBodyBuf == null) ? 0 : reqBodyBuf.Length;
            int recvRealLen = this.RequestWebRest(httpWebReq, reqBodyBuf, 0, reqBodyLen, ref recvBuf, recvOffset);
            // A 0 from RequestWebRest leaves the message that RequestWebRest set, or the earlier
            // one if the reply was simply empty.
            if (recvRealLen == 0) return false;

            try
            {
                string resJsonString = Encoding.UTF8.GetString(recvBuf, 0, recvRealLen);
                if (resJsonString != null && resJsonString.Length > 0)
                {
                    // JObject.Parse throws when the text is not a JSON object, and the catch turns
                    // that into false with the parser's message.
                    JObject obj = JObject.Parse(resJsonString);
                    if (obj != null)
                    {
                        string resultCode = KnUtil.getJsonString(obj, "resultCode");
                        string resultMessage = KnUtil.getJsonString(obj, "resultMessage");
                        this.SetLastErrorMessage(resultMessage);

                        return resultCode.Equals("0000");
                    }
                }
            }
            catch(Exception ex)
            {
                this.SetLastErrorMessage(ex.Message);
                return false;
            }

            return false;
        }

        /// <summary>
        /// Returns the last text stored by this instance: either the server's resultMessage or an
        /// exception message.
        /// </summary>
        public string GetResultMessage()
        {
            return this.GetLastErrorMessage();
        }
    }
}
