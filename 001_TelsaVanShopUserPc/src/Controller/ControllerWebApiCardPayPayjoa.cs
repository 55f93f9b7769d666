/*
 * Posts one card-payment request to an address picked from the host environment and returns
 * whether the reply code is the success code. The request carries key, rid, acd and tcd as form
 * fields plus a fixed authorization header, and goes through the base RequestWebRest. The reply's
 * ret_cd decides the result, and its ret_msg becomes the text returned by GetResultMessage.
 */
using Lanlabex.Utility;
using Newtonsoft.Json.Linq;
using System;
using System.Text;
using System.Net;

using TelsaVan.ShopUserPc.AppMain;

namespace TelsaVan.ShopUserPc.Controller
{
    class ControllerWebApiCardPayPayjoa : ControllerWebApiBase
    {
        const string CARDPAY_REQ_AUTHORITY_KEY = "<PAYJOA_AUTHORITY_KEY>";

        /// <summary>
        /// PRODUCTION selects its own address; STAGING, QA and every other value select the shared
        /// non-production address.
        /// </summary>
        private string CardpayReqUrl
        {
            get
            {
                switch (AppCore.Instance.getHostEnviroment())
                {
                    case AppDefine.HOST_ENVIRONMENT.PRODUCTION: return "https://pgpayjoa.pay-gateway.example/payjoa_request.aspx";
                    case AppDefine.HOST_ENVIRONMENT.STAGING: return "https://dev-pgpayjoa.pay-gateway.example/payjoa_request.aspx";
                    case AppDefine.HOST_ENVIRONMENT.QA: return "https://dev-pgpayjoa.pay-gateway.example/payjoa_request.aspx";
                    default: return "https://dev-pgpayjoa.pay-gateway.example/payjoa_request.aspx";
                }
            }
        }

        /// <summary>
        /// Returns true only for ret_cd "0000". Without any reply bytes, or after a transport
        /// error, it returns false with RequestWebRest's message. A reply that fails to parse
        /// returns false with the parser's message.
        /// </summary>
        public bool RequestCardPay(string loginKey, long reqNid, int reqShopCardChargeAgencyCd, string reqTrCd)
        {
            string url = CardpayReqUrl;
            if (url.Length == 0) { this.SetLastErrorMessage("연결할 URL이 없습니다."); return false; }

            System.Text.Encoding euckr = System.Text.Encoding.GetEncoding(51949);
            StringBuilder reqBodyStrBuilder = new StringBuilder();
            reqBodyStrBuilder.Append("key=" + loginKey);
            reqBodyStrBuilder.Append("&rid=" + reqNid.ToString());
            reqBodyStrBuilder.Append("&acd=" + reqShopCardChargeAgencyCd.ToString());
            reqBodyStrBuilder.Append("&tcd=" + reqTrCd);
            // Encoded as UTF-8, matching the charset in the content type.
            byte[] reqBodyBuf = Encoding.UTF8.GetBytes(reqBodyStrBuilder.ToString());

            HttpWebRequest httpWebReq = (HttpWebRequest)WebRequest.Create(url);
            if (null != httpWebReq)
            {
                httpWebReq.Method = "POST";
                httpWebReq.ContentType = "application/x-www-form-urlencoded; charset=utf-8";
                httpWebReq.Headers.Add(HttpRequestHeader.Authorization, CARDPAY_REQ_AUTHORITY_KEY); //POST 전송 인증키
            }

            byte[] recvBuf = this.GetRecvBuffer();
            int recvOffset = 0;

            int reqBodyLen = (reqBodyBuf == null) ? 0 : reqBodyBuf.Length;
            int recvRealLen = this.RequestWebRest(httpWebReq, reqBodyBuf, 0, reqBodyLen, ref recvBuf, recvOffset);
            if (recvRealLen == 0) return false;

            try
            {
                string resJsonString = Encoding.UTF8.GetString(recvBuf, 0, recvRealLen);
                if (resJsonString != null && resJsonString.Length > 0)
                {
                    // JObject.Parse throws for anything but a JSON object; the catch below turns
                    // that into false.
                    JObject obj = JObject.Parse(resJsonString);
                    if (obj != null)
                    {
                        string resultCode = KnUtil.getJsonString(obj, "ret_cd");
                        string resultMessage = KnUtil.getJsonString(obj, "ret_msg");
                        string ResultAOID = KnUtil.getJsonString(obj, "r_cno");
                        // ret_msg is kept on every parsed reply, including a successful one.
                        this.SetLastErrorMessage(resultMessage);

                        return resultCode.Equals("0000");
                    }
                }
            }
            catch (Exception ex)
            {
                this.SetLastErrorMessage(ex.Message);
                return false;
            }

            return false;
        }

        /// <summary>
        /// Returns the last stored text: ret_msg from the server or an exception message.
        /// </summary>
        public string GetResultMessage()
        {
            return this.GetLastErrorMessage();
        }
    }
}
