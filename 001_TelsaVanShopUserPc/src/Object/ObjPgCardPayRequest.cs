/*
 * Holds two flat records of order, card, buyer and reply fields and moves them between objects,
 * ADO.NET DataRows and a stored-procedure call. The classes ObjPgCardPayRequestLetsparm and
 * ObjPgCardPayRequestOnenet have the same shape, and the second adds two string fields,
 * req_tax_free_yn and req_test_yn. A typical path is InitObj to reset the fields, then filling
 * them from UI code or from a row with SetObj(DataRow), then SaveToDB, which sends every field
 * except nid to the class's own procedure and wraps the returned table in an ObjProcedureResult.
 * MakeTableSchema and SetTableData go the other way: they build a grid-ready DataTable from
 * objects, using column names that match the field names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Lanlabex.Utility;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Model;

namespace TelsaVan.ShopUserPc.Object
{
    class ObjPgCardPayRequestLetsparm
    {
        /// <summary>
        /// nid is read from rows and copied between objects but never sent by SaveToDB, so any
        /// value set here has no effect on the saved record.
        /// </summary>
        public long nid;
        public int reg_user_type_cd;
        public int reg_user_id;
        public int req_agency_cd;
        public string req_tr_cd;
        public string req_order_no;
        public string req_product_nm;
        /// <summary>
        /// Amounts, dates, flags and periods are all plain strings, so this class does no numeric
        /// or format check. Whatever text is assigned, an empty string included, is what reaches
        /// the row and the procedure parameters.
        /// </summary>
        public string req_product_amt;
        public string req_card_amt;
        public string req_noint;
        public string req_card_cd;
        public string req_card_no;
        public string req_expire_date;
        public string req_expire_date_yy;
        public string req_expire_date_mm;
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
        /// Resets every field to a known value, 0 for the four numeric fields and "" for the 24
        /// string fields. No field is left null, so SaveToDB called straight after InitObj sends
        /// empty strings rather than nulls.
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
            this.req_expire_date_yy = "";
            this.req_expire_date_mm = "";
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
        /// Adds the 28 columns to the caller's table under the field names and types: long for nid,
        /// int for the three code and id fields, and string for all the rest. It must run before
        /// SetTableData on rows of that table, because SetTableData writes by column name.
        /// </summary>
        public static void MakeTableSchema(ref DataTable _des_table)
        {
            // The table is passed by ref, so the caller's variable receives whatever table
            // KnUtil.InsureTableColumn leaves in it. The column order here becomes the table's
            // column order for any column this call adds.
            KnUtil.InsureTableColumn(ref _des_table, "nid", typeof(long));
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
            KnUtil.InsureTableColumn(ref _des_table, "req_expire_date_yy", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "req_expire_date_mm", typeof(string));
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
        /// Writes all 28 fields of _src_obj into _des_row by column name, including nid, which
        /// SaveToDB does not send. The row's table should have been prepared by MakeTableSchema,
        /// since every name used here is one of the columns that method adds. _src_obj is
        /// dereferenced with no check, so passing null throws a NullReferenceException.
        /// </summary>
        public static void SetTableData(ref DataRow _des_row, ObjPgCardPayRequestLetsparm _src_obj)
        {
            // The write order follows the schema order. Reordering these lines changes nothing,
            // because each write is keyed by name and not by position.
            KnUtil.SetDataRowData(_des_row, "nid", _src_obj.nid);
            KnUtil.SetDataRowData(_des_row, "reg_user_type_cd", _src_obj.reg_user_type_cd);
            KnUtil.SetDataRowData(_des_row, "reg_user_id", _src_obj.reg_user_id);
            KnUtil.SetDataRowData(_des_row, "req_agency_cd", _src_obj.req_agency_cd);
            KnUtil.SetDataRowData(_des_row, "req_tr_cd", _src_obj.req_tr_cd);
            KnUtil.SetDataRowData(_des_row, "req_order_no", _src_obj.req_order_no);
            KnUtil.SetDataRowData(_des_row, "req_product_nm", _src_obj.req_product_nm);
            KnUtil.SetDataRowData(_des_row, "req_product_amt", _src_obj.req_product_amt);
            KnUtil.SetDataRowData(_des_row, "req_card_amt", _src_obj.req_card_amt);
            KnUtil.SetDataRowData(_des_row, "req_noint", _src_obj.req_noint);
            KnUtil.SetDataRowData(_des_row, "req_card_cd", _src_obj.req_card_cd);
            KnUtil.SetDataRowData(_des_row, "req_card_no", _src_obj.req_card_no);
            KnUtil.SetDataRowData(_des_row, "req_expire_date", _src_obj.req_expire_date);
            KnUtil.SetDataRowData(_des_row, "req_expire_date_yy", _src_obj.req_expire_date_yy);
            KnUtil.SetDataRowData(_des_row, "req_expire_date_mm", _src_obj.req_expire_date_mm);
            KnUtil.SetDataRowData(_des_row, "req_install_period", _src_obj.req_install_period);
            KnUtil.SetDataRowData(_des_row, "req_password", _src_obj.req_password);
            KnUtil.SetDataRowData(_des_row, "req_auth_value", _src_obj.req_auth_value);
            KnUtil.SetDataRowData(_des_row, "req_user_type", _src_obj.req_user_type);
            KnUtil.SetDataRowData(_des_row, "req_memb_user_no", _src_obj.req_memb_user_no);
            KnUtil.SetDataRowData(_des_row, "req_user_id", _src_obj.req_user_id);
            KnUtil.SetDataRowData(_des_row, "req_user_nm", _src_obj.req_user_nm);
            KnUtil.SetDataRowData(_des_row, "req_user_email", _src_obj.req_user_email);
            KnUtil.SetDataRowData(_des_row, "req_user_phone1", _src_obj.req_user_phone1);
            KnUtil.SetDataRowData(_des_row, "req_mgr_txtype", _src_obj.req_mgr_txtype);
            KnUtil.SetDataRowData(_des_row, "req_org_cno", _src_obj.req_org_cno);
            KnUtil.SetDataRowData(_des_row, "req_mgr_amt", _src_obj.req_mgr_amt);
            KnUtil.SetDataRowData(_des_row, "req_mgr_msg", _src_obj.req_mgr_msg);
        }

        /// <summary>
        /// Field-by-field copy of another record into this one, covering all 28 fields including
        /// nid. Strings are immutable, so sharing the same string references leaves the two objects
        /// independent. Accessing _obj throws a NullReferenceException when it is null, because
        /// this overload has no guard.
        /// </summary>
        public void SetObj(ObjPgCardPayRequestLetsparm _obj)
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
            this.req_expire_date_yy = _obj.req_expire_date_yy;
            this.req_expire_date_mm = _obj.req_expire_date_mm;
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
        /// Loads the record from a DataRow whose columns use the field names. The numeric columns
        /// go through the Int64 and Int32 helpers and all other columns through the string helper.
        /// </summary>
        public void SetObj(DataRow _dr)
        {
            // A null row returns at once and leaves every field as it was, so a caller that needs
            // defaults should call InitObj first.
            if (_dr == null)
            {
                return;
            }

            // The reads run in declaration order inside one try. If a read throws part way, the
            // fields before it already hold row values and the later ones keep their previous
            // values. For example, if the read of req_card_no fails, nid through req_card_cd are
            // updated, while req_card_no through req_mgr_msg stay unchanged.
            try
            {
                this.nid = KnUtil.GetDataRowInt64(_dr, "nid");
                this.reg_user_type_cd = KnUtil.GetDataRowInt32(_dr, "reg_user_type_cd");
                this.reg_user_id = KnUtil.GetDataRowInt32(_dr, "reg_user_id");
                this.req_agency_cd = KnUtil.GetDataRowInt32(_dr, "req_agency_cd");
                this.req_tr_cd = KnUtil.GetDataRowString(_dr, "req_tr_cd");
                this.req_order_no = KnUtil.GetDataRowString(_dr, "req_order_no");
                this.req_product_nm = KnUtil.GetDataRowString(_dr, "req_product_nm");
                this.req_product_amt = KnUtil.GetDataRowString(_dr, "req_product_amt");
                this.req_card_amt = KnUtil.GetDataRowString(_dr, "req_card_amt");
                this.req_noint = KnUtil.GetDataRowString(_dr, "req_noint");
                this.req_card_cd = KnUtil.GetDataRowString(_dr, "req_card_cd");
                this.req_card_no = KnUtil.GetDataRowString(_dr, "req_card_no");
                this.req_expire_date = KnUtil.GetDataRowString(_dr, "req_expire_date");
                this.req_expire_date_yy = KnUtil.GetDataRowString(_dr, "req_expire_date_yy");
                this.req_expire_date_mm = KnUtil.GetDataRowString(_dr, "req_expire_date_mm");
                this.req_install_period = KnUtil.GetDataRowString(_dr, "req_install_period");
                this.req_password = KnUtil.GetDataRowString(_dr, "req_password");
                this.req_auth_value = KnUtil.GetDataRowString(_dr, "req_auth_value");
                this.req_user_type = KnUtil.GetDataRowString(_dr, "req_user_type");
                this.req_memb_user_no = KnUtil.GetDataRowString(_dr, "req_memb_user_no");
                this.req_user_id = KnUtil.GetDataRowString(_dr, "req_user_id");
                this.req_user_nm = KnUtil.GetDataRowString(_dr, "req_user_nm");
                this.req_user_email = KnUtil.GetDataRowString(_dr, "req_user_email");
                this.req_user_phone1 = KnUtil.GetDataRowString(_dr, "req_user_phone1");
                this.req_mgr_txtype = KnUtil.GetDataRowString(_dr, "req_mgr_txtype");
                this.req_org_cno = KnUtil.GetDataRowString(_dr, "req_org_cno");
                this.req_mgr_amt = KnUtil.GetDataRowString(_dr, "req_mgr_amt");
                this.req_mgr_msg = KnUtil.GetDataRowString(_dr, "req_mgr_msg");
            }
            catch (Exception _e)
            {
                // Any exception is passed as its message only to AppCore.DetectException with both
                // flags false and is not rethrown. The caller cannot tell from this method whether
                // the load was complete.
                AppCore.DetectException(_e.Message, false, false);
            }
        }

        /// <summary>
        /// Sends the record to the procedure csp_PgCardPayRequestLetsparm_ObjSave and returns its
        /// result. r starts as ObjProcedureResult(0, 0, ""), and that initial value is what the
        /// caller receives if the database call fails with a SqlException.
        /// </summary>
        public ObjProcedureResult SaveToDB()
        {
            ObjProcedureResult r = new ObjProcedureResult(0, 0, "");
            try
            {
                // Builds 27 parameters, one per field except nid, each keyed by "@_" plus the
                // field name. Dictionary.Add throws on a repeated key, so a copy-pasted duplicate
                // line would fail here before any database call.
                Dictionary<string, object> dic_param = new Dictionary<string, object>();
                dic_param.Add("@_reg_user_type_cd", this.reg_user_type_cd);
                dic_param.Add("@_reg_user_id", this.reg_user_id);
                dic_param.Add("@_req_agency_cd", this.req_agency_cd);
                dic_param.Add("@_req_tr_cd", this.req_tr_cd);
                dic_param.Add("@_req_order_no", this.req_order_no);
                dic_param.Add("@_req_product_nm", this.req_product_nm);
                dic_param.Add("@_req_product_amt", this.req_product_amt);
                dic_param.Add("@_req_card_amt", this.req_card_amt);
                dic_param.Add("@_req_noint", this.req_noint);
                dic_param.Add("@_req_card_cd", this.req_card_cd);
                dic_param.Add("@_req_card_no", this.req_card_no);
                dic_param.Add("@_req_expire_date", this.req_expire_date);
                dic_param.Add("@_req_expire_date_yy", this.req_expire_date_yy);
                dic_param.Add("@_req_expire_date_mm", this.req_expire_date_mm);
                dic_param.Add("@_req_install_period", this.req_install_period);
                dic_param.Add("@_req_password", this.req_password);
                dic_param.Add("@_req_auth_value", this.req_auth_value);
                dic_param.Add("@_req_user_type", this.req_user_type);
                dic_param.Add("@_req_memb_user_no", this.req_memb_user_no);
                dic_param.Add("@_req_user_id", this.req_user_id);
                dic_param.Add("@_req_user_nm", this.req_user_nm);
                dic_param.Add("@_req_user_email", this.req_user_email);
                dic_param.Add("@_req_user_phone1", this.req_user_phone1);
                dic_param.Add("@_req_mgr_txtype", this.req_mgr_txtype);
                dic_param.Add("@_req_org_cno", this.req_org_cno);
                dic_param.Add("@_req_mgr_amt", this.req_mgr_amt);
                dic_param.Add("@_req_mgr_msg", this.req_mgr_msg);

                // Runs the procedure with the parameter dictionary and the flag true, and hands
                // the returned DataTable to r.SetResult. That call is the only place r changes
                // from its initial value.
                DataTable dt = ModelDBServer.DbConnect(dic_param, ModelDBServer.PROCEDURE.csp_PgCardPayRequestLetsparm_ObjSave, true);
                r.SetResult(dt);
            }
            catch (System.Data.SqlClient.SqlException _e)
            {
                AppCore.DetectException(_e.Message, false, false);
            }

            // On success r reflects the procedure's table; after a caught SqlException it is still
            // the (0, 0, "") value created at the start.
            return r;
        }

    }

    class ObjPgCardPayRequestOnenet
    {
        /// <summary>
        /// As in the first class, nid is carried through rows and copies but is left out of the
        /// SaveToDB parameters.
        /// </summary>
        public long nid;
        public int reg_user_type_cd;
        public int reg_user_id;
        public int req_agency_cd;
        public string req_tr_cd;
        public string req_order_no;
        public string req_product_nm;
        public string req_product_amt;
        public string req_card_amt;
        public string req_noint;
        public string req_card_cd;
        public string req_card_no;
        public string req_expire_date;
        public string req_expire_date_yy;
        public string req_expire_date_mm;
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
        /// The two extra fields are strings like the rest. InitObj gives them different defaults,
        /// and they travel through every path the other fields do.
        /// </summary>
        public string req_tax_free_yn;
        public string req_test_yn;

        /// <summary>
        /// Resets the numeric fields to 0 and the string fields to "", with one exception:
        /// req_tax_free_yn starts as the text "true". That text is what SaveToDB sends for the
        /// field unless something assigns another value.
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
            this.req_expire_date_yy = "";
            this.req_expire_date_mm = "";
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
            // This is the only non-empty string default in either class, so a freshly initialized
            // Onenet record differs from a Letsparm one in this field.
            this.req_tax_free_yn = "true";
            this.req_test_yn = "";
        }

        /// <summary>
        /// Adds the 30 columns: the first class's 28 with the same names and types, followed by
        /// req_tax_free_yn and req_test_yn as strings. SetTableData for this class relies on all 30
        /// existing.
        /// </summary>
        public static void MakeTableSchema(ref DataTable _des_table)
        {
            // The table is passed by ref and receives whatever table the InsureTableColumn calls
            // leave in it. New columns are added in this order.
            KnUtil.InsureTableColumn(ref _des_table, "nid", typeof(long));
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
            KnUtil.InsureTableColumn(ref _des_table, "req_expire_date_yy", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "req_expire_date_mm", typeof(string));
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
            KnUtil.InsureTableColumn(ref _des_table, "req_tax_free_yn", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "req_test_yn", typeof(string));
        }

        /// <summary>
        /// Writes all 30 fields of _src_obj into _des_row by column name. Each write is keyed by
        /// name, so line order does not matter. The row must come from a table prepared by this
        /// class's MakeTableSchema rather than the first class's, because that one lacks the two
        /// extra columns. A null _src_obj throws on the first access.
        /// </summary>
        public static void SetTableData(ref DataRow _des_row, ObjPgCardPayRequestOnenet _src_obj)
        {
            KnUtil.SetDataRowData(_des_row, "nid", _src_obj.nid);
            KnUtil.SetDataRowData(_des_row, "reg_user_type_cd", _src_obj.reg_user_type_cd);
            KnUtil.SetDataRowData(_des_row, "reg_user_id", _src_obj.reg_user_id);
            KnUtil.SetDataRowData(_des_row, "req_agency_cd", _src_obj.req_agency_cd);
            KnUtil.SetDataRowData(_des_row, "req_tr_cd", _src_obj.req_tr_cd);
            KnUtil.SetDataRowData(_des_row, "req_order_no", _src_obj.req_order_no);
            KnUtil.SetDataRowData(_des_row, "req_product_nm", _src_obj.req_product_nm);
            KnUtil.SetDataRowData(_des_row, "req_product_amt", _src_obj.req_product_amt);
            KnUtil.SetDataRowData(_des_row, "req_card_amt", _src_obj.req_card_amt);
            KnUtil.SetDataRowData(_des_row, "req_noint", _src_obj.req_noint);
            KnUtil.SetDataRowData(_des_row, "req_card_cd", _src_obj.req_card_cd);
            KnUtil.SetDataRowData(_des_row, "req_card_no", _src_obj.req_card_no);
            KnUtil.SetDataRowData(_des_row, "req_expire_date", _src_obj.req_expire_date);
            KnUtil.SetDataRowData(_des_row, "req_expire_date_yy", _src_obj.req_expire_date_yy);
            KnUtil.SetDataRowData(_des_row, "req_expire_date_mm", _src_obj.req_expire_date_mm);
            KnUtil.SetDataRowData(_des_row, "req_install_period", _src_obj.req_install_period);
            KnUtil.SetDataRowData(_des_row, "req_password", _src_obj.req_password);
            KnUtil.SetDataRowData(_des_row, "req_auth_value", _src_obj.req_auth_value);
            KnUtil.SetDataRowData(_des_row, "req_user_type", _src_obj.req_user_type);
            KnUtil.SetDataRowData(_des_row, "req_memb_user_no", _src_obj.req_memb_user_no);
            KnUtil.SetDataRowData(_des_row, "req_user_id", _src_obj.req_user_id);
            KnUtil.SetDataRowData(_des_row, "req_user_nm", _src_obj.req_user_nm);
            KnUtil.SetDataRowData(_des_row, "req_user_email", _src_obj.req_user_email);
            KnUtil.SetDataRowData(_des_row, "req_user_phone1", _src_obj.req_user_phone1);
            KnUtil.SetDataRowData(_des_row, "req_mgr_txtype", _src_obj.req_mgr_txtype);
            KnUtil.SetDataRowData(_des_row, "req_org_cno", _src_obj.req_org_cno);
            KnUtil.SetDataRowData(_des_row, "req_mgr_amt", _src_obj.req_mgr_amt);
            KnUtil.SetDataRowData(_des_row, "req_mgr_msg", _src_obj.req_mgr_msg);
            // These two writes are the only difference from the first class's SetTableData.
            KnUtil.SetDataRowData(_des_row, "req_tax_free_yn", _src_obj.req_tax_free_yn);
            KnUtil.SetDataRowData(_des_row, "req_test_yn", _src_obj.req_test_yn);
        }

        /// <summary>
        /// Copies all 30 fields, including nid and the two extra strings, from _obj. Shared string
        /// references are harmless because strings are immutable. A null argument throws because
        /// there is no guard.
        /// </summary>
        public void SetObj(ObjPgCardPayRequestOnenet _obj)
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
            this.req_expire_date_yy = _obj.req_expire_date_yy;
            this.req_expire_date_mm = _obj.req_expire_date_mm;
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
            this.req_tax_free_yn = _obj.req_tax_free_yn;
            this.req_test_yn = _obj.req_test_yn;
        }

        /// <summary>
        /// Loads the record from a row, reading the same columns as the first class plus the two
        /// extra string columns.
        /// </summary>
        public void SetObj(DataRow _dr)
        {
            // A null row leaves the object untouched. That includes the "true" default in
            // req_tax_free_yn if InitObj ran before this call.
            if (_dr == null)
            {
                return;
            }

            // Reads run top to bottom in one try, so a failure part way leaves a mix of new and
            // old values. For example, if the first read fails, nothing changes. If only the last
            // read (req_test_yn) fails, all 29 earlier fields have been updated and req_test_yn
            // keeps its old value.
            try
            {
                this.nid = KnUtil.GetDataRowInt64(_dr, "nid");
                this.reg_user_type_cd = KnUtil.GetDataRowInt32(_dr, "reg_user_type_cd");
                this.reg_user_id = KnUtil.GetDataRowInt32(_dr, "reg_user_id");
                this.req_agency_cd = KnUtil.GetDataRowInt32(_dr, "req_agency_cd");
                this.req_tr_cd = KnUtil.GetDataRowString(_dr, "req_tr_cd");
                this.req_order_no = KnUtil.GetDataRowString(_dr, "req_order_no");
                this.req_product_nm = KnUtil.GetDataRowString(_dr, "req_product_nm");
                this.req_product_amt = KnUtil.GetDataRowString(_dr, "req_product_amt");
                this.req_card_amt = KnUtil.GetDataRowString(_dr, "req_card_amt");
                this.req_noint = KnUtil.GetDataRowString(_dr, "req_noint");
                this.req_card_cd = KnUtil.GetDataRowString(_dr, "req_card_cd");
                this.req_card_no = KnUtil.GetDataRowString(_dr, "req_card_no");
                this.req_expire_date = KnUtil.GetDataRowString(_dr, "req_expire_date");
                this.req_expire_date_yy = KnUtil.GetDataRowString(_dr, "req_expire_date_yy");
                this.req_expire_date_mm = KnUtil.GetDataRowString(_dr, "req_expire_date_mm");
                this.req_install_period = KnUtil.GetDataRowString(_dr, "req_install_period");
                this.req_password = KnUtil.GetDataRowString(_dr, "req_password");
                this.req_auth_value = KnUtil.GetDataRowString(_dr, "req_auth_value");
                this.req_user_type = KnUtil.GetDataRowString(_dr, "req_user_type");
                this.req_memb_user_no = KnUtil.GetDataRowString(_dr, "req_memb_user_no");
                this.req_user_id = KnUtil.GetDataRowString(_dr, "req_user_id");
                this.req_user_nm = KnUtil.GetDataRowString(_dr, "req_user_nm");
                this.req_user_email = KnUtil.GetDataRowString(_dr, "req_user_email");
                this.req_user_phone1 = KnUtil.GetDataRowString(_dr, "req_user_phone1");
                this.req_mgr_txtype = KnUtil.GetDataRowString(_dr, "req_mgr_txtype");
                this.req_org_cno = KnUtil.GetDataRowString(_dr, "req_org_cno");
                this.req_mgr_amt = KnUtil.GetDataRowString(_dr, "req_mgr_amt");
                this.req_mgr_msg = KnUtil.GetDataRowString(_dr, "req_mgr_msg");
                this.req_tax_free_yn = KnUtil.GetDataRowString(_dr, "req_tax_free_yn");
                this.req_test_yn = KnUtil.GetDataRowString(_dr, "req_test_yn");
            }
            catch (Exception _e)
            {
                // The exception message goes to AppCore.DetectException with both flags false and
                // is swallowed, so the method returns normally whether or not every field loaded.
                AppCore.DetectException(_e.Message, false, false);
            }
        }

        /// <summary>
        /// Saves through csp_PgCardPayRequestOnenet_ObjSave and returns the result. r is created as
        /// ObjProcedureResult(0, 0, "") and keeps that value if a SqlException occurs.
        /// </summary>
        public ObjProcedureResult SaveToDB()
        {
            ObjProcedureResult r = new ObjProcedureResult(0, 0, "");
            try
            {
                // Builds 29 parameters, every field except nid, named "@_" plus the field name.
                // The last two, "@_req_tax_free_yn" and "@_req_test_yn", are the only ones the
                // first class does not send.
                Dictionary<string, object> dic_param = new Dictionary<string, object>();
                dic_param.Add("@_reg_user_type_cd", this.reg_user_type_cd);
                dic_param.Add("@_reg_user_id", this.reg_user_id);
                dic_param.Add("@_req_agency_cd", this.req_agency_cd);
                dic_param.Add("@_req_tr_cd", this.req_tr_cd);
                dic_param.Add("@_req_order_no", this.req_order_no);
                dic_param.Add("@_req_product_nm", this.req_product_nm);
                dic_param.Add("@_req_product_amt", this.req_product_amt);
                dic_param.Add("@_req_card_amt", this.req_card_amt);
                dic_param.Add("@_req_noint", this.req_noint);
                dic_param.Add("@_req_card_cd", this.req_card_cd);
                dic_param.Add("@_req_card_no", this.req_card_no);
                dic_param.Add("@_req_expire_date", this.req_expire_date);
                dic_param.Add("@_req_expire_date_yy", this.req_expire_date_yy);
                dic_param.Add("@_req_expire_date_mm", this.req_expire_date_mm);
                dic_param.Add("@_req_install_period", this.req_install_period);
                dic_param.Add("@_req_password", this.req_password);
                dic_param.Add("@_req_auth_value", this.req_auth_value);
                dic_param.Add("@_req_user_type", this.req_user_type);
                dic_param.Add("@_req_memb_user_no", this.req_memb_user_no);
                dic_param.Add("@_req_user_id", this.req_user_id);
                dic_param.Add("@_req_user_nm", this.req_user_nm);
                dic_param.Add("@_req_user_email", this.req_user_email);
                dic_param.Add("@_req_user_phone1", this.req_user_phone1);
                dic_param.Add("@_req_mgr_txtype", this.req_mgr_txtype);
                dic_param.Add("@_req_org_cno", this.req_org_cno);
                dic_param.Add("@_req_mgr_amt", this.req_mgr_amt);
                dic_param.Add("@_req_mgr_msg", this.req_mgr_msg);
                dic_param.Add("@_req_tax_free_yn", this.req_tax_free_yn);
                dic_param.Add("@_req_test_yn", this.req_test_yn);

                // Runs the procedure with the dictionary and the flag true, and r.SetResult turns
                // the returned table into the result object. r changes only at this step.
                DataTable dt = ModelDBServer.DbConnect(dic_param, ModelDBServer.PROCEDURE.csp_PgCardPayRequestOnenet_ObjSave, true);
                r.SetResult(dt);
            }
            catch (System.Data.SqlClient.SqlException _e)
            {
                AppCore.DetectException(_e.Message, false, false);
            }
            // The returned object is never null: it is either the procedure's result or the (0, 0,
            // "") value built at the top.
            return r;
        }
    }
}
