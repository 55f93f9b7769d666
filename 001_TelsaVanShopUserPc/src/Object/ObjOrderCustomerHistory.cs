/*
 * Holds one customer order history record as a flat set of public fields and moves it between
 * three forms: the object itself, a DataRow, and another instance of the same class.
 * MakeTableSchema prepares a DataTable's columns by name and type, SetTableData writes one
 * object's fields into a row of such a table, and SetObj(DataRow) reads a row back field by field,
 * so the column names and types used by those three methods must stay in step.
 * SetObj(ObjOrderCustomerHistory) copies every field from another instance, and InitObj resets
 * every field to an empty value. No state is shared between instances; the two static methods work
 * only on their arguments.
 */
using System;
using System.Data;

using Lanlabex.Utility;
using Callalio.PcLibrary;

namespace TelsaVan.ShopUserPc.Object
{
    /// <summary>
    /// Plain data holder with public fields and no explicit constructor. A new instance therefore
    /// starts with numeric fields at 0, DateTime fields at default(DateTime), which equals
    /// DateTime.MinValue, and string fields at null. Calling InitObj afterwards changes only the
    /// strings, from null to "". Code that reads string fields without null checks should call
    /// InitObj first, or fill the object through one of the SetObj overloads.
    /// </summary>
    public class ObjOrderCustomerHistory
    {
        /// <summary>
        /// Declared long, matching the Int64 column in MakeTableSchema and the GetDataRowInt64 read
        /// in SetObj(DataRow). Changing its type means changing all three places together.
        /// </summary>
        public long order_id;
        /// <summary>
        /// Kept as a plain int and stored in an Int32 column. Nothing in this class checks or
        /// converts its format.
        /// </summary>
        public int order_biz_date;
        public string order_num;
        /// <summary>
        /// Type, flag and state values are carried as raw integers. This class gives them no
        /// meaning; it only copies them between object and row.
        /// </summary>
        public int order_type;
        public int order_flag;
        public int state_cd;
        public int state_flag;
        /// <summary>
        /// Organisation identifiers, all Int32. They are copied independently, and nothing here
        /// checks that they refer to each other consistently.
        /// </summary>
        public int group_id;
        public int center_id;
        public int main_id;             //본사
        public int parent_id;           //가맹점
        public int company_id;          //상사
        /// <summary>
        /// Stored next to company_id, but nothing here keeps the name and the id in agreement. Each
        /// is read and written on its own.
        /// </summary>
        public string company_name;
        /// <summary>
        /// Paired with obtain_company_name in the same way as company_id and company_name, and
        /// equally unchecked against each other.
        /// </summary>
        public int obtain_company_id;        //낙찰 상사
        public string obtain_company_name;
        /// <summary>
        /// The second long field besides order_id, stored as Int64. InitObj sets it to 0.
        /// </summary>
        public long bind_order_id;      //묶음배송일경우 다른 오더의 order id
        public string call_num;
        public int call_flag;
        /// <summary>
        /// The only DateTime field read with GetDataRowDateTime. The seven date_N fields are read
        /// through a string instead.
        /// </summary>
        public DateTime call_datetime;
        public string product_code;
        public string product_group_code;
        public string product_name;
        public string product_memo;
        /// <summary>
        /// Customer identity and request fields. All numeric ones are Int32, so values beyond the
        /// int range cannot be represented here.
        /// </summary>
        public int customer_id;
        public string customer_name;    
        public int customer_count;
        public int customer_type;       //고객종류
        public int customer_biz_person_id;
        public int customer_request_option;
        public int customer_request_option_flag;
        /// <summary>
        /// Request date and time are plain ints, not DateTime. They pass through every copy and
        /// conversion unchanged as numbers.
        /// </summary>
        public int customer_request_date;
        public int customer_request_time;
        public string customer_request_memo;
        /// <summary>
        /// Money and point amounts are ints. Any sum of them done by callers must stay within Int32
        /// or it overflows silently in unchecked code.
        /// </summary>
        public int customer_cost;
        public int customer_additional_cost;
        public string customer_additional_cost_memo;
        public int customer_additional_cost_flag;  
        public int customer_pay_type;
        public string customer_pay_type_memo;
        public int customer_pay_step;   //결제구분
        public int customer_pay_money;
        public int customer_use_point;
        /// <summary>
        /// Cost and payment values for the obtain company, parallel to the customer_pay_* group and
        /// also Int32.
        /// </summary>
        public int obtain_company_cost;
        public int obtain_company_pay_type; //낙찰사 결제 종류
        public int obtain_company_pay_step; //낙찰사 결제 구분
        public int obtain_company_pay_money;
        /// <summary>
        /// Three string location codes held at separate levels. Each is copied on its own, and no
        /// level is derived from another.
        /// </summary>
        public string arv_lev0_locate_code;
        public string arv_lev1_locate_code;
        public string arv_lev2_locate_code;
        /// <summary>
        /// The only floating-point fields. InitObj sets them to 0.0, and they map to double columns
        /// and GetDataRowDouble reads.
        /// </summary>
        public double arv_locate_crypt_x;
        public double arv_locate_crypt_y;
        public string arv_locate_name;
        public string arv_locate_address;
        public string arv_locate_memo;
        /// <summary>
        /// Receiver name, phone and memo, kept as free strings with no format check in this class.
        /// </summary>
        public string recv_person_name;
        public string recv_person_tel_num;
        public string recv_person_memo;
        /// <summary>
        /// Seven generic DateTime fields. In SetObj(DataRow) each is fetched as a string and then
        /// parsed, unlike call_datetime.
        /// </summary>
        public DateTime date_1;
        public DateTime date_2;
        public DateTime date_3;
        public DateTime date_4;
        public DateTime date_5;
        public DateTime date_6;
        public DateTime date_7;
        /// <summary>
        /// Login ids and the cancel reason are free strings. After InitObj they are "", not null.
        /// </summary>
        public string reg_user_login_id;
        public string cancel_user_login_id;
        public string cancel_reason;
        /// <summary>
        /// Two request message strings, copied and mapped like every other string field.
        /// </summary>
        public string customer_req_message_0;
        public string customer_req_message_1;



