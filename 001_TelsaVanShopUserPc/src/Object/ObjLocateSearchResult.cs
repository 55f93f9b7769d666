/*
 * Holds a location search result split into three levels, each with a code and a name, plus a full
 * address. All seven fields are strings, including the codes, and MakeTableSchema, SetTableData
 * and SetObj(DataRow) use matching column names so a result can be read from a database row and
 * shown through a DataTable.
 */
using Lanlabex.Utility;
using TelsaVan.ShopUserPc.AppMain;


namespace TelsaVan.ShopUserPc.Object
{
    public class ObjLocateSearchResult
    {
		/* database column */
		public string lev0_locate_code ;
		public string lev0_locate_name ;
		public string lev1_locate_code ;
		public string lev1_locate_name ;
		public string lev2_locate_code ;
		public string lev2_locate_name ;
		public string locate_address ;

		/// <summary>
		/// Codes reset to the string "-1" rather than empty, while names and the address reset to
		/// empty; a level still holding "-1" carries the value InitObj set.
		/// </summary>
		public void InitObj()
		{
			this.lev0_locate_code	= (string)"-1";
			this.lev0_locate_name	= (string)"";
			this.lev1_locate_code	= (string)"-1";
			this.lev1_locate_name	= (string)"";
			this.lev2_locate_code	= (string)"-1";
			this.lev2_locate_name	= (string)"";
			this.locate_address		= (string)"";
		}

		/* static function */
		public static void MakeTableSchema(ref System.Data.DataTable _des_table)
		{
			// Codes are typed string here too, so a DataTable sort or filter on them compares
			// text, e.g. "10" sorts before "9".
			KnUtil.InsureTableColumn(ref _des_table, "lev0_locate_code", typeof(string));
			KnUtil.InsureTableColumn(ref _des_table, "lev0_locate_name", typeof(string));
			KnUtil.InsureTableColumn(ref _des_table, "lev1_locate_code", typeof(string));
			KnUtil.InsureTableColumn(ref _des_table, "lev1_locate_name", typeof(string));
			KnUtil.InsureTableColumn(ref _des_table, "lev2_locate_code", typeof(string));
			KnUtil.InsureTableColumn(ref _des_table, "lev2_locate_name", typeof(string));
			KnUtil.InsureTableColumn(ref _des_table, "locate_address", typeof(string));
		}

		public static void SetTableData(ref System.Data.DataRow _des_row, ObjLocateSearchResult _src_obj)
		{
			KnUtil.SetDataRowData(_des_row, "lev0_locate_code", _src_obj.lev0_locate_code);
			KnUtil.SetDataRowData(_des_row, "lev0_locate_name", _src_obj.lev0_locate_name);
			KnUtil.SetDataRowData(_des_row, "lev1_locate_code", _src_obj.lev1_locate_code);
			KnUtil.SetDataRowData(_des_row, "lev1_locate_name", _src_obj.lev1_locate_name);
			KnUtil.SetDataRowData(_des_row, "lev2_locate_code", _src_obj.lev2_locate_code);
			KnUtil.SetDataRowData(_des_row, "lev2_locate_name", _src_obj.lev2_locate_name);
			KnUtil.SetDataRowData(_des_row, "locate_address", _src_obj.locate_address);
		}

		public void SetObj(ObjLocateSearchResult _obj)
		{
			this.lev0_locate_code	= _obj.lev0_locate_code;
			this.lev0_locate_name	= _obj.lev0_locate_name;
			this.lev1_locate_code	= _obj.lev1_locate_code;
			this.lev1_locate_name	= _obj.lev1_locate_name;
			this.lev2_locate_code	= _obj.lev2_locate_code;
			this.lev2_locate_name	= _obj.lev2_locate_name;
			this.locate_address		= _obj.locate_address;
		}
		
		/* construct */
		public void SetObj(System.Data.DataRow _dr)
		{
			// A null row is ignored, so the values set by InitObj, such as the "-1" codes,
			// survive; a failed read is reported and not rethrown, leaving earlier fields updated
			// and the rest unchanged.
			if(_dr != null)
			{
				try 
				{
					this.lev0_locate_code	= KnUtil.GetDataRowString(_dr, "lev0_locate_code");
					this.lev0_locate_name	= KnUtil.GetDataRowString(_dr, "lev0_locate_name");
					this.lev1_locate_code	= KnUtil.GetDataRowString(_dr, "lev1_locate_code");
					this.lev1_locate_name	= KnUtil.GetDataRowString(_dr, "lev1_locate_name");
					this.lev2_locate_code	= KnUtil.GetDataRowString(_dr, "lev2_locate_code");
					this.lev2_locate_name	= KnUtil.GetDataRowString(_dr, "lev2_locate_name");
					this.locate_address		= KnUtil.GetDataRowString(_dr, "locate_address");
				}
				catch(System.Exception e)
				{
					AppCore.DetectException(e.Message	, false, false);
				}
			}
		}
    }
}
