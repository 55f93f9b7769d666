/*
 * Holds one customer record of a shop as public fields and moves it between DataTable rows,
 * another instance and database stored procedures. Constructing the object or calling initObj
 * gives empty strings, zeros and DateTime.MinValue. MakeTableSchema prepares a table's columns,
 * and SetTableData fills a row under the same column names that SetObj(DataRow) reads back.
 * LoadFromDB resets the object, runs the load procedure and copies in its first row. SaveToDB and
 * DeleteToDB send parameters to the save and delete procedures and wrap the returned table in an
 * ObjProcedureResult. GetStateString and GetStateColor map state_cd to a display label and a row
 * color.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Lanlabex.Utility;
using Callalio.PcLibrary;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Model;
using System.Drawing;

namespace TelsaVan.ShopUserPc.Object
{
    /// <summary>
    /// 0. 고객
    /// </summary>
    public class ObjCustomer
    {
        /// <summary>
        /// Values held in state_cd; GetStateString and GetStateColor cast state_cd to this enum, so
        /// the numbering must keep matching the codes read from rows.
        /// </summary>
        public enum STATE_TYPE
        {
            NEW = 0,
            RUNNING = 1,
            BLOCK = 2
        }

        public long customer_id; // 고객 식별번호
        public int shop_id; // 제휴점 식별번호
        public int state_cd; // 상태
        // ※ 0:신규 ; 1:기존 ; 2:차단
        public string customer_name; // 상호(고객명)
        public string customer_num; // 고객번호
        public double locate_crypt_x; // 배달 좌표 x
        public double locate_crypt_y; // 배달 좌표 y
        public string locate_name;
        public string locate_address; // 주소지
        public string locate_alternative_address; // 지번
        public string locate_memo; // 참고메모
        public string tel_num; // 전화번호
        public int order_count_accept;
        public DateTime reg_datetime; // 생성일자
        public DateTime upd_datetime; // 수정일자

        public ObjCustomer()
        {
            initObj();
        }

        /// <summary>
        /// Resets every field to its empty value; LoadFromDB relies on this so that customer_id
        /// stays 0 when nothing is loaded, which makes it return false.
        /// </summary>
        public void initObj()
        {
            customer_id = 0;
            shop_id = 0;
            state_cd = 0;
            customer_name = "";
            customer_num = "";
            locate_crypt_x = 0;
            locate_crypt_y = 0;
            locate_name = "";
            locate_address = "";
            locate_alternative_address = "";
            locate_memo = "";
            tel_num = "";
            order_count_accept = 0;
            reg_datetime = DateTime.MinValue;
            upd_datetime = DateTime.MinValue;
        }

        /// <summary>
        /// Adds one column per field to the given table, using the same names and types that
        /// SetTableData writes and SetObj(DataRow) reads; a null table is ignored. Call this on a
        /// table before adding rows for SetTableData.
        /// </summary>
        public static void MakeTableSchema(ref DataTable _des_table)
        {
            if (null == _des_table) return;

            KnUtil.InsureTableColumn(ref _des_table, "customer_id", typeof(System.Int64));
            KnUtil.InsureTableColumn(ref _des_table, "shop_id", typeof(System.Int32));
            KnUtil.InsureTableColumn(ref _des_table, "state_cd", typeof(System.Int32));
            KnUtil.InsureTableColumn(ref _des_table, "customer_name", typeof(System.String));
            KnUtil.InsureTableColumn(ref _des_table, "customer_num", typeof(System.String));
            KnUtil.InsureTableColumn(ref _des_table, "locate_crypt_x", typeof(System.Double));
            KnUtil.InsureTableColumn(ref _des_table, "locate_crypt_y", typeof(System.Double));
            KnUtil.InsureTableColumn(ref _des_table, "locate_name", typeof(System.String));
            KnUtil.InsureTableColumn(ref _des_table, "locate_address", typeof(System.String));
            KnUtil.InsureTableColumn(ref _des_table, "locate_alternative_address", typeof(System.String));
            KnUtil.InsureTableColumn(ref _des_table, "locate_memo", typeof(System.String));
            KnUtil.InsureTableColumn(ref _des_table, "tel_num", typeof(System.String));
            KnUtil.InsureTableColumn(ref _des_table, "order_count_accept", typeof(System.Int32));
            KnUtil.InsureTableColumn(ref _des_table, "reg_datetime", typeof(System.DateTime));
            KnUtil.InsureTableColumn(ref _des_table, "upd_datetime", typeof(System.DateTime));
        }

        /// <summary>
        /// Writes each field into the row under the column name MakeTableSchema uses; a null
        /// _obj_customer throws on the first field access, before any column is written.
        /// </summary>
        public static void SetTableData(ref DataRow _des_row, ObjCustomer _obj_customer)
        {
            KnUtil.SetDataRowData(_des_row, "customer_id", _obj_customer.customer_id);
            KnUtil.SetDataRowData(_des_row, "shop_id", _obj_customer.shop_id);
            KnUtil.SetDataRowData(_des_row, "state_cd", _obj_customer.state_cd);
            KnUtil.SetDataRowData(_des_row, "customer_name", _obj_customer.customer_name);
            KnUtil.SetDataRowData(_des_row, "customer_num", _obj_customer.customer_num);
            KnUtil.SetDataRowData(_des_row, "locate_crypt_x", _obj_customer.locate_crypt_x);
            KnUtil.SetDataRowData(_des_row, "locate_crypt_y", _obj_customer.locate_crypt_y);
            KnUtil.SetDataRowData(_des_row, "locate_name", _obj_customer.locate_name);
            KnUtil.SetDataRowData(_des_row, "locate_address", _obj_customer.locate_address);
            KnUtil.SetDataRowData(_des_row, "locate_alternative_address", _obj_customer.locate_alternative_address);
            KnUtil.SetDataRowData(_des_row, "locate_memo", _obj_customer.locate_memo);
            KnUtil.SetDataRowData(_des_row, "tel_num", _obj_customer.tel_num);
            KnUtil.SetDataRowData(_des_row, "order_count_accept", _obj_customer.order_count_accept);
            KnUtil.SetDataRowData(_des_row, "reg_datetime", _obj_customer.reg_datetime);
            KnUtil.SetDataRowData(_des_row, "upd_datetime", _obj_customer.upd_datetime);
        }

        /// <summary>
        /// Copies all fields from another instance, including customer_id and both timestamps;
        /// string fields end up referring to the same string objects, which is harmless since
        /// strings are immutable. A null argument throws.
        /// </summary>
        public void SetObj(ObjCustomer _obj_customer)
        {
            this.customer_id = _obj_customer.customer_id;
            this.shop_id = _obj_customer.shop_id;
            this.state_cd = _obj_customer.state_cd;
            this.customer_name = _obj_customer.customer_name;
            this.customer_num = _obj_customer.customer_num;
            this.locate_crypt_x = _obj_customer.locate_crypt_x;
            this.locate_crypt_y = _obj_customer.locate_crypt_y;
            this.locate_name = _obj_customer.locate_name;
            this.locate_address = _obj_customer.locate_address;
            this.locate_alternative_address = _obj_customer.locate_alternative_address;
            this.locate_memo = _obj_customer.locate_memo;
            this.tel_num = _obj_customer.tel_num;
            this.order_count_accept = _obj_customer.order_count_accept;
            this.reg_datetime = _obj_customer.reg_datetime;
            this.upd_datetime = _obj_customer.upd_datetime;
        }

        /// <summary>
        /// Reads each field from the row by column name, in declaration order; returns false for a
        /// null row, or when any read throws, after logging the message. A throw partway leaves the
        /// fields read before it already overwritten and the rest unchanged.
        /// </summary>
        public bool SetObj(DataRow _dr)
        {
            if (null == _dr) return false;
            try
            {
                this.customer_id = KnUtil.GetDataRowInt64(_dr, "customer_id");
                this.shop_id = KnUtil.GetDataRowInt32(_dr, "shop_id");
                this.state_cd = KnUtil.GetDataRowInt32(_dr, "state_cd");
                this.customer_name = KnUtil.GetDataRowString(_dr, "customer_name");
                this.customer_num = KnUtil.GetDataRowString(_dr, "customer_num");
                this.locate_crypt_x = KnUtil.GetDataRowDouble(_dr, "locate_crypt_x");
                this.locate_crypt_y = KnUtil.GetDataRowDouble(_dr, "locate_crypt_y");
                this.locate_name = KnUtil.GetDataRowString(_dr, "locate_name");
                this.locate_address = KnUtil.GetDataRowString(_dr, "locate_address");
                this.locate_alternative_address = KnUtil.GetDataRowString(_dr, "locate_alternative_address");
                this.locate_memo = KnUtil.GetDataRowString(_dr, "locate_memo");
                this.tel_num = KnUtil.GetDataRowString(_dr, "tel_num");
                this.order_count_accept = KnUtil.GetDataRowInt32(_dr, "order_count_accept");
                this.reg_datetime = KnUtil.GetDataRowDateTime(_dr, "reg_datetime");
                this.upd_datetime = KnUtil.GetDataRowDateTime(_dr, "upd_datetime");
            }
            catch (Exception e)
            {
                KnLog.writeLog(e.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Asks the delete procedure to remove the given customer, sending the logged-in user's
        /// shop id rather than this object's shop_id, so none of the object's own fields are used.
        /// On an exception the result keeps its initial (0, 0, "") values, and the error goes to
        /// AppCore.DetectException instead of the log.
        /// </summary>
        public ObjProcedureResult DeleteToDB(long _customer_id)
        {
            ObjProcedureResult _ret_obj = new ObjProcedureResult(0, 0, "");
            try
            {
                Dictionary<string, object> _inputMsg = new Dictionary<string, object>();
                _inputMsg.Add("@_customer_id", _customer_id);
                _inputMsg.Add("@_shop_id", AppCore.Instance.GetLoginUserShopID());

                DataTable _result_table = ModelDBServer.DbConnect(_inputMsg, ModelDBServer.PROCEDURE.csp_customer_ObjDel, true);

                _ret_obj.SetResult(_result_table);
            }
            catch (Exception e)
            {
                AppCore.DetectException(e.Message, false, false);
            }
            return _ret_obj;
        }

        /// <summary>
        /// Sends the current fields to the save procedure; customer_id is passed as held, and
        /// reg_datetime and upd_datetime are not sent. SetResult wraps the result table; when the
        /// call throws, the message is logged and the caller gets the initial (0, 0, "") result.
        /// </summary>
        public ObjProcedureResult SaveToDB()
        {
            ObjProcedureResult _ret_obj = new ObjProcedureResult(0, 0, "");
            try
            {
                Dictionary<string, object> _inputMsg = new Dictionary<string, object>();
                _inputMsg.Add("@_customer_id", this.customer_id);
                _inputMsg.Add("@_shop_id", this.shop_id);
                _inputMsg.Add("@_state_cd", this.state_cd);
                _inputMsg.Add("@_customer_name", this.customer_name);
                _inputMsg.Add("@_customer_num", this.customer_num);
                _inputMsg.Add("@_locate_crypt_x", this.locate_crypt_x);
                _inputMsg.Add("@_locate_crypt_y", this.locate_crypt_y);
                _inputMsg.Add("@_locate_name", this.locate_name);
                _inputMsg.Add("@_locate_address", this.locate_address);
                _inputMsg.Add("@_locate_alternative_address", this.locate_alternative_address);
                _inputMsg.Add("@_locate_memo", this.locate_memo);                
                _inputMsg.Add("@_order_count_accept", this.order_count_accept);
                _inputMsg.Add("@_tel_num", this.tel_num);

                string _err_msg = null;
                DataTable _result_table = ModelDBServer.DbConnectReturnWithErr(_inputMsg, ModelDBServer.PROCEDURE.csp_customer_ObjSave2, ref _err_msg);

                _ret_obj.SetResult(_result_table);
            }
            catch (Exception e)
            {
                KnLog.writeLog(e.Message);
            }
            return _ret_obj;
        }

        /// <summary>
        /// Resets the object, then loads the customer by id and copies only the first returned row.
        /// Success is judged by customer_id alone: no rows, a null table or an exception before the
        /// copy leaves it at 0 and gives false, and a row whose customer_id is 0 also gives false.
        /// </summary>
        public bool LoadFromDB(long _customer_id)
        {
            initObj();
            try
            {
                Dictionary<string, object> _inputMsg = new Dictionary<string, object>();
                _inputMsg.Add("@_customer_id", _customer_id);

                DataTable _result_table = ModelDBServer.DbConnect(_inputMsg, ModelDBServer.PROCEDURE.csp_Customer_Load, true);
                if (null != _result_table && 0 < _result_table.Rows.Count)
                {
                    this.SetObj(_result_table.Rows[0]);
                }
            }
            catch (Exception e)
            {
                KnLog.writeLog(e.Message);
            }
            return 0 < this.customer_id;
        }

        /// <summary>
        /// Maps a state code to its Korean label; codes outside 0 to 2 fall through the switch, so
        /// 5, for example, gives the empty string.
        /// </summary>
        public static string GetStateString(int _state_cd)
        {
            switch ((STATE_TYPE)_state_cd)
            {
                case STATE_TYPE.NEW:
                    return "신규";

                case STATE_TYPE.RUNNING:
                    return "기존";

                case STATE_TYPE.BLOCK:
                    return "차단";
            }
            return "";
        }

        /// <summary>
        /// Row background for a state: white for new and existing customers, the tint (251, 213,
        /// 181) for blocked ones, and Color.Empty for any other code.
        /// </summary>
        public static Color GetStateColor(int _state_cd)
        {
            switch ((STATE_TYPE)_state_cd)
            {
                case STATE_TYPE.NEW:
                case STATE_TYPE.RUNNING:
                    return Color.FromArgb(255, 255, 255);

                case STATE_TYPE.BLOCK:
                    return Color.FromArgb(251, 213, 181);
            }
            return Color.Empty;
        }
    }
}