        /// <summary>
        /// Resets all 69 fields to empty values: 0 for numbers, 0.0 for the doubles, "" for strings
        /// and DateTime.MinValue for dates. It can be called again at any time to reuse an
        /// instance.
        /// </summary>
        public void InitObj()
        {
            order_id = 0;
            order_biz_date = 0;
            // Setting strings to "" rather than leaving them null lets callers compare or
            // concatenate them right after InitObj without null checks.
            order_num = "";
            order_type = 0;
            order_flag = 0;
            state_cd = 0;
            state_flag = 0;
            group_id = 0;
            center_id = 0;
            main_id = 0;
            parent_id = 0;
            company_id = 0;
            company_name = "";
            obtain_company_id = 0;
            obtain_company_name = "";
            bind_order_id = 0;
            call_num = "";
            call_flag = 0;
            // DateTime.MinValue is the same value a new instance already holds, so this line
            // matters only when an instance is being reused.
            call_datetime = DateTime.MinValue;
            product_code = "";
            product_group_code = "";
            product_name = "";
            product_memo = "";
            customer_id = 0;
            customer_name = "";
            customer_count = 0;
            customer_type = 0;
            customer_biz_person_id = 0;
            customer_request_option = 0;
            customer_request_option_flag = 0;
            customer_request_date = 0;
            customer_request_time = 0;
            customer_request_memo = "";
            customer_cost = 0;
            customer_additional_cost = 0;
            customer_additional_cost_memo = "";
            customer_additional_cost_flag = 0;
            customer_pay_type = 0;
            customer_pay_type_memo = "";
            customer_pay_step = 0;
            customer_pay_money = 0;
            customer_use_point = 0;
            obtain_company_cost = 0;
            obtain_company_pay_type = 0;
            obtain_company_pay_step = 0;
            obtain_company_pay_money = 0;
            arv_lev0_locate_code = "";
            arv_lev1_locate_code = "";
            arv_lev2_locate_code = "";
            // Both double fields are reset together, so a reused object never keeps half of an old
            // coordinate pair.
            arv_locate_crypt_x = 0.0;
            arv_locate_crypt_y = 0.0;
            arv_locate_name = "";
            arv_locate_address = "";
            arv_locate_memo = "";
            recv_person_name = "";
            recv_person_tel_num = "";
            recv_person_memo = "";
            // The seven date fields are reset one by one, with the same MinValue used for
            // call_datetime.
            date_1 = DateTime.MinValue;
            date_2 = DateTime.MinValue;
            date_3 = DateTime.MinValue;
            date_4 = DateTime.MinValue;
            date_5 = DateTime.MinValue;
            date_6 = DateTime.MinValue;
            date_7 = DateTime.MinValue;
            // The last string group is reset to "". After this line no field of the object is
            // null.
            reg_user_login_id = "";
            cancel_user_login_id = "";
            cancel_reason = "";
            customer_req_message_0 = "";
            customer_req_message_1 = "";
        }

