/*
 * Represents one caller-ID record for a shop and moves it between the database, DataRows and its
 * fields. LoadFromDB resets the object, runs csp_Shop_Cid_ObjLoad for a given nid and fills the
 * fields from the first returned row through SetObj. SaveToDB sends the fields to
 * csp_Shop_Cid_ObjSave and wraps the reply in an ObjProcedureResult. MakeTableSchema and
 * SetTableData build and fill table rows. Most failures are written to KnLog rather than thrown,
 * so callers learn of them through return values or not at all.
 */
using Lanlabex.Utility;
using Callalio.PcLibrary;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Model;
using System;
using System.Collections.Generic;
using System.Data;

namespace TelsaVan.ShopUserPc.Object
{
    public class ObjShopCid
    {
        /// <summary>
        /// Record key. LoadFromDB treats a value above zero as proof that a row was found.
        /// </summary>
        public long nid;
        public int shop_id;
        public string signal;
        public Int32 call_flag;
        public string caller_line;
        public string caller_id;
        public int caller_customer_id;
        public string caller_customer_info;
        public Int64 caller_order_id;
        public int extra_data;
        public DateTime reg_datetime;
        public DateTime upd_datetime;

        public ObjShopCid()
        {
            InitObj();
        }

        /// <summary>
        /// Clearing nid to 0 here is what lets LoadFromDB report false when nothing is loaded.
        /// </summary>
        public void InitObj()
        {
            nid = 0;
            shop_id = 0;
            signal = "";
            call_flag = 0;
            caller_line = "";
            caller_id = "";
            caller_customer_id = 0;
            caller_customer_info = "";
            caller_order_id = 0;
            extra_data = 0;
            reg_datetime = DateTime.MinValue;
            upd_datetime = DateTime.MinValue;
        }
        /// <summary>
        /// Returns false for a null row, or when any column read throws. In the second case the
        /// fields before the failing column are already overwritten. Column names are lower-case,
        /// matching the schema built below.
        /// </summary>
        public bool SetObj(DataRow _dr)
        {
            if (_dr == null)
                return false;
            try
            {
                nid = KnUtil.GetDataRowInt64(_dr, "nid");
                shop_id = KnUtil.GetDataRowInt32(_dr, "shop_id");
                signal = KnUtil.GetDataRowString(_dr, "signal");
                call_flag = KnUtil.GetDataRowInt32(_dr, "call_flag");
                caller_line = KnUtil.GetDataRowString(_dr, "caller_line");
                caller_id = KnUtil.GetDataRowString(_dr, "caller_id");
                caller_customer_id = KnUtil.GetDataRowInt32(_dr, "caller_customer_id");
                caller_customer_info = KnUtil.GetDataRowString(_dr, "caller_customer_info");
                caller_order_id = KnUtil.GetDataRowInt64(_dr, "caller_order_id");
                extra_data = KnUtil.GetDataRowInt32(_dr, "extra_data");
                reg_datetime = KnUtil.GetDataRowDateTime(_dr, "reg_datetime");
                upd_datetime = KnUtil.GetDataRowDateTime(_dr, "upd_datetime");
            }
            catch (Exception exp)
            {
                KnLog.writeLog(exp.Message);
                return false;
            }
            return true;
        }
        /// <summary>
        /// BeginEdit and the EndEdit in finally bracket all the writes, so the edit is closed even
        /// when one write throws. That exception is logged and not rethrown, leaving the row with
        /// only the columns written before it.
        /// </summary>
        static public void SetTableData(ref DataRow _des_row, ObjShopCid _obj_cid)
        {
            try
            {
                _des_row.BeginEdit();
                KnUtil.SetDataRowData(_des_row, "nid", _obj_cid.nid);
                KnUtil.SetDataRowData(_des_row, "shop_id", _obj_cid.shop_id);
                KnUtil.SetDataRowData(_des_row, "signal", _obj_cid.signal);
                KnUtil.SetDataRowData(_des_row, "call_flag", _obj_cid.call_flag);
                KnUtil.SetDataRowData(_des_row, "caller_line", _obj_cid.caller_line);
                KnUtil.SetDataRowData(_des_row, "caller_id", _obj_cid.caller_id);
                KnUtil.SetDataRowData(_des_row, "caller_customer_id", _obj_cid.caller_customer_id);
                KnUtil.SetDataRowData(_des_row, "caller_customer_info", _obj_cid.caller_customer_info);
                KnUtil.SetDataRowData(_des_row, "caller_order_id", _obj_cid.caller_order_id);
                KnUtil.SetDataRowData(_des_row, "extra_data", _obj_cid.extra_data);
                KnUtil.SetDataRowData(_des_row, "reg_datetime", _obj_cid.reg_datetime);
                KnUtil.SetDataRowData(_des_row, "upd_datetime", _obj_cid.upd_datetime);
            }
            catch (Exception exp)
            {
                KnLog.writeLog(exp.Message);
            }
            finally
            {
                _des_row.EndEdit();
            }
        }
        /// <summary>
        /// A null table returns at once. display_index has no matching field and SetTableData never
        /// writes it, so filling it is left to the caller.
        /// </summary>
        static public void MakeTableSchema(ref DataTable _des_table)
        {
            if (_des_table == null) return;
            KnUtil.InsureTableColumn(ref _des_table, "display_index", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "nid", typeof(Int64));
            KnUtil.InsureTableColumn(ref _des_table, "shop_id", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "signal", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "call_flag", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "caller_line", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "caller_id", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "caller_customer_id", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "caller_customer_info", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "caller_order_id", typeof(Int64));
            KnUtil.InsureTableColumn(ref _des_table, "extra_data", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "reg_datetime", typeof(DateTime));
            KnUtil.InsureTableColumn(ref _des_table, "upd_datetime", typeof(DateTime));

        }
        /// <summary>
        /// Example: if the procedure returns a row whose nid is 57, SetObj fills the fields and the
        /// method returns true. An empty or null result, or an exception, leaves nid at 0 from
        /// InitObj and returns false. Only the first row is used when several come back.
        /// </summary>
        public bool LoadFromDB(Int64 _nid)
        {
            InitObj();
            try
            {
                Dictionary<string, object> _in_param = new Dictionary<string, object>();
                _in_param.Add("@_nid", _nid);

                DataTable result = ModelDBServer.DbConnect(_in_param, ModelDBServer.PROCEDURE.csp_Shop_Cid_ObjLoad);
                if ((result != null) && (0 < result.Rows.Count))
                {
                    SetObj(result.Rows[0]);
                }
            }
            catch (Exception exp)
            {
                KnLog.writeLog(exp.Message);
            }
            return (0 < nid);
        }
        /// <summary>
        /// Sends the logged-in user's shop id from AppCore rather than the shop_id field, and sends
        /// neither nid nor the two datetimes. If an exception occurs, the caller gets the result as
        /// constructed, (0, 0, "").
        /// </summary>
        public ObjProcedureResult SaveToDB()
        {
            ObjProcedureResult _result = new ObjProcedureResult(0, 0, "");
            try
            {
                string _return_msg = "";

                Dictionary<string, object> _in_param = new Dictionary<string, object>();
                _in_param.Add("@_shop_id", AppCore.Instance.GetLoginUserShopID());
                _in_param.Add("@_signal", signal);
                _in_param.Add("@_call_flag", call_flag);
                _in_param.Add("@_caller_line", caller_line);
                _in_param.Add("@_caller_id", caller_id);
                _in_param.Add("@_caller_customer_id", caller_customer_id);
                _in_param.Add("@_caller_customer_info", caller_customer_info);
                _in_param.Add("@_caller_order_id", caller_order_id);
                _in_param.Add("@_extra_data", extra_data);

                DataTable result = ModelDBServer.DbConnectReturnWithErr(_in_param, ModelDBServer.PROCEDURE.csp_Shop_Cid_ObjSave, ref _return_msg);
                _result.SetResult(result);
            }
            catch (Exception exp)
            {
                KnLog.writeLog(exp.Message);
            }
            return _result;
        }
    }
}
