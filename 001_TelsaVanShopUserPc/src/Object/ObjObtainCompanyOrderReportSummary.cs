/*
 * Holds one summary line of the order tally report for a delivery company as a flat record of text
 * and integer fields, and moves it between object and DataTable form. InitObj resets every field.
 * MakeTableSchema adds one column per field to a table, SetTableData writes an instance into a row
 * of that table, and the two SetObj overloads fill an instance from another instance or from a
 * row. The column names used in all four places match the field names one to one, so a new field
 * must be added to each list, along with InitObj, to keep them in step.
 */
using System;
using Lanlabex.Utility;

namespace TelsaVan.ShopUserPc.Object {
    /// <summary>
    /// 納品業者様用：受注集計表 の 集計表示用
    /// </summary>
    class ObjObtainCompanyOrderReportSummary {

		/// <summary>
		/// Kept as plain text; nothing in this class parses or checks it as a date.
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
		public int order_count;
		/// <summary>
		/// The amount and count fields from here on are only stored and copied by this class; none
		/// of them is computed from the others here, so any totals must be worked out by the caller
		/// before they are set.
		/// </summary>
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
		/// Without this call a new instance has null in every string field, as C# defaults
		/// reference fields to null. This method sets them to the empty string instead, so a row
		/// written afterwards carries "" rather than null.
		/// </summary>
		public void InitObj() {
			search_date = "";
			owner_company_name = "";
			company_id = 0;
			company_name = "";
			ceo_name = "";
			tel_num = "";
			account_bank_name = "";
			account_person_name = "";
			account_num = "";
            order_count = 0;
			customer_cost = 0;
			customer_additional_cost = 0;
			supply_company_cost = 0;
			obtain_company_cost = 0;
			order_obtain_fee = 0;
			order_create_count = 0;
            order_create_money = 0;
            order_create_fee = 0;
            company_benefit = 0;
            company_point_money = 0;
            center_benefit = 0;
		}

		// テーブルスキーマ作成
		public static void MakeTableSchema(ref System.Data.DataTable _des_table) {
			// Each column type here must match the type of the field that SetTableData writes into
			// it, Int32 for the int fields and String for the text fields. The columns appear in
			// the table in the order of these calls.
			KnUtil.InsureTableColumn(ref _des_table, "search_date", typeof(System.String));
			KnUtil.InsureTableColumn(ref _des_table, "owner_company_name", typeof(System.String));
			KnUtil.InsureTableColumn(ref _des_table, "company_id", typeof(System.Int32));
			KnUtil.InsureTableColumn(ref _des_table, "company_name", typeof(System.String));
			KnUtil.InsureTableColumn(ref _des_table, "ceo_name", typeof(System.String));
			KnUtil.InsureTableColumn(ref _des_table, "tel_num", typeof(System.String));
			KnUtil.InsureTableColumn(ref _des_table, "account_bank_name", typeof(System.String));
			KnUtil.InsureTableColumn(ref _des_table, "account_person_name", typeof(System.String));
			KnUtil.InsureTableColumn(ref _des_table, "account_num", typeof(System.String));
			KnUtil.InsureTableColumn(ref _des_table, "order_count", typeof(System.Int32));
			KnUtil.InsureTableColumn(ref _des_table, "customer_cost", typeof(System.Int32));
			KnUtil.InsureTableColumn(ref _des_table, "customer_additional_cost", typeof(System.Int32));
			KnUtil.InsureTableColumn(ref _des_table, "supply_company_cost", typeof(System.Int32));
			KnUtil.InsureTableColumn(ref _des_table, "obtain_company_cost", typeof(System.Int32));
			KnUtil.InsureTableColumn(ref _des_table, "order_obtain_fee", typeof(System.Int32));
			KnUtil.InsureTableColumn(ref _des_table, "order_create_count", typeof(System.Int32));
            KnUtil.InsureTableColumn(ref _des_table, "order_create_money", typeof(System.Int32));
            KnUtil.InsureTableColumn(ref _des_table, "order_create_fee", typeof(System.Int32));
            KnUtil.InsureTableColumn(ref _des_table, "company_benefit", typeof(System.Int32));
            KnUtil.InsureTableColumn(ref _des_table, "company_point_money", typeof(System.Int32));
            KnUtil.InsureTableColumn(ref _des_table, "center_benefit", typeof(System.Int32));
		}

