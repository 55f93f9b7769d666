/*
 * Posts a single Welcomepay P1 card payment request and reports whether the gateway accepted it.
 * RequestCardPay picks the endpoint by host environment and sends the login key, request id,
 * agency code and transaction code as a UTF-8 form, with the fixed Authorization header, through
 * the inherited RequestWebRest. It then reads ret_cd and ret_msg from the JSON reply.
 * GetResultMessage returns the stored ret_msg or the exception text.
 */
using System;
using System.Text;
using System.IO;
using System.Net;

using Lanlabex.Utility;


using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Parser;
using TelsaVan.ShopUserPc.Object;


using System.Web.Script.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;




namespace TelsaVan.ShopUserPc.Controller
{
    class ControllerWebApiCardPayWelcomepayP1 : ControllerWebApiBase
    {
        /// <summary>
        /// Sent as the Authorization header on every payment request from this class.
        /// </summary>
        private const string CARDPAY_REQ_AUTHORITY_KEY = "WELCOMEPAY_P1_AUTHORIZATION_KEY_PLACEHOLDER";

        /// <summary>
        /// PRODUCTION uses the pgwelcpay host; STAGING, QA and any unlisted environment use the dev
        /// host.
        /// </summary>
        private string CardpayReqUrl
        {
            get
            {
                switch (AppCore.Instance.getHostEnviroment())
                {
                    case AppDefine.HOST_ENVIRONMENT.PRODUCTION:
                        return "https://pgwelcpay.pay-gateway.example/welcpay_p1_req.aspx";
                    case AppDefine.HOST_ENVIRONMENT.STAGING:
                        return "https://dev-pgwelcpay.pay-gateway.example/welcpay_p1_req.aspx";
                    case AppDefine.HOST_ENVIRONMENT.QA:
                        return "https://dev-pgwelcpay.pay-gateway.example/welcpay_p1_req.aspx";
                }
                return "https://dev-pgwelcpay.pay-gateway.example/welcpay_p1_req.aspx";
            }
        }

        /// <summary>
        /// 결제 요청  0.0.1.7 웰컴페이 P1 인증키 방식으로 변경
        /// </summary>
        public bool RequestCardPay(
                        string loginKey,
                        long reqNid,
                        int reqShopCardChargeAgencyCd,
                        string reqTrCd)
        {
            string url = CardpayReqUrl;
            if (url.Length == 0)
            {
                SetLastErrorMessage("연결할 URL이 없습니다.");
                return false;
            }

            Encoding enc_euckr = Encoding.GetEncoding(51949);//한글 uft-8이 ams에서 지원하지 않음.

            StringBuilder sb = new StringBuilder();
            sb.Append("key=" + loginKey);
            sb.Append("&rid=" + reqNid.ToString());
            sb.Append("&acd=" + reqShopCardChargeAgencyCd.ToString());
            // reqTrCd is appended unchanged under tcd, so reqTrCd AB1 adds &tcd=AB1 to the body.
            sb.Append("&tcd=" + reqTrCd);

            byte[] @sbyte = Encoding.UTF8.GetBytes(sb.ToString());


            HttpWebRequest Post = (HttpWebRequest)HttpWebRequest.Create(url);
            if (Post != null)
            {
                Post.Method = "POST";
                Post.ContentType = "application/x-www-form-urlencoded; charset=utf-8";

                Post.Headers.Add("Authorization", CARDPAY_REQ_AUTHORITY_KEY);
            }


            //---------------------------
            byte[] recvBuf = GetRecvBuffer();
            int recvBufOffset = 0;
            int sendBufLen = (@sbyte == null ? 0 : @sbyte.Length);
            // The reply lands in recvBuf from offset 0; a zero byte count returns false without
            // parsing.
            int recvBufLen = RequestWebRest(
                                Post, //port
                                 @sbyte,                 //send 할 data
                                 0,                     //오프셋
                                 sendBufLen,            //byte 수
                                 ref recvBuf,           //recv data
                                 recvBufOffset          //offset
                                );
            if (recvBufLen == 0)
            {
                //통신 오류
                return false;
            }

            try
            {
                String result = System.Text.Encoding.UTF8.GetString(recvBuf, 0, recvBufLen);

                //------------------------------------------
                //결과값 파싱
                if (result == null || 0 >= result.Length)
                {
                    return false;
                }

                Newtonsoft.Json.Linq.JObject jObject = Newtonsoft.Json.Linq.JObject.Parse(result);
                if (jObject != null)
                {
                    String retCode = KnUtil.getJsonString(jObject, "ret_cd");//0000 가 결과 코드가 아니니 이거로 판단
                    String retMsg = KnUtil.getJsonString(jObject, "ret_msg");
                    String retCno = KnUtil.getJsonString(jObject, "r_cno");
                    // ret_msg is stored whatever the code, so a successful call also leaves the
                    // gateway's message for GetResultMessage.
                    SetLastErrorMessage(retMsg);

                    // Success requires ret_cd to equal "0000" exactly; any other code gives false.
                    return retCode.Equals("0000");
                }
            }
            catch (Exception e)
            {
                // Invalid JSON or any other exception stores its message and falls through to
                // false.
                SetLastErrorMessage(e.Message);
            }

            return false;
        }


        /// <summary>
        /// 결제 응답 메시지 가져오기
        /// </summary>
        public String GetResultMessage()
        {
            return GetLastErrorMessage();
        }

    }


}
