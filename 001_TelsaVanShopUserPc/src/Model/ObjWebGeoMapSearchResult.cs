/*
 * A flat search result that ModelWebGeoAPI fills and that moves in and out of DataTable rows.
 * MakeTableSchema makes sure a table has the ten columns, SetTableData writes an object into a
 * row, and SetObj reads a row back. total_address is derived rather than kept on its own: it is
 * address and road_address joined by a newline and trimmed.
 */
using System.Data;
using Lanlabex.Utility;
using Newtonsoft.Json.Linq;

namespace TelsaVan.ShopUserPc.Model
{
    public class ObjWebGeoMapSearchResult
    {
        /// <summary>
        /// Values are distinct powers of two.
        /// </summary>
        public enum SEARCHTYPE
        {
            UNKNOWN = 0,
            ADDRESS = 1,
            KEYWORD = 2,
            COORD = 4
        }

        /// <summary>
        /// Values are distinct powers of two.
        /// </summary>
        public enum SOURCETYPE
        {
            UNKNOWN = 0,
            DB = 1,
            KAKAO = 2,
            GOOGLE = 4,
            NAVER = 8
        }

        public string search_text;
        public string source_type;
        public string search_type;
        public string name;
        public string address;
        public string road_address;
        public string address_detail;
        /// <summary>
        /// As filled by ModelWebGeoAPI, x holds longitude and y holds latitude.
        /// </summary>
        public double x;
        public double y;
        public string total_address;

        public void InitObj()
        {
            search_text = "";
            source_type = "";
            search_type = "";
            name = "";
            address = "";
            road_address = "";
            address_detail = "";
            x = 0;
            y = 0;
            total_address = "";
        }
        /// <summary>
        /// Writes eight columns, not search_text or search_type. total_address is rebuilt from the
        /// object rather than copied. For example, address "A" with an empty road_address gives
        /// "A\n", trimmed to "A", and two empty fields give "".
        /// </summary>
        public static void SetTableData(ref DataRow desRow, ObjWebGeoMapSearchResult srcObj)
        {
            KnUtil.SetDataRowData(desRow, "name", srcObj.name);
            KnUtil.SetDataRowData(desRow, "address", srcObj.address);
            KnUtil.SetDataRowData(desRow, "road_address", srcObj.road_address);
            KnUtil.SetDataRowData(desRow, "address_detail", srcObj.address_detail);
            KnUtil.SetDataRowData(desRow, "total_address", (srcObj.address + "\n" + srcObj.road_address).Trim());
            KnUtil.SetDataRowData(desRow, "source_type", srcObj.source_type);
            KnUtil.SetDataRowData(desRow, "x", srcObj.x);
            KnUtil.SetDataRowData(desRow, "y", srcObj.y);
        }
        /// <summary>
        /// Resetting first means a null row leaves every field empty or zero instead of keeping
        /// earlier values.
        /// </summary>
        public void SetObj(DataRow dr)
        {
            this.InitObj();

            if (null == dr)
                return;

            this.search_text = KnUtil.GetDataRowString(dr, "search_text");
            this.source_type = KnUtil.GetDataRowString(dr, "source_type");
            this.search_type = KnUtil.GetDataRowString(dr, "search_type");
            this.name = KnUtil.GetDataRowString(dr, "name");
            this.address = KnUtil.GetDataRowString(dr, "address");
            this.road_address = KnUtil.GetDataRowString(dr, "road_address");
            this.address_detail = KnUtil.GetDataRowString(dr, "address_detail");
            this.x = KnUtil.GetDataRowDouble(dr, "x");
            this.y = KnUtil.GetDataRowDouble(dr, "y");
            // Recomputed from the row's two address columns; the row's own total_address column is
            // not read.
            this.total_address = (address + "\n"+road_address).Trim();
        }
        /// <summary>
        /// A null table returns unchanged. Run this before SetTableData so the columns it writes
        /// exist with string and double types.
        /// </summary>
        public static void MakeTableSchema(ref DataTable desTable)
        {
            if (null == desTable)
                return;

            KnUtil.InsureTableColumn(ref desTable, "search_text", typeof(string));
            KnUtil.InsureTableColumn(ref desTable, "source_type", typeof(string));
            KnUtil.InsureTableColumn(ref desTable, "search_type", typeof(string));
            KnUtil.InsureTableColumn(ref desTable, "name", typeof(string));
            KnUtil.InsureTableColumn(ref desTable, "address", typeof(string));
            KnUtil.InsureTableColumn(ref desTable, "road_address", typeof(string));
            KnUtil.InsureTableColumn(ref desTable, "address_detail", typeof(string));
            KnUtil.InsureTableColumn(ref desTable, "total_address", typeof(string));
            KnUtil.InsureTableColumn(ref desTable, "x", typeof(double));
            KnUtil.InsureTableColumn(ref desTable, "y", typeof(double));
        }
    }
}
