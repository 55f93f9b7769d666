/*
 * Holds one location record: a code, a parent code, a name, and latitude and longitude as doubles.
 * MakeTableSchema adds typed columns that SetTableData fills, SetObj(ObjLocate) copies another
 * instance, and SetObj(DataRow) reads a database row using the same column names, so a renamed
 * column must change in all three places.
 */
using Lanlabex.Utility;
using System;
using System.Data;
using TelsaVan.ShopUserPc.AppMain;
using System.Net.Json;

namespace TelsaVan.ShopUserPc.Object
{
    public class ObjLocate
    {
		/* database column */
		public int locate_code ;
		public int parent_code ;
		public string locate_name ;
		public double locate_lat ;
		public double locate_lng ;

		public void InitObj()
		{
			this.locate_code	= 0;
			this.parent_code	= 0;
			this.locate_name	= (string)"";
			this.locate_lat		= 0;
			this.locate_lng		= 0;
		}

		/* static function */
		public static void MakeTableSchema(ref System.Data.DataTable _des_table)
		{
			KnUtil.InsureTableColumn(ref _des_table, "locate_code", typeof(int));
			KnUtil.InsureTableColumn(ref _des_table, "parent_code", typeof(int));
			KnUtil.InsureTableColumn(ref _des_table, "locate_name", typeof(string));
			// Coordinates use double columns so values such as 37.5665 keep their decimals when
			// passed through a DataTable.
			KnUtil.InsureTableColumn(ref _des_table, "locate_lat", typeof(double));
			KnUtil.InsureTableColumn(ref _des_table, "locate_lng", typeof(double));
		}

		public static void SetTableData(ref System.Data.DataRow _des_row, ObjLocate _src_obj)
		{
			KnUtil.SetDataRowData(_des_row, "locate_code", _src_obj.locate_code);
			KnUtil.SetDataRowData(_des_row, "parent_code", _src_obj.parent_code);
			KnUtil.SetDataRowData(_des_row, "locate_name", _src_obj.locate_name);
			KnUtil.SetDataRowData(_des_row, "locate_lat", _src_obj.locate_lat);
			KnUtil.SetDataRowData(_des_row, "locate_lng", _src_obj.locate_lng);
		}

		public void SetObj(ObjLocate _obj)
		{
			this.locate_code	= _obj.locate_code;
			this.parent_code	= _obj.parent_code;
			this.locate_name	= _obj.locate_name;
			this.locate_lat		= _obj.locate_lat;
			this.locate_lng		= _obj.locate_lng;
		}
		
		/* construct */
		public void SetObj(System.Data.DataRow _dr)
		{
			// A null row leaves the object as it was; a failing read is reported without
			// rethrowing, leaving earlier fields updated and later ones unchanged.
			if(_dr != null)
			{
				try 
				{
					this.locate_code	= KnUtil.GetDataRowInt32(_dr, "locate_code");
					this.parent_code	= KnUtil.GetDataRowInt32(_dr, "parent_code");
					this.locate_name	= KnUtil.GetDataRowString(_dr, "locate_name");
					this.locate_lat		= KnUtil.GetDataRowDouble(_dr, "locate_lat");
					this.locate_lng		= KnUtil.GetDataRowDouble(_dr, "locate_lng");
				}
				catch(System.Exception e)
				{
					AppCore.DetectException(e.Message	, false, false);
				}
			}
		}
    }

  }
