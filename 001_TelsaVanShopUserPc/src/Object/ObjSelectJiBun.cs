/*
 * Holds one address-search entry as public fields. The default constructor blanks them through
 * InitObj, and the other constructor sets all seven at once.
 */
using System;

namespace TelsaVan.ShopUserPc.Object
{
    /// <summary>
    /// 주소 검색 객체 -> 도로명 주소, 지번 주소, 위치를 public 준다.
    /// </summary>
    public class ObjSelectJiBun
    {
        public int gubun;
        public string locate_name;
        public string building_name;
        public string address_name;
        public string road_address_name;
        public double x;
        public double y;

        /// <summary>
        /// A default instance therefore starts with empty strings rather than null, and with 0 for
        /// gubun, x and y.
        /// </summary>
        public ObjSelectJiBun()
        {
            InitObj();
        }

        /// <summary>
        /// Assigns the arguments exactly as given, nulls included, without calling InitObj.
        /// </summary>
        public ObjSelectJiBun(int _gubun, string _locate_name, string _building_name, string _address_name, string _road_address_name, double _x, double _y)
        {
            gubun = _gubun;
            locate_name = _locate_name;
            building_name = _building_name;
            address_name = _address_name;
            road_address_name = _road_address_name;
            x = _x;
            y = _y;
        }

        public void InitObj()
        {
            gubun = 0;
            locate_name = "";
            building_name = "";
            address_name = "";
            road_address_name = "";
            x = 0;
            y = 0;
        }

    }
}
