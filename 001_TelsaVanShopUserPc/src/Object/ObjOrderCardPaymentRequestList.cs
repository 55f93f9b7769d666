/*
 * Carries one card payment request as a list row. It adds order_biz_date, company_name, call_num
 * and reg_datetime to the request fields and makes no database calls of its own. Instances are
 * filled from a DataRow or copied from another instance, and written out through MakeTableSchema
 * and SetTableData into a DataTable. InitObj, MakeTableSchema, SetTableData and both SetObj
 * overloads all name the same 21 fields, which lets a round trip through a table keep every value.
 * Row read errors are passed to AppCore.DetectException and not rethrown.
 */
using System;
using System.Data;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Model;
using Lanlabex.Utility;


namespace TelsaVan.ShopUserPc.Object
{
    /// <summary>
    /// 카드결제 요청내역
    /// </summary>
    public class ObjOrderCardPaymentRequestList
    {
        public long nid;
        public long order_id;
        /// <summary>
        /// Kept as an int in the field, the schema and the row read, unlike reg_datetime, which is
        /// a DateTime.
        /// </summary>
        public int order_biz_date;
        public string company_name;
        public string call_num;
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
        public string request_type_name;
        public int request_state_cd;
        public string request_state_name;
        public int resp_result_success;
        public string resp_result_message;
        /// <summary>
        /// DateTime.MinValue after InitObj, and it stays there until a row or another instance
        /// supplies a value.
        /// </summary>
        public DateTime reg_datetime;


        /// <summary>
        /// Every field starts at 0, "" or DateTime.MinValue, so no string is null.
        /// </summary>
        public ObjOrderCardPaymentRequestList()
        {
            InitObj();
        }


        /// <summary>
        /// No InitObj call here, because SetObj assigns all 21 fields; a null source throws
        /// NullReferenceException.
        /// </summary>
        public ObjOrderCardPaymentRequestList(ObjOrderCardPaymentRequestList _obj)
        {
            SetObj(_obj);
        }


        /// <summary>
        /// Numbers go to 0, strings to "" and reg_datetime to DateTime.MinValue.
        /// </summary>
        public void InitObj()
        {
            nid = 0;
            order_id = 0;
            order_biz_date = 0;
            company_name = "";
            call_num = "";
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
            reg_datetime = DateTime.MinValue;
        }

        /// <summary>
        /// Each column name and type here must match the KnUtil getter used for it in
        /// SetObj(DataRow): long for GetDataRowInt64, int for GetDataRowInt32, string for
        /// GetDataRowString and DateTime for GetDataRowDateTime. A table built here can then be
        /// read back without type changes.
        /// </summary>
        public static void MakeTableSchema(ref DataTable _des_table)
        {
            KnUtil.InsureTableColumn(ref _des_table, "nid", typeof(long));
            KnUtil.InsureTableColumn(ref _des_table, "order_id", typeof(long));
            KnUtil.InsureTableColumn(ref _des_table, "order_biz_date", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "company_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "call_num", typeof(string));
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
            KnUtil.InsureTableColumn(ref _des_table, "reg_datetime", typeof(DateTime));
        }

        /// <summary>
        /// Writes all 21 fields into the columns MakeTableSchema names, including reg_datetime even
        /// when it is still DateTime.MinValue.
        /// </summary>
        public static void SetTableData(ref DataRow _des_row, ObjOrderCardPaymentRequestList _src_obj)
        {
            KnUtil.SetDataRowData(_des_row, "nid", _src_obj.nid);
            KnUtil.SetDataRowData(_des_row, "order_id", _src_obj.order_id);
            KnUtil.SetDataRowData(_des_row, "order_biz_date", _src_obj.order_biz_date);
            KnUtil.SetDataRowData(_des_row, "company_name", _src_obj.company_name);
            KnUtil.SetDataRowData(_des_row, "call_num", _src_obj.call_num);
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
            KnUtil.SetDataRowData(_des_row, "reg_datetime", _src_obj.reg_datetime);
        }

        /// <summary>
        /// Copies every field. Strings are immutable, so assigning a new value on one instance
        /// never changes the other.
        /// </summary>
        public void SetObj(ObjOrderCardPaymentRequestList _obj)
        {
            nid = _obj.nid;
            order_id = _obj.order_id;
            order_biz_date = _obj.order_biz_date;
            company_name = _obj.company_name;
            call_num = _obj.call_num;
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
            reg_datetime = _obj.reg_datetime;
        }

        public void SetObj(DataRow _dr)
        {
            // A null row keeps the current values; this overload does not call InitObj.
            if (_dr == null) return;

            // The reads run top to bottom. When one throws, the earlier fields already hold the
            // row's values and the rest keep what they had, and then the message is reported.
            try
            {
                nid = KnUtil.GetDataRowInt64(_dr, "nid");
                order_id = KnUtil.GetDataRowInt64(_dr, "order_id");
                order_biz_date = KnUtil.GetDataRowInt32(_dr, "order_biz_date");
                company_name = KnUtil.GetDataRowString(_dr, "company_name");
                call_num = KnUtil.GetDataRowString(_dr, "call_num");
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
                // Read last, so a failure on any earlier column leaves reg_datetime at its
                // previous value.
                reg_datetime = KnUtil.GetDataRowDateTime(_dr, "reg_datetime");
            }
            catch (Exception _e)
            {
                AppCore.DetectException(_e.Message);
            }
        }

    }
}