		// _src_obj の内容を _des_row に設定する
		public static void SetTableData(ref System.Data.DataRow _des_row, ObjObtainCompanyOrderReportSummary _src_obj) {
			// The row is expected to come from a table prepared by MakeTableSchema, since every
			// column name used here is one that method adds. Each field is written under the
			// column of the same name.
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

		// _obj の内容をセットする
		public void SetObj(ObjObtainCompanyOrderReportSummary _obj) {
			// Plain field-by-field assignment, so a null _obj throws NullReferenceException on
			// this first line.
			search_date = _obj.search_date;
			owner_company_name = _obj.owner_company_name;
			company_id = _obj.company_id;
			company_name = _obj.company_name;
			ceo_name = _obj.ceo_name;
			tel_num = _obj.tel_num;
			account_bank_name = _obj.account_bank_name;
			account_person_name = _obj.account_person_name;
			account_num = _obj.account_num;
            order_count = _obj.order_count;
			customer_cost = _obj.customer_cost;
			customer_additional_cost = _obj.customer_additional_cost;
			supply_company_cost = _obj.supply_company_cost;
			obtain_company_cost = _obj.obtain_company_cost;
			order_obtain_fee = _obj.order_obtain_fee;
			order_create_count = _obj.order_create_count;
            order_create_money = _obj.order_create_money;
            order_create_fee = _obj.order_create_fee;
            company_benefit = _obj.company_benefit;
            company_point_money = _obj.company_point_money;
            center_benefit = _obj.center_benefit;
		}

		// _dr の内容をセットする
		public void SetObj(System.Data.DataRow _dr) {
			// A null row returns at once and leaves every field as it was, with no error reported.
			if (_dr == null) return;
			// If a read throws partway through, the fields assigned before it already hold the new
			// values and the later ones keep their old values. For example, a failure on
			// company_id leaves search_date and owner_company_name updated but company_name
			// unchanged.
			try {
				search_date = KnUtil.GetDataRowString(_dr, "search_date");
				owner_company_name = KnUtil.GetDataRowString(_dr, "owner_company_name");
				company_id = KnUtil.GetDataRowInt32(_dr, "company_id");
				company_name = KnUtil.GetDataRowString(_dr, "company_name");
				ceo_name = KnUtil.GetDataRowString(_dr, "ceo_name");
				tel_num = KnUtil.GetDataRowString(_dr, "tel_num");
				account_bank_name = KnUtil.GetDataRowString(_dr, "account_bank_name");
				account_person_name = KnUtil.GetDataRowString(_dr, "account_person_name");
				account_num = KnUtil.GetDataRowString(_dr, "account_num");
				order_count = KnUtil.GetDataRowInt32(_dr, "order_count");
				customer_cost = KnUtil.GetDataRowInt32(_dr, "customer_cost");
				customer_additional_cost = KnUtil.GetDataRowInt32(_dr, "customer_additional_cost");
				supply_company_cost = KnUtil.GetDataRowInt32(_dr, "supply_company_cost");
				obtain_company_cost = KnUtil.GetDataRowInt32(_dr, "obtain_company_cost");
                order_obtain_fee = KnUtil.GetDataRowInt32(_dr, "order_obtain_fee");
				order_create_count = KnUtil.GetDataRowInt32(_dr, "order_create_count");
                order_create_money = KnUtil.GetDataRowInt32(_dr, "order_create_money");
                order_create_fee = KnUtil.GetDataRowInt32(_dr, "order_create_fee");
                company_benefit = KnUtil.GetDataRowInt32(_dr, "company_benefit");
                company_point_money = KnUtil.GetDataRowInt32(_dr, "company_point_money");
                center_benefit = KnUtil.GetDataRowInt32(_dr, "center_benefit");
			} catch (System.Exception _e) {
                // The exception message is handed to AppMain.AppCore.DetectException and the
                // method then returns normally. The caller gets no sign that the object may be
                // only partly filled.
                AppMain.AppCore.DetectException(_e.Message, false, false);
			}
		}
	}
}
