/*
 * Holds one delivery order as a flat set of public fields and moves it between four places: a
 * DataRow read from the database, another ObjOrder, a display DataTable, and stored procedures
 * called through ModelDBServer. LoadFromDB resets the object with InitObj, runs a load procedure
 * and hands the first returned row to SetObj(DataRow). SaveToDB, ChangeCompanyToDB and StateChange
 * send the fields back as named parameters. For display, MakeTableSchema declares the table
 * columns and SetTableData then copies an object into one row. The static helpers turn state,
 * pay-type, pay-step and order-type codes into labels, colors and images. The instance bit helpers
 * read and write the order_flag and extra_flag bitfields.
 */
using Lanlabex.Utility;
using Callalio.PcLibrary;
using TelsaVan.ShopUserPc.Model;
using TelsaVan.ShopUserPc.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace TelsaVan.ShopUserPc.Object
{
    /// <summary>
    /// Every field is public and mutable. Field names are tied to the column names in
    /// MakeTableSchema, SetTableData and SetObj(DataRow), and to most parameter names in SaveToDB,
    /// through string literals the compiler does not check. Renaming a field therefore means
    /// editing each of those literals by hand, or the value silently stops flowing to or from the
    /// table and the database.
    /// </summary>
    public class ObjOrder
    {
        /// <summary>
        /// A value of 0 stands for "no order". LoadFromDB reports success only when this is above 0
        /// after loading, and ChangeCompanyToDB does nothing while it is 0. SaveToDB sends it
        /// unchanged, including 0. The procedure's reply shows how that case is handled; this class
        /// does not decide it.
        /// </summary>
        public long order_id;
        /// <summary>
        /// Filled by SetObj(DataRow) and copied into display rows, but it is not among SaveToDB's
        /// parameters, so changing it here does not persist it. The same holds for order_num.
        /// </summary>
        public int order_biz_date;
        public string order_num;
        /// <summary>
        /// GetOrderTypeString reads a value like this as an ORDER_TYPE code (10, 11 or 20), and
        /// SetOrderTypeToDB writes such a code straight to the database without touching this
        /// field.
        /// </summary>
        public int order_type_cd;
        /// <summary>
        /// The low five bits hold the link source as an ORDER_FLAG index, and the higher bits are
        /// kept apart from it. SetOrderFlagWithLinkMask and IsHaveOrderFlagWithLinkMask work on the
        /// low field alone. GetOrderFlagImage and GetOrderFlagString take the whole int.
        /// </summary>
        public int order_flag;
        /// <summary>
        /// Both related-order ids are long like order_id, default to 0, and are sent unchanged by
        /// SaveToDB.
        /// </summary>
        public long original_order_id;
        public long bind_order_id;
        public int call_flag;
        /// <summary>
        /// DateTime.MinValue after InitObj. SaveToDB does not send it.
        /// </summary>
        public DateTime call_datetime;
        public string caller_line;
        public string caller_id;
        /// <summary>
        /// ChangeCompanyToDB changes the stored company but leaves this field as it was. The object
        /// keeps the old company until it is reloaded, for example with LoadFromDB.
        /// </summary>
        public int company_id;
        public string company_name;
        /// <summary>
        /// The company carries level ids 0 through 4. The driver_company_level and
        /// obtain_company_level groups further down carry only levels 1 through 4. None of the
        /// level ids is sent by SaveToDB.
        /// </summary>
        public int company_company_level_0_id;
        public int company_company_level_1_id;
        public int company_company_level_2_id;
        public int company_company_level_3_id;
        public int company_company_level_4_id;
        public int reg_user_id;
        public string reg_user_login_id;
        /// <summary>
        /// Holds a STATE_TYPE code, 0 to 10. StateChange sends this field as the old state next to
        /// the requested new one, and it does not update the field when the call returns.
        /// </summary>
        public int state_cd;
        /// <summary>
        /// A bitfield of STATE_FLAG bits 0 to 3. GetStateFlag tests any one bit. GetStateFlagString
        /// reacts only to bit value 8. SaveToDB sends the whole int.
        /// </summary>
        public int state_flag;
        /// <summary>
        /// These seven dates use DateTime.MinValue to mean "not set". Of the seven, SaveToDB sends
        /// only date_1, formatted as "yyyy-MM-dd HH:mm:ss" text. An unset date_1 therefore goes out
        /// as "0001-01-01 00:00:00".
        /// </summary>
        public DateTime date_1;
        public DateTime date_2;
        public DateTime date_3;
        public DateTime date_4;
        public DateTime date_5;
        public DateTime date_6;
        public DateTime date_7;
        public string memo;
        /// <summary>
        /// The three cancel fields are filled from the database row and copied to display rows.
        /// SaveToDB does not send them.
        /// </summary>
        public string cancel_user_login_id;
        public int cancel_type_code;
        public string cancel_reason;
        public int extra_int_data;
        public string extra_var_data;
        /// <summary>
        /// A bitfield of ORDER_EXTRA_FLAG bits. SetOrderExtraFlag changes only this in-memory
        /// value, while SetOrderExtraFlagToDB changes only the stored row. A caller that needs both
        /// to agree must do both. SaveToDB sends the whole int.
        /// </summary>
        public int extra_flag;
        /// <summary>
        /// SaveToDB sends all four extern values. IsHaveSameExternOrderFromDB looks for an existing
        /// order by an order_flag value plus an extern_data_string value.
        /// </summary>
        public string extern_code;
        public long extern_data_int64;
        public int extern_data_int32;
        public string extern_data_string;
        /// <summary>
        /// The req_, dpt_ and arv_ groups share a layout: four level codes, an x/y double pair, a
        /// name, two address strings, a memo and person name, phone and memo. Only dpt_ adds pre
        /// and tail strings, and only arv_ adds wellknown_text. SaveToDB sends the x/y pair, name,
        /// addresses, memo and person data of each group, but not the level codes or those extra
        /// strings.
        /// </summary>
        public int req_locate_level_0_code;
        public int req_locate_level_1_code;
        public int req_locate_level_2_code;
        public int req_locate_level_3_code;
        /// <summary>
        /// Doubles defaulting to 0.0. They are stored and passed along as they are; no method here
        /// converts or checks them.
        /// </summary>
        public double req_locate_crypt_x;
        public double req_locate_crypt_y;
        public string req_locate_name;
        public string req_locate_address;
        public string req_locate_alternative_address;
        public string req_locate_memo;
        public string req_person_name;
        public string req_person_tel_num;
        public string req_person_memo;
        /// <summary>
        /// dpt_locate_pre and dpt_locate_tail below are read from rows and copied to display
        /// tables, but SaveToDB does not send them.
        /// </summary>
        public int dpt_locate_level_0_code;
        public int dpt_locate_level_1_code;
        public int dpt_locate_level_2_code;
        public int dpt_locate_level_3_code;
        public double dpt_locate_crypt_x;
        public double dpt_locate_crypt_y;
        public string dpt_locate_name;
        public string dpt_locate_address;
        public string dpt_locate_alternative_address;
        public string dpt_locate_pre;
        public string dpt_locate_tail;
        public string dpt_locate_memo;
        public string dpt_person_name;
        public string dpt_person_tel_num;
        public string dpt_person_memo;
        /// <summary>
        /// arv_locate_wellknown_text is the only location text field in this group that SaveToDB
        /// leaves out.
        /// </summary>
        public int arv_locate_level_0_code;
        public int arv_locate_level_1_code;
        public int arv_locate_level_2_code;
        public int arv_locate_level_3_code;
        public double arv_locate_crypt_x;
        public double arv_locate_crypt_y;
        public string arv_locate_wellknown_text;
        public string arv_locate_name;
        public string arv_locate_address;
        public string arv_locate_alternative_address;
        public string arv_locate_memo;
        public string arv_person_name;
        public string arv_person_tel_num;
        public string arv_person_memo;
        /// <summary>
        /// The distance pair and locate_info_flag are sent unchanged by SaveToDB. No method in this
        /// class computes or interprets them.
        /// </summary>
        public int locate_distance;
        public int locate_ratio_distance;
        public int locate_info_flag;
        /// <summary>
        /// A free-text field that is loaded and displayed but not saved by SaveToDB.
        /// </summary>
        public string order_proc_report_info;
        /// <summary>
        /// The shop fields mix ids, amounts, flags and memos. SaveToDB sends shop_id, shop_name,
        /// shop_cost, the support, additional and fast amounts, the order fee, the take amount,
        /// calculate_info_flag and the request and product fields. shop_type_cd, the tax, pay-type,
        /// pay-step, point and biz-person fields are left out.
        /// </summary>
        public int shop_id;
        public string shop_name;
        public int shop_type_cd;
        public int shop_cost;
        public int shop_cost_tax_amount;
        public int shop_cost_tax_management_flag;
        public int shop_cost_pay_type_cd;
        public int shop_cost_pay_step;
        public int shop_use_point;
        public int shop_cost_company_support_amount;
        public string shop_cost_memo;
        public int shop_cost_in_additional_amount;
        public string shop_cost_in_additional_memo;
        public int shop_cost_fast_amount;
        public int shop_cost_fast_time;
        public int shop_cost_fast_flag;
        public int shop_cost_company_support_amount_in_add_amt;
        public int shop_order_fee_in_add_amt;
        public int shop_cost_company_take_amount;
        public int calculate_info_flag;
        public int shop_order_fee;
        public int shop_request_option;
        /// <summary>
        /// GetOrderElapsedString treats a value with this name as minutes and subtracts the minutes
        /// since the state-2 time from it. StateChange sends this field as its extra integer
        /// parameter.
        /// </summary>
        public int shop_request_time;
        public string shop_request_memo;
        public int shop_biz_person_type_cd;
        public int shop_biz_person_id;
        public string shop_product_memo;
        /// <summary>
        /// Of the customer fields, SaveToDB sends only customer_id, customer_type_cd,
        /// customer_cost, customer_cost_tax_free_object_amount and customer_pay_type_cd. Names,
        /// phone, additional costs, pay step and request fields are load-and-display only.
        /// </summary>
        public int customer_id;
        public string customer_name;
        public int customer_type_cd;
        public string customer_tel_num;
        public int customer_cost;
        public int customer_additional_cost;
        public int customer_additional_cost_flag;
        public string customer_additional_cost_memo;
        public int customer_cost_tax_free_object_amount;
        /// <summary>
        /// Kept next to customer_pay_type_cd so the two can be compared.
        /// GetCustPayTypeStringWithOriginal shows one label when they are equal and
        /// "original▶current" when they differ.
        /// </summary>
        public int original_customer_pay_type_cd;
        public int customer_pay_type_cd;
        public string customer_pay_type_memo;
        /// <summary>
        /// GetCustPayStepString reads a value like this as a CUSTOMER_PAY_STEP code. Codes without
        /// a case, such as 3 to 8, give an empty label.
        /// </summary>
        public int customer_pay_step;
        public string customer_pay_step_memo;
        public int customer_use_point;
        public int customer_request_option;
        public int customer_request_option_flag;
        public int customer_request_date;
        public int customer_request_time;
        public string customer_request_memo;
        public int customer_biz_person_type_cd;
        public int customer_biz_person_id;
        public int customer_is_delete;
        /// <summary>
        /// SaveToDB sends driver_id and driver_order_fee. The other driver fields are
        /// load-and-display only.
        /// </summary>
        public int driver_id;
        public string driver_name;
        public string driver_num;
        public int driver_company_level_1_id;
        public int driver_company_level_2_id;
        public int driver_company_level_3_id;
        public int driver_company_level_4_id;
        public int driver_order_fee;
        public int driver_shop_cost_discount_amount;
        /// <summary>
        /// GetCashOrderRecvDriverCashString tests a driver order flag value against
        /// DRIVER_CONFIG_FLAG bits. That flag bit is value 4096.
        /// </summary>
        public int driver_order_flag;
        public string driver_memo;
        /// <summary>
        /// DateTime.MinValue means no planned time. GetOrderDriverPlanPickupTimeRemainString
        /// returns an empty string for that value before doing any arithmetic.
        /// </summary>
        public DateTime driver_plan_date_5;
        /// <summary>
        /// The obtain_company fields are filled from rows and displayed. SaveToDB sends none of
        /// them.
        /// </summary>
        public int obtain_company_id;
        public string obtain_company_name;
        public int obtain_company_level_1_id;
        public int obtain_company_level_2_id;
        public int obtain_company_level_3_id;
        public int obtain_company_level_4_id;
        public int obtain_company_price;
        public int obtain_company_order_fee;
        public int obtain_company_order_flag;
        public string driver_company_name;
        public string driver_contact_num;
        public int divisionpay_state;

        /// <summary>
        /// These three amounts feed the mixed-payment check in GetCustPayTypeStringWithOriginal,
        /// which only looks at them when the state code is 6. SaveToDB does not send them.
        /// </summary>
        public int customer_pay_point_amount;
        public int customer_pay_cash_amount;
        public int customer_pay_card_amount;

        /// <summary>
        /// Calling InitObj from the constructor means a new object starts with empty strings rather
        /// than null, and DateTime.MinValue in every date field. String operations on a fresh
        /// object therefore do not throw.
        /// </summary>
        public ObjOrder()
        {
            InitObj();
        }

        /// <summary>
        /// Resets every field to its empty value: 0, 0.0, "" or DateTime.MinValue. LoadFromDB calls
        /// it first, so a load that finds no row or throws leaves a blank object instead of the
        /// previous order's data.
        /// </summary>
        public void InitObj()
        {
            order_id = 0;
            order_biz_date = 0;
            order_num = "";
            order_type_cd = 0;
            order_flag = 0;
            original_order_id = 0;
            bind_order_id = 0;
            call_flag = 0;
            call_datetime = DateTime.MinValue;
            caller_line = "";
            caller_id = "";
            company_id = 0;
            company_name = "";
            company_company_level_0_id = 0;
            company_company_level_1_id = 0;
            company_company_level_2_id = 0;
            company_company_level_3_id = 0;
            company_company_level_4_id = 0;
            reg_user_id = 0;
            reg_user_login_id = "";
            state_cd = 0;
            state_flag = 0;
            date_1 = DateTime.MinValue;
            date_2 = DateTime.MinValue;
            date_3 = DateTime.MinValue;
            date_4 = DateTime.MinValue;
            date_5 = DateTime.MinValue;
            date_6 = DateTime.MinValue;
            date_7 = DateTime.MinValue;
            memo = "";
            cancel_user_login_id = "";
            cancel_type_code = 0;
            cancel_reason = "";
            extra_int_data = 0;
            extra_var_data = "";
            extra_flag = 0;
            extern_code = "";
            extern_data_int64 = 0;
            extern_data_int32 = 0;
            extern_data_string = "";
            req_locate_level_0_code = 0;
            req_locate_level_1_code = 0;
            req_locate_level_2_code = 0;
            req_locate_level_3_code = 0;
            req_locate_crypt_x = 0.0;
            req_locate_crypt_y = 0.0;
            req_locate_name = "";
            req_locate_address = "";
            req_locate_alternative_address = "";
            req_locate_memo = "";
            req_person_name = "";
            req_person_tel_num = "";
            req_person_memo = "";
            dpt_locate_level_0_code = 0;
            dpt_locate_level_1_code = 0;
            dpt_locate_level_2_code = 0;
            dpt_locate_level_3_code = 0;
            dpt_locate_crypt_x = 0.0;
            dpt_locate_crypt_y = 0.0;
            dpt_locate_name = "";
            dpt_locate_address = "";
            dpt_locate_alternative_address = "";
            dpt_locate_pre = "";
            dpt_locate_tail = "";
            dpt_locate_memo = "";
            dpt_person_name = "";
            dpt_person_tel_num = "";
            dpt_person_memo = "";
            arv_locate_level_0_code = 0;
            arv_locate_level_1_code = 0;
            arv_locate_level_2_code = 0;
            arv_locate_level_3_code = 0;
            arv_locate_crypt_x = 0.0;
            arv_locate_crypt_y = 0.0;
            arv_locate_wellknown_text = "";
            arv_locate_name = "";
            arv_locate_address = "";
            arv_locate_alternative_address = "";
            arv_locate_memo = "";
            arv_person_name = "";
            arv_person_tel_num = "";
            arv_person_memo = "";
            locate_distance = 0;
            locate_ratio_distance = 0;
            locate_info_flag = 0;
            order_proc_report_info = "";
            shop_id = 0;
            shop_name = "";
            shop_type_cd = 0;
            shop_cost = 0;
            shop_cost_tax_amount = 0;
            shop_cost_tax_management_flag = 0;
            shop_cost_pay_type_cd = 0;
            shop_cost_pay_step = 0;
            shop_use_point = 0;
            shop_cost_company_support_amount = 0;
            shop_cost_memo = "";
            shop_cost_in_additional_amount = 0;
            shop_cost_in_additional_memo = "";
            shop_cost_fast_amount = 0;
            shop_cost_fast_time = 0;
            shop_cost_fast_flag = 0;
            shop_cost_company_support_amount_in_add_amt = 0;
            shop_order_fee_in_add_amt = 0;
            shop_cost_company_take_amount = 0;
            calculate_info_flag = 0;
            shop_order_fee = 0;
            shop_request_option = 0;
            shop_request_time = 0;
            shop_request_memo = "";
            shop_biz_person_type_cd = 0;
            shop_biz_person_id = 0;
            shop_product_memo = "";
            customer_id = 0;
            customer_name = "";
            customer_type_cd = 0;
            customer_tel_num = "";
            customer_cost = 0;
            customer_additional_cost = 0;
            customer_additional_cost_flag = 0;
            customer_additional_cost_memo = "";
            customer_cost_tax_free_object_amount = 0;
            original_customer_pay_type_cd = 0;
            customer_pay_type_cd = 0;
            customer_pay_type_memo = "";
            customer_pay_step = 0;
            customer_pay_step_memo = "";
            customer_use_point = 0;
            customer_request_option = 0;
            customer_request_option_flag = 0;
            customer_request_date = 0;
            customer_request_time = 0;
            customer_request_memo = "";
            customer_biz_person_type_cd = 0;
            customer_biz_person_id = 0;
            customer_is_delete = 0;
            driver_id = 0;
            driver_name = "";
            driver_num = "";
            driver_company_level_1_id = 0;
            driver_company_level_2_id = 0;
            driver_company_level_3_id = 0;
            driver_company_level_4_id = 0;
            driver_order_fee = 0;
            driver_shop_cost_discount_amount = 0;
            driver_order_flag = 0;
            driver_memo = "";
            driver_plan_date_5 = DateTime.MinValue;
            obtain_company_id = 0;
            obtain_company_name = "";
            obtain_company_level_1_id = 0;
            obtain_company_level_2_id = 0;
            obtain_company_level_3_id = 0;
            obtain_company_level_4_id = 0;
            obtain_company_price = 0;
            obtain_company_order_fee = 0;
            obtain_company_order_flag = 0;
            driver_company_name = "";
            driver_contact_num = "";
            divisionpay_state = 0;

            customer_pay_point_amount = 0;
            customer_pay_cash_amount = 0;
            customer_pay_card_amount = 0;
        }

        /// <summary>
        /// Declares the six integer columns of a totals table. Four of them share names with
        /// fields, but no method in this class writes state_cd6 or state_cd7, so those are filled
        /// by whatever builds the totals.
        /// </summary>
        public static void MakeTableSumSchema(ref DataTable _des_table)
        { 
            // A null table is ignored rather than created, so the caller must supply the DataTable
            // instance. The parameter is passed by ref, but this method never replaces it.
            if (null == _des_table)
            {
                return;
            }

            KnUtil.InsureTableColumn(ref _des_table, "shop_cost", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "shop_cost_tax_amount", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "customer_cost", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "customer_cost_tax_free_object_amount", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "state_cd6", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "state_cd7", typeof(int));
        }

        /// <summary>
        /// Declares the columns that SetTableData writes by name. Run it on a table before filling
        /// rows with SetTableData, so that the named columns exist with types that accept the field
        /// values. Column types follow the C# field types: long for order ids and
        /// extern_data_int64, double for the x/y pairs, DateTime for the dates.
        /// </summary>
        public static void MakeTableSchema(ref DataTable _des_table)
        {
            // Null input is skipped silently, as in MakeTableSumSchema.
            if (null == _des_table)
            {
                return;
            }

            KnUtil.InsureTableColumn(ref _des_table, "order_id", typeof(long));
            KnUtil.InsureTableColumn(ref _des_table, "order_biz_date", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "order_num", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "order_type_cd", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "order_flag", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "original_order_id", typeof(long));
            KnUtil.InsureTableColumn(ref _des_table, "bind_order_id", typeof(long));
            KnUtil.InsureTableColumn(ref _des_table, "call_flag", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "call_datetime", typeof(DateTime));
            KnUtil.InsureTableColumn(ref _des_table, "caller_line", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "caller_id", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "company_id", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "company_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "company_company_level_0_id", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "company_company_level_1_id", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "company_company_level_2_id", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "company_company_level_3_id", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "company_company_level_4_id", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "reg_user_id", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "reg_user_login_id", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "state_cd", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "state_flag", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "date_1", typeof(DateTime));
            KnUtil.InsureTableColumn(ref _des_table, "date_2", typeof(DateTime));
            KnUtil.InsureTableColumn(ref _des_table, "date_3", typeof(DateTime));
            KnUtil.InsureTableColumn(ref _des_table, "date_4", typeof(DateTime));
            KnUtil.InsureTableColumn(ref _des_table, "date_5", typeof(DateTime));
            KnUtil.InsureTableColumn(ref _des_table, "date_6", typeof(DateTime));
            KnUtil.InsureTableColumn(ref _des_table, "date_7", typeof(DateTime));
            KnUtil.InsureTableColumn(ref _des_table, "memo", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "cancel_user_login_id", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "cancel_type_code", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "cancel_reason", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "extra_int_data", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "extra_var_data", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "extra_flag", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "extern_code", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "extern_data_int64", typeof(long));
            KnUtil.InsureTableColumn(ref _des_table, "extern_data_int32", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "extern_data_string", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "req_locate_level_0_code", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "req_locate_level_1_code", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "req_locate_level_2_code", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "req_locate_level_3_code", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "req_locate_crypt_x", typeof(double));
            KnUtil.InsureTableColumn(ref _des_table, "req_locate_crypt_y", typeof(double));
            KnUtil.InsureTableColumn(ref _des_table, "req_locate_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "req_locate_address", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "req_locate_alternative_address", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "req_locate_memo", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "req_person_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "req_person_tel_num", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "req_person_memo", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "dpt_locate_level_0_code", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "dpt_locate_level_1_code", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "dpt_locate_level_2_code", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "dpt_locate_level_3_code", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "dpt_locate_crypt_x", typeof(double));
            KnUtil.InsureTableColumn(ref _des_table, "dpt_locate_crypt_y", typeof(double));
            KnUtil.InsureTableColumn(ref _des_table, "dpt_locate_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "dpt_locate_address", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "dpt_locate_alternative_address", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "dpt_locate_pre", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "dpt_locate_tail", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "dpt_locate_memo", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "dpt_person_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "dpt_person_tel_num", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "dpt_person_memo", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "arv_locate_level_0_code", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "arv_locate_level_1_code", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "arv_locate_level_2_code", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "arv_locate_level_3_code", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "arv_locate_crypt_x", typeof(double));
            KnUtil.InsureTableColumn(ref _des_table, "arv_locate_crypt_y", typeof(double));
            KnUtil.InsureTableColumn(ref _des_table, "arv_locate_wellknown_text", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "arv_locate_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "arv_locate_address", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "arv_locate_alternative_address", typeof(string));
            // No ObjOrder field corresponds to this column, and SetTableData does not write it.
            KnUtil.InsureTableColumn(ref _des_table, "arv_locate_address_detail", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "arv_locate_memo", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "arv_person_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "arv_person_tel_num", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "arv_person_memo", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "locate_distance", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "locate_ratio_distance", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "locate_info_flag", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "order_proc_report_info", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "shop_id", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "shop_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "shop_type_cd", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "shop_cost", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "shop_cost_tax_amount", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "shop_cost_tax_management_flag", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "shop_cost_pay_type_cd", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "shop_cost_pay_step", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "shop_use_point", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "shop_cost_company_support_amount", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "shop_cost_memo", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "shop_cost_in_additional_amount", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "shop_cost_in_additional_memo", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "shop_cost_fast_amount", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "shop_cost_fast_time", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "shop_cost_fast_flag", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "shop_cost_company_support_amount_in_add_amt", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "shop_order_fee_in_add_amt", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "shop_cost_company_take_amount", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "calculate_info_flag", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "shop_order_fee", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "shop_request_option", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "shop_request_time", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "shop_request_memo", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "shop_biz_person_type_cd", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "shop_biz_person_id", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "shop_product_memo", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "customer_id", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "customer_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "customer_type_cd", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "customer_tel_num", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "customer_cost", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "customer_additional_cost", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "customer_additional_cost_flag", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "customer_additional_cost_memo", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "customer_cost_tax_free_object_amount", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "original_customer_pay_type_cd", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "customer_pay_type_cd", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "customer_pay_type_memo", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "customer_pay_step", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "customer_pay_step_memo", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "customer_use_point", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "customer_request_option", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "customer_request_option_flag", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "customer_request_date", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "customer_request_time", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "customer_request_memo", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "customer_biz_person_type_cd", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "customer_biz_person_id", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "customer_is_delete", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "driver_id", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "driver_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "driver_num", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "driver_company_level_1_id", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "driver_company_level_2_id", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "driver_company_level_3_id", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "driver_company_level_4_id", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "driver_order_fee", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "driver_shop_cost_discount_amount", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "driver_order_flag", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "driver_memo", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "driver_plan_date_5", typeof(DateTime));
            KnUtil.InsureTableColumn(ref _des_table, "obtain_company_id", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "obtain_company_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "obtain_company_level_1_id", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "obtain_company_level_2_id", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "obtain_company_level_3_id", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "obtain_company_level_4_id", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "obtain_company_price", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "obtain_company_order_fee", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "obtain_company_order_flag", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "driver_company_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "driver_contact_num", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "divisionpay_state", typeof(string));

            // The three pay amounts are declared last, matching their place at the end of the
            // field list and of SetTableData.
            KnUtil.InsureTableColumn(ref _des_table, "customer_pay_point_amount", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "customer_pay_cash_amount", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "customer_pay_card_amount", typeof(int));
        }

        /// <summary>
        /// Copies every field of _obj_order into _des_row by column name inside one
        /// BeginEdit/EndEdit pair, so the row's change events come once, at EndEdit, rather than
        /// once per column. The row should belong to a table prepared with MakeTableSchema.
        /// </summary>
        public static void SetTableData(ref DataRow _des_row, ObjOrder _obj_order)
        {
            try
            {
                // Starts the edit session that the finally block closes. Without the pairing, a
                // row left in edit mode would hold its proposed values back from views bound to
                // the table.
                _des_row.BeginEdit();

                // Values are written in field order. A failure partway stops the rest, and columns
                // written before it keep their new values.
                KnUtil.SetDataRowData(_des_row, "order_id", _obj_order.order_id);
                KnUtil.SetDataRowData(_des_row, "order_biz_date", _obj_order.order_biz_date);
                KnUtil.SetDataRowData(_des_row, "order_num", _obj_order.order_num);
                KnUtil.SetDataRowData(_des_row, "order_type_cd", _obj_order.order_type_cd);
                KnUtil.SetDataRowData(_des_row, "order_flag", _obj_order.order_flag);
                KnUtil.SetDataRowData(_des_row, "original_order_id", _obj_order.original_order_id);
                KnUtil.SetDataRowData(_des_row, "bind_order_id", _obj_order.bind_order_id);
                KnUtil.SetDataRowData(_des_row, "call_flag", _obj_order.call_flag);
                KnUtil.SetDataRowData(_des_row, "call_datetime", _obj_order.call_datetime);
                KnUtil.SetDataRowData(_des_row, "caller_line", _obj_order.caller_line);
                KnUtil.SetDataRowData(_des_row, "caller_id", _obj_order.caller_id);
                KnUtil.SetDataRowData(_des_row, "company_id", _obj_order.company_id);
                KnUtil.SetDataRowData(_des_row, "company_name", _obj_order.company_name);
                KnUtil.SetDataRowData(_des_row, "company_company_level_0_id", _obj_order.company_company_level_0_id);
                KnUtil.SetDataRowData(_des_row, "company_company_level_1_id", _obj_order.company_company_level_1_id);
                KnUtil.SetDataRowData(_des_row, "company_company_level_2_id", _obj_order.company_company_level_2_id);
                KnUtil.SetDataRowData(_des_row, "company_company_level_3_id", _obj_order.company_company_level_3_id);
                KnUtil.SetDataRowData(_des_row, "company_company_level_4_id", _obj_order.company_company_level_4_id);
                KnUtil.SetDataRowData(_des_row, "reg_user_id", _obj_order.reg_user_id);
                KnUtil.SetDataRowData(_des_row, "reg_user_login_id", _obj_order.reg_user_login_id);
                KnUtil.SetDataRowData(_des_row, "state_cd", _obj_order.state_cd);
                KnUtil.SetDataRowData(_des_row, "state_flag", _obj_order.state_flag);
                KnUtil.SetDataRowData(_des_row, "date_1", _obj_order.date_1);
                KnUtil.SetDataRowData(_des_row, "date_2", _obj_order.date_2);
                KnUtil.SetDataRowData(_des_row, "date_3", _obj_order.date_3);
                KnUtil.SetDataRowData(_des_row, "date_4", _obj_order.date_4);
                KnUtil.SetDataRowData(_des_row, "date_5", _obj_order.date_5);
                KnUtil.SetDataRowData(_des_row, "date_6", _obj_order.date_6);
                KnUtil.SetDataRowData(_des_row, "date_7", _obj_order.date_7);
                KnUtil.SetDataRowData(_des_row, "memo", _obj_order.memo);
                KnUtil.SetDataRowData(_des_row, "cancel_user_login_id", _obj_order.cancel_user_login_id);
                KnUtil.SetDataRowData(_des_row, "cancel_type_code", _obj_order.cancel_type_code);
                KnUtil.SetDataRowData(_des_row, "cancel_reason", _obj_order.cancel_reason);
                KnUtil.SetDataRowData(_des_row, "extra_int_data", _obj_order.extra_int_data);
                KnUtil.SetDataRowData(_des_row, "extra_var_data", _obj_order.extra_var_data);
                KnUtil.SetDataRowData(_des_row, "extra_flag", _obj_order.extra_flag);
                KnUtil.SetDataRowData(_des_row, "extern_code", _obj_order.extern_code);
                KnUtil.SetDataRowData(_des_row, "extern_data_int64", _obj_order.extern_data_int64);
                KnUtil.SetDataRowData(_des_row, "extern_data_int32", _obj_order.extern_data_int32);
                KnUtil.SetDataRowData(_des_row, "extern_data_string", _obj_order.extern_data_string);
                KnUtil.SetDataRowData(_des_row, "req_locate_level_0_code", _obj_order.req_locate_level_0_code);
                KnUtil.SetDataRowData(_des_row, "req_locate_level_1_code", _obj_order.req_locate_level_1_code);
                KnUtil.SetDataRowData(_des_row, "req_locate_level_2_code", _obj_order.req_locate_level_2_code);
                KnUtil.SetDataRowData(_des_row, "req_locate_level_3_code", _obj_order.req_locate_level_3_code);
                KnUtil.SetDataRowData(_des_row, "req_locate_crypt_x", _obj_order.req_locate_crypt_x);
                KnUtil.SetDataRowData(_des_row, "req_locate_crypt_y", _obj_order.req_locate_crypt_y);
                KnUtil.SetDataRowData(_des_row, "req_locate_name", _obj_order.req_locate_name);
                KnUtil.SetDataRowData(_des_row, "req_locate_address", _obj_order.req_locate_address);
                KnUtil.SetDataRowData(_des_row, "req_locate_alternative_address", _obj_order.req_locate_alternative_address);
                KnUtil.SetDataRowData(_des_row, "req_locate_memo", _obj_order.req_locate_memo);
                KnUtil.SetDataRowData(_des_row, "req_person_name", _obj_order.req_person_name);
                KnUtil.SetDataRowData(_des_row, "req_person_tel_num", _obj_order.req_person_tel_num);
                KnUtil.SetDataRowData(_des_row, "req_person_memo", _obj_order.req_person_memo);
                KnUtil.SetDataRowData(_des_row, "dpt_locate_level_0_code", _obj_order.dpt_locate_level_0_code);
                KnUtil.SetDataRowData(_des_row, "dpt_locate_level_1_code", _obj_order.dpt_locate_level_1_code);
                KnUtil.SetDataRowData(_des_row, "dpt_locate_level_2_code", _obj_order.dpt_locate_level_2_code);
                KnUtil.SetDataRowData(_des_row, "dpt_locate_level_3_code", _obj_order.dpt_locate_level_3_code);
                KnUtil.SetDataRowData(_des_row, "dpt_locate_crypt_x", _obj_order.dpt_locate_crypt_x);
                KnUtil.SetDataRowData(_des_row, "dpt_locate_crypt_y", _obj_order.dpt_locate_crypt_y);
                KnUtil.SetDataRowData(_des_row, "dpt_locate_name", _obj_order.dpt_locate_name);
                KnUtil.SetDataRowData(_des_row, "dpt_locate_address", _obj_order.dpt_locate_address);
                KnUtil.SetDataRowData(_des_row, "dpt_locate_alternative_address", _obj_order.dpt_locate_alternative_address);
                KnUtil.SetDataRowData(_des_row, "dpt_locate_pre", _obj_order.dpt_locate_pre);
                KnUtil.SetDataRowData(_des_row, "dpt_locate_tail", _obj_order.dpt_locate_tail);
                KnUtil.SetDataRowData(_des_row, "dpt_locate_memo", _obj_order.dpt_locate_memo);
                KnUtil.SetDataRowData(_des_row, "dpt_person_name", _obj_order.dpt_person_name);
                KnUtil.SetDataRowData(_des_row, "dpt_person_tel_num", _obj_order.dpt_person_tel_num);
                KnUtil.SetDataRowData(_des_row, "dpt_person_memo", _obj_order.dpt_person_memo);
                KnUtil.SetDataRowData(_des_row, "arv_locate_level_0_code", _obj_order.arv_locate_level_0_code);
                KnUtil.SetDataRowData(_des_row, "arv_locate_level_1_code", _obj_order.arv_locate_level_1_code);
                KnUtil.SetDataRowData(_des_row, "arv_locate_level_2_code", _obj_order.arv_locate_level_2_code);
                KnUtil.SetDataRowData(_des_row, "arv_locate_level_3_code", _obj_order.arv_locate_level_3_code);
                KnUtil.SetDataRowData(_des_row, "arv_locate_crypt_x", _obj_order.arv_locate_crypt_x);
                KnUtil.SetDataRowData(_des_row, "arv_locate_crypt_y", _obj_order.arv_locate_crypt_y);
                KnUtil.SetDataRowData(_des_row, "arv_locate_wellknown_text", _obj_order.arv_locate_wellknown_text);
                KnUtil.SetDataRowData(_des_row, "arv_locate_name", _obj_order.arv_locate_name);
                KnUtil.SetDataRowData(_des_row, "arv_locate_address", _obj_order.arv_locate_address);
                KnUtil.SetDataRowData(_des_row, "arv_locate_alternative_address", _obj_order.arv_locate_alternative_address);
                KnUtil.SetDataRowData(_des_row, "arv_locate_memo", _obj_order.arv_locate_memo);
                KnUtil.SetDataRowData(_des_row, "arv_person_name", _obj_order.arv_person_name);
                KnUtil.SetDataRowData(_des_row, "arv_person_tel_num", _obj_order.arv_person_tel_num);
                KnUtil.SetDataRowData(_des_row, "arv_person_memo", _obj_order.arv_person_memo);
                KnUtil.SetDataRowData(_des_row, "locate_distance", _obj_order.locate_distance);
                KnUtil.SetDataRowData(_des_row, "locate_ratio_distance", _obj_order.locate_ratio_distance);
                KnUtil.SetDataRowData(_des_row, "locate_info_flag", _obj_order.locate_info_flag);
                KnUtil.SetDataRowData(_des_row, "order_proc_report_info", _obj_order.order_proc_report_info);
                KnUtil.SetDataRowData(_des_row, "shop_id", _obj_order.shop_id);
                KnUtil.SetDataRowData(_des_row, "shop_name", _obj_order.shop_name);
                KnUtil.SetDataRowData(_des_row, "shop_type_cd", _obj_order.shop_type_cd);
                KnUtil.SetDataRowData(_des_row, "shop_cost", _obj_order.shop_cost);
                KnUtil.SetDataRowData(_des_row, "shop_cost_tax_amount", _obj_order.shop_cost_tax_amount);
                KnUtil.SetDataRowData(_des_row, "shop_cost_tax_management_flag", _obj_order.shop_cost_tax_management_flag);
                KnUtil.SetDataRowData(_des_row, "shop_cost_pay_type_cd", _obj_order.shop_cost_pay_type_cd);
                KnUtil.SetDataRowData(_des_row, "shop_cost_pay_step", _obj_order.shop_cost_pay_step);
                KnUtil.SetDataRowData(_des_row, "shop_use_point", _obj_order.shop_use_point);
                KnUtil.SetDataRowData(_des_row, "shop_cost_company_support_amount", _obj_order.shop_cost_company_support_amount);
                KnUtil.SetDataRowData(_des_row, "shop_cost_memo", _obj_order.shop_cost_memo);
                KnUtil.SetDataRowData(_des_row, "shop_cost_in_additional_amount", _obj_order.shop_cost_in_additional_amount);
                KnUtil.SetDataRowData(_des_row, "shop_cost_in_additional_memo", _obj_order.shop_cost_in_additional_memo);
                KnUtil.SetDataRowData(_des_row, "shop_cost_fast_amount", _obj_order.shop_cost_fast_amount);
                KnUtil.SetDataRowData(_des_row, "shop_cost_fast_time", _obj_order.shop_cost_fast_time);
                KnUtil.SetDataRowData(_des_row, "shop_cost_fast_flag", _obj_order.shop_cost_fast_flag);
                KnUtil.SetDataRowData(_des_row, "shop_cost_company_support_amount_in_add_amt", _obj_order.shop_cost_company_support_amount_in_add_amt);
                KnUtil.SetDataRowData(_des_row, "shop_order_fee_in_add_amt", _obj_order.shop_order_fee_in_add_amt);
                KnUtil.SetDataRowData(_des_row, "shop_cost_company_take_amount", _obj_order.shop_cost_company_take_amount);
                KnUtil.SetDataRowData(_des_row, "calculate_info_flag", _obj_order.calculate_info_flag);
                KnUtil.SetDataRowData(_des_row, "shop_order_fee", _obj_order.shop_order_fee);
                KnUtil.SetDataRowData(_des_row, "shop_request_option", _obj_order.shop_request_option);
                KnUtil.SetDataRowData(_des_row, "shop_request_time", _obj_order.shop_request_time);
                KnUtil.SetDataRowData(_des_row, "shop_request_memo", _obj_order.shop_request_memo);
                KnUtil.SetDataRowData(_des_row, "shop_biz_person_type_cd", _obj_order.shop_biz_person_type_cd);
                KnUtil.SetDataRowData(_des_row, "shop_biz_person_id", _obj_order.shop_biz_person_id);
                KnUtil.SetDataRowData(_des_row, "shop_product_memo", _obj_order.shop_product_memo);
                KnUtil.SetDataRowData(_des_row, "customer_id", _obj_order.customer_id);
                KnUtil.SetDataRowData(_des_row, "customer_name", _obj_order.customer_name);
                KnUtil.SetDataRowData(_des_row, "customer_type_cd", _obj_order.customer_type_cd);
                KnUtil.SetDataRowData(_des_row, "customer_tel_num", _obj_order.customer_tel_num);
                KnUtil.SetDataRowData(_des_row, "customer_cost", _obj_order.customer_cost);
                KnUtil.SetDataRowData(_des_row, "customer_additional_cost", _obj_order.customer_additional_cost);
                KnUtil.SetDataRowData(_des_row, "customer_additional_cost_flag", _obj_order.customer_additional_cost_flag);
                KnUtil.SetDataRowData(_des_row, "customer_additional_cost_memo", _obj_order.customer_additional_cost_memo);
                KnUtil.SetDataRowData(_des_row, "customer_cost_tax_free_object_amount", _obj_order.customer_cost_tax_free_object_amount);
                KnUtil.SetDataRowData(_des_row, "original_customer_pay_type_cd", _obj_order.original_customer_pay_type_cd);
                KnUtil.SetDataRowData(_des_row, "customer_pay_type_cd", _obj_order.customer_pay_type_cd);
                KnUtil.SetDataRowData(_des_row, "customer_pay_type_memo", _obj_order.customer_pay_type_memo);
                KnUtil.SetDataRowData(_des_row, "customer_pay_step", _obj_order.customer_pay_step);
                KnUtil.SetDataRowData(_des_row, "customer_pay_step_memo", _obj_order.customer_pay_step_memo);
                KnUtil.SetDataRowData(_des_row, "customer_use_point", _obj_order.customer_use_point);
                KnUtil.SetDataRowData(_des_row, "customer_request_option", _obj_order.customer_request_option);
                KnUtil.SetDataRowData(_des_row, "customer_request_option_flag", _obj_order.customer_request_option_flag);
                KnUtil.SetDataRowData(_des_row, "customer_request_date", _obj_order.customer_request_date);
                KnUtil.SetDataRowData(_des_row, "customer_request_time", _obj_order.customer_request_time);
                KnUtil.SetDataRowData(_des_row, "customer_request_memo", _obj_order.customer_request_memo);
                KnUtil.SetDataRowData(_des_row, "customer_biz_person_type_cd", _obj_order.customer_biz_person_type_cd);
                KnUtil.SetDataRowData(_des_row, "customer_biz_person_id", _obj_order.customer_biz_person_id);
                KnUtil.SetDataRowData(_des_row, "customer_is_delete", _obj_order.customer_is_delete);
                KnUtil.SetDataRowData(_des_row, "driver_id", _obj_order.driver_id);
                KnUtil.SetDataRowData(_des_row, "driver_name", _obj_order.driver_name);
                KnUtil.SetDataRowData(_des_row, "driver_num", _obj_order.driver_num);
                KnUtil.SetDataRowData(_des_row, "driver_company_level_1_id", _obj_order.driver_company_level_1_id);
                KnUtil.SetDataRowData(_des_row, "driver_company_level_2_id", _obj_order.driver_company_level_2_id);
                KnUtil.SetDataRowData(_des_row, "driver_company_level_3_id", _obj_order.driver_company_level_3_id);
                KnUtil.SetDataRowData(_des_row, "driver_company_level_4_id", _obj_order.driver_company_level_4_id);
                KnUtil.SetDataRowData(_des_row, "driver_order_fee", _obj_order.driver_order_fee);
                KnUtil.SetDataRowData(_des_row, "driver_shop_cost_discount_amount", _obj_order.driver_shop_cost_discount_amount);
                KnUtil.SetDataRowData(_des_row, "driver_order_flag", _obj_order.driver_order_flag);
                KnUtil.SetDataRowData(_des_row, "driver_memo", _obj_order.driver_memo);
                KnUtil.SetDataRowData(_des_row, "driver_plan_date_5", _obj_order.driver_plan_date_5);
                KnUtil.SetDataRowData(_des_row, "obtain_company_id", _obj_order.obtain_company_id);
                KnUtil.SetDataRowData(_des_row, "obtain_company_name", _obj_order.obtain_company_name);
                KnUtil.SetDataRowData(_des_row, "obtain_company_level_1_id", _obj_order.obtain_company_level_1_id);
                KnUtil.SetDataRowData(_des_row, "obtain_company_level_2_id", _obj_order.obtain_company_level_2_id);
                KnUtil.SetDataRowData(_des_row, "obtain_company_level_3_id", _obj_order.obtain_company_level_3_id);
                KnUtil.SetDataRowData(_des_row, "obtain_company_level_4_id", _obj_order.obtain_company_level_4_id);
                KnUtil.SetDataRowData(_des_row, "obtain_company_price", _obj_order.obtain_company_price);
                KnUtil.SetDataRowData(_des_row, "obtain_company_order_fee", _obj_order.obtain_company_order_fee);
                KnUtil.SetDataRowData(_des_row, "obtain_company_order_flag", _obj_order.obtain_company_order_flag);
                KnUtil.SetDataRowData(_des_row, "driver_company_name", _obj_order.driver_company_name);
                KnUtil.SetDataRowData(_des_row, "driver_contact_num", _obj_order.driver_contact_num);
                KnUtil.SetDataRowData(_des_row, "divisionpay_state", _obj_order.divisionpay_state);

                KnUtil.SetDataRowData(_des_row, "customer_pay_point_amount", _obj_order.customer_pay_point_amount);
                KnUtil.SetDataRowData(_des_row, "customer_pay_cash_amount", _obj_order.customer_pay_cash_amount);
                KnUtil.SetDataRowData(_des_row, "customer_pay_card_amount", _obj_order.customer_pay_card_amount);
            }

            catch (Exception ex)
            {
                // Any exception is logged with a fixed tag and swallowed. The caller gets no
                // signal, and the row may hold a mix of new and old values.
                KnLog.writeLog(KnUtil.GetErrorMessageString("Obj order 1", ex.Message));
            }
            finally
            {
                // EndEdit sits in finally so the row leaves edit mode whether the copy finished or
                // threw.
                _des_row.EndEdit();
            }
        }

        /// <summary>
        /// Copies every field from another order. Strings are immutable, so sharing their
        /// references is harmless. The argument must not be null: a null throws on the first read,
        /// before any field here has changed.
        /// </summary>
        public void SetObj(ObjOrder _obj_order)
        {
            order_id = _obj_order.order_id;
            order_biz_date = _obj_order.order_biz_date;
            order_num = _obj_order.order_num;
            order_type_cd = _obj_order.order_type_cd;
            order_flag = _obj_order.order_flag;
            original_order_id = _obj_order.original_order_id;
            bind_order_id = _obj_order.bind_order_id;
            call_flag = _obj_order.call_flag;
            call_datetime = _obj_order.call_datetime;
            caller_line = _obj_order.caller_line;
            caller_id = _obj_order.caller_id;
            company_id = _obj_order.company_id;
            company_name = _obj_order.company_name;
            company_company_level_0_id = _obj_order.company_company_level_0_id;
            company_company_level_1_id = _obj_order.company_company_level_1_id;
            company_company_level_2_id = _obj_order.company_company_level_2_id;
            company_company_level_3_id = _obj_order.company_company_level_3_id;
            company_company_level_4_id = _obj_order.company_company_level_4_id;
            reg_user_id = _obj_order.reg_user_id;
            reg_user_login_id = _obj_order.reg_user_login_id;
            state_cd = _obj_order.state_cd;
            state_flag = _obj_order.state_flag;
            date_1 = _obj_order.date_1;
            date_2 = _obj_order.date_2;
            date_3 = _obj_order.date_3;
            date_4 = _obj_order.date_4;
            date_5 = _obj_order.date_5;
            date_6 = _obj_order.date_6;
            date_7 = _obj_order.date_7;
            memo = _obj_order.memo;
            cancel_user_login_id = _obj_order.cancel_user_login_id;
            cancel_type_code = _obj_order.cancel_type_code;
            cancel_reason = _obj_order.cancel_reason;
            extra_int_data = _obj_order.extra_int_data;
            extra_var_data = _obj_order.extra_var_data;
            extra_flag = _obj_order.extra_flag;
            extern_code = _obj_order.extern_code;
            extern_data_int64 = _obj_order.extern_data_int64;
            extern_data_int32 = _obj_order.extern_data_int32;
            extern_data_string = _obj_order.extern_data_string;
            req_locate_level_0_code = _obj_order.req_locate_level_0_code;
            req_locate_level_1_code = _obj_order.req_locate_level_1_code;
            req_locate_level_2_code = _obj_order.req_locate_level_2_code;
            req_locate_level_3_code = _obj_order.req_locate_level_3_code;
            req_locate_crypt_x = _obj_order.req_locate_crypt_x;
            req_locate_crypt_y = _obj_order.req_locate_crypt_y;
            req_locate_name = _obj_order.req_locate_name;
            req_locate_address = _obj_order.req_locate_address;
            req_locate_alternative_address = _obj_order.req_locate_alternative_address;
            req_locate_memo = _obj_order.req_locate_memo;
            req_person_name = _obj_order.req_person_name;
            req_person_tel_num = _obj_order.req_person_tel_num;
            req_person_memo = _obj_order.req_person_memo;
            dpt_locate_level_0_code = _obj_order.dpt_locate_level_0_code;
            dpt_locate_level_1_code = _obj_order.dpt_locate_level_1_code;
            dpt_locate_level_2_code = _obj_order.dpt_locate_level_2_code;
            dpt_locate_level_3_code = _obj_order.dpt_locate_level_3_code;
            dpt_locate_crypt_x = _obj_order.dpt_locate_crypt_x;
            dpt_locate_crypt_y = _obj_order.dpt_locate_crypt_y;
            dpt_locate_name = _obj_order.dpt_locate_name;
            dpt_locate_address = _obj_order.dpt_locate_address;
            dpt_locate_alternative_address = _obj_order.dpt_locate_alternative_address;
            dpt_locate_pre = _obj_order.dpt_locate_pre;
            dpt_locate_tail = _obj_order.dpt_locate_tail;
            dpt_locate_memo = _obj_order.dpt_locate_memo;
            dpt_person_name = _obj_order.dpt_person_name;
            dpt_person_tel_num = _obj_order.dpt_person_tel_num;
            dpt_person_memo = _obj_order.dpt_person_memo;
            arv_locate_level_0_code = _obj_order.arv_locate_level_0_code;
            arv_locate_level_1_code = _obj_order.arv_locate_level_1_code;
            arv_locate_level_2_code = _obj_order.arv_locate_level_2_code;
            arv_locate_level_3_code = _obj_order.arv_locate_level_3_code;
            arv_locate_crypt_x = _obj_order.arv_locate_crypt_x;
            arv_locate_crypt_y = _obj_order.arv_locate_crypt_y;
            arv_locate_wellknown_text = _obj_order.arv_locate_wellknown_text;
            arv_locate_name = _obj_order.arv_locate_name;
            arv_locate_address = _obj_order.arv_locate_address;
            arv_locate_alternative_address = _obj_order.arv_locate_alternative_address;
            arv_locate_memo = _obj_order.arv_locate_memo;
            arv_person_name = _obj_order.arv_person_name;
            arv_person_tel_num = _obj_order.arv_person_tel_num;
            arv_person_memo = _obj_order.arv_person_memo;
            locate_distance = _obj_order.locate_distance;
            locate_ratio_distance = _obj_order.locate_ratio_distance;
            locate_info_flag = _obj_order.locate_info_flag;
            order_proc_report_info = _obj_order.order_proc_report_info;
            shop_id = _obj_order.shop_id;
            shop_name = _obj_order.shop_name;
            shop_type_cd = _obj_order.shop_type_cd;
            shop_cost = _obj_order.shop_cost;
            shop_cost_tax_amount = _obj_order.shop_cost_tax_amount;
            shop_cost_tax_management_flag = _obj_order.shop_cost_tax_management_flag;
            shop_cost_pay_type_cd = _obj_order.shop_cost_pay_type_cd;
            shop_cost_pay_step = _obj_order.shop_cost_pay_step;
            shop_use_point = _obj_order.shop_use_point;
            shop_cost_company_support_amount = _obj_order.shop_cost_company_support_amount;
            shop_cost_memo = _obj_order.shop_cost_memo;
            shop_cost_in_additional_amount = _obj_order.shop_cost_in_additional_amount;
            shop_cost_in_additional_memo = _obj_order.shop_cost_in_additional_memo;
            shop_cost_fast_amount = _obj_order.shop_cost_fast_amount;
            shop_cost_fast_time = _obj_order.shop_cost_fast_time;
            shop_cost_fast_flag = _obj_order.shop_cost_fast_flag;
            shop_cost_company_support_amount_in_add_amt = _obj_order.shop_cost_company_support_amount_in_add_amt;
            shop_order_fee_in_add_amt = _obj_order.shop_order_fee_in_add_amt;
            shop_cost_company_take_amount = _obj_order.shop_cost_company_take_amount;
            calculate_info_flag = _obj_order.calculate_info_flag;
            shop_order_fee = _obj_order.shop_order_fee;
            shop_request_option = _obj_order.shop_request_option;
            shop_request_time = _obj_order.shop_request_time;
            shop_request_memo = _obj_order.shop_request_memo;
            shop_biz_person_type_cd = _obj_order.shop_biz_person_type_cd;
            shop_biz_person_id = _obj_order.shop_biz_person_id;
            shop_product_memo = _obj_order.shop_product_memo;
            customer_id = _obj_order.customer_id;
            customer_name = _obj_order.customer_name;
            customer_type_cd = _obj_order.customer_type_cd;
            customer_tel_num = _obj_order.customer_tel_num;
            customer_cost = _obj_order.customer_cost;
            customer_additional_cost = _obj_order.customer_additional_cost;
            customer_additional_cost_flag = _obj_order.customer_additional_cost_flag;
            customer_additional_cost_memo = _obj_order.customer_additional_cost_memo;
            customer_cost_tax_free_object_amount = _obj_order.customer_cost_tax_free_object_amount;
            original_customer_pay_type_cd = _obj_order.original_customer_pay_type_cd;
            customer_pay_type_cd = _obj_order.customer_pay_type_cd;
            customer_pay_type_memo = _obj_order.customer_pay_type_memo;
            customer_pay_step = _obj_order.customer_pay_step;
            customer_pay_step_memo = _obj_order.customer_pay_step_memo;
            customer_use_point = _obj_order.customer_use_point;
            customer_request_option = _obj_order.customer_request_option;
            customer_request_option_flag = _obj_order.customer_request_option_flag;
            customer_request_date = _obj_order.customer_request_date;
            customer_request_time = _obj_order.customer_request_time;
            customer_request_memo = _obj_order.customer_request_memo;
            customer_biz_person_type_cd = _obj_order.customer_biz_person_type_cd;
            customer_biz_person_id = _obj_order.customer_biz_person_id;
            customer_is_delete = _obj_order.customer_is_delete;
            driver_id = _obj_order.driver_id;
            driver_name = _obj_order.driver_name;
            driver_num = _obj_order.driver_num;
            driver_company_level_1_id = _obj_order.driver_company_level_1_id;
            driver_company_level_2_id = _obj_order.driver_company_level_2_id;
            driver_company_level_3_id = _obj_order.driver_company_level_3_id;
            driver_company_level_4_id = _obj_order.driver_company_level_4_id;
            driver_order_fee = _obj_order.driver_order_fee;
            driver_shop_cost_discount_amount = _obj_order.driver_shop_cost_discount_amount;
            driver_order_flag = _obj_order.driver_order_flag;
            driver_memo = _obj_order.driver_memo;
            driver_plan_date_5 = _obj_order.driver_plan_date_5;
            obtain_company_id = _obj_order.obtain_company_id;
            obtain_company_name = _obj_order.obtain_company_name;
            obtain_company_level_1_id = _obj_order.obtain_company_level_1_id;
            obtain_company_level_2_id = _obj_order.obtain_company_level_2_id;
            obtain_company_level_3_id = _obj_order.obtain_company_level_3_id;
            obtain_company_level_4_id = _obj_order.obtain_company_level_4_id;
            obtain_company_price = _obj_order.obtain_company_price;
            obtain_company_order_fee = _obj_order.obtain_company_order_fee;
            obtain_company_order_flag = _obj_order.obtain_company_order_flag;
            driver_company_name = _obj_order.driver_company_name;
            driver_contact_num = _obj_order.driver_contact_num;
            divisionpay_state = _obj_order.divisionpay_state;

            customer_pay_point_amount = _obj_order.customer_pay_point_amount;
            customer_pay_cash_amount = _obj_order.customer_pay_cash_amount;
            customer_pay_card_amount = _obj_order.customer_pay_card_amount;
        }

        /// <summary>
        /// Fills the object from a database row by column name and returns whether every read
        /// succeeded. LoadFromDB calls it on the first row the load procedure returns.
        /// </summary>
        public bool SetObj(DataRow _dr)
        {
            // A null row returns false and leaves every field as it was.
            if (null == _dr)
            {
                return false;
            }

            try
            {
                // Each read uses the KnUtil getter matching the field's type: Int64 for the long
                // ids, Double for the x/y pairs, DateTime for the dates, Int32 and String for the
                // rest. Conversion of DBNull or a missing column is left to those getters.
                order_id = KnUtil.GetDataRowInt64(_dr, "order_id");
                order_biz_date = KnUtil.GetDataRowInt32(_dr, "order_biz_date");
                order_num = KnUtil.GetDataRowString(_dr, "order_num");
                order_type_cd = KnUtil.GetDataRowInt32(_dr, "order_type_cd");
                order_flag = KnUtil.GetDataRowInt32(_dr, "order_flag");
                original_order_id = KnUtil.GetDataRowInt64(_dr, "original_order_id");
                bind_order_id = KnUtil.GetDataRowInt64(_dr, "bind_order_id");
                call_flag = KnUtil.GetDataRowInt32(_dr, "call_flag");
                call_datetime = KnUtil.GetDataRowDateTime(_dr, "call_datetime");
                caller_line = KnUtil.GetDataRowString(_dr, "caller_line");
                caller_id = KnUtil.GetDataRowString(_dr, "caller_id");
                company_id = KnUtil.GetDataRowInt32(_dr, "company_id");
                company_name = KnUtil.GetDataRowString(_dr, "company_name");
                company_company_level_0_id = KnUtil.GetDataRowInt32(_dr, "company_company_level_0_id");
                company_company_level_1_id = KnUtil.GetDataRowInt32(_dr, "company_company_level_1_id");
                company_company_level_2_id = KnUtil.GetDataRowInt32(_dr, "company_company_level_2_id");
                company_company_level_3_id = KnUtil.GetDataRowInt32(_dr, "company_company_level_3_id");
                company_company_level_4_id = KnUtil.GetDataRowInt32(_dr, "company_company_level_4_id");
                reg_user_id = KnUtil.GetDataRowInt32(_dr, "reg_user_id");
                reg_user_login_id = KnUtil.GetDataRowString(_dr, "reg_user_login_id");
                state_cd = KnUtil.GetDataRowInt32(_dr, "state_cd");
                state_flag = KnUtil.GetDataRowInt32(_dr, "state_flag");
                date_1 = KnUtil.GetDataRowDateTime(_dr, "date_1");
                date_2 = KnUtil.GetDataRowDateTime(_dr, "date_2");
                date_3 = KnUtil.GetDataRowDateTime(_dr, "date_3");
                date_4 = KnUtil.GetDataRowDateTime(_dr, "date_4");
                date_5 = KnUtil.GetDataRowDateTime(_dr, "date_5");
                date_6 = KnUtil.GetDataRowDateTime(_dr, "date_6");
                date_7 = KnUtil.GetDataRowDateTime(_dr, "date_7");
                memo = KnUtil.GetDataRowString(_dr, "memo");
                cancel_user_login_id = KnUtil.GetDataRowString(_dr, "cancel_user_login_id");
                cancel_type_code = KnUtil.GetDataRowInt32(_dr, "cancel_type_code");
                cancel_reason = KnUtil.GetDataRowString(_dr, "cancel_reason");
                extra_int_data = KnUtil.GetDataRowInt32(_dr, "extra_int_data");
                extra_var_data = KnUtil.GetDataRowString(_dr, "extra_var_data");
                extra_flag = KnUtil.GetDataRowInt32(_dr, "extra_flag");
                extern_code = KnUtil.GetDataRowString(_dr, "extern_code");
                extern_data_int64 = KnUtil.GetDataRowInt64(_dr, "extern_data_int64");
                extern_data_int32 = KnUtil.GetDataRowInt32(_dr, "extern_data_int32");
                extern_data_string = KnUtil.GetDataRowString(_dr, "extern_data_string");
                req_locate_level_0_code = KnUtil.GetDataRowInt32(_dr, "req_locate_level_0_code");
                req_locate_level_1_code = KnUtil.GetDataRowInt32(_dr, "req_locate_level_1_code");
                req_locate_level_2_code = KnUtil.GetDataRowInt32(_dr, "req_locate_level_2_code");
                req_locate_level_3_code = KnUtil.GetDataRowInt32(_dr, "req_locate_level_3_code");
                req_locate_crypt_x = KnUtil.GetDataRowDouble(_dr, "req_locate_crypt_x");
                req_locate_crypt_y = KnUtil.GetDataRowDouble(_dr, "req_locate_crypt_y");
                req_locate_name = KnUtil.GetDataRowString(_dr, "req_locate_name");
                req_locate_address = KnUtil.GetDataRowString(_dr, "req_locate_address");
                req_locate_alternative_address = KnUtil.GetDataRowString(_dr, "req_locate_alternative_address");
                req_locate_memo = KnUtil.GetDataRowString(_dr, "req_locate_memo");
                req_person_name = KnUtil.GetDataRowString(_dr, "req_person_name");
                req_person_tel_num = KnUtil.GetDataRowString(_dr, "req_person_tel_num");
                req_person_memo = KnUtil.GetDataRowString(_dr, "req_person_memo");
                dpt_locate_level_0_code = KnUtil.GetDataRowInt32(_dr, "dpt_locate_level_0_code");
                dpt_locate_level_1_code = KnUtil.GetDataRowInt32(_dr, "dpt_locate_level_1_code");
                dpt_locate_level_2_code = KnUtil.GetDataRowInt32(_dr, "dpt_locate_level_2_code");
                dpt_locate_level_3_code = KnUtil.GetDataRowInt32(_dr, "dpt_locate_level_3_code");
                dpt_locate_crypt_x = KnUtil.GetDataRowDouble(_dr, "dpt_locate_crypt_x");
                dpt_locate_crypt_y = KnUtil.GetDataRowDouble(_dr, "dpt_locate_crypt_y");
                dpt_locate_name = KnUtil.GetDataRowString(_dr, "dpt_locate_name");
                dpt_locate_address = KnUtil.GetDataRowString(_dr, "dpt_locate_address");
                dpt_locate_alternative_address = KnUtil.GetDataRowString(_dr, "dpt_locate_alternative_address");
                dpt_locate_pre = KnUtil.GetDataRowString(_dr, "dpt_locate_pre");
                dpt_locate_tail = KnUtil.GetDataRowString(_dr, "dpt_locate_tail");
                dpt_locate_memo = KnUtil.GetDataRowString(_dr, "dpt_locate_memo");
                dpt_person_name = KnUtil.GetDataRowString(_dr, "dpt_person_name");
                dpt_person_tel_num = KnUtil.GetDataRowString(_dr, "dpt_person_tel_num");
                dpt_person_memo = KnUtil.GetDataRowString(_dr, "dpt_person_memo");
                arv_locate_level_0_code = KnUtil.GetDataRowInt32(_dr, "arv_locate_level_0_code");
                arv_locate_level_1_code = KnUtil.GetDataRowInt32(_dr, "arv_locate_level_1_code");
                arv_locate_level_2_code = KnUtil.GetDataRowInt32(_dr, "arv_locate_level_2_code");
                arv_locate_level_3_code = KnUtil.GetDataRowInt32(_dr, "arv_locate_level_3_code");
                arv_locate_crypt_x = KnUtil.GetDataRowDouble(_dr, "arv_locate_crypt_x");
                arv_locate_crypt_y = KnUtil.GetDataRowDouble(_dr, "arv_locate_crypt_y");
                arv_locate_wellknown_text = KnUtil.GetDataRowString(_dr, "arv_locate_wellknown_text");
                arv_locate_name = KnUtil.GetDataRowString(_dr, "arv_locate_name");
                arv_locate_address = KnUtil.GetDataRowString(_dr, "arv_locate_address");
                arv_locate_alternative_address = KnUtil.GetDataRowString(_dr, "arv_locate_alternative_address");
                arv_locate_memo = KnUtil.GetDataRowString(_dr, "arv_locate_memo");
                arv_person_name = KnUtil.GetDataRowString(_dr, "arv_person_name");
                arv_person_tel_num = KnUtil.GetDataRowString(_dr, "arv_person_tel_num");
                arv_person_memo = KnUtil.GetDataRowString(_dr, "arv_person_memo");
                locate_distance = KnUtil.GetDataRowInt32(_dr, "locate_distance");
                locate_ratio_distance = KnUtil.GetDataRowInt32(_dr, "locate_ratio_distance");
                locate_info_flag = KnUtil.GetDataRowInt32(_dr, "locate_info_flag");
                order_proc_report_info = KnUtil.GetDataRowString(_dr, "order_proc_report_info");
                shop_id = KnUtil.GetDataRowInt32(_dr, "shop_id");
                shop_name = KnUtil.GetDataRowString(_dr, "shop_name");
                shop_type_cd = KnUtil.GetDataRowInt32(_dr, "shop_type_cd");
                shop_cost = KnUtil.GetDataRowInt32(_dr, "shop_cost");
                shop_cost_tax_amount = KnUtil.GetDataRowInt32(_dr, "shop_cost_tax_amount");
                shop_cost_tax_management_flag = KnUtil.GetDataRowInt32(_dr, "shop_cost_tax_management_flag");
                shop_cost_pay_type_cd = KnUtil.GetDataRowInt32(_dr, "shop_cost_pay_type_cd");
                shop_cost_pay_step = KnUtil.GetDataRowInt32(_dr, "shop_cost_pay_step");
                shop_use_point = KnUtil.GetDataRowInt32(_dr, "shop_use_point");
                shop_cost_company_support_amount = KnUtil.GetDataRowInt32(_dr, "shop_cost_company_support_amount");
                shop_cost_memo = KnUtil.GetDataRowString(_dr, "shop_cost_memo");
                shop_cost_in_additional_amount = KnUtil.GetDataRowInt32(_dr, "shop_cost_in_additional_amount");
                shop_cost_in_additional_memo = KnUtil.GetDataRowString(_dr, "shop_cost_in_additional_memo");
                shop_cost_fast_amount = KnUtil.GetDataRowInt32(_dr, "shop_cost_fast_amount");
                shop_cost_fast_time = KnUtil.GetDataRowInt32(_dr, "shop_cost_fast_time");
                shop_cost_fast_flag = KnUtil.GetDataRowInt32(_dr, "shop_cost_fast_flag");
                shop_cost_company_support_amount_in_add_amt = KnUtil.GetDataRowInt32(_dr, "shop_cost_company_support_amount_in_add_amt");
                shop_order_fee_in_add_amt = KnUtil.GetDataRowInt32(_dr, "shop_order_fee_in_add_amt");
                shop_cost_company_take_amount = KnUtil.GetDataRowInt32(_dr, "shop_cost_company_take_amount");
                calculate_info_flag = KnUtil.GetDataRowInt32(_dr, "calculate_info_flag");
                shop_order_fee = KnUtil.GetDataRowInt32(_dr, "shop_order_fee");
                shop_request_option = KnUtil.GetDataRowInt32(_dr, "shop_request_option");
                shop_request_time = KnUtil.GetDataRowInt32(_dr, "shop_request_time");
                shop_request_memo = KnUtil.GetDataRowString(_dr, "shop_request_memo");
                shop_biz_person_type_cd = KnUtil.GetDataRowInt32(_dr, "shop_biz_person_type_cd");
                shop_biz_person_id = KnUtil.GetDataRowInt32(_dr, "shop_biz_person_id");
                shop_product_memo = KnUtil.GetDataRowString(_dr, "shop_product_memo");
                customer_id = KnUtil.GetDataRowInt32(_dr, "customer_id");
                customer_name = KnUtil.GetDataRowString(_dr, "customer_name");
                customer_type_cd = KnUtil.GetDataRowInt32(_dr, "customer_type_cd");
                customer_tel_num = KnUtil.GetDataRowString(_dr, "customer_tel_num");
                customer_cost = KnUtil.GetDataRowInt32(_dr, "customer_cost");
                customer_additional_cost = KnUtil.GetDataRowInt32(_dr, "customer_additional_cost");
                customer_additional_cost_flag = KnUtil.GetDataRowInt32(_dr, "customer_additional_cost_flag");
                customer_additional_cost_memo = KnUtil.GetDataRowString(_dr, "customer_additional_cost_memo");
                customer_cost_tax_free_object_amount = KnUtil.GetDataRowInt32(_dr, "customer_cost_tax_free_object_amount");
                original_customer_pay_type_cd = KnUtil.GetDataRowInt32(_dr, "original_customer_pay_type_cd");
                customer_pay_type_cd = KnUtil.GetDataRowInt32(_dr, "customer_pay_type_cd");
                customer_pay_type_memo = KnUtil.GetDataRowString(_dr, "customer_pay_type_memo");
                customer_pay_step = KnUtil.GetDataRowInt32(_dr, "customer_pay_step");
                customer_pay_step_memo = KnUtil.GetDataRowString(_dr, "customer_pay_step_memo");
                customer_use_point = KnUtil.GetDataRowInt32(_dr, "customer_use_point");
                customer_request_option = KnUtil.GetDataRowInt32(_dr, "customer_request_option");
                customer_request_option_flag = KnUtil.GetDataRowInt32(_dr, "customer_request_option_flag");
                customer_request_date = KnUtil.GetDataRowInt32(_dr, "customer_request_date");
                customer_request_time = KnUtil.GetDataRowInt32(_dr, "customer_request_time");
                customer_request_memo = KnUtil.GetDataRowString(_dr, "customer_request_memo");
                customer_biz_person_type_cd = KnUtil.GetDataRowInt32(_dr, "customer_biz_person_type_cd");
                customer_biz_person_id = KnUtil.GetDataRowInt32(_dr, "customer_biz_person_id");
                customer_is_delete = KnUtil.GetDataRowInt32(_dr, "customer_is_delete");
                driver_id = KnUtil.GetDataRowInt32(_dr, "driver_id");
                driver_name = KnUtil.GetDataRowString(_dr, "driver_name");
                driver_num = KnUtil.GetDataRowString(_dr, "driver_num");
                driver_company_level_1_id = KnUtil.GetDataRowInt32(_dr, "driver_company_level_1_id");
                driver_company_level_2_id = KnUtil.GetDataRowInt32(_dr, "driver_company_level_2_id");
                driver_company_level_3_id = KnUtil.GetDataRowInt32(_dr, "driver_company_level_3_id");
                driver_company_level_4_id = KnUtil.GetDataRowInt32(_dr, "driver_company_level_4_id");
                driver_order_fee = KnUtil.GetDataRowInt32(_dr, "driver_order_fee");
                driver_shop_cost_discount_amount = KnUtil.GetDataRowInt32(_dr, "driver_shop_cost_discount_amount");
                driver_order_flag = KnUtil.GetDataRowInt32(_dr, "driver_order_flag");
                driver_memo = KnUtil.GetDataRowString(_dr, "driver_memo");
                driver_plan_date_5 = KnUtil.GetDataRowDateTime(_dr, "driver_plan_date_5");
                obtain_company_id = KnUtil.GetDataRowInt32(_dr, "obtain_company_id");
                obtain_company_name = KnUtil.GetDataRowString(_dr, "obtain_company_name");
                obtain_company_level_1_id = KnUtil.GetDataRowInt32(_dr, "obtain_company_level_1_id");
                obtain_company_level_2_id = KnUtil.GetDataRowInt32(_dr, "obtain_company_level_2_id");
                obtain_company_level_3_id = KnUtil.GetDataRowInt32(_dr, "obtain_company_level_3_id");
                obtain_company_level_4_id = KnUtil.GetDataRowInt32(_dr, "obtain_company_level_4_id");
                obtain_company_price = KnUtil.GetDataRowInt32(_dr, "obtain_company_price");
                obtain_company_order_fee = KnUtil.GetDataRowInt32(_dr, "obtain_company_order_fee");
                obtain_company_order_flag = KnUtil.GetDataRowInt32(_dr, "obtain_company_order_flag");
                driver_company_name = KnUtil.GetDataRowString(_dr, "driver_company_name");
                driver_contact_num = KnUtil.GetDataRowString(_dr, "driver_contact_num");
                // divisionpay_state is read as an Int32 into the int field.
                divisionpay_state = KnUtil.GetDataRowInt32(_dr, "divisionpay_state");
                customer_pay_point_amount = KnUtil.GetDataRowInt32(_dr, "customer_pay_point_amount");
                customer_pay_cash_amount = KnUtil.GetDataRowInt32(_dr, "customer_pay_cash_amount");
                customer_pay_card_amount = KnUtil.GetDataRowInt32(_dr, "customer_pay_card_amount");
            }

            catch (Exception ex)
            {
                // An exception stops the reads and returns false. Fields already read keep their
                // new values, and later ones keep what they held before, so the object can be
                // partly updated.
                KnLog.writeLog(KnUtil.GetErrorMessageString("Obj order 2", ex.Message));
                return false;
            }

            // True only when every read above ran without throwing.
            return true;
        }

        /// <summary>
        /// Five sequential values, 0 to 4, with ASSIGN_STEP_END as the count of real steps. No
        /// method in this class uses this enum.
        /// </summary>
        public enum ASSIGN_STEP
        {
            SERVER,
            AUTO,
            ALL,
            OPEN,
            ASSIGN_STEP_END
        }
        /// <summary>
        /// Pay-step codes with gaps: 0 to 2 for waiting states, then 9 to 13, then 21 and 22.
        /// GetCustPayStepString switches on these values, so a new member needs a case there to get
        /// a label.
        /// </summary>
        public enum CUSTOMER_PAY_STEP
        {
            BANK_WAIT,
            HOMEPAGE_BANK_WAIT,
            CARD_WAIT,
            /// <summary>
            /// Explicitly 9, so HOMEPAGE_BANK_OK, CARD_OK, HOMEPAGE_CARD_OK and PAY_CANCEL count on
            /// as 10, 11, 12 and 13.
            /// </summary>
            PAY_OK = 9,
            HOMEPAGE_BANK_OK,
            CARD_OK,
            HOMEPAGE_CARD_OK,
            PAY_CANCEL,
            /// <summary>
            /// Restarts at 21. PAY_DELIVERY is 22 and ORDER_STATE_END is 23.
            /// </summary>
            PAY_DEFERRED = 21,
            PAY_DELIVERY,
            ORDER_STATE_END
        }

        /// <summary>
        /// Customer pay-type codes. 0 to 4 are sequential, then the groups restart at 11, 21 and
        /// 31. GetCustPayTypeString and GetCustPayTypeStringWithOriginal use these same numbers as
        /// literal cases.
        /// </summary>
        public enum CUSTOMER_PAY_TYPE
        {
            CASH,
            CARD,
            PRE_PAYMENT,
            DEFERRED_PAYMENT,
            DELIVERY_PAYMENT,
            /// <summary>
            /// ACCOUNT_TRANS is 11 and VACCOUNT follows as 12.
            /// </summary>
            ACCOUNT_TRANS = 11,
            VACCOUNT,
            /// <summary>
            /// 21, and the next member is 22.
            /// </summary>
            NAVER_PAY = 21,
            CACAO_PAY,
            /// <summary>
            /// 31, so CUST_PAY_TYPE_END becomes 32.
            /// </summary>
            BAOKIM_PAY = 31,
            CUST_PAY_TYPE_END,

            /// <summary>
            /// An alias with value 2, identical to PRE_PAYMENT. Enum.ToString and switch cases
            /// cannot tell the two apart.
            /// </summary>
            PREPAY_FINISH = PRE_PAYMENT
        }

        // The same pay type codes (customer_pay_type_cd) under the names some parsers and forms use.
        public enum CUST_PAY_TYPE
        {
            CASH = CUSTOMER_PAY_TYPE.CASH,
            CARD = CUSTOMER_PAY_TYPE.CARD,
            FIRST_PAID = CUSTOMER_PAY_TYPE.PRE_PAYMENT
        }

        /// <summary>
        /// ON_DELIVERY and WAIT both equal 0, so a stored 0 cannot say which was meant, and
        /// Enum.ToString on 0 may return either name. CARD is 1 and ALREADY_PAY is 2.
        /// </summary>
        public enum CUSTOMER_PAY_TYPE_CD
        {
            ON_DELIVERY = CUSTOMER_PAY_TYPE.CASH,   // 현금 (만나서 결제)
            WAIT = CUSTOMER_PAY_TYPE.CASH,          // 결제수단 미확인: 현금으로 접수
            CARD = CUSTOMER_PAY_TYPE.CARD,
            ALREADY_PAY = CUSTOMER_PAY_TYPE.PRE_PAYMENT
        }

        /// <summary>
        /// Another naming of pay codes 0, 1 and 2, each tied to a CUSTOMER_PAY_TYPE member so the
        /// numbers stay in step.
        /// </summary>
        public enum O_CUSTOMER_PAY_TYPE
        {
            CASH_POST = CUSTOMER_PAY_TYPE.CASH,
            CARD_POST = CUSTOMER_PAY_TYPE.CARD,
            CARD_PRE = CUSTOMER_PAY_TYPE.PRE_PAYMENT
        }

        /// <summary>
        /// Also codes 0, 1 and 2. The GetCustPayTypeColor overload takes this type and casts it to
        /// int.
        /// </summary>
        public enum CUSTOEMR_PAY_TYPE
        {
            CASH = CUSTOMER_PAY_TYPE.CASH,
            CARD = CUSTOMER_PAY_TYPE.CARD,
            ACOUNT = CUSTOMER_PAY_TYPE.PRE_PAYMENT
        }

        // state_cd under the names the parsers and the order form use (see STATE_TYPE).
        public enum ORDER_STATE
        {
            /// <summary>
            /// The single member equals 0, the same code as STATE.WAIT.
            /// </summary>
            CALL_RECEIPT = STATE_TYPE.ORDER_STATE_0
        }

        /// <summary>
        /// Only two states are named here, 0 and 2. State 1 has no member in this enum.
        /// </summary>
        public enum STATE
        {
            WAIT = STATE_TYPE.ORDER_STATE_0,    // 보류
            ACCEPT = STATE_TYPE.ORDER_STATE_2   // 접수
        }

        /// <summary>
        /// A single bit, value 4096 (bit 12). GetCashOrderRecvDriverCashString tests it.
        /// </summary>
        public enum DRIVER_CONFIG_FLAG
        {
            CASH_ORDER_RECV_DIRVER_CASH = 0b_0001_0000_0000_0000
        }

        /// <summary>
        /// Bit 0, value 1. DELIVERY_COST_ARV_LOCATE_ROUTE_DISTANCE is an alias for the same bit, so
        /// setting either name sets both.
        /// </summary>
        public enum LOCATE_INFO_FLAG
        {
            IS_REAL_DISTANCE = 0b_0000_0000_0000_0001,
            DELIVERY_COST_ARV_LOCATE_ROUTE_DISTANCE = IS_REAL_DISTANCE

        }

        /// <summary>
        /// Bits for extra_flag, used through SetOrderExtraFlag, GetOrderExtraFlag and
        /// SetOrderExtraFlagToDB. Bits 0 to 2 have values 1, 2 and 4. Bits 3 to 15 have no member
        /// here.
        /// </summary>
        public enum ORDER_EXTRA_FLAG
        {
            EXTRA_INFO_FLAG_DELIVERY_PACKEAGE_READY = 0b_0000_0000_0000_0001,
            EXTRA_INFO_FLAG_FOOD_AFTER_BAECHA = 0b_0000_0000_0000_0010,
            EXTRA_INFO_FLAG_FAST_DELIVERY = 0b_0000_0000_0000_0100,
            
            /// <summary>
            /// Bit 16, value 65536, well apart from the low bits.
            /// </summary>
            EXTRA_INFO_FLAG_IS_NEED_COMPLETE_SIGN = 0b_0000_0000_0000_0001_0000_0000_0000_0000
        }

        /// <summary>
        /// Members are numbered 0..16 in order. The link field in order_flag is read through a
        /// five-bit mask, so the order of members matters.
        /// </summary>
        public enum ORDER_FLAG
        {
            NONE,
            LINK_OPEN_API,
            LINK_SPC,
            LINK_FOODTECH,
            LINK_KAKAO,
            LINK_BAEMIN,
            LINK_YOGIYO,
            LINK_BAEDALTONG,
            LINK_SHOPANGEL,
            LINK_EHOO_PHASER,
            LINK_GORELA,
            LINK_LOTTERIA,
            LINK_TPAY,
            LINK_KONAI,
            LINK_YOGIYOV2,
            LINK_ETC,
            /// <summary>
            /// The last member is 16. Every member therefore fits in the five-bit link field, which
            /// holds at most 31.
            /// </summary>
            LINK_BAEMIN_API

        }
        /// <summary>
        /// DELIVERY is 10, DELIVERY_SELF follows as 11, and QUICK is 20.
        /// </summary>
        public enum ORDER_TYPE
        {
            DELIVERY = 10,
            DELIVERY_SELF,
            QUICK = 20,

            /// <summary>
            /// NORMAL and SELF are aliases of 10 and 11. A switch on DELIVERY and DELIVERY_SELF
            /// therefore also covers them.
            /// </summary>
            NORMAL = DELIVERY,
            SELF = DELIVERY_SELF
        }

        /// <summary>
        /// Bits 0 to 3 of state_flag, values 1, 2, 4 and 8.
        /// </summary>
        public enum STATE_FLAG
        {
            ORDER_STATE_FLAG_WAIT_STATE_4_CONFIRM = 0b_0000_0001,
            ORDER_STATE_FLAG_DRIVER_ARRIVE_PICKUP_PLACE = 0b_0000_0010,
            ORDER_STATE_FLAG_DRIVER_SEND_APPROACH_ARRIVE_PLACE_EVENT = 0b_0000_0100,
            ORDER_STATE_FLAG_DRIVER_SEND_FOOD_DELAY_EVENT = 0b_0000_1000,
        }

        /// <summary>
        /// Sequential state codes 0 to 10. ORDER_STATE_END is 11. The helpers below treat 3 like 4
        /// for label and color, and IsRunningOrder groups 3, 4 and 5.
        /// </summary>
        public enum STATE_TYPE
        {
            ORDER_STATE_0, // 보류
            ORDER_STATE_1, // 예약
            ORDER_STATE_2, // 접수
            ORDER_STATE_3,
            ORDER_STATE_4, // 배차
            ORDER_STATE_5, // 픽업
            ORDER_STATE_6, // 완료
            ORDER_STATE_7, // 취소
            ORDER_STATE_8, // 사고
            ORDER_STATE_9, // 문의
            ORDER_STATE_10,
            ORDER_STATE_END
        }

        /// <summary>
        /// Maps a state code to a background color by casting the int to STATE_TYPE. Codes outside
        /// 0 to 9, including 10 and negatives, fall to the default.
        /// </summary>
        public static Color GetStateColor(int _state_cd, bool _is_tile_view = false)
        {
            switch ((STATE_TYPE)(_state_cd))
            {
                case STATE_TYPE.ORDER_STATE_0: return Color.FromArgb(255, 199, 116);
                case STATE_TYPE.ORDER_STATE_1: return Color.FromArgb(207, 216, 254);
                // Only state 2 depends on _is_tile_view: near-black in tile view, white otherwise.
                // Every other state gets the same color in both views.
                case STATE_TYPE.ORDER_STATE_2: return _is_tile_view ? Color.FromArgb(11, 11, 11) : Color.FromArgb(255, 255, 255);
                // Codes 3 and 4 fall through to the same green.
                case STATE_TYPE.ORDER_STATE_3:
                case STATE_TYPE.ORDER_STATE_4: return Color.FromArgb(163, 233, 164);
                case STATE_TYPE.ORDER_STATE_5: return Color.FromArgb(129, 212, 250);
                case STATE_TYPE.ORDER_STATE_6: return Color.FromArgb(213, 213, 213);
                case STATE_TYPE.ORDER_STATE_7: return Color.FromArgb(255, 175, 172);
                case STATE_TYPE.ORDER_STATE_8: return Color.FromArgb(0, 0, 0);
                case STATE_TYPE.ORDER_STATE_9: return Color.FromArgb(0, 0, 0);
                // Color.Empty, not a visible color. A caller drawing with it should check
                // Color.IsEmpty first.
                default: return Color.Empty;
            }
        }

        /// <summary>
        /// Returns a resource image for states 0 to 7 and null for everything else, so callers must
        /// handle a null image.
        /// </summary>
        public static Image GetStateColorImage(int _state_cd)
        {
            switch ((STATE_TYPE)(_state_cd))
            {
                case STATE_TYPE.ORDER_STATE_0: return Resources.order_state_0_color;
                case STATE_TYPE.ORDER_STATE_1: return Resources.order_state_1_color;
                case STATE_TYPE.ORDER_STATE_2: return Resources.order_state_2_color;
                case STATE_TYPE.ORDER_STATE_3: return Resources.order_state_3_color;
                case STATE_TYPE.ORDER_STATE_4: return Resources.order_state_4_color;
                case STATE_TYPE.ORDER_STATE_5: return Resources.order_state_5_color;
                case STATE_TYPE.ORDER_STATE_6: return Resources.order_state_6_color;
                case STATE_TYPE.ORDER_STATE_7: return Resources.order_state_7_color;
                case STATE_TYPE.ORDER_STATE_8: return null;
                case STATE_TYPE.ORDER_STATE_9: return null;
                case STATE_TYPE.ORDER_STATE_10: return null;
                default: return null;
            }
        }

        /// <summary>
        /// Returns a short label for states 0 to 9. Codes 3 and 4 share a label, and any other
        /// code, 10 included, returns "".
        /// </summary>
        public static string GetStateString(int _state_cd)
        {
            switch ((STATE_TYPE)(_state_cd))
            {
                case STATE_TYPE.ORDER_STATE_0: return "보류";
                case STATE_TYPE.ORDER_STATE_1: return "예약";
                case STATE_TYPE.ORDER_STATE_2: return "접수";
                case STATE_TYPE.ORDER_STATE_3:
                case STATE_TYPE.ORDER_STATE_4: return "배차";
                case STATE_TYPE.ORDER_STATE_5: return "픽업";
                case STATE_TYPE.ORDER_STATE_6: return "완료";
                case STATE_TYPE.ORDER_STATE_7: return "취소";
                case STATE_TYPE.ORDER_STATE_8: return "사고";
                case STATE_TYPE.ORDER_STATE_9: return "문의";
                default: return "";
            }
        }

        /// <summary>
        /// True when the flag's bit is set in _state_flag. Example: _state_flag 6 (binary 0110)
        /// with DRIVER_ARRIVE_PICKUP_PLACE (2) gives 6 &amp; 2 = 2, which is above 0, so true. With
        /// WAIT_STATE_4_CONFIRM (1), 6 &amp; 1 = 0, so false.
        /// </summary>
        public static bool GetStateFlag(STATE_FLAG _flag, int _state_flag)
        {
            if (0 < ((_state_flag) & ((int)(_flag))))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Tests bit value 8, the same bit as
        /// STATE_FLAG.ORDER_STATE_FLAG_DRIVER_SEND_FOOD_DELAY_EVENT. When it is set, the method
        /// writes a red into _pen_color and returns a label. Otherwise it returns "" and leaves
        /// _pen_color as the caller passed it.
        /// </summary>
        public static string GetStateFlagString(int _state_flag, ref Color _pen_color)
        {
            if (0 < ((8) & (_state_flag)))
            {
                _pen_color = Color.FromArgb(255, 35, 35);
                return "지연";
            }
            else
            {
            }

            return "";
        }

        /// <summary>
        /// Colors for pay codes 0, 1 and 2, and black for every other code, including 3, 4 and 11
        /// and above.
        /// </summary>
        public static Color GetCustPayTypeColor(int _pay_type)
        {
            switch (_pay_type)
            {
                case 0: return Color.FromArgb(0, 156, 234);
                case 1: return Color.FromArgb(205, 138, 20);
                case 2: return Color.FromArgb(29, 149, 72);
                default: return Color.FromArgb(0, 0, 0);
            }
        }

        /// <summary>
        /// Casts to int and reuses the integer version, so both overloads always agree.
        /// </summary>
        public static Color GetCustPayTypeColor(CUSTOEMR_PAY_TYPE _pay_type)
        {
            return GetCustPayTypeColor((int)_pay_type);
        }

        /// <summary>
        /// Each case number is a CUSTOMER_PAY_TYPE value (0 to 4, 11, 12, 21, 22, 31). The switch
        /// uses literals, so a change to the enum needs a matching change here.
        /// </summary>
        public static string GetCustPayTypeString(int _payType)
        {
            // "-" is returned for any code without a case.
            string str = "-";
            switch (_payType)
            {
                case 0: str = "현금"; break;
                case 1: str = "카드"; break;
                case 2: str = "선불"; break;
                case 3: str = "후불"; break;
                case 4: str = "착불"; break;
                case 11: str = "이체"; break;
                case 12: str = "가상"; break;
                case 21: str = "네이버"; break;
                case 22: str = "카카오"; break;
                case 31: str = "BAOKIM"; break;
            }
            return str;
        }

        /// <summary>
        /// Builds the pay-type label shown for an order. A completed order paid partly in cash and
        /// partly by card gets a mixed-payment label. Otherwise it shows one label when the pay
        /// type did not change, or "original▶current" when it did.
        /// </summary>
        public static string GetCustPayTypeStringWithOriginal(int _originalPayType, int _payType, int _stateCd, int _customerPayCashAmount, int _customerPayCardAmount)
        {
            // The mixed check runs only for state 6. For any other state the amounts are ignored.
            if (6 == _stateCd)
            {
                // Example: state 6, pay type 0 with card amount 3000 gives the mixed label, and
                // pay type 1 with cash amount 2000 gives it too. Pay type 0 with card amount 0
                // goes on to the comparison below.
                if ((0 == _payType) && (0 < _customerPayCardAmount))
                {
                    return "복합결제";
                }
                else if ((1 == _payType) && (0 < _customerPayCashAmount))
                {
                    return "복합결제";
                }
            }
            else
            {
            }

            // Equal codes take the full label from GetCustPayTypeString, so an unknown code shown
            // here gives "-".
            if (_originalPayType == _payType)
            {
                return GetCustPayTypeString(_payType);
            }

            // For a changed type, codes 0 to 4 keep their full labels while 11 and above shrink to
            // one character, so both halves fit in a narrow cell.
            string str_1 = "";
            switch (_originalPayType)
            {
                case 0: str_1 = "현금"; break;
                case 1: str_1 = "카드"; break;
                case 2: str_1 = "선불"; break;
                case 3: str_1 = "후불"; break;
                case 4: str_1 = "착불"; break;
                case 11: str_1 = "이"; break;
                case 12: str_1 = "가"; break;
                case 21: str_1 = "네"; break;
                case 22: str_1 = "카"; break;
                case 31: str_1 = "B"; break;
                // Unknown codes get a one-character fallback here, not the "-" that
                // GetCustPayTypeString returns.
                default: str_1 = "기"; break;
            }

            string str_2 = "";
            switch (_payType)
            {
                case 0: str_2 = "현금"; break;
                case 1: str_2 = "카드"; break;
                case 2: str_2 = "선불"; break;
                case 3: str_2 = "후불"; break;
                case 4: str_2 = "착불"; break;
                case 11: str_2 = "이"; break;
                case 12: str_2 = "가"; break;
                case 21: str_2 = "네"; break;
                case 22: str_2 = "카"; break;
                case 31: str_2 = "B"; break;
                default: str_2 = "기"; break;
            }

            // Example: original 0 and current 11 give the full label for code 0, then ▶, then the
            // one-character label for code 11.
            string str = string.Format("{0}▶{1}", str_1, str_2);
            return str;
        }

        /// <summary>
        /// Maps CUSTOMER_PAY_STEP codes to labels through a cast. Codes in the gaps (3 to 8, 14 to
        /// 20) and 23 and above return "".
        /// </summary>
        public static string GetCustPayStepString(int _pay_step)
        {
            switch ((CUSTOMER_PAY_STEP)_pay_step)
            {
                case CUSTOMER_PAY_STEP.BANK_WAIT: return "입금확인중";
                case CUSTOMER_PAY_STEP.HOMEPAGE_BANK_WAIT: return "홈입확인중";
                case CUSTOMER_PAY_STEP.CARD_WAIT: return "카결대기중";
                case CUSTOMER_PAY_STEP.PAY_OK: return "결제완료";
                case CUSTOMER_PAY_STEP.HOMEPAGE_BANK_OK: return "홈입금완료";
                case CUSTOMER_PAY_STEP.CARD_OK: return "카결제완료";
                case CUSTOMER_PAY_STEP.HOMEPAGE_CARD_OK: return "홈카드완료";
                case CUSTOMER_PAY_STEP.PAY_DEFERRED: return "후불";
                case CUSTOMER_PAY_STEP.PAY_DELIVERY: return "착불";
                case CUSTOMER_PAY_STEP.PAY_CANCEL: return "결제취소";
                default: return "";
            }
        }

        /// <summary>
        /// Builds the "remaining / elapsed" minutes text for an order and picks its pen color. For
        /// states 2 to 5 it measures from the state-2 time to now. For state 6 it measures from the
        /// state-2 time to the state-6 time, so the figure stops moving once the order completes.
        /// </summary>
        public static string GetOrderElapsedString(int _state_cd, DateTime _now_datetime, DateTime _order_state_2, DateTime _order_state_6, int _shop_request_time, ref Color _pen_color)
        {
            // A missing state-2 time becomes now, which makes elapsed 0 and remaining equal to the
            // whole request time.
            if (DateTime.MinValue == _order_state_2)
            {
                _order_state_2 = _now_datetime;
            }

            // A missing state-6 time becomes now, so a state-6 order with no completion time is
            // measured up to the present.
            if (DateTime.MinValue == _order_state_6)
            {
                _order_state_6 = _now_datetime;
            }

            int remain_m = 0;
            int minus_m = 0;

            switch (_state_cd)
            {
                // States 0 and 1, and any code not listed, return "" and leave _pen_color
                // untouched.
                case 0: return "";
                case 1: return "";
                case 2: case 3: case 4: case 5:

                    {
                        // The (int) cast drops the fraction: 25 minutes 50 seconds counts as 25.
                        minus_m = (int)(_now_datetime - _order_state_2).TotalMinutes;
                        remain_m = _shop_request_time - minus_m;
                    }

                    break;

                case 6:

                    {
                        // Example: state 2 at 10:00 and state 6 at 10:40 with request time 30 give
                        // minus 40 and remain -10.
                        minus_m = (int)(_order_state_6 - _order_state_2).TotalMinutes;
                        remain_m = _shop_request_time - minus_m;
                    }

                    break;

                default: return "";
            }

            // Ten or more minutes left gets a dark blue pen.
            if (10 <= remain_m)
            {
                _pen_color = Color.FromArgb(40, 53, 147);
            }
            else if (-100 < remain_m)
            {
                // Between -99 and 9 minutes left the pen is red and the numbers are still shown.
                _pen_color = Color.FromArgb(255, 35, 35);
            }
            else
            {
                // At -100 or below the method returns a short fixed label instead of numbers, with
                // a red pen.
                remain_m = -99;
                _pen_color = Color.FromArgb(255, 35, 35);
                return "지체";
            }

            // Example: state 3, state-2 time 10:00, now 10:25, request time 30 gives minus 25 and
            // remain 5. That is below 10, so the pen is red and the text reads remaining 5,
            // elapsed 25.
            string str = string.Format("잔여:{0}분 경과:{1}분", remain_m, minus_m);

            return str;
        }
        /// <summary>
        /// Formats the minutes between two times in parentheses. Nothing is done about unset
        /// values: a DateTime.MinValue on either side gives a very large or negative number, not an
        /// empty string.
        /// </summary>
        public static string GetOrderRunningTimeString(DateTime _state_2, DateTime _state_6)
        {
            try
            {
                int minus_m = (int)(_state_6 - _state_2).TotalMinutes;

                // "{0:00}" pads to at least two digits: 7 becomes "( 07 )" and 125 becomes "( 125
                // )".
                return string.Format("( {0:00} )", minus_m);
            }

            catch (Exception)
            {
            }

            return "";
        }

        /// <summary>
        /// Shows minutes left until the driver's planned pickup as a two-character number. It does
        /// not assign _pen_color on any path.
        /// </summary>
        public static string GetOrderDriverPlanPickupTimeRemainString(DateTime _plan_date_5, DateTime _now_datetime, ref Color _pen_color)
        {
            // An unset plan time returns "" before any arithmetic.
            if (_plan_date_5.Equals(DateTime.MinValue))
            {
                return "";
            }

            try
            {
                int diff_m = (int)(_plan_date_5 - _now_datetime).TotalMinutes;
                // Clamps to 0 to 99, so a plan time already past shows 0 and one more than 99
                // minutes away shows 99.
                if (0 > diff_m)
                {
                    diff_m = 0;
                }
                else if (99 < diff_m)
                {
                    diff_m = 99;
                }

                // Values below 10 get a leading space so the text stays two characters wide: 5
                // becomes " 5", 42 stays "42".
                return string.Format("{0}{1:0}", ((10 <= diff_m) ? "" : " "), diff_m);
            }

            catch (Exception)
            {
            }

            return "";
        }

        /// <summary>
        /// Casts to ORDER_TYPE and labels 10, 11 and 20. Every other code returns "".
        /// </summary>
        public static string GetOrderTypeString(int _order_type)
        {
            switch ((ORDER_TYPE)(_order_type))
            {
                case ORDER_TYPE.DELIVERY: return "배달";
                case ORDER_TYPE.DELIVERY_SELF: return "자체";
                case ORDER_TYPE.QUICK: return "퀵";
                default: return "";
            }
        }

        /// <summary>
        /// Any nonzero order_flag, whether the bits are in the link field or above it, returns the
        /// link icon. Only 0 returns null.
        /// </summary>
        public static Bitmap GetOrderFlagImage(int _order_flag)
        {
            if (0 == _order_flag)
                return null;

            return Resources.hyperlink_16x161;
        }

        /// <summary>
        /// Switches on the whole int, not on the masked link field. A value with a bit above the
        /// low five set matches no case and yields "". Members 0, 1, 11 and 12, and codes above 16,
        /// also return "".
        /// </summary>
        public static string GetOrderFlagString(int _order_flag)
        {
            switch ((ORDER_FLAG)(_order_flag))
            {
                case ORDER_FLAG.NONE: return "";
                case ORDER_FLAG.LINK_OPEN_API: return "";
                case ORDER_FLAG.LINK_SPC: return "SPC";
                case ORDER_FLAG.LINK_FOODTECH: return "푸드테크";
                case ORDER_FLAG.LINK_KAKAO: return "카카오";
                case ORDER_FLAG.LINK_BAEMIN: return "배민";
                case ORDER_FLAG.LINK_YOGIYO: return "요기요";
                case ORDER_FLAG.LINK_BAEDALTONG: return "배달통";
                case ORDER_FLAG.LINK_SHOPANGEL: return "매장천사";
                case ORDER_FLAG.LINK_EHOO_PHASER: return "EHOO";
                case ORDER_FLAG.LINK_GORELA: return "바로고";
                case ORDER_FLAG.LINK_KONAI: return "코나아이";
                case ORDER_FLAG.LINK_YOGIYOV2: return "요기요API";
                case ORDER_FLAG.LINK_ETC: return "프린터";
                case ORDER_FLAG.LINK_BAEMIN_API: return "배민API";
                default: return "";
            }
        }

        /// <summary>
        /// Returns one of two labels depending on whether the given bit is set in the driver order
        /// flag. Example: a flag of 4097 with the 4096 bit gives 4097 &amp; 4096 = 4096, the first
        /// label. A flag of 1 gives 0, the second.
        /// </summary>
        public static string GetCashOrderRecvDriverCashString(int _driver_order_flag, DRIVER_CONFIG_FLAG _flag)
        {
            if (0 < ((_driver_order_flag) & ((int)(_flag))))
            {
                return "적립금";
            }

            return "현금";
        }

        /// <summary>
        /// The low five bits of order_flag hold the link source. This replaces them and keeps every
        /// higher bit. Example: 0x23 with LINK_KAKAO (4) gives 0x24.
        /// </summary>
        public void SetOrderFlagWithLinkMask(ORDER_FLAG _flag)
        {
            // The mask keeps bits 5 and up. Built as an unchecked cast because 0xffffffe0 does not
            // fit in a positive int.
            int mask_flag_0 = unchecked((int)0xffffffe0);

            order_flag &= mask_flag_0;
            // Only values 0..31 fit in the five bits that the mask clears. A larger enum value
            // sets bits outside that field.
            order_flag |= (int)(_flag);
        }

        /// <summary>
        /// Compares the whole low five-bit field for equality, not a single bit. So NONE matches
        /// any order whose link field is zero, whatever its higher bits.
        /// </summary>
        public bool IsHaveOrderFlagWithLinkMask(ORDER_FLAG _flag)
        {
            // Only the link field is compared. Values above 31 can never equal this masked result.
            int mask_flag_0 = 0x1f;

            // Example: order_flag 0x24 masked with 0x1f gives 4, so the member with value 4
            // matches and NONE does not. A flag of 0x20 masks to 0, so only NONE matches.
            int get = (mask_flag_0) & (order_flag);
            if ((int)(_flag) == get)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// True for states 3, 4 and 5, false for every other code, including values outside
        /// STATE_TYPE.
        /// </summary>
        public static bool IsRunningOrder(int _order_state_cd)
        {
            switch ((STATE_TYPE)(_order_state_cd))
            {
                case STATE_TYPE.ORDER_STATE_3:
                case STATE_TYPE.ORDER_STATE_4:
                case STATE_TYPE.ORDER_STATE_5:

                    return true;
            }

            return false;
        }

        /// <summary>
        /// Sets or clears one extra_flag bit in memory and leaves the other bits as they were. The
        /// database is not touched; SetOrderExtraFlagToDB does that separately.
        /// </summary>
        public void SetOrderExtraFlag(ORDER_EXTRA_FLAG _flag, bool _is_set)
        {
            if (true == _is_set)
            {
                extra_flag |= (int)_flag;
            }
            else
            {
                // Clearing ANDs with the complement. Example: extra_flag 5 (binary 101), clearing
                // FAST_DELIVERY (4) gives 5 & ~4 = 1. Clearing a bit that is already 0 changes
                // nothing.
                extra_flag &= ~((int)_flag);
            }
        }

        /// <summary>
        /// True when the given bit is set in extra_flag. Example: extra_flag 65537 with
        /// IS_NEED_COMPLETE_SIGN (65536) gives 65536, which is above 0, so true.
        /// </summary>
        public bool GetOrderExtraFlag(ORDER_EXTRA_FLAG _flag)
        {
            if (0 < ((extra_flag) & ((int)(_flag))))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Picks one of two resource images by the success flag. It reads no order state.
        /// </summary>
        public static Bitmap GetExtraFlagFastSuccessImage(bool _is_success)
        {
            if (_is_success)
            {
                return Resources.shop_fast_1;
            }

            return Resources.shop_fast_0;
        }

        /// <summary>
        /// An order id of 0 returns a default result without calling the database. _is_set false
        /// sends 0, so the procedure clears the bit instead of setting it.
        /// </summary>
        public static ObjProcedureResult SetOrderExtraFlagToDB(long _order_id, ObjOrder.ORDER_EXTRA_FLAG _extra_flag_bit_set_value, bool _is_set = true)
        {
            // A freshly constructed result is returned unchanged when the order id is 0 or the
            // call throws, so those cases look alike to the caller.
            ObjProcedureResult result = new ObjProcedureResult();

            if (0 == _order_id)
            {
                return result;
            }

            try
            {
                string error_point = "";

                // The flag bit goes as its int value and the set/clear choice as 1 or 0, so one
                // procedure handles both directions.
                Dictionary<string, object> dicParam = new Dictionary<string, object>()
                {
                    { "@_order_id", _order_id},
                    { "@_extra_flag_bit_value", (int)(_extra_flag_bit_set_value) },
                    { "@_extra_flag_is_set", _is_set ? 1 : 0 },
                };

                // SetResult reads the procedure's returned table into the result object the caller
                // inspects.
                DataTable dt = ModelDBServer.DbConnectReturnWithErr(dicParam, ModelDBServer.PROCEDURE.csp_Order_ExtraFlagSet2, ref error_point);
                result.SetResult(dt);
            }

            catch (Exception ex)
            {
                // Exceptions are logged and swallowed, and the default result is returned.
                KnLog.writeLog(KnUtil.GetErrorMessageString("Obj order 5", ex.Message));
            }

            return result;

        }

        /// <summary>
        /// Writes a new order type for an order id directly to the database. It does not change any
        /// ObjOrder instance, and an id of 0 returns the default result without a call.
        /// </summary>
        public static ObjProcedureResult SetOrderTypeToDB(long _order_id, ObjOrder.ORDER_TYPE _order_type)
        {
            ObjProcedureResult result = new ObjProcedureResult();

            if (0 == _order_id)
            {
                return result;
            }

            try
            {
                string error_point = "";

                // The extra data parameters are fixed at 0 and "" on this path.
                Dictionary<string, object> dicParam = new Dictionary<string, object>()
                {
                    { "@_order_id", _order_id},
                    { "@_order_type_cd", (int)(_order_type) },

                    { "@_extra_data_int", (int)(0) },
                    { "@_extra_data_var", ("") },
                };

                DataTable dt = ModelDBServer.DbConnectReturnWithErr(dicParam, ModelDBServer.PROCEDURE.csp_Order_TypeChange, ref error_point);
                result.SetResult(dt);
            }

            catch (Exception ex)
            {
                KnLog.writeLog(KnUtil.GetErrorMessageString("Obj order 5", ex.Message));
            }

            return result;
        }

        /// <summary>
        /// Reloads this object from the database by id and reports whether an order was found.
        /// Success is judged by order_id being above 0 after the load, not by the procedure's
        /// status.
        /// </summary>
        public bool LoadFromDB(long _order_id)
        {
            // Resetting first means a missing row or an exception leaves order_id at 0, and so
            // false, instead of leaving the previous order in place.
            InitObj();

            try
            {
                Dictionary<string, object> dicParam = new Dictionary<string, object>()
                {
                    { "@_order_id", _order_id}
                };

                DataTable dt = ModelDBServer.DbConnect(dicParam, ModelDBServer.PROCEDURE.csp_Order_ObjLoad2, true);

                // Only the first row is used. An empty or null table leaves the object blank.
                if (null != dt && 0 < dt.Rows.Count)
                {
                    SetObj(dt.Rows[0]);
                }
            }

            catch (Exception ex)
            {
                // A failure is logged. The return value then depends on whatever order_id holds.
                KnLog.writeLog(KnUtil.GetErrorMessageString("Obj order 6", ex.Message));
            }

            if (0 < order_id)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Asks the database whether an order with this order_flag and extern string already
        /// exists.
        /// </summary>
        public static bool IsHaveSameExternOrderFromDB(int _order_flag, string _extern_data_string)
        {
            ObjProcedureResult result = new ObjProcedureResult();

            try
            {
                string error_point = "";

                Dictionary<string, object> dicParam = new Dictionary<string, object>()
                {
                    { "@_order_flag", _order_flag},
                    { "@_extern_data_string", _extern_data_string},
                };

                DataTable dt = ModelDBServer.DbConnectReturnWithErr(dicParam, ModelDBServer.PROCEDURE.csp_Order_isHaveSameExternOrder, ref error_point);
                result.SetResult(dt);

                // Only a result code of exactly 1 counts as "already exists".
                return (1 == result.ResultCode);
            }

            catch (Exception ex)
            {
                KnLog.writeLog(KnUtil.GetErrorMessageString("Obj order 8", ex.Message));
                // Any exception reports true, so a failed check is treated as a duplicate rather
                // than as a clear path to create another order.
                return true;
            }
        }

        /// <summary>
        /// Sends a fixed subset of the fields to the save procedure and returns its result. The two
        /// counts default to 1 and 1 and are passed through as they are. Fields left out of the
        /// parameter list are not written by this call, however they were changed in memory.
        /// </summary>
        public ObjProcedureResult SaveToDB(int _reg_count_idx = 1, int _reg_count_tot = 1)
        {
            ObjProcedureResult result = new ObjProcedureResult();

            try
            {
                string error_point = "";

                // The dictionary keys must match the procedure's parameter names exactly. date_1
                // is the only date sent, and it goes as text; doubles, ints and longs go as their
                // own types.
                Dictionary<string, object> dicParam = new Dictionary<string, object>()
                {
                    { "@_order_id", order_id},
                    { "@_order_type_cd", order_type_cd},
                    { "@_order_flag", order_flag},
                    { "@_original_order_id", original_order_id},
                    { "@_bind_order_id", bind_order_id},
                    { "@_call_flag", call_flag},
                    { "@_caller_line", caller_line},
                    { "@_caller_id", caller_id},
                    { "@_company_id", company_id},
                    { "@_state_cd", state_cd},
                    { "@_state_flag", state_flag},
                    { "@_date_1", date_1.ToString("yyyy-MM-dd HH:mm:ss")},
                    { "@_memo", memo},

                    { "@_extra_flag", extra_flag},

                    { "@_req_locate_crypt_x", req_locate_crypt_x},
                    { "@_req_locate_crypt_y", req_locate_crypt_y},
                    { "@_req_locate_name", req_locate_name},
                    { "@_req_locate_address", req_locate_address},
                    { "@_req_locate_alternative_address", req_locate_alternative_address},
                    { "@_req_locate_memo", req_locate_memo},
                    { "@_req_person_tel_num", req_person_tel_num},
                    { "@_req_person_name", req_person_name},
                    { "@_req_person_memo", req_person_memo},

                    { "@_dpt_locate_crypt_x", dpt_locate_crypt_x},
                    { "@_dpt_locate_crypt_y", dpt_locate_crypt_y},
                    { "@_dpt_locate_name", dpt_locate_name},
                    { "@_dpt_locate_address", dpt_locate_address},
                    { "@_dpt_locate_alternative_address", dpt_locate_alternative_address},
                    { "@_dpt_locate_memo", dpt_locate_memo},
                    { "@_dpt_person_tel_num", dpt_person_tel_num},
                    { "@_dpt_person_name", dpt_person_name},
                    { "@_dpt_person_memo", dpt_person_memo},

                    { "@_arv_locate_crypt_x", arv_locate_crypt_x},
                    { "@_arv_locate_crypt_y", arv_locate_crypt_y},
                    { "@_arv_locate_name", arv_locate_name},
                    { "@_arv_locate_address", arv_locate_address},
                    { "@_arv_locate_alternative_address", arv_locate_alternative_address},
                    { "@_arv_locate_memo", arv_locate_memo},
                    { "@_arv_person_tel_num", arv_person_tel_num},
                    { "@_arv_person_name", arv_person_name},
                    { "@_arv_person_memo", arv_person_memo},

                    { "@_locate_distance", locate_distance},
                    { "@_locate_ratio_distance", locate_ratio_distance},
                    { "@_locate_info_flag", locate_info_flag},

                    { "@_shop_id", shop_id},
                    { "@_shop_name", shop_name},
                    { "@_shop_cost", shop_cost},
                    { "@_shop_cost_company_support_amount", shop_cost_company_support_amount},
                    { "@_shop_cost_memo", shop_cost_memo},
                    { "@_shop_cost_in_additional_amount", shop_cost_in_additional_amount},
                    { "@_shop_cost_in_additional_memo", shop_cost_in_additional_memo},
                    { "@_shop_request_option", shop_request_option},
                    { "@_shop_request_time", shop_request_time},
                    { "@_shop_request_memo", shop_request_memo},
                    { "@_shop_product_memo", shop_product_memo},

                    { "@_shop_cost_fast_amount", shop_cost_fast_amount},
                    { "@_shop_cost_fast_time", shop_cost_fast_time},
                    { "@_shop_cost_fast_flag", shop_cost_fast_flag},
                    { "@_shop_cost_company_support_amount_in_add_amt", shop_cost_company_support_amount_in_add_amt},
                    { "@_shop_order_fee_in_add_amt", shop_order_fee_in_add_amt},

                    { "@_shop_order_fee", shop_order_fee},
                    { "@_shop_cost_company_take_amount", shop_cost_company_take_amount},
                    { "@_calculate_info_flag", calculate_info_flag},

                    { "@_customer_id", customer_id},
                    { "@_customer_type_cd", customer_type_cd},
                    { "@_customer_cost", customer_cost},
                    { "@_customer_cost_tax_free_object_amount", customer_cost_tax_free_object_amount},
                    { "@_customer_pay_type_cd", customer_pay_type_cd},

                    { "@_driver_id", driver_id},
                    { "@_driver_order_fee", driver_order_fee},

                    { "@_reg_count_idx", _reg_count_idx},
                    { "@_reg_count_tot", _reg_count_tot},

                    { "@_extern_code", extern_code},
                    { "@_extern_data_int64", extern_data_int64},
                    { "@_extern_data_int32", extern_data_int32},
                    { "@_extern_data_string", extern_data_string},
                };

                // The returned table, not the object, carries the outcome. This method does not
                // copy a new order id back into order_id.
                DataTable dt = ModelDBServer.DbConnectReturnWithErr(dicParam, ModelDBServer.PROCEDURE.csp_Order_ObjSave12, ref error_point);
                result.SetResult(dt);
            }

            catch (Exception ex)
            {
                // Exceptions are logged and the empty result is returned.
                KnLog.writeLog(KnUtil.GetErrorMessageString("Obj order 3", ex.Message));
            }

            return result;
        }


        /// <summary>
        /// Moves the stored order to another company. Returns the default result without calling
        /// the database when either id is 0.
        /// </summary>
        public ObjProcedureResult ChangeCompanyToDB(int _new_company_id)
        {
            ObjProcedureResult result = new ObjProcedureResult();

            if (0 == order_id || 0 == _new_company_id)
            {
                return result;
            }

            try
            {
                string error_point = "";

                Dictionary<string, object> dicParam = new Dictionary<string, object>()
                {
                    { "@_order_id", order_id},
                    { "@_new_company_id", _new_company_id},
                };

                // company_id on this object is not updated from the call.
                DataTable dt = ModelDBServer.DbConnectReturnWithErr(dicParam, ModelDBServer.PROCEDURE.csp_Order_ChangeCompany, ref error_point);
                result.SetResult(dt);
            }

            catch (Exception ex)
            {
                KnLog.writeLog(KnUtil.GetErrorMessageString("Obj order 4", ex.Message));
            }

            return result;
        }


        /// <summary>
        /// Asks the database to move the order from its current state_cd to newStateCd. It sends
        /// shop_request_time and a fixed Korean text as the extra parameters and leaves state_cd
        /// unchanged here.
        /// </summary>
        public ObjProcedureResult StateChange(int newStateCd)
        {
            ObjProcedureResult result = new ObjProcedureResult();

            try
            {
                // Old and new states go together so the procedure can compare the old one with
                // what it has stored.
                Dictionary<string, object> dicParam = new Dictionary<string, object>()
                {
                    { "@_order_id", order_id},

                    { "@_req_old_state_cd", state_cd},
                    { "@_req_new_state_cd", newStateCd},

                    { "@_extra_data_int", shop_request_time},
                    { "@_extra_data_var", "보류 위젯 접수 전환"},
                };

                // This path uses DbConnect with true as its last argument rather than
                // DbConnectReturnWithErr.
                DataTable dt = ModelDBServer.DbConnect(dicParam, ModelDBServer.PROCEDURE.csp_Order_StateChange2, true);
                result.SetResult(dt);
            }

            catch (Exception)
            {
                // Unlike the other database methods, an exception here returns null instead of an
                // empty result, so callers must check for null before reading the result.
                result = null;
            }

            return result;
        }

    }
}
