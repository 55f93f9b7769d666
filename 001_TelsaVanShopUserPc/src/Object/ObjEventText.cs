/*
 * Carries one event text record (id, numeric event type, type name, text) between database rows,
 * DataTables and other instances. MakeTableSchema adds the columns that SetTableData then fills
 * from an instance, so a table must pass through MakeTableSchema before rows are written to it;
 * SetObj copies from another instance or reads a DataRow.
 */
using Lanlabex.Utility;
using TelsaVan.ShopUserPc.AppMain;


namespace TelsaVan.ShopUserPc.Object
{
    public class ObjEventText
    {
		/* database column */
		public int nid ;
		public int event_type ;
		public string event_type_name ;
		public string event_text ;

		/// <summary>
		/// Numbering starts at 1, so EVENT_TYPE00 is 1 and each following member is one higher,
		/// ending with EVENT_TYPE16 at 17; the 0 that InitObj stores in event_type matches no
		/// member.
		/// </summary>
		public enum EVENT_TYPE
		{
			EVENT_TYPE00 = 1
			, EVENT_TYPE01
			, EVENT_TYPE02
			, EVENT_TYPE03
			, EVENT_TYPE04
			, EVENT_TYPE05
			, EVENT_TYPE06
			, EVENT_TYPE07
			, EVENT_TYPE08
			, EVENT_TYPE09
			, EVENT_TYPE10
			, EVENT_TYPE11
			, EVENT_TYPE12
			, EVENT_TYPE13
			, EVENT_TYPE14
			, EVENT_TYPE15
			, EVENT_TYPE16
		}

		public void InitObj()
		{
			this.nid	= 0;
			this.event_type	= 0;
			this.event_type_name	= (string)"";
			this.event_text	= (string)"";
		}

		/* static function */
		public static void MakeTableSchema(ref System.Data.DataTable _des_table)
		{
			KnUtil.InsureTableColumn(ref _des_table, "nid", typeof(int));
			KnUtil.InsureTableColumn(ref _des_table, "event_type", typeof(int));
			KnUtil.InsureTableColumn(ref _des_table, "event_type_name", typeof(string));
			KnUtil.InsureTableColumn(ref _des_table, "event_text", typeof(string));
		}

		public static void SetTableData(ref System.Data.DataRow _des_row, ObjEventText _src_obj)
		{
			KnUtil.SetDataRowData(_des_row, "nid", _src_obj.nid);
			KnUtil.SetDataRowData(_des_row, "event_type", _src_obj.event_type);
			KnUtil.SetDataRowData(_des_row, "event_type_name", _src_obj.event_type_name);
			KnUtil.SetDataRowData(_des_row, "event_text", _src_obj.event_text);
		}

		public void SetObj(ObjEventText _obj)
		{
			this.nid	= _obj.nid;
			this.event_type	= _obj.event_type;
			this.event_type_name	= _obj.event_type_name;
			this.event_text	= _obj.event_text;
		}
		
		/* construct */
		public void SetObj(System.Data.DataRow _dr)
		{
			// A null row leaves every field as it was; if a read throws, the error is reported
			// without rethrowing, and fields assigned before the failing column keep their new
			// values.
			if(_dr != null)
			{
				try 
				{
					this.nid	= KnUtil.GetDataRowInt32(_dr, "nid");
					this.event_type	= KnUtil.GetDataRowInt32(_dr, "event_type");
					this.event_type_name	= KnUtil.GetDataRowString(_dr, "m_event_type_name");
					this.event_text	= KnUtil.GetDataRowString(_dr, "event_text");
				}
				catch(System.Exception e)
				{
					AppCore.DetectException(e.Message	, false, false);
				}
			}
		}
    }
}
