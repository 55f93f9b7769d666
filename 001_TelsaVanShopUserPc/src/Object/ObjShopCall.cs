/*
 * Holds one shop call record in public fields and moves it between a copy of another instance, a
 * DataRow, a DataTable row and the database procedures that save and load calls. InitObj gives
 * every field an empty default. LoadFromDB runs it before querying, so a load that finds no row
 * leaves a zeroed object whose call_id of 0 makes it return false. SaveToDB sends the fields as
 * named procedure parameters. It derives the state code and an order-count flag from whether
 * call_id is still 0. The static members build DataTable column sets for display and turn state,
 * pay type and pay step codes into colors and label strings.
 */
using Lanlabex.Utility;
using Newtonsoft.Json.Linq;
using Callalio.PcLibrary;
using TelsaVan.ShopUserPc.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Device.Location;
using System.Drawing;

namespace TelsaVan.ShopUserPc.Object
{
    /// <summary>
    /// Code values such as states and pay types are stored in plain int fields. They are compared
    /// with the enums below only where a method casts them, so any int can be held, including one
    /// no enum member names.
    /// </summary>
    public class ObjShopCall
    {
        /// <summary>
        /// NONE is 0, which is the value InitObj gives call_flag.
        /// </summary>
        public enum CALL_FLAG_TYPE
        {
            NONE = 0,
            KAKAO = 1,
            BAEMIN = 2,
            YOGIYO = 3,
            BAEDALTONG = 4,
            ETC = 5
        }

        /// <summary>
        /// GetOrderTypeString gives a label only for the raw value 0, which is what SHOP_CALL
        /// holds. It compares the int directly and does not use this enum.
        /// </summary>
        public enum CALL_TYPE
        {
            SHOP_CALL = 0
        }

        /// <summary>
        /// BANK_WAIT is 0 and is the pay step InitObj sets. GetCustPayStepString labels only these
        /// two values.
        /// </summary>
        public enum CUSTOMER_PAY_STEP
        {
            BANK_WAIT = 0,
            PAY_OK = 1
        }

        /// <summary>
        /// The numbers are grouped with gaps: 0 to 4, 11 to 12, 21 to 22 and 31. CUST_PAY_TYPE_END
        /// has no initializer, so it takes 32, one past BAOKIM_PAY. It marks the end of the list,
        /// not the number of members.
        /// </summary>
        public enum CUSTOMER_PAY_TYPE
        {
            CASH = 0
            , CARD = 1
            , PRE_PAYMENT = 2
            , DEFERRED_PAYMENT = 3
            , DELIVERY_PAYMENT = 4  //착불
            , ACCOUNT_TRANS = 11    //계좌이체
            , VACCOUNT = 12     //가상계좌

            , NAVER_PAY = 21     //네이버간편결제
            , CACAO_PAY = 22    //카카오페이
            , BAOKIM_PAY = 31   //BAOKIM 페이

            , CUST_PAY_TYPE_END
        }

        /// <summary>
        /// SaveToDB chooses among these three values when it sends call_state_cd. GetStateColor and
        /// GetStateString map each one to a color and a label.
        /// </summary>
        public enum STATE_TYPE
        {
            CALL_STATE_0 = 0,
            CALL_STATE_1 = 1,
            CALL_STATE_2 = 2
        }

