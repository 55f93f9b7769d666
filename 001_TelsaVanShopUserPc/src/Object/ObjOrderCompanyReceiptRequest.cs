/*
 * Holds a company receipt request for one order and moves it to and from the database through
 * three stored procedures keyed by order id: load, save and cancel. Like the other request
 * objects, it converts between its fields, DataTable rows and DataRows using one shared set of
 * column names. SaveToDB and RequestCancel first write the given order id into the object, then
 * run their procedure and pass the returned table to ObjProcedureResult. LoadFromDB resets the
 * object and copies in the first returned row. Exceptions are reported through
 * AppCore.DetectException and turned into default return values rather than thrown.
 */
namespace TelsaVan.ShopUserPc.Object {
    using System;
    using System.Data;
    using TelsaVan.ShopUserPc.AppMain;
    using TelsaVan.ShopUserPc.Model;
    using Lanlabex.Utility;

    public class ObjOrderCompanyReceiptRequest {
        public long nid;
        public long order_id;
        public int request_type;
        /// <summary>
        /// supply_cost and tax_amt are kept apart, and nothing here computes one from the other.
        /// Callers must set both before SaveToDB, which sends them exactly as held.
        /// </summary>
        public int supply_cost;
        public int tax_amt;
        public string item_name;
        public string customer_name;
        public string customer_email;
        public string request_type_name;
        public int request_state_cd;
        public string request_state_name;
        public int resp_result_success;
        public string resp_result_message;

        /// <summary>
        /// Strings are reset to "" rather than null, so a save made right after construction sends
        /// empty strings for any text the caller has not filled in.
        /// </summary>
        public void InitObj() {
            nid = 0;
            order_id = 0;
            request_type = 0;
            supply_cost = 0;
            tax_amt = 0;
            item_name = "";
            customer_name = "";
            customer_email = "";
            request_type_name = "";
            request_state_cd = 0;
            request_state_name = "";
            resp_result_success = 0;
            resp_result_message = "";
        }
        
        /// <summary>
        /// Ensures that the columns and types exist for SetTableData. This list must stay in step
        /// with the fields and with SetObj(DataRow).
        /// </summary>
        public static void MakeTableSchema(ref DataTable _des_table) {
            KnUtil.InsureTableColumn(ref _des_table, "nid", typeof(long));
            KnUtil.InsureTableColumn(ref _des_table, "order_id", typeof(long));
            KnUtil.InsureTableColumn(ref _des_table, "request_type", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "supply_cost", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "tax_amt", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "item_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "customer_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "customer_email", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "request_type_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "request_state_cd", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "request_state_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "resp_result_success", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "resp_result_message", typeof(string));
        }

        /// <summary>
        /// Writes every field into the column of the same name. The row should come from a table
        /// prepared by MakeTableSchema.
        /// </summary>
        public static void SetTableData(ref DataRow _des_row, ObjOrderCompanyReceiptRequest _src_obj) {
            KnUtil.SetDataRowData(_des_row, "nid", _src_obj.nid);
            KnUtil.SetDataRowData(_des_row, "order_id", _src_obj.order_id);
            KnUtil.SetDataRowData(_des_row, "request_type", _src_obj.request_type);
            KnUtil.SetDataRowData(_des_row, "supply_cost", _src_obj.supply_cost);
            KnUtil.SetDataRowData(_des_row, "tax_amt", _src_obj.tax_amt);
            KnUtil.SetDataRowData(_des_row, "item_name", _src_obj.item_name);
            KnUtil.SetDataRowData(_des_row, "customer_name", _src_obj.customer_name);
            KnUtil.SetDataRowData(_des_row, "customer_email", _src_obj.customer_email);
            KnUtil.SetDataRowData(_des_row, "request_type_name", _src_obj.request_type_name);
            KnUtil.SetDataRowData(_des_row, "request_state_cd", _src_obj.request_state_cd);
            KnUtil.SetDataRowData(_des_row, "request_state_name", _src_obj.request_state_name);
            KnUtil.SetDataRowData(_des_row, "resp_result_success", _src_obj.resp_result_success);
            KnUtil.SetDataRowData(_des_row, "resp_result_message", _src_obj.resp_result_message);
        }
        
        public ObjOrderCompanyReceiptRequest() {
            InitObj();
        }

        /// <summary>
        /// Copies every field with SetObj. The result is independent of the source, because all
        /// fields are value types or immutable strings.
        /// </summary>
        public ObjOrderCompanyReceiptRequest(ObjOrderCompanyReceiptRequest _obj) {
            SetObj(_obj);
        }
        
