/*
 * Holds one card payment request tied to an order and moves it between plain fields, DataTable
 * rows and stored procedure calls made through ModelDBServer. MakeTableSchema and SetTableData
 * build and fill a table, and the two SetObj overloads copy from another instance or read a
 * DataRow. SaveToDB and RequestCancel pass the order id to their procedures and return an
 * ObjProcedureResult; SaveToDB also passes the entered card and customer fields. LoadFromDB clears
 * every field, reads the first returned row, and reports success from the order_id it read. Each
 * database call and row read catches its exception, passes only the message to
 * AppCore.DetectException and carries on without rethrowing.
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
    /// 카드결제 요청내역
    /// </summary>
    public class ObjOrderCardPaymentRequest
    {
        /// <summary>
        /// Filled only from rows or another instance; SaveToDB does not send it and does not read
        /// it back, so after a save it keeps whatever value it had before.
        /// </summary>
        public long nid;
        public long order_id;
        public int request_type;
        public string card_num;
        public string expd;
        public int amount;
        public int tax_amt;
        public int installment;
        public string goods_name;
        public string customer_name;
        public string customer_email;
        public string customer_tel_num;
        /// <summary>
        /// This field and the state and response fields below are only read back from the database;
        /// the save procedure never receives them.
        /// </summary>
        public string request_type_name;
        public int request_state_cd;
        public string request_state_name;
        public int resp_result_success;
        public string resp_result_message;


        /// <summary>
        /// Starts from InitObj so no string field is null before the first load.
        /// </summary>
        public ObjOrderCardPaymentRequest()
        {
            InitObj();
        }


        /// <summary>
        /// SetObj assigns every field, so InitObj is not needed first; a null source throws
        /// NullReferenceException before any field is set.
        /// </summary>
        public ObjOrderCardPaymentRequest(ObjOrderCardPaymentRequest _obj)
        {
            SetObj(_obj);
        }


        /// <summary>
        /// Sets numbers to 0 and strings to "". LoadFromDB depends on this reset so that an empty
        /// or failed read leaves order_id at 0.
        /// </summary>
        public void InitObj()
        {
            nid = 0;
            order_id = 0;
            request_type = 0;
            card_num = "";
            expd = "";
            amount = 0;
            tax_amt = 0;
            installment = 0;
            goods_name = "";
            customer_name = "";
            customer_email = "";
            customer_tel_num = "";
            request_type_name = "";
            request_state_cd = 0;
            request_state_name = "";
            resp_result_success = 0;
            resp_result_message = "";
        }

        /// <summary>
        /// Adds one column per field, using the same names and types that the DataRow overload of
        /// SetObj reads back. A row written by SetTableData can therefore become an instance again.
        /// When a field is added, add it here, in SetTableData, in both SetObj overloads and in
        /// InitObj.
        /// </summary>
        public static void MakeTableSchema(ref DataTable _des_table)
        {
            KnUtil.InsureTableColumn(ref _des_table, "nid", typeof(long));
            KnUtil.InsureTableColumn(ref _des_table, "order_id", typeof(long));
            KnUtil.InsureTableColumn(ref _des_table, "request_type", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "card_num", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "expd", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "amount", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "tax_amt", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "installment", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "goods_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "customer_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "customer_email", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "customer_tel_num", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "request_type_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "request_state_cd", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "request_state_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "resp_result_success", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "resp_result_message", typeof(string));
        }

        /// <summary>
        /// Writes each field into the column of the same name that MakeTableSchema adds. The row
        /// reference itself is not reassigned, so the ref has no effect on the caller's variable.
        /// </summary>
        public static void SetTableData(ref DataRow _des_row, ObjOrderCardPaymentRequest _src_obj)
        {
            KnUtil.SetDataRowData(_des_row, "nid", _src_obj.nid);
            KnUtil.SetDataRowData(_des_row, "order_id", _src_obj.order_id);
            KnUtil.SetDataRowData(_des_row, "request_type", _src_obj.request_type);
            KnUtil.SetDataRowData(_des_row, "card_num", _src_obj.card_num);
            KnUtil.SetDataRowData(_des_row, "expd", _src_obj.expd);
            KnUtil.SetDataRowData(_des_row, "amount", _src_obj.amount);
            KnUtil.SetDataRowData(_des_row, "tax_amt", _src_obj.tax_amt);
            KnUtil.SetDataRowData(_des_row, "installment", _src_obj.installment);
            KnUtil.SetDataRowData(_des_row, "goods_name", _src_obj.goods_name);
            KnUtil.SetDataRowData(_des_row, "customer_name", _src_obj.customer_name);
            KnUtil.SetDataRowData(_des_row, "customer_email", _src_obj.customer_email);
            KnUtil.SetDataRowData(_des_row, "customer_tel_num", _src_obj.customer_tel_num);
            KnUtil.SetDataRowData(_des_row, "request_type_name", _src_obj.request_type_name);
            KnUtil.SetDataRowData(_des_row, "request_state_cd", _src_obj.request_state_cd);
            KnUtil.SetDataRowData(_des_row, "request_state_name", _src_obj.request_state_name);
            KnUtil.SetDataRowData(_des_row, "resp_result_success", _src_obj.resp_result_success);
            KnUtil.SetDataRowData(_des_row, "resp_result_message", _src_obj.resp_result_message);
        }

        /// <summary>
        /// Copies field by field. The fields are value types or immutable strings, so a later
        /// assignment on either instance does not show up in the other.
        /// </summary>
        public void SetObj(ObjOrderCardPaymentRequest _obj)
        {
            nid = _obj.nid;
            order_id = _obj.order_id;
            request_type = _obj.request_type;
            card_num = _obj.card_num;
            expd = _obj.expd;
            amount = _obj.amount;
            tax_amt = _obj.tax_amt;
            installment = _obj.installment;
            goods_name = _obj.goods_name;
            customer_name = _obj.customer_name;
            customer_email = _obj.customer_email;
            customer_tel_num = _obj.customer_tel_num;
            request_type_name = _obj.request_type_name;
            request_state_cd = _obj.request_state_cd;
            request_state_name = _obj.request_state_name;
            resp_result_success = _obj.resp_result_success;
            resp_result_message = _obj.resp_result_message;
        }

        public void SetObj(DataRow _dr)
        {
            // A null row leaves the current values as they are; it does not reset them.
            if (_dr == null) return;

            // The fields are read in order. If one read throws, the fields before it already hold
            // the new row's values, the fields after it keep their old values, and the error is
            // only reported.
            try
            {
                nid = KnUtil.GetDataRowInt64(_dr, "nid");
                order_id = KnUtil.GetDataRowInt64(_dr, "order_id");
                request_type = KnUtil.GetDataRowInt32(_dr, "request_type");
                card_num = KnUtil.GetDataRowString(_dr, "card_num");
                expd = KnUtil.GetDataRowString(_dr, "expd");
                amount = KnUtil.GetDataRowInt32(_dr, "amount");
                tax_amt = KnUtil.GetDataRowInt32(_dr, "tax_amt");
                installment = KnUtil.GetDataRowInt32(_dr, "installment");
                goods_name = KnUtil.GetDataRowString(_dr, "goods_name");
                customer_name = KnUtil.GetDataRowString(_dr, "customer_name");
                customer_email = KnUtil.GetDataRowString(_dr, "customer_email");
                customer_tel_num = KnUtil.GetDataRowString(_dr, "customer_tel_num");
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
        /// Stores _order_id in order_id before the call, so the field changes even if the call
        /// fails. The result starts as (0, 0, "") and is returned unchanged when an exception
        /// occurs before SetResult.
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
                    { "@_card_num", card_num },
                    { "@_expd", expd },
                    { "@_amount", amount },
                    { "@_tax_amt", tax_amt },
                    { "@_installment", installment },
                    { "@_goods_name", goods_name },
                    { "@_customer_name", customer_name },
                    { "@_customer_email", customer_email },
                    { "@_customer_tel_num", customer_tel_num }
                }, ModelDBServer.PROCEDURE.csp_OrderCardPaymentRequest_ObjSave);
                o.SetResult(dt_result);
            }
            catch (Exception _e)
            {
                AppCore.DetectException(_e.Message);
            }
            return o;
        }


        /// <summary>
        /// Sends only the order id to the cancel procedure. As in SaveToDB, it overwrites order_id
        /// first and returns the (0, 0, "") result if the call throws. No field is reloaded
        /// afterwards.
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
                }, ModelDBServer.PROCEDURE.csp_OrderCardPaymentRequest_Cancel);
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
            // Clearing first makes the return value depend only on what this call reads.
            InitObj();
            try
            {
                DataTable dt_result = ModelDBServer.DbConnect(new Dictionary<string, object>
                {
                    { "@_order_id", _order_id }
                }, ModelDBServer.PROCEDURE.csp_OrderCardPaymentRequest_ObjLoad);

                // A null or empty table leaves the cleared values in place. When several rows come
                // back, only the first is used.
                if (dt_result != null && 0 < dt_result.Rows.Count)
                {
                    SetObj(dt_result.Rows[0]);
                }
            }
            catch (Exception _e)
            {
                AppCore.DetectException(_e.Message);
            }
            // Success is judged by the order_id read from the row, not by _order_id. A row with
            // order_id 1234 returns true, and no row leaves 0 and returns false. order_id is the
            // second field SetObj reads, so a row that fails on a later column still returns true,
            // with that column and the ones after it left at their cleared values.
            return 0 < order_id;
        }

    }
}