        /// <summary>
        /// Static; it touches only the table passed by reference. Each call passes a column name
        /// and a CLR type to KnUtil.InsureTableColumn. typeof(int) and typeof(System.Int32) are the
        /// same type, as are string and System.String, so the mixed spellings below change nothing.
        /// A type declared here must fit the field written by SetTableData; for example, order_id
        /// is Int64 because the field is long.
        /// </summary>
        public static void MakeTableSchema(ref DataTable _des_table)
        {
            // Int64 here pairs with the long order_id field and with GetDataRowInt64 in
            // SetObj(DataRow).
            KnUtil.InsureTableColumn(ref _des_table, "order_id", typeof(System.Int64));
            KnUtil.InsureTableColumn(ref _des_table, "order_biz_date", typeof(System.Int32));
            KnUtil.InsureTableColumn(ref _des_table, "order_num", typeof(System.String));
            KnUtil.InsureTableColumn(ref _des_table, "order_type", typeof(System.Int32));
            KnUtil.InsureTableColumn(ref _des_table, "order_flag", typeof(System.Int32));
            KnUtil.InsureTableColumn(ref _des_table, "state_cd", typeof(System.Int32));
            KnUtil.InsureTableColumn(ref _des_table, "state_flag", typeof(System.Int32));
            KnUtil.InsureTableColumn(ref _des_table, "group_id", typeof(System.Int32));
            KnUtil.InsureTableColumn(ref _des_table, "center_id", typeof(System.Int32));
            KnUtil.InsureTableColumn(ref _des_table, "main_id", typeof(System.Int32));
            KnUtil.InsureTableColumn(ref _des_table, "parent_id", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "company_id", typeof(System.Int32));
            KnUtil.InsureTableColumn(ref _des_table, "company_name", typeof(System.String));
            KnUtil.InsureTableColumn(ref _des_table, "obtain_company_id", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "obtain_company_name", typeof(System.String));
            // bind_order_id is the other Int64 column, matching its long field.
            KnUtil.InsureTableColumn(ref _des_table, "bind_order_id", typeof(System.Int64));
            KnUtil.InsureTableColumn(ref _des_table, "call_num", typeof(System.String));
            KnUtil.InsureTableColumn(ref _des_table, "call_flag", typeof(System.Int32));
            // call_datetime gets a DateTime column and is both written and read as DateTime.
            KnUtil.InsureTableColumn(ref _des_table, "call_datetime", typeof(System.DateTime));
            KnUtil.InsureTableColumn(ref _des_table, "vtel_num", typeof(System.String));
            KnUtil.InsureTableColumn(ref _des_table, "product_code", typeof(System.String));
            KnUtil.InsureTableColumn(ref _des_table, "product_group_code", typeof(System.String));
            KnUtil.InsureTableColumn(ref _des_table, "product_name", typeof(System.String));
            KnUtil.InsureTableColumn(ref _des_table, "product_memo", typeof(System.String));
            KnUtil.InsureTableColumn(ref _des_table, "customer_id", typeof(System.Int32));
            KnUtil.InsureTableColumn(ref _des_table, "customer_name", typeof(System.String));
            KnUtil.InsureTableColumn(ref _des_table, "customer_count", typeof(System.Int32));
            KnUtil.InsureTableColumn(ref _des_table, "customer_type", typeof(System.Int32));
            KnUtil.InsureTableColumn(ref _des_table, "customer_biz_person_id", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "customer_request_option", typeof(System.Int32));
            KnUtil.InsureTableColumn(ref _des_table, "customer_request_option_flag", typeof(System.Int32));
            KnUtil.InsureTableColumn(ref _des_table, "customer_request_date", typeof(System.Int32));
            KnUtil.InsureTableColumn(ref _des_table, "customer_request_time", typeof(System.Int32));
            KnUtil.InsureTableColumn(ref _des_table, "customer_request_memo", typeof(System.String));
            KnUtil.InsureTableColumn(ref _des_table, "customer_cost", typeof(System.Int32));
            KnUtil.InsureTableColumn(ref _des_table, "customer_additional_cost", typeof(System.Int32));
            KnUtil.InsureTableColumn(ref _des_table, "customer_additional_cost_memo", typeof(System.String));
            KnUtil.InsureTableColumn(ref _des_table, "customer_additional_cost_flag", typeof(System.Int32));
            KnUtil.InsureTableColumn(ref _des_table, "customer_pay_type", typeof(System.Int32));
            KnUtil.InsureTableColumn(ref _des_table, "customer_pay_type_memo", typeof(System.String));
            KnUtil.InsureTableColumn(ref _des_table, "customer_pay_step", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "customer_pay_money", typeof(System.Int32));
            KnUtil.InsureTableColumn(ref _des_table, "customer_use_point", typeof(System.Int32));
            KnUtil.InsureTableColumn(ref _des_table, "obtain_company_cost", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "obtain_company_pay_type", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "obtain_company_pay_step", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "obtain_company_pay_money", typeof(int));                        
            KnUtil.InsureTableColumn(ref _des_table, "arv_lev0_locate_code", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "arv_lev1_locate_code", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "arv_lev2_locate_code", typeof(string));
            // The two double columns pair with arv_locate_crypt_x and arv_locate_crypt_y.
            KnUtil.InsureTableColumn(ref _des_table, "arv_locate_crypt_x", typeof(double));
            KnUtil.InsureTableColumn(ref _des_table, "arv_locate_crypt_y", typeof(double));
            KnUtil.InsureTableColumn(ref _des_table, "arv_locate_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "arv_locate_address", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "arv_locate_memo", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "recv_person_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "recv_person_tel_num", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "recv_person_memo", typeof(string));
            // The date_N columns are declared DateTime, while SetObj(DataRow) reads them through
            // GetDataRowString and ParseDateTime.
            KnUtil.InsureTableColumn(ref _des_table, "date_1", typeof(System.DateTime));
            KnUtil.InsureTableColumn(ref _des_table, "date_2", typeof(System.DateTime));
            KnUtil.InsureTableColumn(ref _des_table, "date_3", typeof(System.DateTime));
            KnUtil.InsureTableColumn(ref _des_table, "date_4", typeof(System.DateTime));
            KnUtil.InsureTableColumn(ref _des_table, "date_5", typeof(System.DateTime));
            KnUtil.InsureTableColumn(ref _des_table, "date_6", typeof(System.DateTime));
            KnUtil.InsureTableColumn(ref _des_table, "date_7", typeof(System.DateTime));
            // The remaining columns are strings, in the same order as the matching fields.
            KnUtil.InsureTableColumn(ref _des_table, "reg_user_login_id", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "cancel_user_login_id", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "cancel_reason", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "customer_req_message_0", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "customer_req_message_1", typeof(string));            
            
        }

