/*
 * Holds one cash receipt request for an order as public fields and moves it between three forms: a
 * DataRow returned by the database, a row in a DataTable built by the caller, and another
 * instance. MakeTableSchema, SetTableData and SetObj(DataRow) all use the same column names, so a
 * table prepared by the schema method can be filled by SetTableData and read back by SetObj.
 * LoadFromDB resets the fields, runs the load procedure for one order id and copies in the first
 * returned row. It then judges success by the order id it loaded. Errors go to
 * AppCore.DetectException and are not rethrown.
 */
namespace TelsaVan.ShopUserPc.Object {
    using System;
    using System.Data;
    using TelsaVan.ShopUserPc.AppMain;
    using TelsaVan.ShopUserPc.Model;
    using Lanlabex.Utility;

    /// <summary>
    /// The fields are public and nothing checks them on assignment. InitObj defines the empty state
    /// that the parameterless constructor and LoadFromDB start from.
    /// </summary>
    public class ObjOrderCashReceiptRequestList {
        public long nid;
        public long order_id;
        /// <summary>
        /// Held as an int, not a DateTime. No method here converts or checks it, so it keeps
        /// whatever number the row or the caller gives it.
        /// </summary>
        public int order_biz_date;
        public string company_name;
        public string call_num;
        public int request_type;
        public string person_type;
        public string person_type_name;
        public string customer_pk;
        /// <summary>
        /// amount and tax_amt are separate whole numbers. Nothing in this class derives one from
        /// the other or checks that they agree.
        /// </summary>
        public int amount;
        public int tax_amt;
        public string goods_name;
        public string customer_name;
        public string customer_email;
        public string request_type_name;
        public int request_state_cd;
        public string request_state_name;
        /// <summary>
        /// An int, not a bool. This class never interprets it, and it is 0 after InitObj.
        /// </summary>
        public int resp_result_success;
        public string resp_result_message;
        /// <summary>
        /// InitObj sets this to DateTime.MinValue, so any code that displays or compares it must
        /// treat that value as "not set".
        /// </summary>
        public DateTime reg_datetime;

        /// <summary>
        /// Sets strings to "" rather than null, numbers to 0 and the date to MinValue. Code can
        /// therefore call string members such as Length right after construction or a failed load.
        /// </summary>
        public void InitObj() {
            nid = 0;
            order_id = 0;
            order_biz_date = 0;
            company_name = "";
            call_num = "";
            request_type = 0;
            person_type = "";
            person_type_name = "";
            customer_pk = "";
            amount = 0;
            tax_amt = 0;
            goods_name = "";
            customer_name = "";
            customer_email = "";
            request_type_name = "";
            request_state_cd = 0;
            request_state_name = "";
            resp_result_success = 0;
            resp_result_message = "";
            reg_datetime = DateTime.MinValue;
        }

        /// <summary>
        /// Ensures that each column exists in the caller's table with the CLR type of its field.
        /// Call it before SetTableData. When a field is added, its name and type must be added
        /// here, in SetTableData and in SetObj(DataRow) alike, or the round trip breaks.
        /// </summary>
        public static void MakeTableSchema(ref DataTable _des_table) {
            KnUtil.InsureTableColumn(ref _des_table, "nid", typeof(long));
            KnUtil.InsureTableColumn(ref _des_table, "order_id", typeof(long));
            KnUtil.InsureTableColumn(ref _des_table, "order_biz_date", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "company_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "call_num", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "request_type", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "person_type", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "person_type_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "customer_pk", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "amount", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "tax_amt", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "goods_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "customer_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "customer_email", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "request_type_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "request_state_cd", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "request_state_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "resp_result_success", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "resp_result_message", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "reg_datetime", typeof(DateTime));
        }

        /// <summary>
        /// Writes every field into the column of the same name. The row is expected to belong to a
        /// table prepared by MakeTableSchema. Although _des_row is passed by ref, only its contents
        /// are written.
        /// </summary>
        public static void SetTableData(ref DataRow _des_row, ObjOrderCashReceiptRequestList _src_obj) {
            KnUtil.SetDataRowData(_des_row, "nid", _src_obj.nid);
            KnUtil.SetDataRowData(_des_row, "order_id", _src_obj.order_id);
            KnUtil.SetDataRowData(_des_row, "order_biz_date", _src_obj.order_biz_date);
            KnUtil.SetDataRowData(_des_row, "company_name", _src_obj.company_name);
            KnUtil.SetDataRowData(_des_row, "call_num", _src_obj.call_num);
            KnUtil.SetDataRowData(_des_row, "request_type", _src_obj.request_type);
            KnUtil.SetDataRowData(_des_row, "person_type", _src_obj.person_type);
            KnUtil.SetDataRowData(_des_row, "person_type_name", _src_obj.person_type_name);
            KnUtil.SetDataRowData(_des_row, "customer_pk", _src_obj.customer_pk);
            KnUtil.SetDataRowData(_des_row, "amount", _src_obj.amount);
            KnUtil.SetDataRowData(_des_row, "tax_amt", _src_obj.tax_amt);
            KnUtil.SetDataRowData(_des_row, "goods_name", _src_obj.goods_name);
            KnUtil.SetDataRowData(_des_row, "customer_name", _src_obj.customer_name);
            KnUtil.SetDataRowData(_des_row, "customer_email", _src_obj.customer_email);
            KnUtil.SetDataRowData(_des_row, "request_type_name", _src_obj.request_type_name);
            KnUtil.SetDataRowData(_des_row, "request_state_cd", _src_obj.request_state_cd);
            KnUtil.SetDataRowData(_des_row, "request_state_name", _src_obj.request_state_name);
            KnUtil.SetDataRowData(_des_row, "resp_result_success", _src_obj.resp_result_success);
            KnUtil.SetDataRowData(_des_row, "resp_result_message", _src_obj.resp_result_message);
            KnUtil.SetDataRowData(_des_row, "reg_datetime", _src_obj.reg_datetime);
        }

