/*
 * Holds the figures for a home screen summary: a benefit amount, a cash point balance, four order
 * counts, two request counts and a text field for account info. LoadFromDB resets the object, runs
 * a stored procedure with no parameters and copies the first returned row in through
 * SetObj(DataRow). MakeTableSchema and SetTableData move the same nine values into a DataTable
 * whose columns carry the field names. Column names must stay identical across schema, writer and
 * reader, since each is matched by string.
 */
using Lanlabex.Utility;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Model;
using System;
using System.Data;


namespace TelsaVan.ShopUserPc.Object
{
    public class ObjHomeInfo
    {
		/* database column */
		public int yesterday_benefit ;
        public int cashpoint;
        /// <summary>
        /// The suffixes 2, 3, 5 and 6 are part of the column names; there is no order_count_4 field
        /// or column.
        /// </summary>
        public int order_count_2;
		public int order_count_3;
		public int order_count_5;
		public int order_count_6;
		public int company_bord_req_count ;
        public int cashpoint_req_count;
        public string vaccount_info;

		public void InitObj()
		{
			this.yesterday_benefit = 0;
            this.cashpoint = 0;
            this.order_count_2 = 0;
			this.order_count_3 = 0;
            this.order_count_5 = 0;
            this.order_count_6 = 0;
			this.company_bord_req_count = 0;
            this.cashpoint_req_count = 0;
            this.vaccount_info = "";
		}

		/* static function */
		public static void MakeTableSchema(ref System.Data.DataTable _des_table)
		{
			KnUtil.InsureTableColumn(ref _des_table, "yesterday_benefit", typeof(int));
			KnUtil.InsureTableColumn(ref _des_table, "cashpoint", typeof(int));
			KnUtil.InsureTableColumn(ref _des_table, "order_count_2", typeof(int));
			KnUtil.InsureTableColumn(ref _des_table, "order_count_3", typeof(int));
			KnUtil.InsureTableColumn(ref _des_table, "order_count_5", typeof(int));
			KnUtil.InsureTableColumn(ref _des_table, "order_count_6", typeof(int));
			KnUtil.InsureTableColumn(ref _des_table, "company_bord_req_count", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "cashpoint_req_count", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "vaccount_info", typeof(string));
        }

        public static void SetTableData(ref System.Data.DataRow _des_row, ObjHomeInfo _src_obj)
		{
			KnUtil.SetDataRowData(_des_row, "yesterday_benefit", _src_obj.yesterday_benefit);
			KnUtil.SetDataRowData(_des_row, "cashpoint", _src_obj.cashpoint);
            KnUtil.SetDataRowData(_des_row, "order_count_2", _src_obj.order_count_2);
            KnUtil.SetDataRowData(_des_row, "order_count_3", _src_obj.order_count_3);
            KnUtil.SetDataRowData(_des_row, "order_count_5", _src_obj.order_count_5);
            KnUtil.SetDataRowData(_des_row, "order_count_6", _src_obj.order_count_6);
			KnUtil.SetDataRowData(_des_row, "company_bord_req_count", _src_obj.company_bord_req_count);
            KnUtil.SetDataRowData(_des_row, "cashpoint_req_count", _src_obj.cashpoint_req_count);
            KnUtil.SetDataRowData(_des_row, "vaccount_info", _src_obj.vaccount_info);
        }

        public void SetObj(ObjHomeInfo _obj)
		{
			this.yesterday_benefit	= _obj.yesterday_benefit;
            this.cashpoint = _obj.cashpoint;
            this.order_count_2 = _obj.order_count_2;
            this.order_count_3 = _obj.order_count_3;
			this.order_count_5 = _obj.order_count_5;
			this.order_count_6 = _obj.order_count_6;
			this.company_bord_req_count	= _obj.company_bord_req_count;
            this.cashpoint_req_count = _obj.cashpoint_req_count;
            this.vaccount_info = _obj.vaccount_info;
        }
		
		/* construct */
		public void SetObj(System.Data.DataRow _dr)
		{
			// A null row is ignored and leaves all fields unchanged; a failed read is only
			// reported, so fields before the failing column are new and the rest keep their old
			// values.
			if(_dr != null)
			{
				try 
				{
					this.yesterday_benefit	= KnUtil.GetDataRowInt32(_dr, "yesterday_benefit");
                    this.cashpoint = KnUtil.GetDataRowInt32(_dr, "cashpoint");
                    this.order_count_2 = KnUtil.GetDataRowInt32(_dr, "order_count_2");
                    this.order_count_3 = KnUtil.GetDataRowInt32(_dr, "order_count_3");
					this.order_count_5 = KnUtil.GetDataRowInt32(_dr, "order_count_5");
					this.order_count_6 = KnUtil.GetDataRowInt32(_dr, "order_count_6");
					this.company_bord_req_count	= KnUtil.GetDataRowInt32(_dr, "company_bord_req_count");
                    this.cashpoint_req_count = KnUtil.GetDataRowInt32(_dr, "cashpoint_req_count");
                    this.vaccount_info = KnUtil.GetDataRowString(_dr, "vaccount_info");
                }
                catch(System.Exception e)
				{
					AppCore.DetectException(e.Message	, false, false);
				}
			}
		}

        public bool LoadFromDB()
        {
            // Resetting first means that when the procedure returns no rows, every number is 0 and
            // vaccount_info is empty rather than left over from a previous load.
            this.InitObj();
            try
            {
                System.Data.DataTable dbt;
                dbt = ModelDBServer.DbConnect(null, ModelDBServer.PROCEDURE.csp_CompanyUser_HomeInfoGet, true);
                // Only the first row is used; any further rows are ignored.
                if (dbt != null && 0 < dbt.Rows.Count) this.SetObj(dbt.Rows[0]);
            }
            catch (System.Exception e)
            {
                AppCore.DetectException(e.Message, false);
                // False only when the database call itself throws; read errors inside SetObj are
                // caught there, so the method still returns true with partly filled fields.
                return false;
            }
            return true;
        }
    }
}