        /// <summary>
        /// Writes each field of _obj_order into _des_row under the column of the same name, in
        /// declaration order. The row is passed by ref, but the method only changes its contents
        /// and never replaces it. The columns are expected to exist, as MakeTableSchema prepares
        /// them.
        /// </summary>
        public static void SetTableData(ref DataRow _des_row, ObjOrderCustomerHistory _obj_order)
        {
            // Every write sits in one try block. The first exception stops the remaining writes,
            // and columns written before it keep their new values. For example, a failure on
            // customer_id leaves order_id through product_memo updated and the rest unchanged.
            try
            {
                // A null _obj_order throws NullReferenceException here on the first field access.
                // The catch below takes it, so the row is left untouched.
                KnUtil.SetDataRowData(_des_row, "order_id", _obj_order.order_id);
                KnUtil.SetDataRowData(_des_row, "order_biz_date", _obj_order.order_biz_date);
                KnUtil.SetDataRowData(_des_row, "order_num", _obj_order.order_num);
                KnUtil.SetDataRowData(_des_row, "order_type", _obj_order.order_type);
                KnUtil.SetDataRowData(_des_row, "order_flag", _obj_order.order_flag);
                KnUtil.SetDataRowData(_des_row, "state_cd", _obj_order.state_cd);
                KnUtil.SetDataRowData(_des_row, "state_flag", _obj_order.state_flag);
                KnUtil.SetDataRowData(_des_row, "group_id", _obj_order.group_id);
                KnUtil.SetDataRowData(_des_row, "center_id", _obj_order.center_id);
                KnUtil.SetDataRowData(_des_row, "main_id", _obj_order.main_id);
                KnUtil.SetDataRowData(_des_row, "parent_id", _obj_order.parent_id);
                KnUtil.SetDataRowData(_des_row, "company_id", _obj_order.company_id);
                KnUtil.SetDataRowData(_des_row, "company_name", _obj_order.company_name);
                KnUtil.SetDataRowData(_des_row, "obtain_company_id", _obj_order.obtain_company_id);
                KnUtil.SetDataRowData(_des_row, "obtain_company_name", _obj_order.obtain_company_name);
                KnUtil.SetDataRowData(_des_row, "bind_order_id", _obj_order.bind_order_id);
                KnUtil.SetDataRowData(_des_row, "call_num", _obj_order.call_num);
                KnUtil.SetDataRowData(_des_row, "call_flag", _obj_order.call_flag);
                // call_datetime is passed as is, so an object fresh from InitObj passes
                // DateTime.MinValue, not a null value.
                KnUtil.SetDataRowData(_des_row, "call_datetime", _obj_order.call_datetime);
                KnUtil.SetDataRowData(_des_row, "product_code", _obj_order.product_code);
                KnUtil.SetDataRowData(_des_row, "product_group_code", _obj_order.product_group_code);
                KnUtil.SetDataRowData(_des_row, "product_name", _obj_order.product_name);
                KnUtil.SetDataRowData(_des_row, "product_memo", _obj_order.product_memo);
                KnUtil.SetDataRowData(_des_row, "customer_id", _obj_order.customer_id);
                KnUtil.SetDataRowData(_des_row, "customer_name", _obj_order.customer_name);
                KnUtil.SetDataRowData(_des_row, "customer_count", _obj_order.customer_count);
                KnUtil.SetDataRowData(_des_row, "customer_type", _obj_order.customer_type);
                KnUtil.SetDataRowData(_des_row, "customer_biz_person_id", _obj_order.customer_biz_person_id);
                KnUtil.SetDataRowData(_des_row, "customer_request_option", _obj_order.customer_request_option);
                KnUtil.SetDataRowData(_des_row, "customer_request_option_flag", _obj_order.customer_request_option_flag);
                KnUtil.SetDataRowData(_des_row, "customer_request_date", _obj_order.customer_request_date);
                KnUtil.SetDataRowData(_des_row, "customer_request_time", _obj_order.customer_request_time);
                KnUtil.SetDataRowData(_des_row, "customer_request_memo", _obj_order.customer_request_memo);
                KnUtil.SetDataRowData(_des_row, "customer_cost", _obj_order.customer_cost);
                KnUtil.SetDataRowData(_des_row, "customer_additional_cost", _obj_order.customer_additional_cost);
                KnUtil.SetDataRowData(_des_row, "customer_additional_cost_memo", _obj_order.customer_additional_cost_memo);
                KnUtil.SetDataRowData(_des_row, "customer_additional_cost_flag", _obj_order.customer_additional_cost_flag);
                KnUtil.SetDataRowData(_des_row, "customer_pay_type", _obj_order.customer_pay_type);
                KnUtil.SetDataRowData(_des_row, "customer_pay_type_memo", _obj_order.customer_pay_type_memo);
                KnUtil.SetDataRowData(_des_row, "customer_pay_step", _obj_order.customer_pay_step);
                KnUtil.SetDataRowData(_des_row, "customer_pay_money", _obj_order.customer_pay_money);
                KnUtil.SetDataRowData(_des_row, "customer_use_point", _obj_order.customer_use_point);
                KnUtil.SetDataRowData(_des_row, "obtain_company_cost", _obj_order.obtain_company_cost);
                KnUtil.SetDataRowData(_des_row, "obtain_company_pay_type", _obj_order.obtain_company_pay_type);
                KnUtil.SetDataRowData(_des_row, "obtain_company_pay_step", _obj_order.obtain_company_pay_step);
                KnUtil.SetDataRowData(_des_row, "obtain_company_pay_money", _obj_order.obtain_company_pay_money);
                KnUtil.SetDataRowData(_des_row, "arv_lev0_locate_code", _obj_order.arv_lev0_locate_code);
                KnUtil.SetDataRowData(_des_row, "arv_lev1_locate_code", _obj_order.arv_lev1_locate_code);
                KnUtil.SetDataRowData(_des_row, "arv_lev2_locate_code", _obj_order.arv_lev2_locate_code);
                // The coordinates are passed as doubles to match the double columns declared in
                // MakeTableSchema.
                KnUtil.SetDataRowData(_des_row, "arv_locate_crypt_x", _obj_order.arv_locate_crypt_x);
                KnUtil.SetDataRowData(_des_row, "arv_locate_crypt_y", _obj_order.arv_locate_crypt_y);
                KnUtil.SetDataRowData(_des_row, "arv_locate_name", _obj_order.arv_locate_name);
                KnUtil.SetDataRowData(_des_row, "arv_locate_address", _obj_order.arv_locate_address);
                KnUtil.SetDataRowData(_des_row, "arv_locate_memo", _obj_order.arv_locate_memo);
                KnUtil.SetDataRowData(_des_row, "recv_person_name", _obj_order.recv_person_name);
                KnUtil.SetDataRowData(_des_row, "recv_person_tel_num", _obj_order.recv_person_tel_num);
                KnUtil.SetDataRowData(_des_row, "recv_person_memo", _obj_order.recv_person_memo);
                // The date_N values are passed as DateTime, while the reverse path in
                // SetObj(DataRow) reads them as strings.
                KnUtil.SetDataRowData(_des_row, "date_1", _obj_order.date_1);
                KnUtil.SetDataRowData(_des_row, "date_2", _obj_order.date_2);
                KnUtil.SetDataRowData(_des_row, "date_3", _obj_order.date_3);
                KnUtil.SetDataRowData(_des_row, "date_4", _obj_order.date_4);
                KnUtil.SetDataRowData(_des_row, "date_5", _obj_order.date_5);
                KnUtil.SetDataRowData(_des_row, "date_6", _obj_order.date_6);
                KnUtil.SetDataRowData(_des_row, "date_7", _obj_order.date_7);
                KnUtil.SetDataRowData(_des_row, "reg_user_login_id", _obj_order.reg_user_login_id);
                KnUtil.SetDataRowData(_des_row, "cancel_user_login_id", _obj_order.cancel_user_login_id);
                KnUtil.SetDataRowData(_des_row, "cancel_reason", _obj_order.cancel_reason);
                KnUtil.SetDataRowData(_des_row, "customer_req_message_0", _obj_order.customer_req_message_0);
                KnUtil.SetDataRowData(_des_row, "customer_req_message_1", _obj_order.customer_req_message_1);
            }
            catch (Exception ex)
            {
                // Only the exception message is logged. Nothing is rethrown and the method returns
                // void, so callers cannot tell a full write from a partial one.
                KnLog.writeLog(ex.Message);
            }
        }

