/*
 * Represents one shop customer: identity, company, type and group, contact details, points,
 * registration time and order counts, plus a use_info_text message. Like the other record objects,
 * it mirrors its fields into a DataTable schema and rows and reads them back from a DataRow.
 * LoadFromDB resets the object and fills it from the first row of the load procedure, reporting
 * success by a positive customer_id. SaveToDB sends a subset of the fields to the save procedure.
 * CUSTOMER_TYPE and GetCustomerTypeName turn the stored integer type into a display label.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Lanlabex.Utility;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Model;

namespace TelsaVan.ShopUserPc.Object {
    /// <summary>
    /// Exceptions from row reads and procedure calls are caught and passed to
    /// AppCore.DetectException, so callers see default or partial values instead of an exception.
    /// </summary>
    public class ObjShopCustomer {
        
        #region 변수선언부

        #region DB 저장자료
        public int customer_id;
        public int company_id;
        public string company_name;
        /// <summary>
        /// Loaded and shown but not sent by SaveToDB.
        /// </summary>
        public int state_cd;
        /// <summary>
        /// Integer form of CUSTOMER_TYPE; because it is stored as an int, unknown codes survive a
        /// load and simply show an empty name.
        /// </summary>
        public int customer_type;
        public string customer_name;
        public int customer_group_id;
        public string tel_num;
        /// <summary>
        /// Read from the database only; SaveToDB does not send it, whereas point_save_amount is
        /// sent.
        /// </summary>
        public int point;
        public string memo;
        public string fax_num;
        public string email;
        public string account_person_name;
        public int point_save_amount;
        /// <summary>
        /// Registration time and the three order counters come only from loads and are not sent by
        /// SaveToDB.
        /// </summary>
        public DateTime reg_datetime;
        public int order_request_count;
        public int order_done_count;
        public int order_cancel_count;
        #endregion

        /// <summary>
        /// Kept outside the stored-data region yet still included in the schema, the row copy and
        /// the DataRow load; SaveToDB does not send it.
        /// </summary>
        public string use_info_text;        //거래처 사용시 안내 메세지 표시

        #endregion 변수선언부
        #region 공통함수

        /// <summary>
        /// Values are sparse (0, 10–12, 20, 30–31, 50, 60), so convert by value and never by
        /// position; they are the codes held in customer_type.
        /// </summary>
        public enum CUSTOMER_TYPE
        {
            NORMAL = 0,
            PRE_ORDER = 10,
            PAY_WEEK = 11,
            PAY_MONTH = 12,
            FLOWER_SHOP = 20,
            AUCTION = 30,
            BAND = 31,
            HOMEPAGE = 50,
            MOBILE_APP = 60
        }

        /// <summary>
        /// Resets every field, including use_info_text, so LoadFromDB starts from customer_id 0 and
        /// reg_datetime DateTime.MinValue.
        /// </summary>
        public void InitObj()
        {
            customer_id = 0;
            company_id = 0;
            company_name = "";
            state_cd = 0;
            customer_type = 0;
            customer_name = "";
            customer_group_id = 0;
            tel_num = "";
            point = 0;
            memo = "";
            fax_num = "";
            email = "";
            account_person_name = "";
            point_save_amount = 0;
            reg_datetime = DateTime.MinValue;
            order_request_count = 0;
            order_done_count = 0;
            order_cancel_count = 0;
            use_info_text = "";
        }

        /// <summary>
        /// Nineteen columns, one per field including use_info_text; names and types must stay
        /// aligned with SetTableData and SetObj(DataRow) because all three address columns by
        /// string.
        /// </summary>
        public static void MakeTableSchema(ref DataTable _des_table)
        {
            KnUtil.InsureTableColumn(ref _des_table, "customer_id", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "company_id", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "company_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "state_cd", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "customer_type", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "customer_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "customer_group_id", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "tel_num", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "point", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "memo", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "fax_num", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "email", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "account_person_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "point_save_amount", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "reg_datetime", typeof(DateTime));
            KnUtil.InsureTableColumn(ref _des_table, "order_request_count", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "order_done_count", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "order_cancel_count", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "use_info_text", typeof(string));
        }

        /// <summary>
        /// Copies all nineteen fields into an existing row by column name; the row's table is
        /// expected to have gone through MakeTableSchema.
        /// </summary>
        public static void SetTableData(ref DataRow _des_row, ObjShopCustomer _src_obj)
        {
            KnUtil.SetDataRowData(_des_row, "customer_id", _src_obj.customer_id);
            KnUtil.SetDataRowData(_des_row, "company_id", _src_obj.company_id);
            KnUtil.SetDataRowData(_des_row, "company_name", _src_obj.company_name);
            KnUtil.SetDataRowData(_des_row, "state_cd", _src_obj.state_cd);
            KnUtil.SetDataRowData(_des_row, "customer_type", _src_obj.customer_type);
            KnUtil.SetDataRowData(_des_row, "customer_name", _src_obj.customer_name);
            KnUtil.SetDataRowData(_des_row, "customer_group_id", _src_obj.customer_group_id);
            KnUtil.SetDataRowData(_des_row, "tel_num", _src_obj.tel_num);
            KnUtil.SetDataRowData(_des_row, "point", _src_obj.point);
            KnUtil.SetDataRowData(_des_row, "memo", _src_obj.memo);
            KnUtil.SetDataRowData(_des_row, "fax_num", _src_obj.fax_num);
            KnUtil.SetDataRowData(_des_row, "email", _src_obj.email);
            KnUtil.SetDataRowData(_des_row, "account_person_name", _src_obj.account_person_name);
            KnUtil.SetDataRowData(_des_row, "point_save_amount", _src_obj.point_save_amount);
            KnUtil.SetDataRowData(_des_row, "reg_datetime", _src_obj.reg_datetime);
            KnUtil.SetDataRowData(_des_row, "order_request_count", _src_obj.order_request_count);
            KnUtil.SetDataRowData(_des_row, "order_done_count", _src_obj.order_done_count);
            KnUtil.SetDataRowData(_des_row, "order_cancel_count", _src_obj.order_cancel_count);
            KnUtil.SetDataRowData(_des_row, "use_info_text", _src_obj.use_info_text);
        }

        public void SetObj(ObjShopCustomer _obj)
        {
            customer_id = _obj.customer_id;
            company_id = _obj.company_id;
            company_name = _obj.company_name;
            state_cd = _obj.state_cd;
            customer_type = _obj.customer_type;
            customer_name = _obj.customer_name;
            customer_group_id = _obj.customer_group_id;
            tel_num = _obj.tel_num;
            point = _obj.point;
            memo = _obj.memo;
            fax_num = _obj.fax_num;
            email = _obj.email;
            account_person_name = _obj.account_person_name;
            point_save_amount = _obj.point_save_amount;
            reg_datetime = _obj.reg_datetime;
            order_request_count = _obj.order_request_count;
            order_done_count = _obj.order_done_count;
            order_cancel_count = _obj.order_cancel_count;
            use_info_text = _obj.use_info_text;
        }

        public void SetObj(DataRow _dr)
        {
            // A null row changes nothing. If a column read throws, fields assigned before it keep
            // their new values and the rest keep what they had, and only the message is reported.
            if(null == _dr) return;
            try
            {
                customer_id = KnUtil.GetDataRowInt32(_dr, "customer_id");
                company_id = KnUtil.GetDataRowInt32(_dr, "company_id");
                company_name = KnUtil.GetDataRowString(_dr, "company_name");
                state_cd = KnUtil.GetDataRowInt32(_dr, "state_cd");
                customer_type = KnUtil.GetDataRowInt32(_dr, "customer_type");
                customer_name = KnUtil.GetDataRowString(_dr, "customer_name");
                customer_group_id = KnUtil.GetDataRowInt32(_dr, "customer_group_id");
                tel_num = KnUtil.GetDataRowString(_dr, "tel_num");
                point = KnUtil.GetDataRowInt32(_dr, "point");
                memo = KnUtil.GetDataRowString(_dr, "memo");
                fax_num = KnUtil.GetDataRowString(_dr, "fax_num");
                email = KnUtil.GetDataRowString(_dr, "email");
                account_person_name = KnUtil.GetDataRowString(_dr, "account_person_name");
                point_save_amount = KnUtil.GetDataRowInt32(_dr, "point_save_amount");
                reg_datetime = KnUtil.GetDataRowDateTime(_dr, "reg_datetime");
                order_request_count = KnUtil.GetDataRowInt32(_dr, "order_request_count");
                order_done_count = KnUtil.GetDataRowInt32(_dr, "order_done_count");
                order_cancel_count = KnUtil.GetDataRowInt32(_dr, "order_cancel_count");
                use_info_text = KnUtil.GetDataRowString(_dr, "use_info_text");
            }
            catch (Exception ex)
            {
                AppCore.DetectException(ex.Message);
            }
        }
        #endregion
        #region DB처리함수

        /// <summary>
        /// Sends 11 fields; company_name, state_cd, point, reg_datetime, the three order counts and
        /// use_info_text are not passed, so changing them on the object does not reach this save.
        /// </summary>
        public ObjProcedureResult SaveToDB()
        {
            // Returned unchanged if the procedure call throws.
            ObjProcedureResult ret = new ObjProcedureResult(0, 0, "");
            try
            {
                DataTable dt = ModelDBServer.DbConnect(new Dictionary<string, object>() {
					{ "@_customer_id", customer_id },
					{ "@_company_id", company_id },
					{ "@_customer_type", customer_type },
					{ "@_customer_name", customer_name },
					{ "@_customer_group_id", customer_group_id },
                    { "@_tel_num", tel_num },
					{ "@_memo", memo },
					{ "@_fax_num", fax_num },
					{ "@_email", email },
					{ "@_account_person_name", account_person_name },
					{ "@_point_save_amount", point_save_amount }
				}, ModelDBServer.PROCEDURE.csp_Customer_ObjSave, useTrans: true);

                ret.SetResult(dt);
            }
            catch (Exception ex)
            {
                AppCore.DetectException(ex.Message);
            }
            return ret;
        }
        
        public bool LoadFromDB(int _obj_id)
        {
            // Reset before the query, so a missing row or a failed call yields customer_id 0 and a
            // false return; for example, loading an id with no row returns false with all fields
            // at their defaults.
            InitObj();
            try
            {
                DataTable dt = ModelDBServer.DbConnect(new Dictionary<string, object>() {
					{ "@_customer_id", _obj_id }
				}, ModelDBServer.PROCEDURE.csp_Customer_ObjLoad, useTrans: true);
                if(null != dt && 0 < dt.Rows.Count)
                {
                    // Only the first returned row is applied.
                    SetObj(dt.Rows[0]);
                }
            }
            catch (Exception ex)
            {
                AppCore.DetectException(ex.Message);
            }
            return 0 < customer_id;
        }
        #endregion DB처리함수

        /// <summary>
        /// Casts any int to CUSTOMER_TYPE without checking that it is defined, then maps known
        /// codes to Korean display labels; e.g. 11 returns "주결제" and 99 returns an empty string.
        /// </summary>
        public static string GetCustomerTypeName(int _customer_type)
        {
            switch((ObjShopCustomer.CUSTOMER_TYPE)_customer_type)
            {
                case ObjShopCustomer.CUSTOMER_TYPE.NORMAL:
                    return "일반";
                case ObjShopCustomer.CUSTOMER_TYPE.PRE_ORDER:
                    return "선발주";
                case ObjShopCustomer.CUSTOMER_TYPE.PAY_WEEK:
                    return "주결제";
                case ObjShopCustomer.CUSTOMER_TYPE.PAY_MONTH:
                    return "월결제";
                case ObjShopCustomer.CUSTOMER_TYPE.FLOWER_SHOP:
                    return "화원사";
                case ObjShopCustomer.CUSTOMER_TYPE.AUCTION:
                    return "옥션";
                case ObjShopCustomer.CUSTOMER_TYPE.BAND:
                    return "밴드";
                case ObjShopCustomer.CUSTOMER_TYPE.HOMEPAGE:
                    return "홈피";
                // MOBILE_APP (60) has no case of its own, so it and any undefined code both return
                // an empty string.
                default:
                    return "";
            }
        }
    }
}