        /// <summary>
        /// A value of 0 means the call has not been saved yet. SaveToDB uses it to pick the initial
        /// state and the order-count flag. LoadFromDB treats any value above 0 as a successful
        /// load.
        /// </summary>
        public long call_id;
        public string call_num;
        public int call_type_cd;
        /// <summary>
        /// Holds a STATE_TYPE value as an int. SaveToDB does not always send it unchanged; see the
        /// rule there.
        /// </summary>
        public int call_state_cd;
        public int call_state_flag;
        public int call_flag;
        /// <summary>
        /// DateTime.MinValue stands for unset here and in date_1 to date_5 and upd_datetime.
        /// SaveToDB sends an empty string instead of a formatted time for such values.
        /// </summary>
        public DateTime call_datetime;
        public string caller_line;
        public string caller_id;
        public int shop_id;
        public int customer_cost;
        public int customer_additional_cost;
        /// <summary>
        /// InitObj defaults this to CARD, which is 1, not to CASH, which is 0.
        /// </summary>
        public int customer_pay_type_cd;
        public int customer_pay_step_cd;
        public string customer_request_memo;
        public DateTime date_1;
        public DateTime date_2;
        public DateTime date_3;
        public DateTime date_4;
        public DateTime date_5;
        public double arv_locate_crypt_x;
        public double arv_locate_crypt_y;
        public string arv_locate_name;
        public string arv_locate_address;
        public string arv_locate_alternative_address;
        public string arv_locate_memo;
        public int delivery_cost;
        public int delivery_cost_tax_amount;
        public int delivery_distance;
        public int delivery_ratio_distance;
        public int reg_user_id;
        public string reg_user_login_id;
        public DateTime upd_datetime;
        public int order_count_accept;

        /// <summary>
        /// Runs InitObj so every string field starts as "" rather than null and every date starts
        /// at DateTime.MinValue.
        /// </summary>
        public ObjShopCall()
        {
            InitObj();
        }

        /// <summary>
        /// Resets every field, including those no other path in this class fills. LoadFromDB calls
        /// it first so that values from a previous call cannot survive a failed or empty load.
        /// </summary>
        public void InitObj()
        {
            call_id = 0;
            call_num = "";
            call_type_cd = 0;
            call_state_cd = 0;
            call_state_flag = 0;
            call_flag = 0;
            call_datetime = DateTime.MinValue;
            caller_line = "";
            caller_id = "";
            shop_id = 0;
            customer_cost = 0;
            customer_additional_cost = 0;
            customer_pay_type_cd = (int)CUSTOMER_PAY_TYPE.CARD;
            customer_pay_step_cd = (int)CUSTOMER_PAY_STEP.BANK_WAIT;
            customer_request_memo = "";
            date_1 = DateTime.MinValue;
            date_2 = DateTime.MinValue;
            date_3 = DateTime.MinValue;
            date_4 = DateTime.MinValue;
            date_5 = DateTime.MinValue;
            arv_locate_crypt_x = 0.0;
            arv_locate_crypt_y = 0.0;
            arv_locate_name = "";
            arv_locate_address = "";
            arv_locate_alternative_address = "";
            arv_locate_memo = "";
            delivery_cost = 0;
            delivery_cost_tax_amount = 0;
            delivery_distance = 0;
            delivery_ratio_distance = 0;
            reg_user_id = 0;
            reg_user_login_id = "";
            upd_datetime = DateTime.MinValue;
            order_count_accept = 0;
        }

        /// <summary>
        /// A null table is ignored without error. These columns are for summary rows and are
        /// separate from the per-call columns of MakeTableSchema. Every one is typed int, so counts
        /// and cost totals must fit in int range.
        /// </summary>
        public static void MakeTableSumSchema(ref DataTable _des_table)
        {
            if (null == _des_table)
                return;

            KnUtil.InsureTableColumn(ref _des_table, "call_cnt", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "shop_product_dis_price", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "shop_product_price", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "customer_cost", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "complete_call_cnt", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "complete_customer_cost", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "complete_shop_product_dis_price", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "complete_shop_product_price", typeof(int));

            return;
        }