        /// <summary>
        /// Copies all 69 fields from another instance. Every field is a value type or a string, and
        /// strings are immutable, so later assignments to either object's fields do not affect the
        /// other. A null argument throws NullReferenceException at the first line, and this method
        /// does not catch it.
        /// </summary>
        public void SetObj(ObjOrderCustomerHistory _obj_order)
        {
            // Fields are copied in declaration order, and the copy takes no lock. Concurrent
            // writes to _obj_order during the copy can produce a mix of old and new values.
            this.order_id = _obj_order.order_id;
            this.order_biz_date = _obj_order.order_biz_date;
            this.order_num = _obj_order.order_num;
            this.order_type = _obj_order.order_type;
            this.order_flag = _obj_order.order_flag;
            this.state_cd = _obj_order.state_cd;
            this.state_flag = _obj_order.state_flag;
            this.group_id = _obj_order.group_id;
            this.center_id = _obj_order.center_id;
            this.main_id = _obj_order.main_id;
            this.parent_id = _obj_order.parent_id;
            this.company_id = _obj_order.company_id;
            this.company_name = _obj_order.company_name;
            this.obtain_company_id = _obj_order.obtain_company_id;
            this.obtain_company_name = _obj_order.obtain_company_name;
            // bind_order_id is copied as a long, with no range change.
            this.bind_order_id = _obj_order.bind_order_id;
            this.call_num = _obj_order.call_num;
            this.call_flag = _obj_order.call_flag;
            this.call_datetime = _obj_order.call_datetime;
            this.product_code = _obj_order.product_code;
            this.product_group_code = _obj_order.product_group_code;
            this.product_name = _obj_order.product_name;
            this.product_memo = _obj_order.product_memo;
            this.customer_id = _obj_order.customer_id;
            this.customer_name = _obj_order.customer_name;
            this.customer_count = _obj_order.customer_count;
            this.customer_type = _obj_order.customer_type;
            this.customer_biz_person_id = _obj_order.customer_biz_person_id;
            this.customer_request_option = _obj_order.customer_request_option;
            this.customer_request_option_flag = _obj_order.customer_request_option_flag;
            this.customer_request_date = _obj_order.customer_request_date;
            this.customer_request_time = _obj_order.customer_request_time;
            this.customer_request_memo = _obj_order.customer_request_memo;
            this.customer_cost = _obj_order.customer_cost;
            this.customer_additional_cost = _obj_order.customer_additional_cost;
            this.customer_additional_cost_memo = _obj_order.customer_additional_cost_memo;
            this.customer_additional_cost_flag = _obj_order.customer_additional_cost_flag;
            this.customer_pay_type = _obj_order.customer_pay_type;
            this.customer_pay_type_memo = _obj_order.customer_pay_type_memo;
            this.customer_pay_step = _obj_order.customer_pay_step;
            this.customer_pay_money = _obj_order.customer_pay_money;
            this.customer_use_point = _obj_order.customer_use_point;
            this.obtain_company_cost = _obj_order.obtain_company_cost;
            this.obtain_company_pay_type = _obj_order.obtain_company_pay_type;
            this.obtain_company_pay_step = _obj_order.obtain_company_pay_step;
            this.obtain_company_pay_money = _obj_order.obtain_company_pay_money;
            this.arv_lev0_locate_code = _obj_order.arv_lev0_locate_code;
            this.arv_lev1_locate_code = _obj_order.arv_lev1_locate_code;
            this.arv_lev2_locate_code = _obj_order.arv_lev2_locate_code;
            this.arv_locate_crypt_x = _obj_order.arv_locate_crypt_x;
            this.arv_locate_crypt_y = _obj_order.arv_locate_crypt_y;
            this.arv_locate_name = _obj_order.arv_locate_name;
            this.arv_locate_address = _obj_order.arv_locate_address;
            this.arv_locate_memo = _obj_order.arv_locate_memo;
            this.recv_person_name = _obj_order.recv_person_name;
            this.recv_person_tel_num = _obj_order.recv_person_tel_num;
            this.recv_person_memo = _obj_order.recv_person_memo;
            // The dates are copied as DateTime values; no parse takes place on this path.
            this.date_1 = _obj_order.date_1;
            this.date_2 = _obj_order.date_2;
            this.date_3 = _obj_order.date_3;
            this.date_4 = _obj_order.date_4;
            this.date_5 = _obj_order.date_5;
            this.date_6 = _obj_order.date_6;
            this.date_7 = _obj_order.date_7;
            this.reg_user_login_id = _obj_order.reg_user_login_id;
            this.cancel_user_login_id = _obj_order.cancel_user_login_id;
            this.cancel_reason = _obj_order.cancel_reason;
            this.customer_req_message_0 = _obj_order.customer_req_message_0;
            this.customer_req_message_1 = _obj_order.customer_req_message_1;
        }       

