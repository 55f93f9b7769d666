/*
 * One geocode search hit, holding a place name, address fields, coordinates, a radius and a source
 * label. JSON load and save use the same key names. Loading follows the request object's rules:
 * missing keys become empty strings or zero, and any exception resets every field. StringCheck
 * cleans the text fields, and ObjResponseData applies it as results are added.
 */
using Newtonsoft.Json.Linq;
using Lanlabex.Utility;

/// <summary>
/// CALLALIO Web Geocode API 검색을 위한 Result 객체
/// </summary>
namespace TelsaVan.ShopUserPc.Model
{
    public class ObjResultData : IObjData
    {
        public string Name { get; set; }

        public string Address { get; set; }

        public string RoadAddress { get; set; }

        public string AddressDetail { get; set; }

        public double Longitude { get; set; }

        public double Latitude { get; set; }


        public int Radius { get; set; }

        public string SourceType { get; set; }

        public ObjResultData()
        {
            this.InitObject();
        }

        public override void InitObject()
        {
            Name = "";
            Address = "";
            RoadAddress = "";
            AddressDetail = "";
            Longitude = 0;
            Latitude = 0;
            Radius = 0;
            SourceType = "";
        }

        /// <summary>
        /// A missing Longitude becomes "", TryParse fails on it and the value stays 0. Latitude
        /// works the same way. Radius goes through KnUtil.ParseInt32, and any exception from this
        /// block resets all fields.
        /// </summary>
        public override void SetObject(JObject obj)
        {
            try
            {
                if (null != obj)
                {
                    Name = null != obj["Name"] ? obj["Name"].ToString() : "";
                    Address = null != obj["Address"] ? obj["Address"].ToString() : "";
                    RoadAddress = null != obj["RoadAddress"] ? obj["RoadAddress"].ToString() : "";
                    AddressDetail = null != obj["AddressDetail"] ? obj["AddressDetail"].ToString() : "";

                    string strX = null != obj["Longitude"] ? obj["Longitude"].ToString() : "";
                    string strY = null != obj["Latitude"] ? obj["Latitude"].ToString() : "";
                    double tmpX = 0;
                    double tmpY = 0;
                    double.TryParse(strX, out tmpX);
                    double.TryParse(strY, out tmpY);
                    Longitude = tmpX;
                    Latitude = tmpY;

                    Radius = null != obj["Radius"] ? KnUtil.ParseInt32(obj["Radius"].ToString()) : 0;

                    SourceType = null != obj["SourceType"] ? obj["SourceType"].ToString() : "";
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
        /// Keys and number types mirror SetObject, so a round trip through JSON keeps every field.
        /// </summary>
        public override JObject ToJsonObject()
        {
            return (new JObject
            {
                {"Name", Name},
                {"Address", Address},
                {"RoadAddress", RoadAddress},
                {"AddressDetail", AddressDetail},
                {"Longitude", Longitude},
                {"Latitude", Latitude},
                {"Radius", Radius},
                {"SourceType", SourceType}
            });
        }

        /// <summary>
        /// 객체의 모든 스트링 데이터의 CR, LF, TAB은 공백으로 바꾸고 좌우 공백을 제거해준다.
        /// </summary>
        public void StringCheck()
        {
            // Only the five string fields are cleaned; coordinates and Radius are left alone. For
            // example, "Seoul\r\nStation " becomes "Seoul Station".
            this.Name = this.StringCheck(Name);
            this.Address = this.StringCheck(Address);
            this.RoadAddress = this.StringCheck(RoadAddress);
            this.AddressDetail = this.StringCheck(AddressDetail);
            this.SourceType = this.StringCheck(SourceType);
        }
    }
}
