/*
 * Holds one row of a per-company daily order report as public fields and moves it between three
 * forms: a DataTable schema, a DataRow, and another instance. MakeTableSchema declares a column
 * for each field with a matching name and type. SetTableData writes an instance into a row of that
 * shape, and SetObj(DataRow) reads a row back using the same names. The field list, the column
 * strings and their types must therefore stay aligned across all four methods whenever a field is
 * added, renamed or retyped. Errors while reading a row go to AppCore.DetectException instead of
 * propagating.
 */
using Lanlabex.Utility;
using TelsaVan.ShopUserPc.AppMain;
using System;
using System.Data;

namespace TelsaVan.ShopUserPc.Object
{
    class ObjObtainCompanyOrderReportDaily
    {
        /// <summary>
        /// Kept as a string, unlike the int order_biz_date of the detail object. It is declared
        /// typeof(string) and read with GetDataRowString, so its text passes through unchanged in
        /// whatever form the source row carries.
        /// </summary>
        public string search_date;

        public string owner_company_name;
        public int company_id;
        public string company_name;
        public string ceo_name;
        public string tel_num;
        public string account_bank_name;
        public string account_person_name;
        public string account_num;

        /// <summary>
        /// All counts and money amounts from here down are plain int, declared typeof(int) in
        /// MakeTableSchema and read with GetDataRowInt32. Changing one of them to long means
        /// changing the field, the schema call and the reader call together.
        /// </summary>
        public int order_count;
        public int customer_cost;
        public int customer_additional_cost;
        public int supply_company_cost;

        public int obtain_company_cost;
        public int order_obtain_fee;

        public int order_create_count;
        public int order_create_money;
        public int order_create_fee;

        public int company_benefit;
        public int company_point_money;

        public int center_benefit;

        /// <summary>
        /// Resets to a known empty state: strings become "" rather than null, and numbers become 0.
        /// A freshly initialised object passed to SetTableData therefore writes "" and 0 into every
        /// column, never null.
        /// </summary>
        public void InitObj()
        {
            this.search_date = "";

            this.owner_company_name = "";
            this.company_id = 0;
            this.company_name = "";
            this.ceo_name = "";
            this.tel_num = "";
            this.account_bank_name = "";
            this.account_person_name = "";
            this.account_num = "";

            this.order_count = 0;
            this.customer_cost = 0;
            this.customer_additional_cost = 0;
            this.supply_company_cost = 0;

            this.obtain_company_cost = 0;
            this.order_obtain_fee = 0;

            this.order_create_count = 0;
            this.order_create_money = 0;
            this.order_create_fee = 0;

            this.company_benefit = 0;
            this.company_point_money = 0;

            this.center_benefit = 0;
        }

