/*
 * Calls an HTTP web service with HttpWebRequest. AccessToken posts client credentials in the query
 * string and keeps the returned access_token in _accessToken. StoresLoad posts since and
 * store_status as a form body with that token in a Bearer header and returns the response's id
 * field. SearchMap posts a fixed JSON body, and ObjWebMapSearchResult carries the same two fields
 * with fixed defaults. Because the token is shared state, AccessToken must succeed before
 * StoresLoad; otherwise the header carries the initial empty token.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using System.Net.Json;

namespace TelsaVan.ShopUserPc.Model {
    class ModelKakaoAPI {
        /// <summary>
        /// Backing field for the Instance property; the constructor is public, so other instances
        /// with their own _accessToken can still be made.
        /// </summary>
        private static ModelKakaoAPI _this = null;
        const string WEB_MAP_API_URL = "http://delivery.example";

        /// <summary>
        /// Holds the since and store_status pair; InitObj puts in the same values that SearchMap's
        /// fixed JSON body sends.
        /// </summary>
        public class ObjWebMapSearchResult {
            public string since;
            public string store_status;

            public ObjWebMapSearchResult() {
                // 초기화
                InitObj();
            }

            public void InitObj() {
                since = "2019-02-22 08:41:20";
                store_status = "WAITING";
            }

            /// <summary>
            /// Copies the argument's fields; a null argument leaves the values InitObj sets.
            /// </summary>
            public void SetObj(ObjWebMapSearchResult obj) {
                InitObj();

                if(obj == null) {
                    return;
                }

                since = obj.since;
                store_status = obj.store_status;
            }
        }

        /// <summary>
        /// Created on first access and reused on every later one.
        /// </summary>
        public static ModelKakaoAPI Instance{
            get{
                if(_this == null) {
                    _this = new ModelKakaoAPI();
                }
                return _this; 
            }
        }

        /// <summary>
        /// Written only by AccessToken and read by StoresLoad for the Authorization header.
        /// </summary>
        public string _accessToken = "";
        public ModelKakaoAPI() {
        }

        // / 인증 토큰 요청(AccessToken)
        public void AccessToken() {
            string client_id = "";
            string client_secret = "";
            string targetUrl = "https://delivery.example/api/oauth/token?"
                                    + "grant_type=client_credentials"
                                    + $"&client_id={client_id}"
                                    + $"&secrit_key={client_secret}";

            // The credentials travel in the query string; the POST itself has no body.
            HttpWebRequest httpWReq = (HttpWebRequest)WebRequest.Create(targetUrl);
            httpWReq.ContentType = "application/x-www-form-urlencoded;charset=utf-8";
            httpWReq.Method = "POST";

            // GetResponse throws a WebException for error status codes and network failures, and
            // nothing here catches it, so those reach the caller.
            HttpWebResponse httpWRes = (HttpWebResponse)httpWReq.GetResponse();

            //성공여부
            string resultCode = httpWRes.StatusCode.ToString();
            string resStream = "";
            // HttpStatusCode.OK's ToString() is "OK", so only a 200 response is parsed; other
            // success codes leave the token unchanged.
            if(resultCode == "OK") {
                resStream = new StreamReader(httpWRes.GetResponseStream(), Encoding.UTF8).ReadToEnd();
                JObject objJsonT = Newtonsoft.Json.Linq.JObject.Parse(resStream);
                // An empty JSON object leaves _accessToken at its previous value.
                if (objJsonT.Count > 0)
                {
                    _accessToken =   objJsonT.SelectToken("access_token").ToString();
                }
            }
        }


        /// <summary>
        /// Returns the response's id as text, or an empty string when the status is not OK or a
        /// WebException was caught.
        /// </summary>
        public string StoresLoad(string since, string storeStatus)
        {
            //주문 현황 수신
            string targetUrl = "https://kapi.kakao.com/v1/api/story/post/photo";

            string res1 = string.Empty;

            // Both values are joined as given, so they must already be in form-encoded shape.
            string message = "since=" + since + "&store_status=" + storeStatus;
            string str = "Bearer " + _accessToken;
            byte[] data = Encoding.UTF8.GetBytes(message);
            HttpWebRequest httpWReq = (HttpWebRequest)WebRequest.Create(targetUrl);
            httpWReq.Headers.Add("Authorization", str);
            httpWReq.ContentType = "application/x-www-form-urlencoded;charset=utf-8";
            httpWReq.Method = "POST";
            httpWReq.KeepAlive = true;
            // ContentLength is the UTF-8 byte count of the body, which matches what the write
            // below sends.
            httpWReq.ContentLength = data.Length;

            // Writing the body sits outside the try, so a failure to connect here is not handled
            // by the catch below.
            Stream requestStream = httpWReq.GetRequestStream();
            requestStream.Write(data, 0, data.Length);
            requestStream.Close();

            try
            {
                //결과가 Json 포맷으로 출력 됩니다.
                HttpWebResponse httpWRes = (HttpWebResponse)httpWReq.GetResponse();

                //성공여부
                string resultCode = httpWRes.StatusCode.ToString();
                if(resultCode == "OK") {
                    string resStream = new StreamReader(httpWRes.GetResponseStream()).ReadToEnd();
                    JObject objJsonT = Newtonsoft.Json.Linq.JObject.Parse(resStream);
                    res1 = objJsonT["id"].ToString(); 
                }else {
                    // Reached only for a success status other than 200, since GetResponse throws
                    // on error statuses.
                    MessageBox.Show("Error 발생=" + resultCode);
                }
                requestStream.Close();
                httpWRes.Close();
            }
            catch (WebException webex)
            {
                // A WebException with no response (e.g. a timeout) has a null Response, so its
                // message is shown instead.
                MessageBox.Show(webex.Response == null ? webex.Message : new StreamReader(webex.Response.GetResponseStream()).ReadToEnd().ToString());
            }

            return res1;
        }

        /// <summary>
        /// Any exception from the request is caught and ignored, so failures never reach the
        /// caller.
        /// </summary>
        public List<ObjWebMapSearchResult> SearchMap() {
            List<ObjWebMapSearchResult> rtnList = new List<ObjWebMapSearchResult>();

            try
            {
                string message = "{\"since\":\"2019-02-22 08:41:20\", \"store_status\":\"WAITING\"}";

                //json 넘어온 데이터 처리 부분
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(WEB_MAP_API_URL);
                req.Method = "POST";
                // message.Length counts characters, which equals the UTF-8 byte count because the
                // fixed body is all ASCII; the same length bounds the write below.
                req.ContentLength = message.Length;
                req.ContentType = "application/json; charset=UTF-8";
                UTF8Encoding encoding = new UTF8Encoding();
                req.Headers.Remove("auth-token");
                using(Stream requestStream = req.GetRequestStream()) {
                    requestStream.Write(encoding.GetBytes(message), 0, message.Length);
                }
                string rtn = new StreamReader(req.GetResponse().GetResponseStream(), System.Text.Encoding.UTF8).ReadToEnd();
            }
            catch(Exception)
            {
            }
            return rtnList;
        }
    }
}
