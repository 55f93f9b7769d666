/*
 * Holds one card payment request for the Payjoa path in public fields and moves it between a copy
 * of itself, a DataRow, and a stored-procedure call. MakeTableSchema defines the columns,
 * SetTableData writes a row under those names, and SetObj(DataRow) reads it back, so the three
 * lists must stay aligned. Unlike the Kiccpay class, this one keeps the card expiry as a single
 * req_expire_date string with no separate year and month fields. SaveToDB sends everything except
 * nid to csp_PgCardPayRequestPayjoa_ObjSave, and failures there and in row reading go to
 * AppCore.DetectException.
 */
using System;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Model;
using Lanlabex.Utility;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TelsaVan.ShopUserPc.Object
{
	/// <summary>
	/// PG 카드 결제 요청 데이터에 대한 객체
	/// </summary>
	internal class ObjPgCardPayRequestPayjoa
	{
		/// <summary>
		/// 시퀀스
		/// </summary>
		public long nid;

		/// <summary>
		/// 요청 회원 사용자 구분
		/// </summary>
		public int reg_user_type_cd;

		/// <summary>
		/// 요청 회원 관리대장 번호
		/// </summary>
		public int reg_user_id;

		/// <summary>
		/// The last integer field: it is stored in an int column and read with GetDataRowInt32,
		/// while the fields below are strings.
		/// </summary>
		public int req_agency_cd;

		public string req_tr_cd;

		public string req_order_no;

		public string req_product_nm;

		/// <summary>
		/// The product and card amounts stay strings throughout this class, and no arithmetic or
		/// format check is done on them here.
		/// </summary>
		public string req_product_amt;

		public string req_card_amt;

		public string req_noint;

		public string req_card_cd;

		public string req_card_no;

		/// <summary>
		/// The only expiry field in this class; there are no separate year and month parts to keep
		/// in step.
		/// </summary>
		public string req_expire_date;

		public string req_install_period;

		public string req_password;

		public string req_auth_value;

		public string req_user_type;

		public string req_memb_user_no;

		public string req_user_id;

		public string req_user_nm;

		public string req_user_email;

		public string req_user_phone1;

		public string req_mgr_txtype;

		public string req_org_cno;

		public string req_mgr_amt;

		public string req_mgr_msg;

		/// <summary>
		/// Sets ints to 0 and strings to empty strings. Before this runs, the string fields of a
		/// new instance are null.
		/// </summary>
		public void InitObj()
		{
			this.nid = 0;
			this.reg_user_type_cd = 0;
			this.reg_user_id = 0;
			this.req_agency_cd = 0;
			this.req_tr_cd = "";
			this.req_order_no = "";
			this.req_product_nm = "";
			this.req_product_amt = "";
			this.req_card_amt = "";
			this.req_noint = "";
			this.req_card_cd = "";
			this.req_card_no = "";
			this.req_expire_date = "";
			this.req_install_period = "";
			this.req_password = "";
			this.req_auth_value = "";
			this.req_user_type = "";
			this.req_memb_user_no = "";
			this.req_user_id = "";
			this.req_user_nm = "";
			this.req_user_email = "";
			this.req_user_phone1 = "";
			this.req_mgr_txtype = "";
			this.req_org_cno = "";
			this.req_mgr_amt = "";
			this.req_mgr_msg = "";
		}

		/// <summary>
		/// Makes sure the table has one column per field, named after the field: Int64 for nid, int
		/// for the three codes and string for the rest. The names here must stay identical to those
		/// used in SetTableData and SetObj(DataRow).
		/// </summary>
		public static void MakeTableSchema(ref DataTable _des_table)
		{
			KnUtil.InsureTableColumn(ref _des_table, "nid", typeof(Int64));
			KnUtil.InsureTableColumn(ref _des_table, "reg_user_type_cd", typeof(int));
			KnUtil.InsureTableColumn(ref _des_table, "reg_user_id", typeof(int));
			KnUtil.InsureTableColumn(ref _des_table, "req_agency_cd", typeof(int));
			KnUtil.InsureTableColumn(ref _des_table, "req_tr_cd", typeof(string));
			KnUtil.InsureTableColumn(ref _des_table, "req_order_no", typeof(string));
			KnUtil.InsureTableColumn(ref _des_table, "req_product_nm", typeof(string));
			KnUtil.InsureTableColumn(ref _des_table, "req_product_amt", typeof(string));
			KnUtil.InsureTableColumn(ref _des_table, "req_card_amt", typeof(string));
			KnUtil.InsureTableColumn(ref _des_table, "req_noint", typeof(string));
			KnUtil.InsureTableColumn(ref _des_table, "req_card_cd", typeof(string));
			KnUtil.InsureTableColumn(ref _des_table, "req_card_no", typeof(string));
			KnUtil.InsureTableColumn(ref _des_table, "req_expire_date", typeof(string));
			KnUtil.InsureTableColumn(ref _des_table, "req_install_period", typeof(string));
			KnUtil.InsureTableColumn(ref _des_table, "req_password", typeof(string));
			KnUtil.InsureTableColumn(ref _des_table, "req_auth_value", typeof(string));
			KnUtil.InsureTableColumn(ref _des_table, "req_user_type", typeof(string));
			KnUtil.InsureTableColumn(ref _des_table, "req_memb_user_no", typeof(string));
			KnUtil.InsureTableColumn(ref _des_table, "req_user_id", typeof(string));
			KnUtil.InsureTableColumn(ref _des_table, "req_user_nm", typeof(string));
			KnUtil.InsureTableColumn(ref _des_table, "req_user_email", typeof(string));
			KnUtil.InsureTableColumn(ref _des_table, "req_user_phone1", typeof(string));
			KnUtil.InsureTableColumn(ref _des_table, "req_mgr_txtype", typeof(string));
			KnUtil.InsureTableColumn(ref _des_table, "req_org_cno", typeof(string));
			KnUtil.InsureTableColumn(ref _des_table, "req_mgr_amt", typeof(string));
			KnUtil.InsureTableColumn(ref _des_table, "req_mgr_msg", typeof(string));
		}
		
		/// <summary>
		/// Copies each field of the source into the row under the same column names. A null source
		/// throws NullReferenceException, and nothing in this method is caught.
		/// </summary>
		public static void SetTableData(ref DataRow _des_row, ObjPgCardPayRequestPayjoa _src_obj)
		{
			_des_row.SetDataRowData("nid", _src_obj.nid);
			_des_row.SetDataRowData("reg_user_type_cd", _src_obj.reg_user_type_cd);
			_des_row.SetDataRowData("reg_user_id", _src_obj.reg_user_id);
			_des_row.SetDataRowData("req_agency_cd", _src_obj.req_agency_cd);
			_des_row.SetDataRowData("req_tr_cd", _src_obj.req_tr_cd);
			_des_row.SetDataRowData("req_order_no", _src_obj.req_order_no);
			_des_row.SetDataRowData("req_product_nm", _src_obj.req_product_nm);
			_des_row.SetDataRowData("req_product_amt", _src_obj.req_product_amt);
			_des_row.SetDataRowData("req_card_amt", _src_obj.req_card_amt);
			_des_row.SetDataRowData("req_noint", _src_obj.req_noint);
			_des_row.SetDataRowData("req_card_cd", _src_obj.req_card_cd);
			_des_row.SetDataRowData("req_card_no", _src_obj.req_card_no);
			_des_row.SetDataRowData("req_expire_date", _src_obj.req_expire_date);
			_des_row.SetDataRowData("req_install_period", _src_obj.req_install_period);
			_des_row.SetDataRowData("req_password", _src_obj.req_password);
			_des_row.SetDataRowData("req_auth_value", _src_obj.req_auth_value);
			_des_row.SetDataRowData("req_user_type", _src_obj.req_user_type);
			_des_row.SetDataRowData("req_memb_user_no", _src_obj.req_memb_user_no);
			_des_row.SetDataRowData("req_user_id", _src_obj.req_user_id);
			_des_row.SetDataRowData("req_user_nm", _src_obj.req_user_nm);
			_des_row.SetDataRowData("req_user_email", _src_obj.req_user_email);
			_des_row.SetDataRowData("req_user_phone1", _src_obj.req_user_phone1);
			_des_row.SetDataRowData("req_mgr_txtype", _src_obj.req_mgr_txtype);
			_des_row.SetDataRowData("req_org_cno", _src_obj.req_org_cno);
			_des_row.SetDataRowData("req_mgr_amt", _src_obj.req_mgr_amt);
			_des_row.SetDataRowData("req_mgr_msg", _src_obj.req_mgr_msg);
		}

		/// <summary>
		/// Copies every field from another instance of this class. Passing null throws before any
		/// field is assigned.
		/// </summary>
		public void SetObj(ObjPgCardPayRequestPayjoa _obj)
		{
			this.nid = _obj.nid;
			this.reg_user_type_cd = _obj.reg_user_type_cd;
			this.reg_user_id = _obj.reg_user_id;
			this.req_agency_cd = _obj.req_agency_cd;
			this.req_tr_cd = _obj.req_tr_cd;
			this.req_order_no = _obj.req_order_no;
			this.req_product_nm = _obj.req_product_nm;
			this.req_product_amt = _obj.req_product_amt;
			this.req_card_amt = _obj.req_card_amt;
			this.req_noint = _obj.req_noint;
			this.req_card_cd = _obj.req_card_cd;
			this.req_card_no = _obj.req_card_no;
			this.req_expire_date = _obj.req_expire_date;
			this.req_install_period = _obj.req_install_period;
			this.req_password = _obj.req_password;
			this.req_auth_value = _obj.req_auth_value;
			this.req_user_type = _obj.req_user_type;
			this.req_memb_user_no = _obj.req_memb_user_no;
			this.req_user_id = _obj.req_user_id;
			this.req_user_nm = _obj.req_user_nm;
			this.req_user_email = _obj.req_user_email;
			this.req_user_phone1 = _obj.req_user_phone1;
			this.req_mgr_txtype = _obj.req_mgr_txtype;
			this.req_org_cno = _obj.req_org_cno;
			this.req_mgr_amt = _obj.req_mgr_amt;
			this.req_mgr_msg = _obj.req_mgr_msg;
		}

		/// <summary>
		/// Loads the fields from a row laid out by MakeTableSchema: Int64 for nid, Int32 for the
		/// codes and strings otherwise.
		/// </summary>
		public void SetObj(DataRow _dr)
		{
			// A null row is ignored silently, so the object keeps whatever values it already held.
			if (_dr == null) return;
			
			// Reads run top to bottom, so a failure leaves a mix: fields read before the failing
			// column are new and the later ones are old.
			try
			{
				this.nid = (Int64)_dr.GetDataRowInt64("nid");
				this.reg_user_type_cd = (int)_dr.GetDataRowInt32("reg_user_type_cd");
				this.reg_user_id = (int)_dr.GetDataRowInt32("reg_user_id");
				this.req_agency_cd = (int)_dr.GetDataRowInt32("req_agency_cd");
				this.req_tr_cd = _dr.GetDataRowString("req_tr_cd");
				this.req_order_no = _dr.GetDataRowString("req_order_no");
				this.req_product_nm = _dr.GetDataRowString("req_product_nm");
				this.req_product_amt = _dr.GetDataRowString("req_product_amt");
				this.req_card_amt = _dr.GetDataRowString("req_card_amt");
				this.req_noint = _dr.GetDataRowString("req_noint");
				this.req_card_cd = _dr.GetDataRowString("req_card_cd");
				this.req_card_no = _dr.GetDataRowString("req_card_no");
				this.req_expire_date = _dr.GetDataRowString("req_expire_date");
				this.req_install_period = _dr.GetDataRowString("req_install_period");
				this.req_password = _dr.GetDataRowString("req_password");
				this.req_auth_value = _dr.GetDataRowString("req_auth_value");
				this.req_user_type = _dr.GetDataRowString("req_user_type");
				this.req_memb_user_no = _dr.GetDataRowString("req_memb_user_no");
				this.req_user_id = _dr.GetDataRowString("req_user_id");
				this.req_user_nm = _dr.GetDataRowString("req_user_nm");
				this.req_user_email = _dr.GetDataRowString("req_user_email");
				this.req_user_phone1 = _dr.GetDataRowString("req_user_phone1");
				this.req_mgr_txtype = _dr.GetDataRowString("req_mgr_txtype");
				this.req_org_cno = _dr.GetDataRowString("req_org_cno");
				this.req_mgr_amt = _dr.GetDataRowString("req_mgr_amt");
				this.req_mgr_msg = _dr.GetDataRowString("req_mgr_msg");
			}
			catch (Exception ex)
			{
				// The error is logged and swallowed, and the caller cannot tell a full load from a
				// partial one.
				AppCore.DetectException(ex.Message);
			}
		}

		/// <summary>
		/// Passes the request fields to csp_PgCardPayRequestPayjoa_ObjSave and returns the
		/// procedure's table wrapped in an ObjProcedureResult. nid is not sent.
		/// </summary>
		public ObjProcedureResult SaveToDB()
		{
			// Returned unchanged when a SqlException skips SetResult.
			ObjProcedureResult retval = new ObjProcedureResult(0);
			try
			{
				// Each key is the field name with an @_ prefix. The list matches the fields except
				// nid, with the expiry sent as one value.
				DataTable dt = ModelDBServer.DbConnect(new Dictionary <string, object>{
					{ "@_reg_user_type_cd", this.reg_user_type_cd },
					{ "@_reg_user_id", this.reg_user_id },
					{ "@_req_agency_cd", this.req_agency_cd },
					{ "@_req_tr_cd", this.req_tr_cd },
					{ "@_req_order_no", this.req_order_no },
					{ "@_req_product_nm", this.req_product_nm },
					{ "@_req_product_amt", this.req_product_amt },
					{ "@_req_card_amt", this.req_card_amt },
					{ "@_req_noint", this.req_noint },
					{ "@_req_card_cd", this.req_card_cd },
					{ "@_req_card_no", this.req_card_no },
					{ "@_req_expire_date", this.req_expire_date },
					{ "@_req_install_period", this.req_install_period },
					{ "@_req_password", this.req_password },
					{ "@_req_auth_value", this.req_auth_value },
					{ "@_req_user_type", this.req_user_type },
					{ "@_req_memb_user_no", this.req_memb_user_no },
					{ "@_req_user_id", this.req_user_id },
					{ "@_req_user_nm", this.req_user_nm },
					{ "@_req_user_email", this.req_user_email },
					{ "@_req_user_phone1", this.req_user_phone1 },
					{ "@_req_mgr_txtype", this.req_mgr_txtype },
					{ "@_req_org_cno", this.req_org_cno },
					{ "@_req_mgr_amt", this.req_mgr_amt },
					{ "@_req_mgr_msg", this.req_mgr_msg },
				}, ModelDBServer.PROCEDURE.csp_PgCardPayRequestPayjoa_ObjSave);
				retval.SetResult(dt);
			}
			catch (SqlException ex)
			{
				// Only SQL errors are caught here, so other exceptions reach the caller.
				AppCore.DetectException(ex.Message);
			}

			return retval;
		}
	}
}