        /// <summary>
        /// Takes the table by ref and calls KnUtil.InsureTableColumn once per field, in field
        /// order. Each column name is spelled exactly as the field, with typeof(string) or
        /// typeof(int) matching the field's type. SetTableData and SetObj(DataRow) look columns up
        /// by these same strings, so a typo here breaks the link for that column in both.
        /// </summary>
        public static void MakeTableSchema(ref DataTable _des_table)
        {
            KnUtil.InsureTableColumn(ref _des_table, "search_date", typeof(string));

            KnUtil.InsureTableColumn(ref _des_table, "owner_company_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "company_id", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "company_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "ceo_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "tel_num", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "account_bank_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "account_person_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "account_num", typeof(string));

            KnUtil.InsureTableColumn(ref _des_table, "order_count", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "customer_cost", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "customer_additional_cost", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "supply_company_cost", typeof(int));

            KnUtil.InsureTableColumn(ref _des_table, "obtain_company_cost", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "order_obtain_fee", typeof(int));

            KnUtil.InsureTableColumn(ref _des_table, "order_create_count", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "order_create_money", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "order_create_fee", typeof(int));

            KnUtil.InsureTableColumn(ref _des_table, "company_benefit", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "company_point_money", typeof(int));

            KnUtil.InsureTableColumn(ref _des_table, "center_benefit", typeof(int));
        }

        /// <summary>
        /// Writes every field of _src_obj into _des_row under the column names MakeTableSchema
        /// declares, one call per field in the same order. The row is filled in place; the ref
        /// parameter is never reassigned. A null _src_obj throws NullReferenceException at the
        /// first field read.
        /// </summary>
        public static void SetTableData(ref DataRow _des_row, ObjObtainCompanyOrderReportDaily _src_obj)
        {
            KnUtil.SetDataRowData(_des_row, "search_date", _src_obj.search_date);

            KnUtil.SetDataRowData(_des_row, "owner_company_name", _src_obj.owner_company_name);
            KnUtil.SetDataRowData(_des_row, "company_id", _src_obj.company_id);
            KnUtil.SetDataRowData(_des_row, "company_name", _src_obj.company_name);
            KnUtil.SetDataRowData(_des_row, "ceo_name", _src_obj.ceo_name);
            KnUtil.SetDataRowData(_des_row, "tel_num", _src_obj.tel_num);
            KnUtil.SetDataRowData(_des_row, "account_bank_name", _src_obj.account_bank_name);
            KnUtil.SetDataRowData(_des_row, "account_person_name", _src_obj.account_person_name);
            KnUtil.SetDataRowData(_des_row, "account_num", _src_obj.account_num);

            KnUtil.SetDataRowData(_des_row, "order_count", _src_obj.order_count);
            KnUtil.SetDataRowData(_des_row, "customer_cost", _src_obj.customer_cost);
            KnUtil.SetDataRowData(_des_row, "customer_additional_cost", _src_obj.customer_additional_cost);
            KnUtil.SetDataRowData(_des_row, "supply_company_cost", _src_obj.supply_company_cost);

            KnUtil.SetDataRowData(_des_row, "obtain_company_cost", _src_obj.obtain_company_cost);
            KnUtil.SetDataRowData(_des_row, "order_obtain_fee", _src_obj.order_obtain_fee);

            KnUtil.SetDataRowData(_des_row, "order_create_count", _src_obj.order_create_count);
            KnUtil.SetDataRowData(_des_row, "order_create_money", _src_obj.order_create_money);
            KnUtil.SetDataRowData(_des_row, "order_create_fee", _src_obj.order_create_fee);

            KnUtil.SetDataRowData(_des_row, "company_benefit", _src_obj.company_benefit);
            KnUtil.SetDataRowData(_des_row, "company_point_money", _src_obj.company_point_money);

            KnUtil.SetDataRowData(_des_row, "center_benefit", _src_obj.center_benefit);
        }

        /// <summary>
        /// Copies every field from _obj onto this instance. The string references end up shared,
        /// which is harmless because .NET strings are immutable. A null _obj throws
        /// NullReferenceException on the first read.
        /// </summary>
        public void SetObj(ObjObtainCompanyOrderReportDaily _obj)
        {
            this.search_date = _obj.search_date;

            this.owner_company_name = _obj.owner_company_name;
            this.company_id = _obj.company_id;
            this.company_name = _obj.company_name;
            this.ceo_name = _obj.ceo_name;
            this.tel_num = _obj.tel_num;
            this.account_bank_name = _obj.account_bank_name;
            this.account_person_name = _obj.account_person_name;
            this.account_num = _obj.account_num;

            this.order_count = _obj.order_count;
            this.customer_cost = _obj.customer_cost;
            this.customer_additional_cost = _obj.customer_additional_cost;
            this.supply_company_cost = _obj.supply_company_cost;

            this.obtain_company_cost = _obj.obtain_company_cost;
            this.order_obtain_fee = _obj.order_obtain_fee;

            this.order_create_count = _obj.order_create_count;
            this.order_create_money = _obj.order_create_money;
            this.order_create_fee = _obj.order_create_fee;

            this.company_benefit = _obj.company_benefit;
            this.company_point_money = _obj.company_point_money;

            this.center_benefit = _obj.center_benefit;
        }

        public void SetObj(DataRow _dr)
        {
            // A null row returns at once without calling InitObj, so the object keeps whatever
            // values it already held.
            if (_dr == null) return;

            // Fields are assigned one at a time in this order. If a read throws, say at
            // company_id, then search_date and owner_company_name already hold the new row's
            // values, while company_id and every field after it keep their old ones.
            try
            {
                this.search_date = KnUtil.GetDataRowString(_dr, "search_date");

                this.owner_company_name = KnUtil.GetDataRowString(_dr, "owner_company_name");
                this.company_id = KnUtil.GetDataRowInt32(_dr, "company_id");
                this.company_name = KnUtil.GetDataRowString(_dr, "company_name");
                this.ceo_name = KnUtil.GetDataRowString(_dr, "ceo_name");
                this.tel_num = KnUtil.GetDataRowString(_dr, "tel_num");
                this.account_bank_name = KnUtil.GetDataRowString(_dr, "account_bank_name");
                this.account_person_name = KnUtil.GetDataRowString(_dr, "account_person_name");
                this.account_num = KnUtil.GetDataRowString(_dr, "account_num");

                this.order_count = KnUtil.GetDataRowInt32(_dr, "order_count");
                this.customer_cost = KnUtil.GetDataRowInt32(_dr, "customer_cost");
                this.customer_additional_cost = KnUtil.GetDataRowInt32(_dr, "customer_additional_cost");
                this.supply_company_cost = KnUtil.GetDataRowInt32(_dr, "supply_company_cost");

                this.obtain_company_cost = KnUtil.GetDataRowInt32(_dr, "obtain_company_cost");
                this.order_obtain_fee = KnUtil.GetDataRowInt32(_dr, "order_obtain_fee");

                this.order_create_count = KnUtil.GetDataRowInt32(_dr, "order_create_count");
                this.order_create_money = KnUtil.GetDataRowInt32(_dr, "order_create_money");
                this.order_create_fee = KnUtil.GetDataRowInt32(_dr, "order_create_fee");

                this.company_benefit = KnUtil.GetDataRowInt32(_dr, "company_benefit");
                this.company_point_money = KnUtil.GetDataRowInt32(_dr, "company_point_money");

                this.center_benefit = KnUtil.GetDataRowInt32(_dr, "center_benefit");
            }
            catch (Exception _e)
            {
                // Only the exception's message goes to AppCore.DetectException, and the method
                // then returns normally. Callers get no signal that the object may be only partly
                // filled.
                AppCore.DetectException(_e.Message, false, false);
            }
        }
    }
}
