/*
 * Holds one company cash-point request as plain public fields and moves it between three forms:
 * another instance, a DataRow whose columns match MakeTableSchema, and the database through
 * ModelDBServer stored procedures. SetTableData writes a row, and SetObj reads a row or copies
 * another instance. LoadFromDB resets the fields, reads the first returned row through
 * SetObj(DataRow), and reports success by whether nid ended up positive. SaveToDB and
 * SaveProceedMemoToDB write back; the latter saves only the memo for a given nid and needs no
 * instance. Every database and row-reading failure is passed to AppCore.DetectException instead of
 * being thrown, so callers see default values rather than exceptions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Lanlabex.Utility;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Model;


namespace TelsaVan.ShopUserPc.Object
{
    public class ObjCompanyCashPointRequest
    {
        /// <summary>
        /// Numeric codes kept in state_cd. The values are not contiguous, so codes 3 to 7 have no
        /// member and GetStateString returns an empty string for them.
        /// </summary>
        public enum STATE_TYPE
        {
            REQUEST = 0,
            SEND = 1,
            HOLD = 2,
            CANCEL = 8,
            DELETE = 9,
        }

        /// <summary>
        /// Record key. A value of 0 means no record, and LoadFromDB relies on that to report
        /// failure.
        /// </summary>
        public int nid;
        public int company_id;
        public string company_name;
        public string ceo_name;
        public string account_bank_name;
        public string account_person_name;
        public string account_num;
        /// <summary>
        /// The only 64-bit amount: SetObj(DataRow) reads it with GetDataRowInt64 and the schema
        /// types it as Int64, while request_amount and cashpoint stay int.
        /// </summary>
        public Int64 old_amount;
        /// <summary>
        /// Holds a STATE_TYPE value as a raw int; GetStateString turns it into display text.
        /// </summary>
        public int state_cd;
        public int request_amount;
        public string memo;
        public string reg_person_name;
        public DateTime reg_datetime;
        public int cashpoint;
        public string proceed_memo;



        /// <summary>
        /// Resets every field to 0, an empty string or DateTime.MinValue. LoadFromDB calls it first
        /// so that a failed load leaves no values from an earlier record.
        /// </summary>
        public void InitObj()
        {
            nid = 0;
            company_id = 0;
            company_name = "";
            ceo_name = "";
            account_bank_name = "";
            account_person_name = "";
            account_num = "";
            old_amount = 0;
            state_cd = 0;
            request_amount = 0;
            memo = "";
            reg_person_name = "";
            reg_datetime = DateTime.MinValue;
            cashpoint = 0;
            proceed_memo = "";
        }

        /// <summary>
        /// DB에서 데이터를 가져와서 셋팅하는 경우, 아래의 스키마를 사용해야 한다.
        /// </summary>
        /// <param name="_des_table"></param>
        public static void MakeTableSchema(ref DataTable _des_table)
        {
            // Makes one call per field, using the field's name as the column name and the field's
            // CLR type, so SetTableData and SetObj(DataRow) can address the columns by those
            // names.
            KnUtil.InsureTableColumn(ref _des_table, "nid", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "company_id", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "company_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "ceo_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "account_bank_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "account_person_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "account_num", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "old_amount", typeof(Int64));
            KnUtil.InsureTableColumn(ref _des_table, "state_cd", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "request_amount", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "memo", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "reg_person_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "reg_datetime", typeof(DateTime));
            KnUtil.InsureTableColumn(ref _des_table, "cashpoint", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "proceed_memo", typeof(string));
        }

        /// <summary>
        /// MakeTableSchema에서 정한 스키마에 맞춰서 오브젝트를 컨버전해 셋팅한다.
        /// </summary>
        /// <param name="_des_row"></param>
        /// <param name="_src_obj"></param>
        public static void SetTableData(ref DataRow _des_row, ObjCompanyCashPointRequest _src_obj)
        {

            // _src_obj must not be null, because its fields are read directly.
            _des_row.SetDataRowData("nid", _src_obj.nid);
            _des_row.SetDataRowData("company_id", _src_obj.company_id);
            _des_row.SetDataRowData("company_name", _src_obj.company_name);
            _des_row.SetDataRowData("ceo_name", _src_obj.ceo_name);
            _des_row.SetDataRowData("account_bank_name", _src_obj.account_bank_name);
            _des_row.SetDataRowData("account_person_name", _src_obj.account_person_name);
            _des_row.SetDataRowData("account_num", _src_obj.account_num);
            _des_row.SetDataRowData("old_amount", _src_obj.old_amount);
            _des_row.SetDataRowData("state_cd", _src_obj.state_cd);
            _des_row.SetDataRowData("request_amount", _src_obj.request_amount);
            _des_row.SetDataRowData("memo", _src_obj.memo);
            _des_row.SetDataRowData("reg_person_name", _src_obj.reg_person_name);
            _des_row.SetDataRowData("reg_datetime", _src_obj.reg_datetime);
            _des_row.SetDataRowData("cashpoint", _src_obj.cashpoint);
            _des_row.SetDataRowData("proceed_memo", _src_obj.proceed_memo);
        }

        /// <summary>
        /// Copies all fifteen fields from _obj one by one. The strings are shared references, which
        /// causes no trouble because string is immutable. _obj must not be null.
        /// </summary>
        public void SetObj(ObjCompanyCashPointRequest _obj)
        {
            nid = _obj.nid;
            company_id = _obj.company_id;
            company_name = _obj.company_name;
            ceo_name = _obj.ceo_name;
            account_bank_name = _obj.account_bank_name;
            account_person_name = _obj.account_person_name;
            account_num = _obj.account_num;
            old_amount = _obj.old_amount;
            state_cd = _obj.state_cd;
            request_amount = _obj.request_amount;
            memo = _obj.memo;
            reg_person_name = _obj.reg_person_name;
            reg_datetime = _obj.reg_datetime;
            cashpoint = _obj.cashpoint;
            proceed_memo = _obj.proceed_memo;
        }


        /// <summary>
        /// A null row leaves the object unchanged. Fields are assigned in order inside one try, so
        /// if a read throws midway, the earlier fields hold the row's values and the rest keep what
        /// they had; the exception goes to AppCore.DetectException.
        /// </summary>
        public void SetObj(DataRow _dr)
        {
            if (_dr == null) return;
            try
            {
                nid = _dr.GetDataRowInt32( "nid");
                company_id = _dr.GetDataRowInt32( "company_id");
                company_name = _dr.GetDataRowString( "company_name");
                ceo_name = _dr.GetDataRowString( "ceo_name");
                account_bank_name = _dr.GetDataRowString( "account_bank_name");
                account_person_name = _dr.GetDataRowString( "account_person_name");
                account_num = _dr.GetDataRowString( "account_num");
                old_amount = _dr.GetDataRowInt64( "old_amount");
                state_cd = _dr.GetDataRowInt32( "state_cd");
                request_amount = _dr.GetDataRowInt32("request_amount");
                memo = _dr.GetDataRowString("memo");
                reg_person_name = _dr.GetDataRowString("reg_person_name");
                reg_datetime = _dr.GetDataRowDateTime("reg_datetime");
                cashpoint = _dr.GetDataRowInt32("cashpoint");
                proceed_memo = _dr.GetDataRowString("proceed_memo");

            }
            catch (Exception ex)
            {
                AppCore.DetectException(ex.Message, false, false);
            }
        }

        /// <summary>
        /// Sends only nid, company_id, company_name, the three account fields, request_amount and
        /// memo to csp_CompanyCashPointRequest_ObjSave; the other fields are not passed. The
        /// returned table is handed to SetResult, and if the call throws, the result keeps the
        /// values it was constructed with.
        /// </summary>
        public ObjProcedureResult SaveToDB()
        {
            ObjProcedureResult _result = new ObjProcedureResult(0, 0, "");
            try
            {
                //DB 콜
                DataTable _tbl = ModelDBServer.DbConnect(new Dictionary<string, object>()
                {
                    {"@_nid",nid},
                    {"@_company_id",company_id},
                    {"@_company_name",company_name},
                    {"@_account_bank_name",account_bank_name},
                    {"@_account_person_name",account_person_name},
                    {"@_account_num",account_num},
                    {"@_request_amount",request_amount},
                    {"@_memo",memo},

                },
                ModelDBServer.PROCEDURE.csp_CompanyCashPointRequest_ObjSave, true);
                _result.SetResult(_tbl);
            }
            catch (Exception ex)
            {
                AppCore.DetectException(ex.Message, false, false);
            }
            return _result;
        }
        /// <summary>
        /// Static, so a memo can be saved by nid without loading the record first.
        /// </summary>
        public static ObjProcedureResult SaveProceedMemoToDB(int _nid,string _proceed_memo)
        {
            ObjProcedureResult _result = new ObjProcedureResult(0, 0, "");

            // An nid of 0 returns the initial result without contacting the database.
            if (_nid == 0) return _result;

            try
            {
                //DB 콜
                DataTable _tbl = ModelDBServer.DbConnect(new Dictionary<string, object>()
                {
                    {"@_nid",_nid},
                    {"@_proceed_memo",_proceed_memo},

                },
                ModelDBServer.PROCEDURE.csp_CompanyCashPointRequest_ProceedMemoSave, true);
                _result.SetResult(_tbl);
            }
            catch (Exception ex)
            {
                AppCore.DetectException(ex.Message, false, false);
            }
            return _result;
        }
        /// <summary>
        /// Example: if the procedure returns no rows, or its first row carries nid 0, nid stays 0
        /// after InitObj and the method returns false. A row with nid 42 fills the fields and the
        /// method returns true. Only the first row is read.
        /// </summary>
        public bool LoadFromDB(int _obj_id)
        {
            InitObj();

            try
            {
                //DB 콜
                DataTable _tbl = ModelDBServer.DbConnect(new Dictionary<string, object>()
                {
                    {"@_nid",_obj_id},
                },
                ModelDBServer.PROCEDURE.csp_CompanyCashPointRequest_ObjLoad, true);
                if (_tbl != null && 0 < _tbl.Rows.Count)
                {
                    SetObj(_tbl.Rows[0]);
                }
            }
            catch (Exception ex)
            {
                AppCore.DetectException(ex.Message, false, false);
            }

            return (0 < nid);
        }



        /// <summary>
        /// Casts the code to STATE_TYPE and maps each named member to its label. Any other value,
        /// such as 3 or -1, falls through to the empty string.
        /// </summary>
        public static string GetStateString(int _state_cd)
        {
            switch ((STATE_TYPE)_state_cd)
            {
                case STATE_TYPE.REQUEST: return "요청";
                case STATE_TYPE.SEND: return "송금";
                case STATE_TYPE.HOLD: return "보류";
                case STATE_TYPE.CANCEL: return "취소";
                case STATE_TYPE.DELETE: return "삭제";
            }
            return "";
        }
    }
}