        public ObjOrderCashReceiptRequestList() {
            InitObj();
        }

        /// <summary>
        /// Makes an independent copy, because every field is either a value type or an immutable
        /// string. SetObj assigns every field, so InitObj is not needed first.
        /// </summary>
        public ObjOrderCashReceiptRequestList(ObjOrderCashReceiptRequestList _obj) {
            SetObj(_obj);
        }

        public void SetObj(ObjOrderCashReceiptRequestList _obj) {
            nid = _obj.nid;
            order_id = _obj.order_id;
            order_biz_date = _obj.order_biz_date;
            company_name = _obj.company_name;
            call_num = _obj.call_num;
            request_type = _obj.request_type;
            person_type = _obj.person_type;
            person_type_name = _obj.person_type_name;
            customer_pk = _obj.customer_pk;
            amount = _obj.amount;
            tax_amt = _obj.tax_amt;
            goods_name = _obj.goods_name;
            customer_name = _obj.customer_name;
            customer_email = _obj.customer_email;
            request_type_name = _obj.request_type_name;
            request_state_cd = _obj.request_state_cd;
            request_state_name = _obj.request_state_name;
            resp_result_success = _obj.resp_result_success;
            resp_result_message = _obj.resp_result_message;
            reg_datetime = _obj.reg_datetime;
        }

        /// <summary>
        /// A null row returns at once and leaves all fields as they were. If a read throws part way
        /// through, the fields read before it hold the new values and the rest keep their old ones.
        /// The exception is only reported.
        /// </summary>
        public void SetObj(DataRow _dr) {
            if (_dr == null) { return; }
            try {
                nid = KnUtil.GetDataRowInt64(_dr, "nid");
                order_id = KnUtil.GetDataRowInt64(_dr, "order_id");
                order_biz_date = KnUtil.GetDataRowInt32(_dr, "order_biz_date");
                company_name = KnUtil.GetDataRowString(_dr, "company_name");
                call_num = KnUtil.GetDataRowString(_dr, "call_num");
                request_type = KnUtil.GetDataRowInt32(_dr, "request_type");
                person_type = KnUtil.GetDataRowString(_dr, "person_type");
                person_type_name = KnUtil.GetDataRowString(_dr, "person_type_name");
                customer_pk = KnUtil.GetDataRowString(_dr, "customer_pk");
                amount = KnUtil.GetDataRowInt32(_dr, "amount");
                tax_amt = KnUtil.GetDataRowInt32(_dr, "tax_amt");
                goods_name = KnUtil.GetDataRowString(_dr, "goods_name");
                customer_name = KnUtil.GetDataRowString(_dr, "customer_name");
                customer_email = KnUtil.GetDataRowString(_dr, "customer_email");
                request_type_name = KnUtil.GetDataRowString(_dr, "request_type_name");
                request_state_cd = KnUtil.GetDataRowInt32(_dr, "request_state_cd");
                request_state_name = KnUtil.GetDataRowString(_dr, "request_state_name");
                resp_result_success = KnUtil.GetDataRowInt32(_dr, "resp_result_success");
                resp_result_message = KnUtil.GetDataRowString(_dr, "resp_result_message");
                reg_datetime = KnUtil.GetDataRowDateTime(_dr, "reg_datetime");
            } catch (Exception _ex) {
                AppCore.DetectException(_ex.Message);
            }
        }

        public bool LoadFromDB(long _order_id) {
            // Resets first so that an empty result or a failed query leaves order_id at 0. The
            // method then returns false instead of reusing the success of an earlier load.
            InitObj();
            try {
                var dic_arg = new System.Collections.Generic.Dictionary<string, object> {
                                                                                             { "@_order_id", _order_id }
                                                                                         };
                var re_dt = ModelDBServer.DbConnect(dic_arg, ModelDBServer.PROCEDURE.csp_OrderCashReceiptRequest_ObjLoad);
                // Only the first row is copied and any further rows are ignored. No rows leaves
                // the reset values in place.
                if (re_dt != null && 0 < re_dt.Rows.Count) {
                    SetObj(re_dt.Rows[0]);
                }
            } catch (Exception _ex) {
                AppCore.DetectException(_ex.Message);
            }
            // Success means a positive order_id after loading. For example, a returned row whose
            // order_id is 0, no row at all, or an exception thrown by DbConnect all give false.
            return (0 < order_id);
        }
    }
}
