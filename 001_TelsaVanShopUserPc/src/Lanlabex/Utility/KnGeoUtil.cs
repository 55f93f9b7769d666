/*
 * Sends an address to the Google Geocoding web service, limited to Korea with Korean-language
 * results, reads the response with KnWebUtil.RequestHttpWeb and parses it with Json.NET. desList
 * is cleared first, and the method returns its count afterward, or 0 when it is null; any
 * exception from the request or the parse is caught and only ends the loop.
 */
using System;
using System.Collections;
using Newtonsoft.Json.Linq;
using System.Web;

namespace Lanlabex.Utility
{
    class KnGeoUtil
    {
        public static int GetPoisLatLng(string addr, ArrayList desList)
        {
            if (null != desList)
                desList.Clear();

            string url = "http://maps.googleapis.com/maps/api/geocode/json?address=" ;
            // UrlEncode escapes spaces and non-ASCII text such as Hangul so the address can sit in
            // the query string.
            url += HttpUtility.UrlEncode(addr);
            url += "&sensor=false&language=ko&region=kr&components=country:KR";
            
            try
            {
                string outData = KnWebUtil.RequestHttpWeb(url);
                JObject jsons = JObject.Parse(outData);

                JArray persons = (JArray)jsons["results"];
                foreach (JObject person1 in persons)
                {

                        string formatted_address = person1["formatted_address"].ToString();
                    string geometry_location_lat = person1["geometry"]["location"]["lat"].ToString();
                    string geometry_location_lng = person1["geometry"]["location"]["lng"].ToString();
                    string place_id = person1["place_id"].ToString();



                }
            }
            catch (Exception ex)
            {
            }

            if (null == desList)
                return 0;

            return desList.Count;
        }
    }
}
