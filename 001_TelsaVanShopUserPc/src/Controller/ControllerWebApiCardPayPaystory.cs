/*
 * Sends Paystory card requests to a path under the application's third-party web URI rather than
 * to a gateway host chosen per environment. RequestBillSave posts to the bid path to register or
 * delete a bill, and RequestCardPayment posts to the payment path with a fixed pay_approve type.
 * Both build a form body with the login key, request id, type code, agency code and a local
 * timestamp, and send it through the inherited RequestWebRest. Both treat a JSON resultCode of
 * exactly "0000" as success and keep resultMessage through SetLastErrorMessage for
 * GetResultMessage.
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
    class ControllerWebApiCardPayPaystory : ControllerWebApiBase
    {
        /// <summary>
        /// This fixed value is sent as the Authorization header by both request methods.
        /// </summary>
        private const string CARDPAY_REQ_AUTHORITY_KEY = "PAYSTORY_AUTHORIZATION_KEY_PLACEHOLDER";



        /// <summary>
        /// 빌 저장
        /// </summary>
        public bool RequestBillSave(
                        string loginKey,
                        long reqNid,
                        int reqShopCardChargeAgencyCode,
                        bool isRegist                 
                    )
        {
            // The base URI is read from AppCore on each call, so a change to that setting applies
            // to the next request.
            string url = AppCore.Instance.getWebThirdpartyUri() + "/pg/paystory/v1/cardpay/bid";
            if (url.Length == 0)
            {
                SetLastErrorMessage("연결할 URL이 없습니다.");
                return false;
            }


            StringBuilder sb = new StringBuilder();
            sb.Append("reqUserLoginKey=" + loginKey);
            sb.Append("&reqNid=" + reqNid.ToString());
            // isRegist chooses the operation on the same endpoint: true sends bill_regist and
            // false sends bill_delete.
            sb.Append("&reqTypeCode=" + (isRegist?"bill_regist":"bill_delete"));
            sb.Append("&reqShopCardChargeAgencyCode=" + reqShopCardChargeAgencyCode.ToString());
            // The local clock time is sent as 14 digits, year through second with no separators,
            // and no time zone goes with it.
            sb.Append("&reqDateTime=" + DateTime.Now.ToString("yyyyMMddHHmmss"));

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
            // RequestWebRest writes the reply into recvBuf from offset 0 and returns its byte
            // count; a count of zero ends the call with false.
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

                //결과값 파싱
                if (result == null || 0 >= result.Length)
                {
                    return false;
                }

                Newtonsoft.Json.Linq.JObject jObject = Newtonsoft.Json.Linq.JObject.Parse(result);
                if (jObject != null)
                {
                    String resultCode = KnUtil.getJsonString(jObject, "resultCode");//0000 가 결과 코드가 아니니 이거로 판단
                    String resultMsg = KnUtil.getJsonString(jObject, "resultMessage");

                    // resultMessage is stored on success and on failure alike, so GetResultMessage
                    // reports the gateway text either way.
                    SetLastErrorMessage(resultMsg);

                    // The comparison is ordinal and case-sensitive, so only "0000" is accepted;
                    // codes such as "0" or " 0000" count as failure.
                    return resultCode.Equals("0000");
                }
            }
            catch (Exception e)
            {
                SetLastErrorMessage(e.Message);
            }

            return false;
        }


        /// <summary>
        /// 결제 요청
        /// </summary>
        public bool RequestCardPayment(
                        string loginKey,
                        long reqNid,
                        int reqShopCardChargeAgencyCode
                    )
        {
            // Request and reply handling match RequestBillSave; only the path and the fixed type
            // code differ.
            string url = AppCore.Instance.getWebThirdpartyUri() + "/pg/paystory/v1/cardpay/payment";
            if (url.Length == 0)
            {
                SetLastErrorMessage("연결할 URL이 없습니다.");
                return false;
            }

            StringBuilder sb = new StringBuilder();
            sb.Append("reqUserLoginKey=" + loginKey);
            sb.Append("&reqNid=" + reqNid.ToString());
            // This endpoint always receives pay_approve as its type code.
            sb.Append("&reqTypeCode=" + "pay_approve");
            sb.Append("&reqShopCardChargeAgencyCode=" + reqShopCardChargeAgencyCode.ToString());
            sb.Append("&reqDateTime=" + DateTime.Now.ToString("yyyyMMddHHmmss"));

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
            if (recvBufLen == 0)
            {
                //통신 오류
                return false;
            }

            try
            {
                String result = System.Text.Encoding.UTF8.GetString(recvBuf, 0, recvBufLen);

                //결과값 파싱
                if (result == null || 0 >= result.Length)
                {
                    return false;
                }

                Newtonsoft.Json.Linq.JObject jObject = Newtonsoft.Json.Linq.JObject.Parse(result);
                if (jObject != null)
                {
                    String resultCode = KnUtil.getJsonString(jObject, "resultCode");//0000 가 결과 코드가 아니니 이거로 판단
                    String resultMsg = KnUtil.getJsonString(jObject, "resultMessage");

                    SetLastErrorMessage(resultMsg);

                    return resultCode.Equals("0000");
                }
            }
            catch (Exception e)
            {
                // Parse errors and other exceptions store their message and fall through to false.
                SetLastErrorMessage(e.Message);
            }

            return false;
        }

        /// <summary>
        /// 결제 응답 메시지 가져오기
        /// </summary>
        public String GetResultMessage()
        {
            // Returns the last message stored by either request method, from the gateway or from
            // an exception.
            return GetLastErrorMessage();
        }

    }


}
