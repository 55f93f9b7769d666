/*
 * Holds the parameters of one geocode search and converts them to and from JSON, with keys equal
 * to the property names. Construction, a null input and any load failure reset all fields to empty
 * strings and zeros. The JSON from ToJsonObject is what ModelWebGeoAPI posts as the request body.
 */
using Newtonsoft.Json.Linq;
using Lanlabex.Utility;

/// <summary>
/// CALLALIO Web Geocode API 검색을 위한 Request 객체
/// </summary>
namespace TelsaVan.ShopUserPc.Model
{
    public class ObjRequestData : IObjData
    {
        public string Address { get; set; }

        public string RoadAddress { get; set; }

        public string AddressDetail { get; set; }

        public string Keyword { get; set; }

        /// <summary>
        /// 입력 좌표계
        /// </summary>
        public string InCoord { get; set; }

        /// <summary>
        /// 출력 좌표계
        /// </summary>
        public string OutCoord { get; set; }

        public double Longitude { get; set; }

        public double Latitude { get; set; }


        public int Radius { get; set; }
        
        public ObjRequestData()
        {
            this.InitObject();
        }

        /// <summary>
        /// Used by the constructor and by every failure path, so a failed load never leaves a mix
        /// of old and new values.
        /// </summary>
        public override void InitObject()
        {
            Address = "";
            RoadAddress = "";
            AddressDetail = "";
            Keyword = "";
            InCoord = "";
            OutCoord = "";
            Longitude = 0;
            Latitude = 0;
            Radius = 0;
        }

        /// <summary>
        /// Each key is read if present, otherwise the field gets an empty string or 0. Longitude
        /// and Latitude go through double.TryParse, which leaves 0 on unparsable text, so "abc"
        /// gives 0 rather than an error. Any exception resets the whole object, discarding fields
        /// already assigned in this call.
        /// </summary>
        public override void SetObject(JObject obj)
        {
            try
            {
                if (null != obj)
                {
                    Address = null != obj["Address"] ? obj["Address"].ToString() : "";
                    RoadAddress = null != obj["RoadAddress"] ? obj["RoadAddress"].ToString() : "";
                    AddressDetail = null != obj["AddressDetail"] ? obj["AddressDetail"].ToString() : "";
                    Keyword = null != obj["Keyword"] ? obj["Keyword"].ToString() : "";
                    InCoord = null != obj["InCoord"] ? obj["InCoord"].ToString() : "";
                    OutCoord = null != obj["OutCoord"] ? obj["OutCoord"].ToString() : "";

                    string strX = null != obj["Longitude"] ? obj["Longitude"].ToString() : "";
                    string strY = null != obj["Latitude"] ? obj["Latitude"].ToString() : "";
                    double tmpX = 0;
                    double tmpY = 0;
                    double.TryParse(strX, out tmpX);
                    double.TryParse(strY, out tmpY);
                    Longitude = tmpX;
                    Latitude = tmpY;


                    Radius = null != obj["Radius"] ? KnUtil.ParseInt32(obj["Radius"].ToString()) : 0;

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

        /// <summary>
        /// Coordinates and Radius are written as JSON numbers, not strings, and keys match what
        /// SetObject reads, so a round trip restores the same values.
        /// </summary>
        public override JObject ToJsonObject()
        {
            return (new JObject
            {
                {"Address", Address},
                {"RoadAddress", RoadAddress},
                {"AddressDetail", AddressDetail},
                {"Keyword", Keyword},
                {"InCoord", InCoord},
                {"OutCoord", OutCoord},
                {"Longitude", Longitude},
                {"Latitude", Latitude},
                {"Radius", Radius}
            });
        }
    }
}
