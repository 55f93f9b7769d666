/*
 * Stores one card payment request (order, card, buyer and amount values) and moves it between an
 * in-memory object, a DataRow and the stored procedure csp_PgCardPayRequestPaystory_ObjSave.
 * InitObj blanks the fields, and MakeTableSchema adds matching columns to a table. SetTableData
 * and the SetObj overloads copy values in or out using identical field and column names. SaveToDB
 * sends the fields as named parameters. Errors while reading a row, and SQL errors while saving,
 * are reported through AppCore.DetectException rather than thrown back, so callers see them only
 * as unchanged fields or an unfilled result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
/* 사용자 라이브러리 */
using Lanlabex.Utility;
using TelsaVan.ShopUserPc.Model;
using TelsaVan.ShopUserPc.AppMain;

namespace TelsaVan.ShopUserPc.Object
{
    /// <summary>
    /// Plain field holder with no constructor, so until InitObj runs every string field is null and
    /// every number is zero, as the language sets them. The fields fall into three groups: three
    /// integer registration codes, the (요) values and the (선) values. Each group appears in the
    /// same order in every method below.
    /// </summary>
    class ObjPgCardPayRequestPaystory
    {
        /// <summary>주문 일련번호</summary>
        public long nid;

        /// <summary>등록 사용자 타입코드(1:사업자, 2:라이더, 5:고객)</summary>
        public int reg_user_type_cd;
        /// <summary>등록  사용자 ID</summary>
        public int reg_user_id;
        /// <summary>요청 대행사 코드</summary>
        public int req_agency_cd;

        /// <summary>(요)결제창에서 리턴 받은 TID</summary>
        public string req_tr_cd;
        /// <summary>(요)주문 번호</summary>
        public string req_order_no;
        /// <summary>(요)상품명</summary>
        public string req_product_nm;
        /// <summary>(요)결제요청금액</summary>
        public string req_product_amt;
        /// <summary>(요)카드결제 요청금액</summary>
        public string req_card_amt;
        /// <summary>(요)카드무이자여부(1:무이자,0:일반)</summary>
        public string req_noint;
        /// <summary>(요)카드종류</summary>
        public string req_card_cd;
        /// <summary>(요)카드번호</summary>
        public string req_card_no;
        /// <summary>(요)유효기간</summary>
        public string req_expire_date;
        /// <summary>(요)유효기간 년</summary>
        public string req_expire_date_yy;
        /// <summary>(요)유효기간 월</summary>
        public string req_expire_date_mm;
        /// <summary>(요)할부기간</summary>
        public string req_install_period;
        /// <summary>(요)카드 비밀번호</summary>
        public string req_password;
        /// <summary>(요)개인/법인 인증값</summary>
        public string req_auth_value;
        /// <summary>(요)사용자 타입(P:개인, B:법인) </summary>
        public string req_user_type;
        /// <summary>(요)회원 유저번호 </summary>
        public string req_memb_user_no;
        /// <summary>(요)구매자 아이디 </summary>
        public string req_user_id;
        /// <summary>(요) 구매자 이름 </summary>
        public string req_user_nm;
        /// <summary>(요)구매자 메일 </summary>
        public string req_user_email;
        /// <summary>(요)구매자 휴대전화번호 </summary>
        public string req_user_phone1;

        /// <summary>(선)취소요청구분 </summary>
        public string req_mgr_txtype;
        /// <summary>(선)승인데이터 거래번호(tno)</summary>
        public string req_org_cno;
        /// <summary>(선)결제 or 취소금액</summary>
        public string req_mgr_amt;
        /// <summary>(선) 승인메세지</summary>
        public string req_mgr_msg;

        /// <summary>
        /// Brings a new or reused instance to a known state: nid and the three codes become 0 and
        /// all 24 string fields become empty strings. A later SaveToDB therefore builds its
        /// parameter dictionary from empty text rather than nulls.
        /// </summary>
        public void InitObj()
        {
            // nid is reset here even though SaveToDB never sends it; it travels only through the
            // DataRow methods.
            nid = 0;

            reg_user_type_cd = 0;
            reg_user_id = 0;
            req_agency_cd = 0;

            // Amounts such as req_product_amt and req_card_amt are kept as text, so nothing in
            // this class parses or checks them; whatever string is set is what the procedure
            // receives.
            req_tr_cd = "";
            req_order_no = "";
            req_product_nm = "";
            req_product_amt = "";
            req_card_amt = "";
            req_noint = "";
            req_card_cd = "";
            req_card_no = "";
            // The full expiry date and its year and month parts are three independent fields. No
            // code here derives one from the others, so a caller setting one must set the others
            // to match.
            req_expire_date = "";
            req_expire_date_yy = "";
            req_expire_date_mm = "";
            req_install_period = "";
            req_password = "";
            req_auth_value = "";
            req_user_type = "";
            req_memb_user_no = "";
            req_user_id = "";
            req_user_nm = "";
            req_user_email = "";
            req_user_phone1 = "";

            // These four fields form the last group in every list below; a request without this
            // data sends them as empty strings.
            req_mgr_txtype = "";
            req_org_cno = "";
            req_mgr_amt = "";
            req_mgr_msg = "";
        }

