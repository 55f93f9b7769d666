/*
 * Talks to the Onenet card gateway through two HTTP form POSTs. RequestOAuth2Request sends the
 * login key and agency code to the OAuth2 endpoint and returns an access token. RequestCardPay
 * sends the login key, request id, agency code and an access token to the orders endpoint. Both
 * pick the host from the current host environment, add the fixed Authorization header, pass the
 * body to the inherited RequestWebRest, and decode the reply as UTF-8 JSON. They store the reply's
 * message text through SetLastErrorMessage, which GetResultMessage reads back after either call.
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
    /// <summary>
    /// Onenet pg용
    /// </summary>
    class ControllerWebApiCardPayOnenet : ControllerWebApiBase
    {
        /// <summary>
        /// Sent unchanged as the Authorization header value on both requests of this class.
        /// </summary>
        private const string CARDPAY_REQ_AUTHORITY_KEY = "ONENET_AUTHORIZATION_KEY_PLACEHOLDER";


        /// <summary>
        /// Only PRODUCTION gets the pgonenet host; STAGING, QA and any other environment value end
        /// up on the dev host.
        /// </summary>
        private string CardpayAuthReqUrl
        {
            get
            {
                switch (AppCore.Instance.getHostEnviroment())
                {
                    case AppDefine.HOST_ENVIRONMENT.PRODUCTION:
                        return "https://pgonenet.pay-gateway.example/onenet_oauth2_request.aspx";
                    case AppDefine.HOST_ENVIRONMENT.STAGING:
                        return "https://dev-onenet.pay-gateway.example/onenet_oauth2_request.aspx";
                    case AppDefine.HOST_ENVIRONMENT.QA:
                        return "https://dev-onenet.pay-gateway.example/onenet_oauth2_request.aspx";
                }
                return "https://dev-onenet.pay-gateway.example/onenet_oauth2_request.aspx";
            }
        }
        /// <summary>
        /// Uses the same environment rule as CardpayAuthReqUrl: PRODUCTION has its own host, and
        /// every other value uses the dev host.
        /// </summary>
        private string CardpayReqUrl
        {
            get
            {
                switch (AppCore.Instance.getHostEnviroment())
                {
                    case AppDefine.HOST_ENVIRONMENT.PRODUCTION:
                        return "https://pgonenet.pay-gateway.example/onenet_orders_request.aspx";
                    case AppDefine.HOST_ENVIRONMENT.STAGING:
                        return "https://dev-onenet.pay-gateway.example/onenet_orders_request";
                    case AppDefine.HOST_ENVIRONMENT.QA:
                        return "https://dev-onenet.pay-gateway.example/onenet_orders_request";
                }
                return "https://dev-onenet.pay-gateway.example/onenet_orders_request";
            }
        }


        /// <summary>
        /// OAuth2 인증 요청
        /// </summary>
        public string RequestOAuth2Request(
                        string loginKey,
                        int reqShopCardChargeAgencyCd
                    )
        {
            string url = CardpayAuthReqUrl;
            if (url.Length == 0)
            {
                SetLastErrorMessage("연결할 URL이 없습니다.");
                return "";
            }

            Encoding enc_euckr = Encoding.GetEncoding(51949);//한글 uft-8이 ams에서 지원하지 않음.

            StringBuilder sb = new StringBuilder();
            // Values are joined into a form body exactly as given, e.g. loginKey abc and agency
            // code 3 give key=abc&acd=3, and the body is sent as UTF-8 bytes to match the charset
            // in the content type.
            sb.Append("key=" + loginKey);
            sb.Append("&acd=" + reqShopCardChargeAgencyCd.ToString());
            byte[] @sbyte = Encoding.UTF8.GetBytes(sb.ToString());


            // The request is only configured here; connecting, writing the body and reading the
            // reply are left to RequestWebRest.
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
            // RequestWebRest fills recvBuf from offset 0 and returns the number of bytes that came
            // back; zero is treated as a failed exchange, and this method then returns an empty
            // string without setting a message of its own.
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
                return "";
            }

            try
            {
                // Only the first recvBufLen bytes hold this reply, so decoding stops there rather
                // than at the end of the buffer.
                String result = System.Text.Encoding.UTF8.GetString(recvBuf, 0, recvBufLen);

                if (result == null || 0 >= result.Length)
                {
                    return "";
                }

                Newtonsoft.Json.Linq.JObject jObject = Newtonsoft.Json.Linq.JObject.Parse(result);
                if (jObject != null)
                {
                    String retSuccess = KnUtil.getJsonString(jObject, "ret_success");
                    String retAccessToken = KnUtil.getJsonString(jObject, "ret_access_token");
                    String retMsg = KnUtil.getJsonString(jObject, "ret_error");

                    // ret_error is stored even when the call succeeds, so GetResultMessage
                    // afterwards shows whatever text the gateway sent.
                    SetLastErrorMessage(retMsg);

                    // Only an explicit "false", in any letter case, rejects the call; any other
                    // ret_success value returns ret_access_token as read.
                    if ("false" == retSuccess.ToLower())
                    {
                        return "";
                    }

                    return retAccessToken;
                }
            }
            catch (Exception e)
            {
                // A reply that is not valid JSON, or any other exception here, leaves its message
                // as the last error and falls through to the empty result.
                SetLastErrorMessage(e.Message);
            }

            return "";
        }


        /// <summary>
        /// 결제 요청
        /// </summary>
        public bool RequestCardPay(
                        string loginKey,
                        long reqNid,
                        int reqShopCardChargeAgencyCd,
                        string accessToken
                    )
        {
            // Follows RequestOAuth2Request step for step, but also posts rid and at, and answers
            // with a bool instead of a token.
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
            // accessToken is the kind of value RequestOAuth2Request returns; an empty string is
            // still sent, as at= with nothing after it.
            sb.Append("&at=" + accessToken);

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
            int recvBufLen = RequestWebRest(
                                Post, //port
                                 @sbyte,                 //send 할 data
                                 0,                     //오프셋
                                 sendBufLen,            //byte 수
                                 ref recvBuf,           //recv data
                                 recvBufOffset          //offset
                                );
            // A zero-length reply returns false before any parsing, and this method does not
            // itself set a message on this path.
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
                    String retSuccess = KnUtil.getJsonString(jObject, "ret_success");
                    String retId = KnUtil.getJsonString(jObject, "ret_id");
                    String retMessage = KnUtil.getJsonString(jObject, "ret_message");

                    // ret_message is stored before the check, so it is available whether the
                    // charge was accepted or not.
                    SetLastErrorMessage(retMessage);

                    // Unlike the token call, only "true" in ret_success is reported as a
                    // successful charge.
                    if ("true" != retSuccess.ToLower())
                    {
                        return false;
                    }
                    return true;
                }
            }
            catch (Exception e)
            {
                SetLastErrorMessage(e.Message);
            }

            return false;
        }

        /// <summary>
        /// 결제 응답 메시지 가져오기
        /// </summary>
        public String GetResultMessage()
        {
            // Returns the text last stored by either request method, whether it came from the
            // gateway or from an exception.
            return GetLastErrorMessage();
        }

    }
}
