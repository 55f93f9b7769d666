/*
 * Holds one order line of the report at detail level and converts it between a DataTable schema, a
 * DataRow and another instance, following the same pattern as the daily object. Compared with the
 * daily object, it drops the company contact, account and point-money fields. It adds per-order
 * data instead: an int business date and state code, call number, customer and product names, a
 * memo for the additional cost, pay type and pay step codes, and an arrival address.
 * MakeTableSchema, SetTableData and SetObj(DataRow) all use the field names as column strings, so
 * the field list and those three methods must change together.
 */
using Lanlabex.Utility;
using TelsaVan.ShopUserPc.AppMain;
using System;
using System.Data;

namespace TelsaVan.ShopUserPc.Object
{
    class ObjObtainCompanyOrderReportDetail
    {
        /// <summary>
        /// Stored as an int, unlike the daily object's string search_date. The schema, the writer
        /// and the reader all treat it as int, so changing its type means editing all of them
        /// together.
        /// </summary>
        public int order_biz_date;
        /// <summary>
        /// A raw int code, carried through unchanged, the same way as the pay codes below.
        /// </summary>
        public int state_cd;

        public string company_name;
        public string call_num;
        public string customer_name;
        public string product_name;

        public int customer_cost;
        public int customer_additional_cost;
        public string customer_additional_cost_memo;

        /// <summary>
        /// Pay type and pay step are kept as raw int codes; nothing in this class maps them to
        /// names.
        /// </summary>
        public int customer_pay_type;
        public int customer_pay_step;

        public string arv_locate_address;

        public int supply_company_cost;
        public int obtain_company_cost;
        public int order_obtain_fee;

        public int order_create_count;
        public int order_create_money;
        public int order_create_fee;

        public int company_benefit;

        public int center_benefit;

        /// <summary>
        /// Clears strings to "" and numbers to 0, including customer_additional_cost_memo and
        /// arv_locate_address. After this call, none of the string fields is null.
        /// </summary>
        public void InitObj()
        {
            this.order_biz_date = 0;
            this.state_cd = 0;

            this.company_name = "";
            this.call_num = "";
            this.customer_name = "";
            this.product_name = "";

            this.customer_cost = 0;
            this.customer_additional_cost = 0;
            this.customer_additional_cost_memo = "";

            this.customer_pay_type = 0;
            this.customer_pay_step = 0;

            this.arv_locate_address = "";

            this.supply_company_cost = 0;
            this.obtain_company_cost = 0;
            this.order_obtain_fee = 0;

            this.order_create_count = 0;
            this.order_create_money = 0;
            this.order_create_fee = 0;

            this.company_benefit = 0;

            this.center_benefit = 0;
        }

        /// <summary>
        /// Calls KnUtil.InsureTableColumn once per field, in field order and with the field's exact
        /// spelling. Six columns are string: company_name, call_num, customer_name, product_name,
        /// customer_additional_cost_memo and arv_locate_address. Every other column is int.
        /// </summary>
        public static void MakeTableSchema(ref DataTable _des_table)
        {
            KnUtil.InsureTableColumn(ref _des_table, "order_biz_date", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "state_cd", typeof(int));

            KnUtil.InsureTableColumn(ref _des_table, "company_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "call_num", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "customer_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "product_name", typeof(string));

            KnUtil.InsureTableColumn(ref _des_table, "customer_cost", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "customer_additional_cost", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "customer_additional_cost_memo", typeof(string));

            KnUtil.InsureTableColumn(ref _des_table, "customer_pay_type", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "customer_pay_step", typeof(int));

            KnUtil.InsureTableColumn(ref _des_table, "arv_locate_address", typeof(string));

            KnUtil.InsureTableColumn(ref _des_table, "supply_company_cost", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "obtain_company_cost", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "order_obtain_fee", typeof(int));

            KnUtil.InsureTableColumn(ref _des_table, "order_create_count", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "order_create_money", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "order_create_fee", typeof(int));

            KnUtil.InsureTableColumn(ref _des_table, "company_benefit", typeof(int));

            KnUtil.InsureTableColumn(ref _des_table, "center_benefit", typeof(int));
        }

