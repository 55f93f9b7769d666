/*
 * Calls two web map endpoints over HTTP POST: a place search that returns a list of named
 * positions, and a route lookup that returns success, message, distance and duration. Both send
 * the app key, login key, company and shop in custom headers, put their query values in headers
 * too, add a small JSON body and use a 30-second timeout. They then parse the JSON reply with
 * Newtonsoft.Json. All failures are swallowed, so callers always get an object back and must treat
 * empty or default contents as failure.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Net;
using System.Net.Sockets;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Lanlabex.Utility;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Protocol;

namespace TelsaVan.ShopUserPc.Model
{
    class ModelWebMapAPI
    {
        /// <summary>
        /// Created on the first read of Instance, with no locking around the creation.
        /// </summary>
        private static ModelWebMapAPI _this = null;

        public static ModelWebMapAPI Instance
        {
            get
            {
                if (null == ModelWebMapAPI._this)
                {
                    ModelWebMapAPI._this = new ModelWebMapAPI();
                }
                return ModelWebMapAPI._this;
            }
        }

        private string _urlWebMapSearchApi = "";
        private string _urlWebMapDirectionApi = "";

        /// <summary>
        /// Both URLs are built once here, so a change to AppCore's web base URI after construction
        /// does not reach this instance.
        /// </summary>
        public ModelWebMapAPI()
        {
            this._urlWebMapSearchApi = string.Format("{0}/{1}", AppCore.Instance.GetWebRestBaseUri(), "map/WebMapSearchAPIV2.aspx");
            this._urlWebMapDirectionApi = string.Format("{0}/{1}", AppCore.Instance.GetWebRestBaseUri(), "map/WebMapDirectionAPI.aspx");
        }

        /// <summary>
        /// Search values go in headers: _src and __tf carry the two flags, and ___x, ___y and ___r
        /// carry x, y and r (default 10000). Returns an empty list on any error or on an empty
        /// reply; if parsing fails partway, entries added before the failure are kept.
        /// </summary>
        public List<ObjWebMapSearchLocatePosResult> SearchMapLocatePos(string searchText, int sourceTypeFlag, int searchTypeFlag, 
            int companyId, int shopId, double x = 0.0, double y = 0.0, int r = 10000)
        {
            List<ObjWebMapSearchLocatePosResult> resultList = new List<ObjWebMapSearchLocatePosResult>();
            string result = "";

            try
            {
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(this._urlWebMapSearchApi);
                req.Method = "POST";
                req.ContentType = "application/x-www-form-urlencoded; charset=utf-8";

                req.Headers.Add("__ak", AppCore.Instance.GetAppKey());
                req.Headers.Add("__lk", AppCore.Instance.GetLoginUserLoginKey());
                req.Headers.Add("__co", companyId.ToString());
                req.Headers.Add("__sh", shopId.ToString());

                req.Headers.Add("_src", sourceTypeFlag.ToString());
                req.Headers.Add("__tf", searchTypeFlag.ToString());
                req.Headers.Add("___x", x.ToString());
                req.Headers.Add("___y", y.ToString());
                req.Headers.Add("___r", r.ToString());

                req.Timeout = 30000;
                req.ContentLength = 0;
                // JsonConvert.ToString quotes and escapes the text, and null becomes an empty
                // string. For the text a"b, the body is {"search_text":"a\"b"}.
                string postData = "{\"search_text\":" + JsonConvert.ToString(searchText ?? "") + "}";
                byte[] sendData = Encoding.UTF8.GetBytes(postData);
                req.ContentLength = sendData.Length;

                using (Stream sendStream = req.GetRequestStream())
                    sendStream.Write(sendData, 0, sendData.Length);

                // GetResponse throws for non-success HTTP statuses as well as for network errors,
                // and the catch below turns both into an empty result.
                using (HttpWebResponse res = (HttpWebResponse)req.GetResponse())
                {
                    result = new StreamReader(res.GetResponseStream()).ReadToEnd();
                }

                if ("" != result)
                {
                    this.ParseMapLocatePosResultJsonToList(ref resultList, result);
                }
            }
            catch (Exception)
            {
                ;
            }

            return resultList;
        }

        /// <summary>
        /// Expects a top-level object with a resultList array. A missing resultList gives no
        /// entries, while invalid JSON or a non-array value throws to the caller's catch. Missing
        /// fields become an empty string or 0.0. Example: {"resultList":[{"name":"A"}]} adds one
        /// entry named A, with its other text fields empty and x and y at 0.0.
        /// </summary>
        private void ParseMapLocatePosResultJsonToList(ref List<ObjWebMapSearchLocatePosResult> list, string json)
        {
            JToken testNode = JObject.Parse(json).GetValue("resultList");
            if (null != testNode)
            {
                JArray jArray = JArray.Parse(testNode.ToString());
                foreach (JObject obj in jArray)
                {
                    ObjWebMapSearchLocatePosResult addObj = new ObjWebMapSearchLocatePosResult();

                    addObj.name = (null != obj["name"]) ? obj["name"].ToString() : "";
                    addObj.address = (null != obj["address"]) ? obj["address"].ToString() : "";
                    addObj.road_address = (null != obj["road_address"]) ? obj["road_address"].ToString() : "";
                    addObj.x = (null != obj["x"]) ? KnUtil.ParseDouble(obj["x"].ToString()) : 0.0;
                    addObj.y = (null != obj["y"]) ? KnUtil.ParseDouble(obj["y"].ToString()) : 0.0;
                    addObj.source_type = (null != obj["source_type"]) ? obj["source_type"].ToString() : "";
                    addObj.search_type = (null != obj["search_type"]) ? obj["search_type"].ToString() : "";
                    addObj.search_text = (null != obj["search_text"]) ? obj["search_text"].ToString() : "";

                    list.Add(addObj);
                }
            }
        }

        /// <summary>
        /// sx, sy, gx, gy and ct (default 1) travel in headers, and the body always carries an
        /// empty search_text. On an error or an empty reply, fields not yet parsed keep the values
        /// they had at construction.
        /// </summary>
        public ObjWebMapSearchDirectionRouteResult SearchMapDirectionRoute(int SourceTypeFlag, int companyId, int shopId, 
            double sx = 0.0, double sy = 0.0, double gx = 0.0, double gy = 0.0, int ct = 1)
        {
            ObjWebMapSearchDirectionRouteResult obj = new ObjWebMapSearchDirectionRouteResult();
            string result = "";

            try
            {
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(this._urlWebMapDirectionApi);
                req.Method = "POST";
                req.ContentType = "application/x-www-form-urlencoded; charset=utf-8";

                req.Headers.Add("__ak", AppCore.Instance.GetAppKey());
                req.Headers.Add("__lk", AppCore.Instance.GetLoginUserLoginKey());
                req.Headers.Add("__co", companyId.ToString());
                req.Headers.Add("__sh", shopId.ToString());

                req.Headers.Add("_src", SourceTypeFlag.ToString());
                req.Headers.Add("__sx", sx.ToString());
                req.Headers.Add("__sy", sy.ToString());
                req.Headers.Add("__gx", gx.ToString());
                req.Headers.Add("__gy", gy.ToString());
                req.Headers.Add("__ct", ct.ToString());

                req.Timeout = 30000;
                req.ContentLength = 0;
                string postData = "{\"search_text\":\"" + "" + "\"}";
                byte[] sendData = Encoding.UTF8.GetBytes(postData);
                req.ContentLength = sendData.Length;

                using (Stream sendStream = req.GetRequestStream())
                    sendStream.Write(sendData, 0, sendData.Length);

                using (HttpWebResponse res = (HttpWebResponse)req.GetResponse())
                {
                    result = new StreamReader(res.GetResponseStream()).ReadToEnd();
                }

                if (null != result && 0 < result.Length)
                {
                    this.ParseMapDirectionRouteResult(ref obj, result);
                }
            }
            catch (Exception)
            {
                ;
            }

            return obj;
        }

        /// <summary>
        /// Missing keys give false, an empty string or 0. is_success is true only when its text is
        /// exactly "1": a JSON 1 or "1" gives true, while true renders as "True" and gives false.
        /// </summary>
        private void ParseMapDirectionRouteResult(ref ObjWebMapSearchDirectionRouteResult obj, string json)
        {
            JObject item = JObject.Parse(json);
            if (null != item)
            {
                obj._isSuccess = (null != item["is_success"]) ? item["is_success"].ToString().Equals("1") : false;
                obj._resultMessage = (null != item["result_message"]) ? item["result_message"].ToString() : "";
                obj._distance = (null != item["distance"]) ? KnUtil.ParseInt32(item["distance"].ToString()) : 0;
                obj._duration = (null != item["duration"]) ? KnUtil.ParseInt32(item["duration"].ToString()) : 0;
            }
        }
    }
}
