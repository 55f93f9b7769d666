/*
 * Holds one customer's company details keyed by customer_id and moves them between fields,
 * DataTable rows and stored procedures. MakeTableSchema and SetTableData let a caller build a
 * table from objects, and SetObj(DataRow) reads one back. LoadFromDB resets the object, then fills
 * it from the first row of the load procedure. SaveToDB puts the given id on the object and sends
 * every field to the save procedure. Failures are reported through AppCore.DetectException and are
 * not rethrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Lanlabex.Utility;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Model;

namespace TelsaVan.ShopUserPc.Object {
    public class ObjCustomerCompanyInfo {
        #region 변수선언부

		#region DB 저장자료
		/// <summary>
		/// Key shared with the customer record; LoadFromDB treats a value above zero as proof that
		/// a row was found.
		/// </summary>
		public int customer_id;
		public string com_biz_num;
		public string com_name;
		public string com_ceo_name;
		public string com_type;
		public string com_kind;
		public string com_email;
		public string com_address;
		#endregion

        #endregion 변수선언부
        #region 공통함수

        /// <summary>
        /// Resets to 0 and empty strings rather than null, so code that reads the strings after a
        /// reset never meets null.
        /// </summary>
        public void InitObj()
        {
			customer_id = 0;
			com_biz_num = "";
			com_name = "";
			com_ceo_name = "";
			com_type = "";
			com_kind = "";
			com_email = "";
			com_address = "";
        }

        /// <summary>
        /// Adds one column per field with matching types; keep the names identical to SetTableData
        /// and SetObj(DataRow), since all three address columns by string.
        /// </summary>
        public static void MakeTableSchema(ref DataTable _des_table)
        {
			KnUtil.InsureTableColumn(ref _des_table, "customer_id", typeof(int));
			KnUtil.InsureTableColumn(ref _des_table, "com_biz_num", typeof(string));
			KnUtil.InsureTableColumn(ref _des_table, "com_name", typeof(string));
			KnUtil.InsureTableColumn(ref _des_table, "com_ceo_name", typeof(string));
			KnUtil.InsureTableColumn(ref _des_table, "com_type", typeof(string));
			KnUtil.InsureTableColumn(ref _des_table, "com_kind", typeof(string));
			KnUtil.InsureTableColumn(ref _des_table, "com_email", typeof(string));
			KnUtil.InsureTableColumn(ref _des_table, "com_address", typeof(string));
        }

        /// <summary>
        /// Writes every field of _src_obj into the row by column name, so the row's table is
        /// expected to have gone through MakeTableSchema first.
        /// </summary>
        public static void SetTableData(ref DataRow _des_row, ObjCustomerCompanyInfo _src_obj)
        {
			KnUtil.SetDataRowData(_des_row, "customer_id", _src_obj.customer_id);
			KnUtil.SetDataRowData(_des_row, "com_biz_num", _src_obj.com_biz_num);
			KnUtil.SetDataRowData(_des_row, "com_name", _src_obj.com_name);
			KnUtil.SetDataRowData(_des_row, "com_ceo_name", _src_obj.com_ceo_name);
			KnUtil.SetDataRowData(_des_row, "com_type", _src_obj.com_type);
			KnUtil.SetDataRowData(_des_row, "com_kind", _src_obj.com_kind);
			KnUtil.SetDataRowData(_des_row, "com_email", _src_obj.com_email);
			KnUtil.SetDataRowData(_des_row, "com_address", _src_obj.com_address);
        }

        public void SetObj(ObjCustomerCompanyInfo _obj)
        {
			customer_id = _obj.customer_id;
			com_biz_num = _obj.com_biz_num;
			com_name = _obj.com_name;
			com_ceo_name = _obj.com_ceo_name;
			com_type = _obj.com_type;
			com_kind = _obj.com_kind;
			com_email = _obj.com_email;
			com_address = _obj.com_address;
        }

        public void SetObj(DataRow _dr)
        {
            // A null row leaves every field unchanged. If a read throws part way, fields read
            // before it keep their new values and later ones keep the old, and the error is only
            // reported.
            if(null == _dr) return;
            try
            {
				customer_id = KnUtil.GetDataRowInt32(_dr, "customer_id");
				com_biz_num = KnUtil.GetDataRowString(_dr, "com_biz_num");
				com_name = KnUtil.GetDataRowString(_dr, "com_name");
				com_ceo_name = KnUtil.GetDataRowString(_dr, "com_ceo_name");
				com_type = KnUtil.GetDataRowString(_dr, "com_type");
				com_kind = KnUtil.GetDataRowString(_dr, "com_kind");
				com_email = KnUtil.GetDataRowString(_dr, "com_email");
				com_address = KnUtil.GetDataRowString(_dr, "com_address");
            }
            catch (Exception ex)
            {
                AppCore.DetectException(ex.Message);
            }
        }
        #endregion
	    #region DB처리함수

        public ObjProcedureResult SaveToDB(int _customer_id)
        {
            // An id of 0 returns null without any database call, so callers must check for null;
            // for example SaveToDB(0) gives null, while SaveToDB(15) saves under id 15.
            if(0 == _customer_id)
            {
                return null;
            }
            customer_id = _customer_id;

            // Returned unchanged if the procedure call throws.
            ObjProcedureResult ret = new ObjProcedureResult(0, 0, "");
            try
            {
                DataTable dt = ModelDBServer.DbConnect(new Dictionary<string, object>() {
					{ "@_customer_id", customer_id },
					{ "@_com_biz_num", com_biz_num },
					{ "@_com_name", com_name },
					{ "@_com_ceo_name", com_ceo_name },
					{ "@_com_type", com_type },
					{ "@_com_kind", com_kind },
					{ "@_com_email", com_email },
					{ "@_com_address", com_address }
				}, ModelDBServer.PROCEDURE.csp_CustomerCompanyInfo_ObjSave, useTrans: true);

                ret.SetResult(dt);
            }
            catch (Exception ex)
            {
                AppCore.DetectException(ex.Message);
            }
            return ret;
        }
        
        public bool LoadFromDB(int _obj_id)
        {
            // Reset first, so a missing row or a failed call leaves customer_id at 0 and the
            // method returns false instead of reporting stale data.
            InitObj();
            try
            {
                DataTable dt = ModelDBServer.DbConnect(new Dictionary<string, object>() {
					{ "@_customer_id", _obj_id }
				}, ModelDBServer.PROCEDURE.csp_CustomerCompanyInfo_ObjLoad, useTrans: true);
                if(null != dt && 0 < dt.Rows.Count)
                {
                    SetObj(dt.Rows[0]);
                }
            }
            catch (Exception ex)
            {
                AppCore.DetectException(ex.Message);
            }
            return 0 < customer_id;
        }
        #endregion DB처리함수
    }
}
