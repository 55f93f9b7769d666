/*
 * Sends geocoding searches to an endpoint under the app core's REST base address and turns the
 * JSON reply into a list of search results. The shared instance is created lazily on first access,
 * and the base address is read at that moment. A search fills a request object and posts its JSON
 * as the body, with login and map-setup values in headers. It then hands the reply text to the
 * private parser, which maps each entry of the reply's ResultList array into a result object.
 * Exceptions are caught, and the caller gets whatever had been collected by then.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json.Linq;
using System.Net;
using System.Data;
using Lanlabex.Utility;
using TelsaVan.ShopUserPc.AppMain;

namespace TelsaVan.ShopUserPc.Model
{
    /// <summary>
    /// Web Geocode API를 호출하는 모델 객체
    /// </summary>
    public class ModelWebGeoAPI
    {
        /// <summary>
        /// The member name travels to the server in a header after KnUtil.ConvertSnakeToPascal, so
        /// renaming a member changes what the server receives.
        /// </summary>
        public enum WORKTYPE
        {
            ADDRESS = 0,
            KEYWORD = 1,
            COORD = 2,
            TRANSCOORD = 3
        }

        /// <summary>
        /// static으로 접근 가능한 참조 변수
        /// </summary>
        private static ModelWebGeoAPI _this;
        /// <summary>
        /// Created on first read. The constructor reads the base URI from AppCore, so AppCore must
        /// be able to answer before this is first touched.
        /// </summary>
        public static ModelWebGeoAPI Instance
        {
            get
            {
                if (_this == null)
                {
                    _this = new ModelWebGeoAPI();
                }
                return(_this);
            }
        }

        private string _webMapApiUrl = "";

        public ModelWebGeoAPI()
        {
            _webMapApiUrl = string.Format("{0}/{1}", AppMain.AppCore.Instance.GetWebRestBaseUri(), "map/WebGeoAPIV2_1.aspx");
        }

        /// <summary>
        /// Keyword searches put the text into Keyword and ignore roadAddress; every other work type
        /// sends both address fields. x is sent as longitude, y as latitude and r as radius.
        /// Returns an empty list when the reply is empty or an exception occurs before parsing, and
        /// a partly filled list if parsing fails midway.
        /// </summary>
        public List<ObjWebGeoMapSearchResult> SearchMapLocatePos(string address, string roadAddress, ModelWebGeoAPI.WORKTYPE workType, double x = 0, double y = 0, int r = 0, string inCoord = "WGS84", string outCoord = "WGS84", bool dbSearch = false)
        {
            List<ObjWebGeoMapSearchResult> result = new List<ObjWebGeoMapSearchResult>();

            try
            {
                ObjRequestData requestData = new ObjRequestData();
                if (workType == ModelWebGeoAPI.WORKTYPE.KEYWORD)
                {
                    requestData.Keyword = address;
                }
                else
                {
                    requestData.Address = address;
                    requestData.RoadAddress = roadAddress;
                }

                requestData.Longitude = x;
                requestData.Latitude = y;
                requestData.Radius = r;
                requestData.InCoord = inCoord;
                requestData.OutCoord = outCoord;

                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(_webMapApiUrl);
                request.Method = "POST";
                request.ContentType = "application/x-www-form-urlencoded; charset=utf-8";
                // The headers carry the login user's API key, the work type, the map type from
                // program setup, the company and shop IDs, and the dbSearch flag as "True" or
                // "False".
                request.Headers.Add("__ak", AppCore.Instance.GetLoginUserObj().geoApiKey);
                request.Headers.Add("__wt", KnUtil.ConvertSnakeToPascal(Enum.GetName(typeof(ModelWebGeoAPI.WORKTYPE), workType)));
                request.Headers.Add("__mt", Enum.GetName(typeof(AppCore.MAP_TYPE), ModelProgramSetup.Instance._mapType));
                request.Headers.Add("__co", AppCore.Instance.GetLoginUserCompanyID().ToString());
                request.Headers.Add("__sh", AppCore.Instance.GetLoginUserShopID().ToString());
                request.Headers.Add("__db", dbSearch.ToString());
                request.Timeout = 60000;
                request.ContentLength = 0;

                // ContentLength must equal the UTF-8 byte count, not the character count. For
                // example, a 10-character Korean address is 30 bytes.
                byte[] dBytes = System.Text.Encoding.UTF8.GetBytes(requestData.ToJsonObject().ToString());
                request.ContentLength = dBytes.Length;

                using (Stream reqStrm = request.GetRequestStream())
                {
                    reqStrm.Write(dBytes, 0, dBytes.Length);
                }

                string resString = "";
                using (var response = (HttpWebResponse)request.GetResponse())
                {
                    resString = new StreamReader(response.GetResponseStream()).ReadToEnd();
                }

                // An empty reply is skipped because JObject.Parse would throw on it.
                if ("" != resString)
                {
                    this.ParseResultJsonToList(ref result, resString);
                }
            }
            catch (Exception)
            {
                // 이어 처리한다.
            }


            return (result);
        }

        /// <summary>
        /// JSON 결과를 파싱하여 List에 넣어준다.
        /// </summary>
        /// <param name="list"></param>
        /// <param name="json"></param>
        private void ParseResultJsonToList(ref List<ObjWebGeoMapSearchResult> list, string json)
        {
            // Only the top-level ResultList key is read; if it is missing the list is left as it
            // was. Each element is cast to JObject, so a non-object element throws and the
            // caller's catch ends the loop with the entries added so far.
            JToken resultList = JObject.Parse(json).GetValue("ResultList");
            if (null != resultList)
            {
                foreach (JObject obj in JArray.Parse(resultList.ToString()))
                {
                    ObjWebGeoMapSearchResult searchResult = new ObjWebGeoMapSearchResult();
                    // Missing fields become empty strings or 0. Longitude lands in x and Latitude
                    // in y, matching how the request maps them.
                    searchResult.name = null != obj["Name"] ? obj["Name"].ToString() : "";
                    searchResult.address = null != obj["Address"] ? obj["Address"].ToString() : "";
                    searchResult.road_address = null != obj["RoadAddress"] ? obj["RoadAddress"].ToString() : "";
                    searchResult.address_detail = null != obj["AddressDetail"] ? obj["AddressDetail"].ToString() : "";
                    searchResult.x = null != obj["Longitude"] ? KnUtil.ParseDouble(obj["Longitude"].ToString()) : 0;
                    searchResult.y = null != obj["Latitude"] ? KnUtil.ParseDouble(obj["Latitude"].ToString()) : 0;
                    searchResult.source_type = null != obj["SourceType"] ? obj["SourceType"].ToString() : "";
                    list.Add(searchResult);
                }
            }
        }

    }
}
