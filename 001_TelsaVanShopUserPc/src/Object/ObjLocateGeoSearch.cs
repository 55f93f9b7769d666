/*
 * Holds one geographic search hit as an address with latitude and longitude, and writes it into
 * DataTable rows or copies it from another instance; unlike the other location types it has no
 * reader from a DataRow. The class has no access modifier, so it is internal to its assembly.
 */
using Lanlabex.Utility;
using System;


namespace TelsaVan.ShopUserPc.Object
{
    class ObjLocateGeoSearch
    {
		/* database column */
		public string	locate_address ;
		public double	locate_lat ;
		public double	locate_lng ;

		public void InitObj()
		{
			this.locate_address	= (string)"";
			this.locate_lat		= 0;
			this.locate_lng		= 0;
		}

		/* static function */
		public static void MakeTableSchema(ref System.Data.DataTable _des_table)
		{
			KnUtil.InsureTableColumn(ref _des_table, "locate_address", typeof(string));
			KnUtil.InsureTableColumn(ref _des_table, "locate_lat", typeof(double));
			KnUtil.InsureTableColumn(ref _des_table, "locate_lng", typeof(double));
		}

		public static void SetTableData(ref System.Data.DataRow _des_row, ObjLocateGeoSearch _src_obj)
		{
			KnUtil.SetDataRowData(_des_row, "locate_address", _src_obj.locate_address);
			KnUtil.SetDataRowData(_des_row, "locate_lat", _src_obj.locate_lat);
			KnUtil.SetDataRowData(_des_row, "locate_lng", _src_obj.locate_lng);
		}

		public void SetObj(ObjLocateGeoSearch _obj)
		{
			this.locate_address	= _obj.locate_address;
			this.locate_lat		= _obj.locate_lat;
			this.locate_lng		= _obj.locate_lng;
		}
    }
}