        /// <summary>
        /// Writes each field of _src_obj into _des_row under the column name MakeTableSchema
        /// declares for it. The row is filled in place, and a null _src_obj throws at the first
        /// field read.
        /// </summary>
        public static void SetTableData(ref DataRow _des_row, ObjObtainCompanyOrderReportDetail _src_obj)
        {
            KnUtil.SetDataRowData(_des_row, "order_biz_date", _src_obj.order_biz_date);
            KnUtil.SetDataRowData(_des_row, "state_cd", _src_obj.state_cd);

            KnUtil.SetDataRowData(_des_row, "company_name", _src_obj.company_name);
            KnUtil.SetDataRowData(_des_row, "call_num", _src_obj.call_num);
            KnUtil.SetDataRowData(_des_row, "customer_name", _src_obj.customer_name);
            KnUtil.SetDataRowData(_des_row, "product_name", _src_obj.product_name);

            KnUtil.SetDataRowData(_des_row, "customer_cost", _src_obj.customer_cost);
            KnUtil.SetDataRowData(_des_row, "customer_additional_cost", _src_obj.customer_additional_cost);
            KnUtil.SetDataRowData(_des_row, "customer_additional_cost_memo", _src_obj.customer_additional_cost_memo);

            KnUtil.SetDataRowData(_des_row, "customer_pay_type", _src_obj.customer_pay_type);
            KnUtil.SetDataRowData(_des_row, "customer_pay_step", _src_obj.customer_pay_step);

            KnUtil.SetDataRowData(_des_row, "arv_locate_address", _src_obj.arv_locate_address);

            KnUtil.SetDataRowData(_des_row, "supply_company_cost", _src_obj.supply_company_cost);
            KnUtil.SetDataRowData(_des_row, "obtain_company_cost", _src_obj.obtain_company_cost);
            KnUtil.SetDataRowData(_des_row, "order_obtain_fee", _src_obj.order_obtain_fee);

            KnUtil.SetDataRowData(_des_row, "order_create_count", _src_obj.order_create_count);
            KnUtil.SetDataRowData(_des_row, "order_create_money", _src_obj.order_create_money);
            KnUtil.SetDataRowData(_des_row, "order_create_fee", _src_obj.order_create_fee);

            KnUtil.SetDataRowData(_des_row, "company_benefit", _src_obj.company_benefit);

            KnUtil.SetDataRowData(_des_row, "center_benefit", _src_obj.center_benefit);
        }

        /// <summary>
        /// Copies each field of _obj onto this instance. The string references end up shared, which
        /// is harmless because .NET strings are immutable; a null _obj throws on the first read.
        /// </summary>
        public void SetObj(ObjObtainCompanyOrderReportDetail _obj)
        {
            this.order_biz_date = _obj.order_biz_date;
            this.state_cd = _obj.state_cd;

            this.company_name = _obj.company_name;
            this.call_num = _obj.call_num;
            this.customer_name = _obj.customer_name;
            this.product_name = _obj.product_name;

            this.customer_cost = _obj.customer_cost;
            this.customer_additional_cost = _obj.customer_additional_cost;
            this.customer_additional_cost_memo = _obj.customer_additional_cost_memo;

            this.customer_pay_type = _obj.customer_pay_type;
            this.customer_pay_step = _obj.customer_pay_step;

            this.arv_locate_address = _obj.arv_locate_address;

            this.supply_company_cost = _obj.supply_company_cost;
            this.obtain_company_cost = _obj.obtain_company_cost;
            this.order_obtain_fee = _obj.order_obtain_fee;

            this.order_create_count = _obj.order_create_count;
            this.order_create_money = _obj.order_create_money;
            this.order_create_fee = _obj.order_create_fee;

            this.company_benefit = _obj.company_benefit;

            this.center_benefit = _obj.center_benefit;
        }

        public void SetObj(DataRow _dr)
        {
            // A null row leaves every field as it was, without resetting them through InitObj.
            if (_dr == null) return;

            // Assignment is sequential, so a read that fails part way, for example at
            // customer_pay_type, leaves a mix. The fields above it already carry the new row's
            // values, and the rest keep the old ones.
            try
            {
                // Every int column is read with GetDataRowInt32 and every string column with
                // GetDataRowString, matching the types MakeTableSchema declares. Changing a
                // column's type there calls for the matching helper here.
                this.order_biz_date = KnUtil.GetDataRowInt32(_dr, "order_biz_date");
                this.state_cd = KnUtil.GetDataRowInt32(_dr, "state_cd");

                this.company_name = KnUtil.GetDataRowString(_dr, "company_name");
                this.call_num = KnUtil.GetDataRowString(_dr, "call_num");
                this.customer_name = KnUtil.GetDataRowString(_dr, "customer_name");
                this.product_name = KnUtil.GetDataRowString(_dr, "product_name");

                this.customer_cost = KnUtil.GetDataRowInt32(_dr, "customer_cost");
                this.customer_additional_cost = KnUtil.GetDataRowInt32(_dr, "customer_additional_cost");
                this.customer_additional_cost_memo = KnUtil.GetDataRowString(_dr, "customer_additional_cost_memo");

                this.customer_pay_type = KnUtil.GetDataRowInt32(_dr, "customer_pay_type");
                this.customer_pay_step = KnUtil.GetDataRowInt32(_dr, "customer_pay_step");

                this.arv_locate_address = KnUtil.GetDataRowString(_dr, "arv_locate_address");

                this.supply_company_cost = KnUtil.GetDataRowInt32(_dr, "supply_company_cost");
                this.obtain_company_cost = KnUtil.GetDataRowInt32(_dr, "obtain_company_cost");
                this.order_obtain_fee = KnUtil.GetDataRowInt32(_dr, "order_obtain_fee");

                this.order_create_count = KnUtil.GetDataRowInt32(_dr, "order_create_count");
                this.order_create_money = KnUtil.GetDataRowInt32(_dr, "order_create_money");
                this.order_create_fee = KnUtil.GetDataRowInt32(_dr, "order_create_fee");

                this.company_benefit = KnUtil.GetDataRowInt32(_dr, "company_benefit");

                this.center_benefit = KnUtil.GetDataRowInt32(_dr, "center_benefit");
            }
            catch (Exception _e)
            {
                // Only the message text is passed on to AppCore.DetectException, and the method
                // returns normally. The caller cannot tell a partial read from a full one.
                AppCore.DetectException(_e.Message, false, false);
            }
        }
    }
}