        /// <summary>
        /// Fills this object from a DataRow and returns whether every column was read. False means
        /// either no row was given or a read threw.
        /// </summary>
        public bool SetObj(DataRow _dr)
        {
            // A null row returns false before any field is touched, so the object keeps all its
            // previous values.
            if (_dr == null)
                return false;

            // All reads share one try block. If a read throws, fields assigned before it hold row
            // values and later fields keep their old ones. For example, a failure on call_num
            // leaves order_id through bind_order_id from the row and the rest as before.
            try
            {
                // Read with GetDataRowInt64 to fit the long field. The Int32 readers are used for
                // the int fields below.
                this.order_id = KnUtil.GetDataRowInt64(_dr, "order_id");
                this.order_biz_date = KnUtil.GetDataRowInt32(_dr, "order_biz_date");
                this.order_num = KnUtil.GetDataRowString(_dr, "order_num");
                this.order_type = KnUtil.GetDataRowInt32(_dr, "order_type");
                this.order_flag = KnUtil.GetDataRowInt32(_dr, "order_flag");
                this.state_cd = KnUtil.GetDataRowInt32(_dr, "state_cd");
                this.state_flag = KnUtil.GetDataRowInt32(_dr, "state_flag");
                this.group_id = KnUtil.GetDataRowInt32(_dr, "group_id");
                this.center_id = KnUtil.GetDataRowInt32(_dr, "center_id");
                this.main_id = KnUtil.GetDataRowInt32(_dr, "main_id");
                this.parent_id = KnUtil.GetDataRowInt32(_dr, "parent_id");
                this.company_id = KnUtil.GetDataRowInt32(_dr, "company_id");
                this.company_name = KnUtil.GetDataRowString(_dr, "company_name");
                this.obtain_company_id = KnUtil.GetDataRowInt32(_dr, "obtain_company_id");
                this.obtain_company_name = KnUtil.GetDataRowString(_dr, "obtain_company_name");
                this.bind_order_id = KnUtil.GetDataRowInt64(_dr, "bind_order_id");
                this.call_num = KnUtil.GetDataRowString(_dr, "call_num");
                this.call_flag = KnUtil.GetDataRowInt32(_dr, "call_flag");
                // call_datetime is read directly as DateTime, not through a string parse.
                this.call_datetime = KnUtil.GetDataRowDateTime(_dr, "call_datetime");
                this.product_code = KnUtil.GetDataRowString(_dr, "product_code");
                this.product_group_code = KnUtil.GetDataRowString(_dr, "product_group_code");
                this.product_name = KnUtil.GetDataRowString(_dr,  "product_name");
                this.product_memo = KnUtil.GetDataRowString(_dr, "product_memo");
                this.customer_id = KnUtil.GetDataRowInt32(_dr, "customer_id");
                this.customer_name = KnUtil.GetDataRowString(_dr, "customer_name");
                this.customer_count = KnUtil.GetDataRowInt32(_dr, "customer_count");
                this.customer_type = KnUtil.GetDataRowInt32(_dr, "customer_type");
                this.customer_biz_person_id = KnUtil.GetDataRowInt32(_dr, "customer_biz_person_id");
                this.customer_request_option = KnUtil.GetDataRowInt32(_dr, "customer_request_option");
                this.customer_request_option_flag = KnUtil.GetDataRowInt32(_dr, "customer_request_option_flag");
                this.customer_request_date = KnUtil.GetDataRowInt32(_dr, "customer_request_date");
                this.customer_request_time = KnUtil.GetDataRowInt32(_dr, "customer_request_time");
                this.customer_request_memo = KnUtil.GetDataRowString(_dr, "customer_request_memo");
                this.customer_cost = KnUtil.GetDataRowInt32(_dr, "customer_cost");
                this.customer_additional_cost = KnUtil.GetDataRowInt32(_dr, "customer_additional_cost");
                this.customer_additional_cost_memo = KnUtil.GetDataRowString(_dr, "customer_additional_cost_memo");
                this.customer_additional_cost_flag = KnUtil.GetDataRowInt32(_dr, "customer_additional_cost_flag");
                this.customer_pay_type = KnUtil.GetDataRowInt32(_dr, "customer_pay_type");
                this.customer_pay_type_memo = KnUtil.GetDataRowString(_dr, "customer_pay_type_memo");
                this.customer_pay_step = KnUtil.GetDataRowInt32(_dr, "customer_pay_step");
                this.customer_pay_money = KnUtil.GetDataRowInt32(_dr, "customer_pay_money");
                this.customer_use_point = KnUtil.GetDataRowInt32(_dr, "customer_use_point");
                this.obtain_company_cost = KnUtil.GetDataRowInt32(_dr, "obtain_company_cost");
                this.obtain_company_pay_type = KnUtil.GetDataRowInt32(_dr, "obtain_company_pay_type");
                this.obtain_company_pay_step = KnUtil.GetDataRowInt32(_dr, "obtain_company_pay_step");
                this.obtain_company_pay_money = KnUtil.GetDataRowInt32(_dr, "obtain_company_pay_money");
                this.arv_lev0_locate_code = KnUtil.GetDataRowString(_dr, "arv_lev0_locate_code");
                this.arv_lev1_locate_code = KnUtil.GetDataRowString(_dr, "arv_lev1_locate_code");
                this.arv_lev2_locate_code = KnUtil.GetDataRowString(_dr, "arv_lev2_locate_code");
                // The coordinates use GetDataRowDouble to match the double fields and columns.
                this.arv_locate_crypt_x = KnUtil.GetDataRowDouble(_dr, "arv_locate_crypt_x");
                this.arv_locate_crypt_y = KnUtil.GetDataRowDouble(_dr, "arv_locate_crypt_y");
                this.arv_locate_name = KnUtil.GetDataRowString(_dr, "arv_locate_name");
                this.arv_locate_address = KnUtil.GetDataRowString(_dr, "arv_locate_address");
                this.arv_locate_memo = KnUtil.GetDataRowString(_dr, "arv_locate_memo");
                this.recv_person_name = KnUtil.GetDataRowString(_dr, "recv_person_name");
                this.recv_person_tel_num = KnUtil.GetDataRowString(_dr, "recv_person_tel_num");
                this.recv_person_memo = KnUtil.GetDataRowString(_dr, "recv_person_memo");
                // Each date_N value is first fetched as a string and then turned back into a
                // DateTime by KnUtil.ParseDateTime. The result depends on that parse accepting
                // whatever string GetDataRowString returns for the column.
                this.date_1 = KnUtil.ParseDateTime(KnUtil.GetDataRowString(_dr, "date_1"));
                this.date_2 = KnUtil.ParseDateTime(KnUtil.GetDataRowString(_dr, "date_2"));
                this.date_3 = KnUtil.ParseDateTime(KnUtil.GetDataRowString(_dr, "date_3"));
                this.date_4 = KnUtil.ParseDateTime(KnUtil.GetDataRowString(_dr, "date_4"));
                this.date_5 = KnUtil.ParseDateTime(KnUtil.GetDataRowString(_dr, "date_5"));
                this.date_6 = KnUtil.ParseDateTime(KnUtil.GetDataRowString(_dr, "date_6"));
                this.date_7 = KnUtil.ParseDateTime(KnUtil.GetDataRowString(_dr, "date_7"));
                // The last string columns are read with GetDataRowString, the same reader used for
                // every other string field.
                this.reg_user_login_id = KnUtil.GetDataRowString(_dr, "reg_user_login_id");
                this.cancel_user_login_id = KnUtil.GetDataRowString(_dr, "cancel_user_login_id");
                this.cancel_reason = KnUtil.GetDataRowString(_dr, "cancel_reason");
                this.customer_req_message_0 = KnUtil.GetDataRowString(_dr, "customer_req_message_0");
                this.customer_req_message_1 = KnUtil.GetDataRowString(_dr, "customer_req_message_1");
            }
            catch (Exception ex)
            {
                // As in SetTableData, only the message is logged. Here the failure is also
                // reported by returning false.
                KnLog.writeLog(ex.Message);
                return false;
            }            
            // Reached only after all 69 reads have completed without an exception.
            return true;
        }       
    }

}
