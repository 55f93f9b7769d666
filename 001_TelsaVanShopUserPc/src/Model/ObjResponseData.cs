/*
 * Wraps a geocode search reply made of the echoed request and a list of results. Loading parses
 * the nested RequestData into the existing request object and appends each ResultList element
 * through AddResult, which cleans the result's text first. Any exception while loading replaces
 * both parts with a fresh empty request and an empty list.
 */
using Newtonsoft.Json.Linq;
using System.Collections.Generic;

/// <summary>
/// CALLALIO Web Geocode API 검색을 위한 Response 객체
/// </summary>
namespace TelsaVan.ShopUserPc.Model
{
    public class ObjResponseData : IObjData
    {
        public ObjRequestData RequestData { get; set; }

        public List<ObjResultData> ResultList { get; set; }

        public ObjResponseData()
        {
            this.InitObject();
        }

        public override void InitObject()
        {
            RequestData = new ObjRequestData();
            ResultList = new List<ObjResultData>();
        }

        /// <summary>
        /// Results are appended, not replaced, so loading twice into the same object keeps the
        /// first load's entries unless a reset happened in between.
        /// </summary>
        public override void SetObject(JObject obj)
        {
            try
            {
                if (null != obj)
                {
                    if (null != obj["RequestData"])
                    {
                        JObject jtmp = JObject.Parse(obj["RequestData"].ToString());
                        if (null != jtmp)
                        {
                            RequestData.SetObject(jtmp);
                        }
                    }

                    if (null != obj["ResultList"])
                    {
                        // A non-object element makes the cast throw; the catch below then resets
                        // everything, including entries already added.
                        foreach (JObject jObj in JArray.Parse(obj["ResultList"].ToString()))
                        {
                            if (null != jObj)
                            {
                                ObjResultData data = new ObjResultData();
                                data.SetObject(jObj);
                                AddResult(data);
                            }
                        }
                    }
                }
                else
                {
                    this.InitObject();
                }
            }
            catch (System.Exception)
            {
                this.InitObject();
            }
        }

        public override JObject ToJsonObject()
        {
            JObject tmp = new JObject();
            // Null parts are written as JSON null rather than left out, so readers always find
            // both keys.
            tmp.Add("RequestData", RequestData != null ? RequestData.ToJsonObject() : null);

            JArray resultList = null;
            if (ResultList != null)
            {
                resultList = new JArray();
                foreach (ObjResultData obj in ResultList)
                {
                    if (null != obj)
                    {
                        resultList.Add(obj.ToJsonObject());
                    }
                }
            }
            tmp.Add("ResultList", resultList != null ? resultList : null);

            return (tmp);
        }

        /// <summary>
        /// Runs ObjResultData.StringCheck before storing, so results added here carry no CR, LF or
        /// tab in their text fields.
        /// </summary>
        public void AddResult(ObjResultData obj)
        {
            obj.StringCheck();
            ResultList.Add(obj);
        }

        
    }
}