        /// <summary>
        /// Adds one column per field through KnUtil.InsureTableColumn, each named exactly like its
        /// field. The names must stay identical to those used in SetTableData and SetObj(DataRow),
        /// since all three match values to columns only by name.
        /// </summary>
        public static void MakeTableSchema(ref DataTable _des_table)
        {
            // Typed Int64 to match the long field and the GetDataRowInt64 read in SetObj(DataRow).
            KnUtil.InsureTableColumn(ref _des_table, "nid", typeof(Int64));

            // The three registration codes are int columns; every column after them is string,
            // matching the field types.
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
        /// Writes each field of an ObjPgCardPayRequestWelcomepay instance into the row under the
        /// column of the same name. The source type must expose fields with these exact names, and
        /// the row should belong to a table prepared by MakeTableSchema. The row is passed by ref,
        /// but only its cells are written; the reference itself is never reassigned.
        /// </summary>
        public static void SetTableData(ref DataRow _des_row, ObjPgCardPayRequestWelcomepay _src_obj)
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
        }

        /// <summary>
        /// Copies every field one by one from an ObjPgCardPayRequestWelcomepay instance. Nothing
        /// checks the argument, so passing null throws NullReferenceException at the first access.
        /// Later reassignments of the source's fields do not show up here.
        /// </summary>
        public void SetObj(ObjPgCardPayRequestWelcomepay _obj)
        {
            nid = _obj.nid;

            reg_user_type_cd = _obj.reg_user_type_cd;
            reg_user_id = _obj.reg_user_id;
            req_agency_cd = _obj.req_agency_cd;

            req_tr_cd = _obj.req_tr_cd;
            req_order_no = _obj.req_order_no;
            req_product_nm = _obj.req_product_nm;
            req_product_amt = _obj.req_product_amt;
            req_card_amt = _obj.req_card_amt;
            req_noint = _obj.req_noint;
            req_card_cd = _obj.req_card_cd;
            req_card_no = _obj.req_card_no;
            req_expire_date = _obj.req_expire_date;
            req_expire_date_yy = _obj.req_expire_date_yy;
            req_expire_date_mm = _obj.req_expire_date_mm;
            req_install_period = _obj.req_install_period;
            req_password = _obj.req_password;
            req_auth_value = _obj.req_auth_value;
            req_user_type = _obj.req_user_type;
            req_memb_user_no = _obj.req_memb_user_no;
            req_user_id = _obj.req_user_id;
            req_user_nm = _obj.req_user_nm;
            req_user_email = _obj.req_user_email;
            req_user_phone1 = _obj.req_user_phone1;

            req_mgr_txtype = _obj.req_mgr_txtype;
            req_org_cno = _obj.req_org_cno;
            req_mgr_amt = _obj.req_mgr_amt;
            req_mgr_msg = _obj.req_mgr_msg;
        }