        /// <summary>
        /// A null table is ignored without error. display_index and call_biz_date are not fields of
        /// this class and SetTableData does not write them, so a caller that needs them must fill
        /// them itself.
        /// </summary>
        public static void MakeTableSchema(ref DataTable _des_table)
        {
            if (null == _des_table)
                return;

            KnUtil.InsureTableColumn(ref _des_table, "display_index", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "call_id", typeof(long));
            KnUtil.InsureTableColumn(ref _des_table, "call_biz_date", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "call_num", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "call_type_cd", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "call_state_cd", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "call_state_flag", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "call_flag", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "call_datetime", typeof(DateTime));
            KnUtil.InsureTableColumn(ref _des_table, "caller_line", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "caller_id", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "shop_id", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "customer_cost", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "customer_additional_cost", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "customer_pay_type_cd", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "customer_pay_step_cd", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "customer_request_memo", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "date_1", typeof(DateTime));
            KnUtil.InsureTableColumn(ref _des_table, "date_2", typeof(DateTime));
            KnUtil.InsureTableColumn(ref _des_table, "date_3", typeof(DateTime));
            KnUtil.InsureTableColumn(ref _des_table, "date_4", typeof(DateTime));
            KnUtil.InsureTableColumn(ref _des_table, "date_5", typeof(DateTime));
            KnUtil.InsureTableColumn(ref _des_table, "arv_locate_crypt_x", typeof(double));
            KnUtil.InsureTableColumn(ref _des_table, "arv_locate_crypt_y", typeof(double));
            KnUtil.InsureTableColumn(ref _des_table, "arv_locate_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "arv_locate_address", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "arv_locate_alternative_address", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "arv_locate_memo", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "reg_user_login_id", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "order_count_accept", typeof(int));

            return;
        }

        /// <summary>
        /// Copies every field, including delivery cost and distance, which the DataRow, table and
        /// save paths do not carry. The argument must not be null; there is no check, and the first
        /// field access would throw. String fields end up sharing the same string instances, which
        /// is harmless because strings are immutable.
        /// </summary>
        public void SetObj(ObjShopCall _obj_shopcall)
        {
            call_id = _obj_shopcall.call_id;
            call_num = _obj_shopcall.call_num;
            call_type_cd = _obj_shopcall.call_type_cd;
            call_state_cd = _obj_shopcall.call_state_cd;
            call_state_flag = _obj_shopcall.call_state_flag;
            call_flag = _obj_shopcall.call_flag;
            call_datetime = _obj_shopcall.call_datetime;
            caller_line = _obj_shopcall.caller_line;
            caller_id = _obj_shopcall.caller_id;
            shop_id = _obj_shopcall.shop_id;
            customer_cost = _obj_shopcall.customer_cost;
            customer_additional_cost = _obj_shopcall.customer_additional_cost;
            customer_pay_type_cd = _obj_shopcall.customer_pay_type_cd;
            customer_pay_step_cd = _obj_shopcall.customer_pay_step_cd;
            customer_request_memo = _obj_shopcall.customer_request_memo;
            date_1 = _obj_shopcall.date_1;
            date_2 = _obj_shopcall.date_2;
            date_3 = _obj_shopcall.date_3;
            date_4 = _obj_shopcall.date_4;
            date_5 = _obj_shopcall.date_5;
            arv_locate_crypt_x = _obj_shopcall.arv_locate_crypt_x;
            arv_locate_crypt_y = _obj_shopcall.arv_locate_crypt_y;
            arv_locate_name = _obj_shopcall.arv_locate_name;
            arv_locate_address = _obj_shopcall.arv_locate_address;
            arv_locate_alternative_address = _obj_shopcall.arv_locate_alternative_address;
            arv_locate_memo = _obj_shopcall.arv_locate_memo;
            delivery_cost = _obj_shopcall.delivery_cost;
            delivery_cost_tax_amount = _obj_shopcall.delivery_cost_tax_amount;
            delivery_distance = _obj_shopcall.delivery_distance;
            delivery_ratio_distance = _obj_shopcall.delivery_ratio_distance;
            reg_user_id = _obj_shopcall.reg_user_id;
            reg_user_login_id = _obj_shopcall.reg_user_login_id;
            upd_datetime = _obj_shopcall.upd_datetime;
            order_count_accept = _obj_shopcall.order_count_accept;

            return;
        }

        /// <summary>
        /// Returns false for a null row or when any read throws. Reads happen in order, so when a
        /// column fails, the fields before it already hold the new values and the rest keep their
        /// old ones. Fields not read here, such as delivery cost and distance, also keep their
        /// previous values.
        /// </summary>
        public bool SetObj(DataRow _dr)
        {
            if (null == _dr)
                return false;

            try
            {
                call_id                        = KnUtil.GetDataRowInt64(_dr, "call_id");
                call_num                       = KnUtil.GetDataRowString(_dr, "call_num");
                call_type_cd                   = KnUtil.GetDataRowInt32(_dr, "call_type_cd");
                call_state_cd                  = KnUtil.GetDataRowInt32(_dr, "call_state_cd");
                call_state_flag                = KnUtil.GetDataRowInt32(_dr, "call_state_flag");
                call_flag                      = KnUtil.GetDataRowInt32(_dr, "call_flag");
                call_datetime                  = KnUtil.GetDataRowDateTime(_dr, "call_datetime");
                caller_line                    = KnUtil.GetDataRowString(_dr, "caller_line");
                caller_id                      = KnUtil.GetDataRowString(_dr, "caller_id");
                shop_id                        = KnUtil.GetDataRowInt32(_dr, "shop_id");
                customer_cost                  = KnUtil.GetDataRowInt32(_dr, "customer_cost");
                customer_additional_cost       = KnUtil.GetDataRowInt32(_dr, "customer_additional_cost");
                customer_pay_type_cd           = KnUtil.GetDataRowInt32(_dr, "customer_pay_type_cd");
                customer_pay_step_cd           = KnUtil.GetDataRowInt32(_dr, "customer_pay_step_cd");
                customer_request_memo          = KnUtil.GetDataRowString(_dr, "customer_request_memo");
                date_1                         = KnUtil.GetDataRowDateTime(_dr, "date_1");
                date_2                         = KnUtil.GetDataRowDateTime(_dr, "date_2");
                date_3                         = KnUtil.GetDataRowDateTime(_dr, "date_3");
                date_4                         = KnUtil.GetDataRowDateTime(_dr, "date_4");
                date_5                         = KnUtil.GetDataRowDateTime(_dr, "date_5");
                arv_locate_crypt_x             = KnUtil.GetDataRowDouble(_dr, "arv_locate_crypt_x");
                arv_locate_crypt_y             = KnUtil.GetDataRowDouble(_dr, "arv_locate_crypt_y");
                arv_locate_name                = KnUtil.GetDataRowString(_dr, "arv_locate_name");
                arv_locate_address             = KnUtil.GetDataRowString(_dr, "arv_locate_address");
                arv_locate_alternative_address = KnUtil.GetDataRowString(_dr, "arv_locate_alternative_address");
                arv_locate_memo                = KnUtil.GetDataRowString(_dr, "arv_locate_memo");
                reg_user_id                    = KnUtil.GetDataRowInt32(_dr, "reg_user_id");
                reg_user_login_id              = KnUtil.GetDataRowString(_dr, "reg_user_login_id");
                upd_datetime                   = KnUtil.GetDataRowDateTime(_dr, "upd_datetime");
                order_count_accept             = KnUtil.GetDataRowInt32(_dr, "order_count_accept");
            }
            catch (Exception ex)
            {
                // The numbered text passed to the log marks which of the four catch blocks in this
                // class wrote the entry.
                KnLog.writeLog(KnUtil.GetErrorMessageString("Obj shop call 1", ex.Message));
                return false;
            }
            return true;
        }

        /// <summary>
        /// _des_row must not be null, because the finally block calls EndEdit on it as well as the
        /// try block using it. A failed write is logged and not rethrown. The row then keeps
        /// whatever columns were set before the failure.
        /// </summary>
        public static void SetTableData(ref DataRow _des_row, ObjShopCall _obj_call)
        {
            try
            {
                // BeginEdit holds the row in edit mode so the column changes below are applied
                // together when EndEdit runs.
                _des_row.BeginEdit();
                KnUtil.SetDataRowData(_des_row, "call_id", _obj_call.call_id);
                KnUtil.SetDataRowData(_des_row, "call_num", _obj_call.call_num);
                KnUtil.SetDataRowData(_des_row, "call_type_cd", _obj_call.call_type_cd);
                KnUtil.SetDataRowData(_des_row, "call_state_cd", _obj_call.call_state_cd);
                KnUtil.SetDataRowData(_des_row, "call_state_flag", _obj_call.call_state_flag);
                KnUtil.SetDataRowData(_des_row, "call_flag", _obj_call.call_flag);
                KnUtil.SetDataRowData(_des_row, "call_datetime", _obj_call.call_datetime);
                KnUtil.SetDataRowData(_des_row, "caller_line", _obj_call.caller_line);
                KnUtil.SetDataRowData(_des_row, "caller_id", _obj_call.caller_id);
                KnUtil.SetDataRowData(_des_row, "shop_id", _obj_call.shop_id);
                KnUtil.SetDataRowData(_des_row, "customer_cost", _obj_call.customer_cost);
                KnUtil.SetDataRowData(_des_row, "customer_additional_cost", _obj_call.customer_additional_cost);
                KnUtil.SetDataRowData(_des_row, "customer_pay_type_cd", _obj_call.customer_pay_type_cd);
                KnUtil.SetDataRowData(_des_row, "customer_pay_step_cd", _obj_call.customer_pay_step_cd);
                KnUtil.SetDataRowData(_des_row, "customer_request_memo", _obj_call.customer_request_memo);
                KnUtil.SetDataRowData(_des_row, "date_1", _obj_call.date_1);
                KnUtil.SetDataRowData(_des_row, "date_2", _obj_call.date_2);
                KnUtil.SetDataRowData(_des_row, "date_3", _obj_call.date_3);
                KnUtil.SetDataRowData(_des_row, "date_4", _obj_call.date_4);
                KnUtil.SetDataRowData(_des_row, "date_5", _obj_call.date_5);
                KnUtil.SetDataRowData(_des_row, "arv_locate_crypt_x", _obj_call.arv_locate_crypt_x);
                KnUtil.SetDataRowData(_des_row, "arv_locate_crypt_y", _obj_call.arv_locate_crypt_y);
                KnUtil.SetDataRowData(_des_row, "arv_locate_name", _obj_call.arv_locate_name);
                KnUtil.SetDataRowData(_des_row, "arv_locate_address", _obj_call.arv_locate_address);
                KnUtil.SetDataRowData(_des_row, "arv_locate_alternative_address", _obj_call.arv_locate_alternative_address);
                KnUtil.SetDataRowData(_des_row, "arv_locate_memo", _obj_call.arv_locate_memo);
                KnUtil.SetDataRowData(_des_row, "reg_user_login_id", _obj_call.reg_user_login_id);
                KnUtil.SetDataRowData(_des_row, "upd_datetime", _obj_call.upd_datetime);
                KnUtil.SetDataRowData(_des_row, "order_count_accept", _obj_call.order_count_accept);
            }
            catch (Exception ex)
            {
                KnLog.writeLog(KnUtil.GetErrorMessageString("Obj shop call 2", ex.Message));
            }
            finally
            {
                // Runs whether or not a write failed, so the row never stays in edit mode after
                // this method returns.
                _des_row.EndEdit();
            }
            return;
        }

        /// <summary>
        /// Starts from a result built with 0, 0 and an empty string. That result is returned
        /// unchanged if an exception occurs before SetResult fills it from the procedure's output
        /// table.
        /// </summary>
        public ObjProcedureResult SaveToDB()
        {
            ObjProcedureResult obj_proc_result = new ObjProcedureResult(0, 0, "");

            try
            {
                string error_string = "";
                // Only the fields listed here are sent. The state code follows three cases. A new
                // call, with call_id 0, is always sent as CALL_STATE_0. A saved call already at
                // CALL_STATE_2 keeps 2. Any other saved call is sent as CALL_STATE_1: for example,
                // call_id 57 with state 0 goes out as 1. @_order_count_flag is 1 only for a new
                // call. Unset dates become "", and all other dates are formatted as year-month-day
                // and 24-hour time.
                Dictionary<string, dynamic> input_data = new Dictionary<string, dynamic>
                {
                    { "@_call_id"                   , (this.call_id)},
                    { "@_call_num"                  , (this.call_num)},
                    { "@_call_type_cd"              , (this.call_type_cd)},
                    { "@_call_state_cd"             , (0 == this.call_id) ? (int)STATE_TYPE.CALL_STATE_0 : (STATE_TYPE.CALL_STATE_2 != (STATE_TYPE)this.call_state_cd ? (int)STATE_TYPE.CALL_STATE_1 : this.call_state_cd) },
                    { "@_call_state_flag"           , (this.call_state_flag)},
                    { "@_call_flag"                 , (this.call_flag)},
                    { "@_call_datetime"             , (DateTime.MinValue == this.call_datetime) ? "" : this.call_datetime.ToString("yyyy-MM-dd HH:mm:ss")},
                    { "@_caller_line"               , (this.caller_line)},
                    { "@_caller_id"                 , (this.caller_id)},
                    { "@_shop_id"                   , (this.shop_id)},
                    { "@_customer_cost"             , (this.customer_cost)},
                    { "@_customer_additional_cost"  , (this.customer_additional_cost)},
                    { "@_customer_pay_type_cd"      , (this.customer_pay_type_cd)},
                    { "@_customer_pay_step_cd"      , (this.customer_pay_step_cd)},
                    { "@_customer_request_memo"     , (this.customer_request_memo)},
                    { "@_date_1"                    , (DateTime.MinValue == this.date_1) ? "" : this.date_1.ToString("yyyy-MM-dd HH:mm:ss")},
                    { "@_date_2"                    , (DateTime.MinValue == this.date_2) ? "" : this.date_2.ToString("yyyy-MM-dd HH:mm:ss")},
                    { "@_date_3"                    , (DateTime.MinValue == this.date_3) ? "" : this.date_3.ToString("yyyy-MM-dd HH:mm:ss")},
                    { "@_date_4"                    , (DateTime.MinValue == this.date_4) ? "" : this.date_4.ToString("yyyy-MM-dd HH:mm:ss")},
                    { "@_date_5"                    , (DateTime.MinValue == this.date_5) ? "" : this.date_5.ToString("yyyy-MM-dd HH:mm:ss")},
                    { "@_arv_locate_crypt_x"        , (this.arv_locate_crypt_x)},
                    { "@_arv_locate_crypt_y"        , (this.arv_locate_crypt_y)},
                    { "@_arv_locate_name"           , (this.arv_locate_name)},
                    { "@_arv_locate_address"        , (this.arv_locate_address)},
                    { "@_arv_locate_alternative_address" , (this.arv_locate_alternative_address)},
                    { "@_arv_locate_memo"           , (this.arv_locate_memo)},
                    { "@_order_count_flag"          , ((0 == this.call_id) ? 1 : 0)}
                };

                // Any error text from the procedure call is written into error_string through the
                // ref parameter.
                DataTable save_result_table = ModelDBServer.DbConnectReturnWithErr(input_data,
                                                    ModelDBServer.PROCEDURE.csp_ShopCall_ObjSave,
                                                    ref error_string);

                // The procedure's outcome reaches the caller only through obj_proc_result, which
                // SetResult fills from save_result_table.
                if (false == obj_proc_result.SetResult(save_result_table))
                {
                    string message = error_string;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and not rethrown. The caller sees only the default result
                // built at the start.
                KnLog.writeLog(KnUtil.GetErrorMessageString("Obj shop call 3", ex.Message));
            }

            return obj_proc_result;
        }

        /// <summary>
        /// Success depends on call_id alone after the load, not on SetObj's return value. An empty
        /// result, a null table or an exception before SetObj leaves the zeroed object from
        /// InitObj, and the method returns false.
        /// </summary>
        public bool LoadFromDB(long _call_id)
        {
            InitObj();

            try
            {
                DataTable load_result_table = ModelDBServer.DbConnect(new Dictionary<string, dynamic>
                {
                    { "@_call_id"   , _call_id},
                }, ModelDBServer.PROCEDURE.csp_ShopCall_ObjLoad, true);

                // Only the first row is used; any further rows in the result are ignored.
                if (null != load_result_table && 0 < load_result_table.Rows.Count)
                {
                    this.SetObj(load_result_table.Rows[0]);
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(KnUtil.GetErrorMessageString("Obj shop call 4", ex.Message));
            }

            return 0 < this.call_id;
        }

        /// <summary>
        /// Casting an int to the enum does not validate it. Any value other than 0, 1 or 2 falls
        /// through the switch and returns Color.Empty.
        /// </summary>
        public static Color GetStateColor(int _state_cd)
        {
            switch ((STATE_TYPE)_state_cd)
            {
                case STATE_TYPE.CALL_STATE_0: return Color.FromArgb(121, 134, 203);
                case STATE_TYPE.CALL_STATE_1: return Color.FromArgb(238, 119, 119);
                case STATE_TYPE.CALL_STATE_2: return Color.FromArgb(153, 153, 153);
            }
            return Color.Empty;
        }

        /// <summary>
        /// Any positive flag gets the first color. Zero and negative values share the second, so -1
        /// returns the same color as 0.
        /// </summary>
        public static Color GetCallStateFlagColor(int callStateFlag)
        {
            if (0 < callStateFlag)
                return Color.FromArgb(213, 213, 213);
            else
                return Color.FromArgb(60, 76, 93);
        }

        /// <summary>
        /// Returns the label for states 0, 1 and 2. Any other code returns an empty string.
        /// </summary>
        public static string GetStateString(int _state_cd)
        {
            switch ((STATE_TYPE)_state_cd)
            {
                case STATE_TYPE.CALL_STATE_0: return "접수";
                case STATE_TYPE.CALL_STATE_1: return "수정";
                case STATE_TYPE.CALL_STATE_2: return "완료";
            }
            return "";

        }

        /// <summary>
        /// Compares the raw int with each enum value cast to int. Values in the gaps between
        /// groups, negative values and CUST_PAY_TYPE_END (32) all return "-". Unlike the other
        /// label methods here, the fallback is not an empty string.
        /// </summary>
        public static string GetCustPayTypeString(int _pay_type)
        {
            switch (_pay_type)
            {
                case (int)CUSTOMER_PAY_TYPE.CASH: return "현금";
                case (int)CUSTOMER_PAY_TYPE.CARD: return "카드";
                case (int)CUSTOMER_PAY_TYPE.PRE_PAYMENT: return "선불";
                case (int)CUSTOMER_PAY_TYPE.DEFERRED_PAYMENT: return "후불";
                case (int)CUSTOMER_PAY_TYPE.DELIVERY_PAYMENT: return "착불";
                case (int)CUSTOMER_PAY_TYPE.ACCOUNT_TRANS: return "이체";
                case (int)CUSTOMER_PAY_TYPE.VACCOUNT: return "가상";
                case (int)CUSTOMER_PAY_TYPE.NAVER_PAY: return "네이버";
                case (int)CUSTOMER_PAY_TYPE.CACAO_PAY: return "카카오";
                case (int)CUSTOMER_PAY_TYPE.BAOKIM_PAY: return "BAOKIM";
                default : return "-";
            }
        }

        /// <summary>
        /// Only 0 gets a label. Every other value, including negatives, returns an empty string.
        /// </summary>
        public static string GetOrderTypeString(int _order_type)
        {
            if (_order_type == 0) return "[매장주문]";
            return "";
        }

        /// <summary>
        /// Codes other than BANK_WAIT and PAY_OK return an empty string.
        /// </summary>
        public static string GetCustPayStepString(int _pay_step)
        {
            switch ((CUSTOMER_PAY_STEP)_pay_step)
            {
                case CUSTOMER_PAY_STEP.BANK_WAIT: return "미결제";
                case CUSTOMER_PAY_STEP.PAY_OK: return "결제완료";
            }
            return "";
        }


    }
}