        public void SetObj(ObjOrderCompanyReceiptRequest _obj) {
            nid = _obj.nid;
            order_id = _obj.order_id;
            request_type = _obj.request_type;
            supply_cost = _obj.supply_cost;
            tax_amt = _obj.tax_amt;
            item_name = _obj.item_name;
            customer_name = _obj.customer_name;
            customer_email = _obj.customer_email;
            request_type_name = _obj.request_type_name;
            request_state_cd = _obj.request_state_cd;
            request_state_name = _obj.request_state_name;
            resp_result_success = _obj.resp_result_success;
            resp_result_message = _obj.resp_result_message;
        }
        
        /// <summary>
        /// A null row leaves the object untouched. If a read throws midway, the fields before it
        /// are updated and the later ones keep their old values. The exception is only reported.
        /// </summary>
        public void SetObj(DataRow _dr) {
            if (_dr == null) { return; }
            try {
                nid = KnUtil.GetDataRowInt64(_dr, "nid");
                order_id = KnUtil.GetDataRowInt64(_dr, "order_id");
                request_type = KnUtil.GetDataRowInt32(_dr, "request_type");
                supply_cost = KnUtil.GetDataRowInt32(_dr, "supply_cost");
                tax_amt = KnUtil.GetDataRowInt32(_dr, "tax_amt");
                item_name = KnUtil.GetDataRowString(_dr, "item_name");
                customer_name = KnUtil.GetDataRowString(_dr, "customer_name");
                customer_email = KnUtil.GetDataRowString(_dr, "customer_email");
                request_type_name = KnUtil.GetDataRowString(_dr, "request_type_name");
                request_state_cd = KnUtil.GetDataRowInt32(_dr, "request_state_cd");
                request_state_name = KnUtil.GetDataRowString(_dr, "request_state_name");
                resp_result_success = KnUtil.GetDataRowInt32(_dr, "resp_result_success");
                resp_result_message = KnUtil.GetDataRowString(_dr, "resp_result_message");
            } catch (Exception _ex) {
                AppCore.DetectException(_ex.Message);
            }
        }
        
        /// <summary>
        /// Sends only the request's input fields. nid, the state fields, request_type_name and the
        /// response fields are neither sent nor refreshed by this call, so call LoadFromDB to see
        /// what the server stored.
        /// </summary>
        public ObjProcedureResult SaveToDB(long _order_id) {
            // order_id is overwritten before the call, so the object keeps the new id even if the
            // save then fails.
            order_id = _order_id;
            // Starts as (0, 0, ""). If DbConnect throws before SetResult runs, this is the value
            // the caller receives.
            var result = new ObjProcedureResult(0, 0, "");
            try {
                var dic_arg = new System.Collections.Generic.Dictionary<string, object> {
                                                                                             { "@_order_id", order_id },
                                                                                             { "@_request_type", request_type },
                                                                                             { "@_supply_cost", supply_cost },
                                                                                             { "@_tax_amt", tax_amt },
                                                                                             { "@_item_name", item_name },
                                                                                             { "@_customer_name", customer_name },
                                                                                             { "@_customer_email", customer_email }
                                                                                         };
                var re_dt = ModelDBServer.DbConnect(dic_arg, ModelDBServer.PROCEDURE.csp_OrderCompanyReceiptRequest_ObjSave);
                result.SetResult(re_dt);
            } catch (Exception _ex) {
                AppCore.DetectException(_ex.Message);
            }
            return result;
        }

        /// <summary>
        /// Sends only the order id. The object is not reloaded afterwards, so request_state_cd and
        /// request_state_name still show the state from before the cancel until LoadFromDB is
        /// called.
        /// </summary>
        public ObjProcedureResult RequestCancel(long _order_id) {
            order_id = _order_id;
            var result = new ObjProcedureResult(0, 0, "");
            try {
                var dic_arg = new System.Collections.Generic.Dictionary<string, object> {
                                                                                             { "@_order_id", order_id }
                                                                                         };
                var re_dt = ModelDBServer.DbConnect(dic_arg, ModelDBServer.PROCEDURE.csp_OrderCompanyReceiptRequest_Cancel);
                result.SetResult(re_dt);
            } catch (Exception _ex) {
                AppCore.DetectException(_ex.Message);
            }
            return result;
        }

        public bool LoadFromDB(long _order_id) {
            // Resetting first means a failed or empty load cannot leave an order_id from earlier
            // use, so the final check reflects this call alone.
            InitObj();
            try {
                var dic_arg = new System.Collections.Generic.Dictionary<string, object> {
                                                                                             { "@_order_id", _order_id }
                                                                                         };
                var re_dt = ModelDBServer.DbConnect(dic_arg, ModelDBServer.PROCEDURE.csp_OrderCompanyReceiptRequest_ObjLoad);
                if (re_dt != null && 0 < re_dt.Rows.Count) {
                    SetObj(re_dt.Rows[0]);
                }
            } catch (Exception _ex) {
                AppCore.DetectException(_ex.Message);
            }
            // Returns true only when the loaded row carries a positive order_id. No row, a row
            // with order_id 0, or a DbConnect exception gives false.
            return (0 < order_id);
        }
    }
}