        /// <summary>
        /// Fills this object from a row whose columns follow MakeTableSchema: nid is read as Int64,
        /// the three codes as Int32 and everything else as strings.
        /// </summary>
        public void SetObj(DataRow _dr)
        {
            // A null row leaves every field as it was and reports nothing, so a caller that needs
            // a clean object should call InitObj first.
            if (_dr == null)
            {
                return;
            }
            // Fields are read in declaration order. If a read throws, fields before it already
            // hold the row's values and fields after it keep their old ones, leaving a mixed
            // state.
            try
            {
                nid = KnUtil.GetDataRowInt64(_dr, "nid");

                reg_user_type_cd = KnUtil.GetDataRowInt32(_dr, "reg_user_type_cd");
                reg_user_id = KnUtil.GetDataRowInt32(_dr, "reg_user_id");
                req_agency_cd = KnUtil.GetDataRowInt32(_dr, "req_agency_cd");

                req_tr_cd = KnUtil.GetDataRowString(_dr, "req_tr_cd");
                req_order_no = KnUtil.GetDataRowString(_dr, "req_order_no");
                req_product_nm = KnUtil.GetDataRowString(_dr, "req_product_nm");
                req_product_amt = KnUtil.GetDataRowString(_dr, "req_product_amt");
                req_card_amt = KnUtil.GetDataRowString(_dr, "req_card_amt");
                req_noint = KnUtil.GetDataRowString(_dr, "req_noint");
                req_card_cd = KnUtil.GetDataRowString(_dr, "req_card_cd");
                req_card_no = KnUtil.GetDataRowString(_dr, "req_card_no");
                req_expire_date = KnUtil.GetDataRowString(_dr, "req_expire_date");
                req_expire_date_yy = KnUtil.GetDataRowString(_dr, "req_expire_date_yy");
                req_expire_date_mm = KnUtil.GetDataRowString(_dr, "req_expire_date_mm");
                req_install_period = KnUtil.GetDataRowString(_dr, "req_install_period");
                req_password = KnUtil.GetDataRowString(_dr, "req_password");
                req_auth_value = KnUtil.GetDataRowString(_dr, "req_auth_value");
                req_user_type = KnUtil.GetDataRowString(_dr, "req_user_type");
                req_memb_user_no = KnUtil.GetDataRowString(_dr, "req_memb_user_no");
                req_user_id = KnUtil.GetDataRowString(_dr, "req_user_id");
                req_user_nm = KnUtil.GetDataRowString(_dr, "req_user_nm");
                req_user_email = KnUtil.GetDataRowString(_dr, "req_user_email");
                req_user_phone1 = KnUtil.GetDataRowString(_dr, "req_user_phone1");

                req_mgr_txtype = KnUtil.GetDataRowString(_dr, "req_mgr_txtype");
                req_org_cno = KnUtil.GetDataRowString(_dr, "req_org_cno");
                req_mgr_amt = KnUtil.GetDataRowString(_dr, "req_mgr_amt");
                req_mgr_msg = KnUtil.GetDataRowString(_dr, "req_mgr_msg");
            }
            catch (System.Exception ex)
            {
                // The error is only reported, not rethrown, and the method returns void, so a
                // caller cannot tell a partial read from a full one.
                AppCore.DetectException(ex.Message);
            }
        }

        public ObjProcedureResult SaveToDB()
        {
            // Created before the try so that a result object is returned even when the call fails.
            // On a SqlException, SetResult never runs and the caller gets this object exactly as
            // constructed.
            ObjProcedureResult objResult = new ObjProcedureResult();

            // Only SqlException is caught below; any other exception from DbConnect or SetResult
            // propagates to the caller.
            try
            {

                /* DB 연결 */
                DataTable dataResult
                = ModelDBServer.DbConnect(new Dictionary<string, object>
                {
                    {"@_reg_user_type_cd", reg_user_type_cd},
                    {"@_reg_user_id", reg_user_id},
                    {"@_req_agency_cd", req_agency_cd},

                    {"@_req_tr_cd", req_tr_cd},
                    {"@_req_order_no", req_order_no},
                    {"@_req_product_nm", req_product_nm},
                    {"@_req_product_amt", req_product_amt},
                    {"@_req_card_amt", req_card_amt},
                    {"@_req_noint", req_noint},
                    {"@_req_card_cd", req_card_cd},
                    {"@_req_card_no", req_card_no},
                    {"@_req_expire_date", req_expire_date},
                    {"@_req_expire_date_yy", req_expire_date_yy},
                    {"@_req_expire_date_mm", req_expire_date_mm},
                    {"@_req_install_period", req_install_period},
                    {"@_req_password", req_password},
                    {"@_req_auth_value", req_auth_value},
                    {"@_req_user_type", req_user_type},
                    {"@_req_memb_user_no", req_memb_user_no},
                    {"@_req_user_id", req_user_id},
                    {"@_req_user_nm", req_user_nm},
                    {"@_req_user_email", req_user_email},
                    {"@_req_user_phone1", req_user_phone1},

                    {"@_req_mgr_txtype", req_mgr_txtype},
                    {"@_req_org_cno", req_org_cno},
                    {"@_req_mgr_amt", req_mgr_amt},
                    {"@_req_mgr_msg", req_mgr_msg},
                },
                  ModelDBServer.PROCEDURE.csp_PgCardPayRequestPaystory_ObjSave, true);
                objResult.SetResult(dataResult);
            }
            catch (SqlException sqlEx)
            {
                AppCore.DetectException(sqlEx.Message);
            }
            return objResult;
        }
    }
}
