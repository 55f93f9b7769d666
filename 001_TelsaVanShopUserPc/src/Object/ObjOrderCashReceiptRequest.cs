/*
 * Holds one cash receipt request for an order and moves it between fields, DataTable rows and the
 * cash receipt save, cancel and load procedures in ModelDBServer. The class has no access
 * modifier, so it is internal to its assembly, unlike the two public card request classes.
 * SaveToDB sends the entered fields, including person_type and customer_pk, and returns the
 * procedure's ObjProcedureResult. RequestCancel sends only the order id, and LoadFromDB clears the
 * object before reading the first returned row. Every database call and row read catches its
 * exception and reports only the message to AppCore.DetectException.
 */
using System;
using System.Collections.Generic;
using System.Data;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Model;
using Lanlabex.Utility;


namespace TelsaVan.ShopUserPc.Object
{
    /// <summary>
    /// 현금영수증 요청내역
    /// </summary>
    class ObjOrderCashReceiptRequest
    {
        /// <summary>
        /// Not sent by SaveToDB and not read back after it, so only LoadFromDB, a DataRow or a
        /// copied instance set it.
        /// </summary>
        public long nid;
        public long order_id;
        public int request_type;
        /// <summary>
        /// person_type and customer_pk are passed to the save procedure unchanged; this class
        /// neither checks nor formats them.
        /// </summary>
        public string person_type;
        public string customer_pk;
        public int amount;
        public int tax_amt;
        public string goods_name;
        public string customer_name;
        public string customer_email;
        /// <summary>
        /// The type name, the state fields and the response fields come only from loaded rows;
        /// SaveToDB does not send them.
        /// </summary>
        public string request_type_name;
        public int request_state_cd;
        public string request_state_name;
        public int resp_result_success;
        public string resp_result_message;


        /// <summary>
        /// Begins with 0 and "" in every field.
        /// </summary>
        public ObjOrderCashReceiptRequest()
        {
            InitObj();
        }


        /// <summary>
        /// Relies on SetObj assigning all 15 fields; a null argument throws NullReferenceException.
        /// </summary>
        public ObjOrderCashReceiptRequest(ObjOrderCashReceiptRequest _obj)
        {
            SetObj(_obj);
        }


        /// <summary>
        /// LoadFromDB calls this first, so a load that finds no row or fails leaves order_id at 0.
        /// </summary>
        public void InitObj()
        {
            nid = 0;
            order_id = 0;
            request_type = 0;
            person_type = "";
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
        }

        /// <summary>
        /// The column names and types match the getters in SetObj(DataRow), so a row filled by
        /// SetTableData reads back into the same values. Any new field must be added here, in
        /// SetTableData, in InitObj and in both SetObj overloads.
        /// </summary>
        public static void MakeTableSchema(ref DataTable _des_table)
        {
            KnUtil.InsureTableColumn(ref _des_table, "nid", typeof(long));
            KnUtil.InsureTableColumn(ref _des_table, "order_id", typeof(long));
            KnUtil.InsureTableColumn(ref _des_table, "request_type", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "person_type", typeof(string));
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
        }

        /// <summary>
        /// Writes the 15 fields into the columns named in MakeTableSchema; the ref row is not
        /// replaced.
        /// </summary>
        public static void SetTableData(ref DataRow _des_row, ObjOrderCashReceiptRequest _src_obj)
        {
            KnUtil.SetDataRowData(_des_row, "nid", _src_obj.nid);
            KnUtil.SetDataRowData(_des_row, "order_id", _src_obj.order_id);
            KnUtil.SetDataRowData(_des_row, "request_type", _src_obj.request_type);
            KnUtil.SetDataRowData(_des_row, "person_type", _src_obj.person_type);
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
        }

        /// <summary>
        /// Plain assignment of each field. Value types and immutable strings keep the two instances
        /// independent afterwards.
        /// </summary>
        public void SetObj(ObjOrderCashReceiptRequest _obj)
        {
            nid = _obj.nid;
            order_id = _obj.order_id;
            request_type = _obj.request_type;
            person_type = _obj.person_type;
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
        }

        public void SetObj(DataRow _dr)
        {
            // With a null row nothing changes, not even a reset.
            if (_dr == null) return;

            // A failing read stops the sequence. Earlier fields keep the row's values and later
            // ones keep their old values.
            try
            {
                nid = KnUtil.GetDataRowInt64(_dr, "nid");
                order_id = KnUtil.GetDataRowInt64(_dr, "order_id");
                request_type = KnUtil.GetDataRowInt32(_dr, "request_type");
                person_type = KnUtil.GetDataRowString(_dr, "person_type");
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
            }
            catch (Exception _e)
            {
                AppCore.DetectException(_e.Message);
            }
        }


        /// <summary>
        /// order_id takes _order_id before the procedure runs, so it changes even if the call
        /// throws, in which case the (0, 0, "") result is returned as created. The request and
        /// customer fields go to the procedure, but nid and the state and response fields do not.
        /// </summary>
        public ObjProcedureResult SaveToDB(long _order_id)
        {
            order_id = _order_id;
            ObjProcedureResult o = new ObjProcedureResult(0, 0, "");
            try
            {
                DataTable dt_result = ModelDBServer.DbConnect(new Dictionary<string, object>
                {
                    { "@_order_id", order_id },
                    { "@_request_type", request_type },
                    { "@_person_type", person_type },
                    { "@_customer_pk", customer_pk },
                    { "@_amount", amount },
                    { "@_tax_amt", tax_amt },
                    { "@_goods_name", goods_name },
                    { "@_customer_name", customer_name },
                    { "@_customer_email", customer_email }
                }, ModelDBServer.PROCEDURE.csp_OrderCashReceiptRequest_ObjSave);
                o.SetResult(dt_result);
            }
            catch (Exception _e)
            {
                AppCore.DetectException(_e.Message);
            }
            return o;
        }


        /// <summary>
        /// Overwrites order_id, then passes only it to the cancel procedure. No fields are
        /// refreshed, and a thrown exception leaves the initial (0, 0, "") result.
        /// </summary>
        public ObjProcedureResult RequestCancel(long _order_id)
        {
            order_id = _order_id;

            ObjProcedureResult o = new ObjProcedureResult(0, 0, "");

            try
            {
                DataTable dt_result = ModelDBServer.DbConnect(new Dictionary<string, object>
                {
                    { "@_order_id", order_id }
                }, ModelDBServer.PROCEDURE.csp_OrderCashReceiptRequest_Cancel);
                o.SetResult(dt_result);
            }
            catch (Exception _e)
            {
                AppCore.DetectException(_e.Message);
            }
            return o;
        }


        public bool LoadFromDB(long _order_id)
        {
            // Resetting first means a stale order_id from an earlier load cannot make this call
            // return true.
            InitObj();
            try
            {
                DataTable dt_result = ModelDBServer.DbConnect(new Dictionary<string, object>
                {
                    { "@_order_id", _order_id }
                }, ModelDBServer.PROCEDURE.csp_OrderCashReceiptRequest_ObjLoad);

                // Only the first row is read; a null or empty table keeps the reset values.
                if (dt_result != null && 0 < dt_result.Rows.Count)
                {
                    SetObj(dt_result.Rows[0]);
                }
            }
            catch (Exception _e)
            {
                AppCore.DetectException(_e.Message);
            }
            // The result comes from the loaded order_id, not _order_id. A row with order_id 77
            // gives true, and no row gives 0 and false. order_id is read second in SetObj, so a
            // later column failure still returns true with the remaining fields at their reset
            // values.
            return 0 < order_id;
        }

    }
}
