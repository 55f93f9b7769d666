/*
 * Carries one location search hit and moves it between objects and DataRow storage.
 * MakeTableSchema declares the columns, SetTableData writes an object into a row, and the two
 * SetObj overloads fill the object from another object or from a row, clearing it first.
 * total_address is never copied; it is always rebuilt from address and road_address. The two
 * static helpers turn numeric type codes into display names.
 */
using System;

using Lanlabex.Utility;

namespace TelsaVan.ShopUserPc.Model
{
    public class ObjWebMapSearchLocatePosResult
    {        
        /// <summary>
        /// UNKNOWN is zero and every other value is a single bit, but GetSearchTypeString names
        /// only exact values, so a combination such as 3 gets no name.
        /// </summary>
        public enum SEARCHTYPE
        {
            UNKNOWN = 0,
            ADDRESS = 1,
            KEYWORD = 2,
            COORD = 4,
        }
        public enum SOURCETYPE
        {
            UNKNOWN = 0x000,
            DB = 0x001,
            KAKAO = 0x002,
            GOOGLE = 0x004,
            NAVER = 0x008,
        }

        public string search_text;
        /// <summary>
        /// Stored as text, separate from the int codes that the helper methods translate.
        /// </summary>
        public string source_type;
        public string search_type;
        public string name;
        public string address;
        public string road_address;
        public double x;
        public double y;
        /// <summary>
        /// Derived value: address, a newline, then road_address, trimmed.
        /// </summary>
        public string total_address;

        public ObjWebMapSearchLocatePosResult()
        {
            InitObj();
        }

        public void InitObj()
        {
            search_text = "";
            source_type = "";
            search_type = "";
            name = "";
            address = "";
            road_address = "";
            x = 0;
            y = 0;
            total_address = "";
        }

        public void SetObj( ObjWebMapSearchLocatePosResult obj )
        {
            // Clearing first means a null source leaves default empty values rather than stale
            // ones.
            InitObj();
            if( obj == null )
                return;

            search_text = obj.search_text;
            source_type = obj.source_type;
            search_type = obj.search_type;
            name = obj.name;
            address = obj.address;
            road_address = obj.road_address;
            x = obj.x;
            y = obj.y;

            // Trim drops the newline when one part is empty: address "" and road_address "A" give
            // "\nA", which trims to "A". When both parts are empty the result is "".
            total_address = (address + "\n" + road_address).Trim();
        }

        public void SetObj( System.Data.DataRow dr )
        {
            InitObj();
            if( dr == null )
                return;

            search_text = KnUtil.GetDataRowString( dr, "search_text" );
            source_type = KnUtil.GetDataRowString( dr, "source_type" );
            search_type = KnUtil.GetDataRowString( dr, "search_type" );
            name = KnUtil.GetDataRowString( dr, "name" );
            address = KnUtil.GetDataRowString( dr, "address" );
            road_address = KnUtil.GetDataRowString( dr, "road_address" );
            x = KnUtil.GetDataRowDouble( dr, "x" );
            y = KnUtil.GetDataRowDouble( dr, "y" );

            // Rebuilt here even though the table also has a total_address column.
            total_address = (address + "\n" + road_address).Trim();
        }

        /// <summary>
        /// Declares the nine columns that SetTableData writes and SetObj(DataRow) reads, with x and
        /// y as double. A null table is ignored.
        /// </summary>
        public static void MakeTableSchema( ref System.Data.DataTable desTable )
        {
            if( desTable == null )
                return;

            KnUtil.InsureTableColumn( ref desTable, "search_text"   , typeof( string ) );
            KnUtil.InsureTableColumn( ref desTable, "source_type"   , typeof( string ) );
            KnUtil.InsureTableColumn( ref desTable, "search_type"   , typeof( string ) );
            KnUtil.InsureTableColumn( ref desTable, "name"          , typeof( string ) );
            KnUtil.InsureTableColumn( ref desTable, "address"       , typeof( string ) );
            KnUtil.InsureTableColumn( ref desTable, "road_address"  , typeof( string ) );
            KnUtil.InsureTableColumn( ref desTable, "total_address" , typeof( string ) );
            KnUtil.InsureTableColumn( ref desTable, "x"             , typeof( double ) );
            KnUtil.InsureTableColumn( ref desTable, "y"             , typeof( double ) );
        }

        /// <summary>
        /// srcObj must not be null, since its fields are read directly. total_address is computed
        /// from the source's address parts, not copied from srcObj.total_address.
        /// </summary>
        public static void SetTableData( ref System.Data.DataRow desRow, ObjWebMapSearchLocatePosResult srcObj )
        {
            KnUtil.SetDataRowData( desRow, "search_text"    , srcObj.search_text );
            KnUtil.SetDataRowData( desRow, "source_type"    , srcObj.source_type );
            KnUtil.SetDataRowData( desRow, "search_type"    , srcObj.search_type );
            KnUtil.SetDataRowData( desRow, "name"           , srcObj.name );
            KnUtil.SetDataRowData( desRow, "address"        , srcObj.address );
            KnUtil.SetDataRowData( desRow, "road_address"   , srcObj.road_address );
            KnUtil.SetDataRowData( desRow, "total_address"  , (srcObj.address + "\n" + srcObj.road_address).Trim() );
            KnUtil.SetDataRowData( desRow, "x"              , srcObj.x );
            KnUtil.SetDataRowData( desRow, "y"              , srcObj.y );
        }

        public static string GetSourceTypeString( int type )
        {
            // The cast accepts any int. Only exact enum values get a name, so 3 (DB plus KAKAO) or
            // 16 return an empty string.
            switch( (SOURCETYPE)type )
            {
                case SOURCETYPE.UNKNOWN: return "Unknown";
                case SOURCETYPE.DB: return "DB";
                case SOURCETYPE.KAKAO: return "Kakao";
                case SOURCETYPE.GOOGLE: return "Google";
                case SOURCETYPE.NAVER: return "Naver";
            }

            return "";
        }

        public static string GetSearchTypeString( int type )
        {
            // Same mapping as GetSourceTypeString: 3 or 8, for example, match no case and fall
            // through to the empty string.
            switch( (SEARCHTYPE)type )
            {
                case SEARCHTYPE.UNKNOWN: return "Unknown";
                case SEARCHTYPE.ADDRESS: return "Address";
                case SEARCHTYPE.KEYWORD: return "Keyword";
                case SEARCHTYPE.COORD: return "Coord";
            }

            return "";
        }
    }    
}
