/*
 * Holds one card-payment request as public fields and moves it between three forms: a DataTable
 * row, another instance, and a stored-procedure call. MakeTableSchema prepares a table's columns
 * and SetTableData fills a row of it, while SetObj(DataRow) reads the same column names back, so
 * these lists must stay in step. SaveToDB sends the fields, except nid, as named parameters to
 * csp_PgCardPayRequestPayup_ObjSave and wraps the returned table in an ObjProcedureResult. There
 * is no constructor, so string fields stay null until InitObj or one of the SetObj overloads
 * assigns them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

using Lanlabex.Utility;
using TelsaVan.ShopUserPc.Model;

namespace TelsaVan.ShopUserPc.Object
{
    /// <summary>
    /// [payup]shop card-payment request Data-Object
    /// </summary>
    class ObjPgCardPayRequestPayup
    {
        /// <summary>
        /// Row key, held as an Int64 column and read back with GetDataRowInt64; it is not among the
        /// parameters SaveToDB sends, so it only moves through the DataRow and copy paths.
        /// </summary>
        public long nid;
        public int reg_user_type_cd;
        public int reg_user_id;
        public int req_agency_cd;           /// agency code(payup_cs)
        public string req_tr_cd;
        public string req_order_no;
        public string req_product_nm;
        /// <summary>
        /// Amounts are text at every step: String columns, GetDataRowString on read and string
        /// parameters on save. Nothing in this class parses or range-checks them, so a value such
        /// as "10000" reaches the procedure exactly as stored.
        /// </summary>
        public string req_product_amt;
        public string req_card_amt;
        public string req_noint;
        public string req_card_cd;
        public string req_card_no;
        /// <summary>
        /// The full expiry string and its year and month parts are stored, copied and saved
        /// independently. No method here splits req_expire_date into the _yy and _mm fields or
        /// joins them, so whatever code sets them decides whether they agree.
        /// </summary>
        public string req_expire_date;
        public string req_expire_date_yy;
        public string req_expire_date_mm;
        public string req_install_period;
        public string req_password;
        public string req_auth_value;
        public string req_user_type;
        public string req_memb_user_no;
        public string req_user_id;
        public string req_user_nm;
        public string req_user_email;
        public string req_user_phone1;
        public string req_mgr_txtype;
        public string req_org_cno;
        public string req_mgr_amt;
        public string req_mgr_msg;

        /// <summary>
        /// Resets to a blank state: numbers to 0 and every string to an empty string rather than
        /// null. Calling it before filling only some fields means SaveToDB sends "" instead of null
        /// for the fields left unset.
        /// </summary>
        public void InitObj()
        {
            nid = 0;
            reg_user_type_cd = 0;
            reg_user_id = 0;
            req_agency_cd = 0;
            req_tr_cd = "";
            req_order_no = "";
            req_product_nm = "";
            req_product_amt = "";
            req_card_amt = "";
            req_noint = "";
            req_card_cd = "";
            req_card_no = "";
            req_expire_date = "";
            req_expire_date_yy = "";
            req_expire_date_mm = "";
            req_install_period = "";
            req_password = "";
            req_auth_value = "";
            req_user_type = "";
            req_memb_user_no = "";
            req_user_id = "";
            req_user_nm = "";
            req_user_email = "";
            req_user_phone1 = "";
            req_mgr_txtype = "";
            req_org_cno = "";
            req_mgr_amt = "";
            req_mgr_msg = "";
        }

        /// <summary>
        /// Passes each mapped column name and type to KnUtil, using the names SetTableData writes
        /// and SetObj(DataRow) reads: nid is Int64, the three code and id fields are Int32, and the
        /// rest are String. A new field needs a matching entry here, in SetTableData, in both
        /// SetObj overloads, in InitObj and in SaveToDB's parameter list.
        /// </summary>
        public static void MakeTableSchema(ref DataTable _des_table)
        {
            KnUtil.InsureTableColumn(ref _des_table, "nid", typeof(System.Int64));
            KnUtil.InsureTableColumn(ref _des_table, "reg_user_type_cd", typeof(System.Int32));
            KnUtil.InsureTableColumn(ref _des_table, "reg_user_id", typeof(System.Int32));

            KnUtil.InsureTableColumn(ref _des_table, "req_agency_cd", typeof(System.Int32));
            KnUtil.InsureTableColumn(ref _des_table, "req_tr_cd", typeof(System.String));
            KnUtil.InsureTableColumn(ref _des_table, "req_order_no", typeof(System.String));
            KnUtil.InsureTableColumn(ref _des_table, "req_product_nm", typeof(System.String));
            KnUtil.InsureTableColumn(ref _des_table, "req_product_amt", typeof(System.String));
            KnUtil.InsureTableColumn(ref _des_table, "req_card_amt", typeof(System.String));
            KnUtil.InsureTableColumn(ref _des_table, "req_noint", typeof(System.String));
            KnUtil.InsureTableColumn(ref _des_table, "req_card_cd", typeof(System.String));
            KnUtil.InsureTableColumn(ref _des_table, "req_card_no", typeof(System.String));
            KnUtil.InsureTableColumn(ref _des_table, "req_expire_date", typeof(System.String));
            KnUtil.InsureTableColumn(ref _des_table, "req_expire_date_yy", typeof(System.String));
            KnUtil.InsureTableColumn(ref _des_table, "req_expire_date_mm", typeof(System.String));
            KnUtil.InsureTableColumn(ref _des_table, "req_install_period", typeof(System.String));
            KnUtil.InsureTableColumn(ref _des_table, "req_password", typeof(System.String));
            KnUtil.InsureTableColumn(ref _des_table, "req_auth_value", typeof(System.String));
            KnUtil.InsureTableColumn(ref _des_table, "req_user_type", typeof(System.String));
            KnUtil.InsureTableColumn(ref _des_table, "req_memb_user_no", typeof(System.String));
            KnUtil.InsureTableColumn(ref _des_table, "req_user_id", typeof(System.String));
            KnUtil.InsureTableColumn(ref _des_table, "req_user_nm", typeof(System.String));
            KnUtil.InsureTableColumn(ref _des_table, "req_user_email", typeof(System.String));
            KnUtil.InsureTableColumn(ref _des_table, "req_user_phone1", typeof(System.String));
            KnUtil.InsureTableColumn(ref _des_table, "req_mgr_txtype", typeof(System.String));
            KnUtil.InsureTableColumn(ref _des_table, "req_org_cno", typeof(System.String));
            KnUtil.InsureTableColumn(ref _des_table, "req_mgr_amt", typeof(System.String));
            KnUtil.InsureTableColumn(ref _des_table, "req_mgr_msg", typeof(System.String));
        }

        /// <summary>
        /// Writes each field of _src_obj into _des_row under its column name, so the row should
        /// come from a table prepared by MakeTableSchema. A null _src_obj throws
        /// NullReferenceException when _src_obj.nid is read, before any column is written.
        /// </summary>
        public static void SetTableData(ref DataRow _des_row, ObjPgCardPayRequestPayup _src_obj)
        {
            /// 기본 용도로만 보관
            KnUtil.SetDataRowData(_des_row, "nid", _src_obj.nid);
            KnUtil.SetDataRowData(_des_row, "reg_user_type_cd", _src_obj.reg_user_type_cd);
            KnUtil.SetDataRowData(_des_row, "reg_user_id", _src_obj.reg_user_id);

            KnUtil.SetDataRowData(_des_row, "req_agency_cd", _src_obj.req_agency_cd);
            KnUtil.SetDataRowData(_des_row, "req_tr_cd", _src_obj.req_tr_cd);
            KnUtil.SetDataRowData(_des_row, "req_order_no", _src_obj.req_order_no);
            KnUtil.SetDataRowData(_des_row, "req_product_nm", _src_obj.req_product_nm);
            KnUtil.SetDataRowData(_des_row, "req_product_amt", _src_obj.req_product_amt);
            KnUtil.SetDataRowData(_des_row, "req_card_amt", _src_obj.req_card_amt);
            KnUtil.SetDataRowData(_des_row, "req_noint", _src_obj.req_noint);
            KnUtil.SetDataRowData(_des_row, "req_card_cd", _src_obj.req_card_cd);
            KnUtil.SetDataRowData(_des_row, "req_card_no", _src_obj.req_card_no);
            KnUtil.SetDataRowData(_des_row, "req_expire_date", _src_obj.req_expire_date);
            KnUtil.SetDataRowData(_des_row, "req_expire_date_yy", _src_obj.req_expire_date_yy);
            KnUtil.SetDataRowData(_des_row, "req_expire_date_mm", _src_obj.req_expire_date_mm);            
            KnUtil.SetDataRowData(_des_row, "req_install_period", _src_obj.req_install_period);
            KnUtil.SetDataRowData(_des_row, "req_password", _src_obj.req_password);
            KnUtil.SetDataRowData(_des_row, "req_auth_value", _src_obj.req_auth_value);
            KnUtil.SetDataRowData(_des_row, "req_user_type", _src_obj.req_user_type);
            KnUtil.SetDataRowData(_des_row, "req_memb_user_no", _src_obj.req_memb_user_no);
            KnUtil.SetDataRowData(_des_row, "req_user_id", _src_obj.req_user_id);
            KnUtil.SetDataRowData(_des_row, "req_user_nm", _src_obj.req_user_nm);
            KnUtil.SetDataRowData(_des_row, "req_user_email", _src_obj.req_user_email);
            KnUtil.SetDataRowData(_des_row, "req_user_phone1", _src_obj.req_user_phone1);
            KnUtil.SetDataRowData(_des_row, "req_mgr_txtype", _src_obj.req_mgr_txtype);
            KnUtil.SetDataRowData(_des_row, "req_org_cno", _src_obj.req_org_cno);
            KnUtil.SetDataRowData(_des_row, "req_mgr_amt", _src_obj.req_mgr_amt);
            KnUtil.SetDataRowData(_des_row, "req_mgr_msg", _src_obj.req_mgr_msg);
        }

        /// <summary>
        /// Field-by-field copy from another instance. Both instances then refer to the same string
        /// objects, and because strings are immutable, a later assignment on either one does not
        /// affect the other. A null _obj throws on the first read.
        /// </summary>
        public void SetObj(ObjPgCardPayRequestPayup _obj)
        {
            nid = _obj.nid;
            reg_user_type_cd = _obj.reg_user_type_cd;
            reg_user_id = _obj.reg_user_id;

            req_agency_cd = _obj.req_agency_cd;
            req_tr_cd = _obj.req_tr_cd;
            req_order_no = _obj.req_order_no;
            req_product_nm = _obj.req_product_nm;
            req_product_amt = _obj.req_product_amt;
            req_card_amt = _obj.req_card_amt;
            req_noint = _obj.req_noint;
            req_card_cd = _obj.req_card_cd;
            req_card_no = _obj.req_card_no;
            req_expire_date = _obj.req_expire_date;
            req_expire_date_yy = _obj.req_expire_date_yy;
            req_expire_date_mm = _obj.req_expire_date_mm; 
            req_install_period = _obj.req_install_period;
            req_password = _obj.req_password;
            req_auth_value = _obj.req_auth_value;
            req_user_type = _obj.req_user_type;
            req_memb_user_no = _obj.req_memb_user_no;
            req_user_id = _obj.req_user_id;
            req_user_nm = _obj.req_user_nm;
            req_user_email = _obj.req_user_email;
            req_user_phone1 = _obj.req_user_phone1;
            req_mgr_txtype = _obj.req_mgr_txtype;
            req_org_cno = _obj.req_org_cno;
            req_mgr_amt = _obj.req_mgr_amt;
            req_mgr_msg = _obj.req_mgr_msg;
        }

        public void SetObj(DataRow _dr)
        {
            // A null row leaves every field at its current value, and the method returns without
            // any report.
            if (_dr == null) { return; }

            // Fields are assigned in order. If a getter throws partway, the fields before the
            // failing column already hold the row's values and the later ones keep their old
            // values. The caller gets no signal beyond the DetectException call.
            try
            {
                nid = KnUtil.GetDataRowInt64(_dr, "nid");
                reg_user_type_cd = KnUtil.GetDataRowInt32(_dr, "reg_user_type_cd");
                reg_user_id = KnUtil.GetDataRowInt32(_dr, "reg_user_id");

                req_agency_cd = KnUtil.GetDataRowInt32(_dr, "req_agency_cd");
                req_tr_cd = KnUtil.GetDataRowString(_dr, "req_tr_cd");
                req_order_no = KnUtil.GetDataRowString(_dr, "req_order_no");
                req_product_nm = KnUtil.GetDataRowString(_dr, "req_product_nm");
                req_product_amt = KnUtil.GetDataRowString(_dr, "req_product_amt");
                req_card_amt = KnUtil.GetDataRowString(_dr, "req_card_amt");
                req_noint = KnUtil.GetDataRowString(_dr, "req_noint");
                req_card_cd = KnUtil.GetDataRowString(_dr, "req_card_cd");
                req_card_no = KnUtil.GetDataRowString(_dr, "req_card_no");
                req_expire_date = KnUtil.GetDataRowString(_dr, "req_expire_date");
                req_expire_date_yy = KnUtil.GetDataRowString(_dr, "req_expire_date_yy");
                req_expire_date_mm = KnUtil.GetDataRowString(_dr, "req_expire_date_mm"); 
                req_install_period = KnUtil.GetDataRowString(_dr, "req_install_period");
                req_password = KnUtil.GetDataRowString(_dr, "req_password");
                req_auth_value = KnUtil.GetDataRowString(_dr, "req_auth_value");
                req_user_type = KnUtil.GetDataRowString(_dr, "req_user_type");
                req_memb_user_no = KnUtil.GetDataRowString(_dr, "req_memb_user_no");
                req_user_id = KnUtil.GetDataRowString(_dr, "req_user_id");
                req_user_nm = KnUtil.GetDataRowString(_dr, "req_user_nm");
                req_user_email = KnUtil.GetDataRowString(_dr, "req_user_email");
                req_user_phone1 = KnUtil.GetDataRowString(_dr, "req_user_phone1");
                req_mgr_txtype = KnUtil.GetDataRowString(_dr, "req_mgr_txtype");
                req_org_cno = KnUtil.GetDataRowString(_dr, "req_org_cno");
                req_mgr_amt = KnUtil.GetDataRowString(_dr, "req_mgr_amt");
                req_mgr_msg = KnUtil.GetDataRowString(_dr, "req_mgr_msg");
            }
            catch (Exception err)
            {
                AppMain.AppCore.DetectException(err.Message, false, false);
            }
        }

        /// <summary>
        /// 거래 요청... DB서버에 DB 업데이트 요청하여 insert, update 작업 결과를 받아서 처리하는 방법으로 수행함
        /// 이 때 넘겨진 값이 0이 아니면 웹서버 DB작업으로 생성된 결과serial번호 임
        /// </summary>
        public ObjProcedureResult SaveToDB()
        {
            // This starting value is what the caller gets back when the procedure call raises
            // SqlException, so (0, 0, "") also stands for a save that failed that way.
            ObjProcedureResult _result = new ObjProcedureResult(0, 0, "");

            try
            {
                // Parameter names are the field names prefixed with "@_". A repeated key in this
                // initializer throws ArgumentException, which the SqlException handler below does
                // not catch, so it reaches the caller.
                Dictionary<string, object> _params = new Dictionary<string, object>
                {
                    { "@_reg_user_type_cd", reg_user_type_cd },
                    { "@_reg_user_id", reg_user_id },
                    { "@_req_agency_cd", req_agency_cd },
                    { "@_req_tr_cd", req_tr_cd },
                    { "@_req_order_no", req_order_no },
                    { "@_req_product_nm", req_product_nm },
                    { "@_req_product_amt", req_product_amt },
                    { "@_req_card_amt", req_card_amt },
                    { "@_req_noint", req_noint },
                    { "@_req_card_cd", req_card_cd },
                    { "@_req_card_no", req_card_no },
                    { "@_req_expire_date", req_expire_date },
                    { "@_req_expire_date_yy", req_expire_date_yy },
                    { "@_req_expire_date_mm", req_expire_date_mm },
                    { "@_req_install_period", req_install_period },
                    { "@_req_password", req_password },
                    { "@_req_auth_value", req_auth_value },
                    { "@_req_user_type", req_user_type },
                    { "@_req_memb_user_no", req_memb_user_no },
                    { "@_req_user_id", req_user_id },
                    { "@_req_user_nm", req_user_nm },
                    { "@_req_user_email", req_user_email },
                    { "@_req_user_phone1", req_user_phone1 },
                    { "@_req_mgr_txtype", req_mgr_txtype },
                    { "@_req_org_cno", req_org_cno },
                    { "@_req_mgr_amt", req_mgr_amt },
                    { "@_req_mgr_msg", req_mgr_msg },
            };

            // Only SqlException is caught around this call and SetResult. Any other exception from
            // DbConnect or SetResult propagates out of SaveToDB.
            DataTable _dbret = ModelDBServer.DbConnect(_params, ModelDBServer.PROCEDURE.csp_PgCardPayRequestPayup_ObjSave, true);
                _result.SetResult(_dbret);
            }
            catch (SqlException err)
            {
                // Only the message text is passed on; the exception object and its stack trace are
                // dropped here.
                AppMain.AppCore.DetectException(err.Message, false, false);
            }

            return (_result);
        }        
    }
}
