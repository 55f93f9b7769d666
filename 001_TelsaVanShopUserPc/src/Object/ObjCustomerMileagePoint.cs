/*
 * Represents one mileage point entry for a customer, identified by nid, together with display data
 * such as the company name, customer name, the type label and new_amount. The same field set is
 * mirrored by MakeTableSchema, SetTableData and both SetObj overloads, so a caller can load
 * entries from a procedure result and show them in a DataTable. SaveToDB sends only a subset of
 * the fields to the save procedure, and LoadFromDB fetches one entry by nid. Errors are passed to
 * AppCore.DetectException and not rethrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Lanlabex.Utility;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Model;

namespace TelsaVan.ShopUserPc.Object {
    /// <summary>
    /// Internal, so only code in the same assembly can use it.
    /// </summary>
    internal class ObjCustomerMileagePoint {
        #region 변수선언부

        #region DB 저장자료
		/// <summary>
		/// 64-bit entry id; LoadFromDB's success test reads it, which is why InitObj sets it to 0.
		/// </summary>
		public long nid;
        public string company_name;
        public int customer_id;
        public string tel_num;
        public string customer_name;    //고객명
		/// <summary>
		/// Numeric type code sent to the database; deposit_type_name holds its label as loaded, and
		/// nothing here keeps the two in step.
		/// </summary>
		public int deposit_type;
        public string deposit_type_name;        //입/출금 표시
		public int deposit_amount;
		public int new_amount;
		public string memo;
        public string reg_person_name;  //등록자명
		public DateTime reg_datetime;
		#endregion

        #endregion 변수선언부
        #region 공통함수

        public void InitObj()
        {
            nid = 0;
            company_name = "";
            customer_id = 0;
            tel_num = "";
            customer_name = "";
			deposit_type = 0;
            deposit_type_name = "";
			deposit_amount = 0;
			new_amount = 0;
			memo = "";
            reg_person_name = "";
			// DateTime.MinValue marks an unset registration time, since DateTime cannot be null.
			reg_datetime = DateTime.MinValue;
        }

        /// <summary>
        /// Column names and types must match SetTableData and SetObj(DataRow); nid is long and
        /// reg_datetime is DateTime, the same as the fields.
        /// </summary>
        public static void MakeTableSchema(ref DataTable _des_table)
        {
			KnUtil.InsureTableColumn(ref _des_table, "nid", typeof(long));
            KnUtil.InsureTableColumn(ref _des_table, "company_name", typeof(string));
			KnUtil.InsureTableColumn(ref _des_table, "customer_id", typeof(int));
			KnUtil.InsureTableColumn(ref _des_table, "tel_num", typeof(string));
			KnUtil.InsureTableColumn(ref _des_table, "customer_name", typeof(string));
			KnUtil.InsureTableColumn(ref _des_table, "deposit_type", typeof(int));
			KnUtil.InsureTableColumn(ref _des_table, "deposit_type_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "deposit_amount", typeof(int));
			KnUtil.InsureTableColumn(ref _des_table, "new_amount", typeof(int));
			KnUtil.InsureTableColumn(ref _des_table, "memo", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "reg_person_name", typeof(string));
			KnUtil.InsureTableColumn(ref _des_table, "reg_datetime", typeof(DateTime));
        }

        public static void SetTableData(ref DataRow _des_row, ObjCustomerMileagePoint _src_obj)
        {
			KnUtil.SetDataRowData(_des_row, "nid", _src_obj.nid);
            KnUtil.SetDataRowData(_des_row, "company_name", _src_obj.company_name);
            KnUtil.SetDataRowData(_des_row, "customer_id", _src_obj.customer_id);
			KnUtil.SetDataRowData(_des_row, "tel_num", _src_obj.tel_num);
            KnUtil.SetDataRowData(_des_row, "customer_name", _src_obj.customer_name);
            KnUtil.SetDataRowData(_des_row, "deposit_type", _src_obj.deposit_type);
            KnUtil.SetDataRowData(_des_row, "deposit_type_name", _src_obj.deposit_type_name);
            KnUtil.SetDataRowData(_des_row, "deposit_amount", _src_obj.deposit_amount);
			KnUtil.SetDataRowData(_des_row, "new_amount", _src_obj.new_amount);
			KnUtil.SetDataRowData(_des_row, "memo", _src_obj.memo);
			KnUtil.SetDataRowData(_des_row, "reg_person_name", _src_obj.reg_person_name);
            KnUtil.SetDataRowData(_des_row, "reg_datetime", _src_obj.reg_datetime);
        }

        public void SetObj(ObjCustomerMileagePoint _obj)
        {
			nid = _obj.nid;
			company_name = _obj.company_name;
            customer_id = _obj.customer_id;
			tel_num = _obj.tel_num;
			customer_name = _obj.customer_name;
			deposit_type = _obj.deposit_type;
            deposit_type_name = _obj.deposit_type_name;
			deposit_amount = _obj.deposit_amount;
			new_amount = _obj.new_amount;
			memo = _obj.memo;
			reg_person_name = _obj.reg_person_name;
			reg_datetime = _obj.reg_datetime;
        }

        public void SetObj(DataRow _dr)
        {
            // A null row changes nothing; an exception mid-way leaves earlier fields updated and
            // later ones as before, with only the message reported.
            if(null == _dr) return;
            try
            {
				nid = KnUtil.GetDataRowInt64(_dr, "nid");
                company_name = KnUtil.GetDataRowString(_dr, "company_name");
				customer_id = KnUtil.GetDataRowInt32(_dr, "customer_id");
				tel_num = KnUtil.GetDataRowString(_dr, "tel_num");
				customer_name = KnUtil.GetDataRowString(_dr, "customer_name");
				deposit_type = KnUtil.GetDataRowInt32(_dr, "deposit_type");
                deposit_type_name = KnUtil.GetDataRowString(_dr, "deposit_type_name");
				deposit_amount = KnUtil.GetDataRowInt32(_dr, "deposit_amount");
				new_amount = KnUtil.GetDataRowInt32(_dr, "new_amount");
				memo = KnUtil.GetDataRowString(_dr, "memo");
				reg_person_name = KnUtil.GetDataRowString(_dr, "reg_person_name");
				reg_datetime = KnUtil.GetDataRowDateTime(_dr, "reg_datetime");
            }
            catch (Exception ex)
            {
                AppCore.DetectException(ex.Message);
            }
        }
        #endregion
        #region DB처리함수

        /// <summary>
        /// Sends only nid, customer_id, deposit_type, deposit_amount and memo; the names,
        /// new_amount and reg_datetime are not sent and come back only through loads.
        /// </summary>
        public ObjProcedureResult SaveToDB()
        {
            // Returned unchanged if the procedure call throws.
            ObjProcedureResult ret = new ObjProcedureResult(0, 0, "");
            try
            {
                DataTable dt = ModelDBServer.DbConnect(new Dictionary<string, object>() {
					{ "@_nid", nid },
					{ "@_customer_id", customer_id },
					{ "@_deposit_type", deposit_type },
					{ "@_deposit_amount", deposit_amount },
					{ "@_memo", memo }
				}, ModelDBServer.PROCEDURE.csp_CustomerPoint_ObjSave, useTrans: true);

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
            // Reset first so that if no row comes back nid stays 0 and the method returns false;
            // for example a missing id gives nid 0 and false, while a found row with nid 42 gives
            // true.
            InitObj();
            try
            {
                DataTable dt = ModelDBServer.DbConnect(new Dictionary<string, object>() {
					{ "@_nid", _obj_id }
				}, ModelDBServer.PROCEDURE.csp_CustomerPoint_ObjLoad, useTrans: true);
                if(null != dt && 0 < dt.Rows.Count)
                {
                    // Only the first returned row is applied.
                    SetObj(dt.Rows[0]);
                }
            }
            catch (Exception ex)
            {
                AppCore.DetectException(ex.Message);
            }
            return 0 < nid;
        }

        #endregion DB처리함수
    }
}
