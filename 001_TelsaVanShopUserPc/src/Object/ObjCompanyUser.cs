/*
 * Holds one company user account and moves it between DataTable rows and stored procedures. The
 * account covers identity, contact, bank account, authority level and two 40-byte authority
 * arrays. LoadFromDB resets the object, runs the load procedure for a user id and copies the first
 * row through SetObj(DataRow). SaveToDB sends a subset of fields to the save procedure and returns
 * the procedure result. MakeTableSchema and SetTableData shape and fill table rows, and two static
 * helpers turn state and authority codes into Korean display labels. Errors are passed to
 * AppCore.DetectException and not rethrown.
 */
using System;
using System.Data;
using Lanlabex.Utility;
using TelsaVan.ShopUserPc.Model;
using TelsaVan.ShopUserPc.AppMain;

namespace TelsaVan.ShopUserPc.Object
{
    public class ObjCompanyUser
    {
        #region ObjCompanyUser OBJECT 정의

        /** BUS_COMPANY_USER */
        public int company_user_id;
        public int company_id;
        public string company_name;
        public int state_cd;
        public string pc_login_id;
        public string mobile_login_num;
        public string user_name;
        public string user_contact_num;
        public string user_resident_num;
        public string account_bank_name;
        public string account_person_name;
        public string account_num;
        public int authority_level;
        public string authority_level_name;
        /// <summary>
        /// Starts at 40 bytes. InitObj and SetObj(DataRow) clear these arrays in place, while
        /// SetObj(ObjCompanyUser) replaces them with clones of the source's arrays.
        /// </summary>
        public byte[] authority_mask = new byte[40];
        public byte[] authority_data = new byte[40];
        public string memo;
        public int workstart_date;
        public int retire_date;
        public int extra_flag;
        public DateTime reg_datetime;
        public int tree_owner_id;
        
        /** 권한 레벨의 범위 */
        public enum AUTHORITY_LEVEL
        {
            /// <summary>
            /// Stored in authority_level as ints that are not contiguous: 1 to 7, 11 to 12, 21 to
            /// 22, and 99. STATE_END (100) has no case in GetAuthorityLevelString.
            /// </summary>
            CALL_AGENTS = 1,        //고객상담사
            SUB_STAFF = 2,          //지사관리자
            SUB_OWNER = 3,          //지사대표자
            MAIN_STAFF = 4,         //본사관리자
            MAIN_OWNER = 5,         //본사대표자
            CENTER_STAFF = 6,       //배송센터관리자
            CENTER_OWNER = 7,       //배송센터대표자
            CREATE_COMPANY = 11,    //발주대리점
            OBTAIN_COMPANY = 12,    //수주대리점
            GROUP_STAFF = 21,       //그룹관리자
            GROUP_OWNER = 22,       //그룹대표자

            SUPER = 99,             //최고관리자
            STATE_END = 100
        };

        /** 가입자의 기본 상태 */
        public enum STATE_TYPE
        {
            /// <summary>
            /// Stored in state_cd; the values are 1 to 3 and 9, and GetStateString maps each to a
            /// label.
            /// </summary>
            WORK = 1,       //근무
            STOP = 2,       //정지
            RETIRE = 3,     //퇴사(퇴직)
            DELETE = 9      //사용자 삭제 처리
        };

        /// <summary>
        /// Resets every field: strings become empty rather than null, the authority arrays are
        /// zeroed in place, and reg_datetime is set to the current local time rather than a fixed
        /// default.
        /// </summary>
        public void InitObj()
        {
            company_user_id = 0;
            company_id = 0;
            company_name = "";
            state_cd = 0;
            pc_login_id = "";
            mobile_login_num = "";
            user_name = "";
            user_contact_num = ""; ;
            user_resident_num = ""; ;
            account_bank_name = ""; ;
            account_person_name = ""; ;
            account_num = ""; ;
            authority_level = 0;
            authority_level_name = "";
            // Clearing in place keeps the same array instances and their current lengths.
            Array.Clear(this.authority_mask, 0, this.authority_mask.Length);
            Array.Clear(this.authority_data, 0, this.authority_data.Length);
            memo = "";
            workstart_date = 0;
            retire_date = 0;
            extra_flag = 0;
            reg_datetime = DateTime.Now;
            tree_owner_id = 0;
        }

        #endregion


        #region MAKE TABLE & SET TABLE DATA

        /// <summary>
        /// Ensures the columns for a user table. state_flag and is_delete are added here, but
        /// SetTableData writes neither.
        /// </summary>
        public static void MakeTableSchema(ref DataTable _des_table)
        {
            KnUtil.InsureTableColumn(ref _des_table, "company_user_id", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "company_id", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "company_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "state_cd", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "state_flag", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "is_delete", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "pc_login_id", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "mobile_login_num", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "user_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "user_contact_num", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "user_resident_num", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "account_bank_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "account_person_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "account_num", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "authority_level", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "authority_level_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "authority_mask", typeof(byte[]));
            KnUtil.InsureTableColumn(ref _des_table, "authority_data", typeof(byte[]));
            KnUtil.InsureTableColumn(ref _des_table, "memo", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "workstart_date", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "retire_date", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "extra_flag", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "reg_datetime", typeof(DateTime));
            KnUtil.InsureTableColumn(ref _des_table, "tree_owner_id", typeof(int));
        }

        /// <summary>
        /// Column names match those SetObj(DataRow) reads. The exceptions are state_flag and
        /// is_delete, which neither method touches.
        /// </summary>
        public static void SetTableData(ref DataRow _des_row, ObjCompanyUser _src_obj)
        {
            _des_row.SetDataRowData("company_user_id", _src_obj.company_user_id);
            _des_row.SetDataRowData("company_id", _src_obj.company_id);
            _des_row.SetDataRowData("company_name", _src_obj.company_name);
            _des_row.SetDataRowData("state_cd", _src_obj.state_cd);
            _des_row.SetDataRowData("pc_login_id", _src_obj.pc_login_id);
            _des_row.SetDataRowData("mobile_login_num", _src_obj.mobile_login_num);
            _des_row.SetDataRowData("user_name", _src_obj.user_name);
            _des_row.SetDataRowData("user_contact_num", _src_obj.user_contact_num);
            _des_row.SetDataRowData("user_resident_num", _src_obj.user_resident_num);
            _des_row.SetDataRowData("account_bank_name", _src_obj.account_bank_name);
            _des_row.SetDataRowData("account_person_name", _src_obj.account_person_name);
            _des_row.SetDataRowData("account_num", _src_obj.account_num);
            _des_row.SetDataRowData("authority_level", _src_obj.authority_level);
            _des_row.SetDataRowData("authority_level_name", _src_obj.authority_level_name);
            _des_row.SetDataRowData("authority_mask", _src_obj.authority_mask);
            _des_row.SetDataRowData("authority_data", _src_obj.authority_data);
            _des_row.SetDataRowData("memo", _src_obj.memo);
            _des_row.SetDataRowData("workstart_date", _src_obj.workstart_date);
            _des_row.SetDataRowData("retire_date", _src_obj.retire_date);
            _des_row.SetDataRowData("extra_flag", _src_obj.extra_flag);
            _des_row.SetDataRowData("reg_datetime", _src_obj.reg_datetime);
            _des_row.SetDataRowData("tree_owner_id", _src_obj.tree_owner_id);
        }
        #endregion


        #region ObjCompanyUser DATA IO

        /// <summary>
        /// The authority arrays are copied, so each object's bits change on their own.
        /// </summary>
        public void SetObj(ObjCompanyUser _obj)
        {
            this.company_user_id = _obj.company_user_id;
            this.company_id = _obj.company_id;
            this.company_name = _obj.company_name;
            this.state_cd = _obj.state_cd;
            this.pc_login_id = _obj.pc_login_id;
            this.mobile_login_num = _obj.mobile_login_num;
            this.user_name = _obj.user_name;
            this.user_contact_num = _obj.user_contact_num;
            this.user_resident_num = _obj.user_resident_num;
            this.account_bank_name = _obj.account_bank_name;
            this.account_person_name = _obj.account_person_name;
            this.account_num = _obj.account_num;
            this.authority_level = _obj.authority_level;
            this.authority_level_name = _obj.authority_level_name;
            this.authority_mask = (byte[])_obj.authority_mask.Clone();
            this.authority_data = (byte[])_obj.authority_data.Clone();
            this.memo = _obj.memo;
            this.workstart_date = _obj.workstart_date;
            this.retire_date = _obj.retire_date;
            this.extra_flag = _obj.extra_flag;
            this.reg_datetime = _obj.reg_datetime;
            this.tree_owner_id = _obj.tree_owner_id;
        }

        /// <summary>
        /// A null row changes nothing. Reads run in order, so a failure partway leaves earlier
        /// fields set and later ones as before, and the error is only reported.
        /// </summary>
        public void SetObj(DataRow _dr)
        {
            if (_dr == null) return;
            try
            {
                this.company_user_id = _dr.GetDataRowInt32("company_user_id");
                this.company_id = _dr.GetDataRowInt32("company_id");
                this.company_name = _dr.GetDataRowString("company_name");
                this.state_cd = _dr.GetDataRowInt32("state_cd");
                this.pc_login_id = _dr.GetDataRowString("pc_login_id");
                this.mobile_login_num = _dr.GetDataRowString("mobile_login_num");
                this.user_name = _dr.GetDataRowString("user_name");
                this.user_contact_num = _dr.GetDataRowString("user_contact_num");
                this.user_resident_num = _dr.GetDataRowString("user_resident_num");
                this.account_bank_name = _dr.GetDataRowString("account_bank_name");
                this.account_person_name = _dr.GetDataRowString("account_person_name");
                this.account_num = _dr.GetDataRowString("account_num");
                this.authority_level = _dr.GetDataRowInt32("authority_level");
                this.authority_level_name = _dr.GetDataRowString("authority_level_name");
                // Clearing before copying means a short or NULL database value leaves zeros, not
                // bytes from whatever the object held before.
                Array.Clear(this.authority_mask, 0, this.authority_mask.Length);
                Array.Clear(this.authority_data, 0, this.authority_data.Length);
                // A NULL column skips the copy, so the cleared zeros remain.
                if (_dr.IsNull("authority_mask") == false)
                {
                    Byte[] src_byte = _dr["authority_mask"].ParseSqlBinary();
                    Byte[] des_byte = this.authority_mask;

                    // Copies at most the shorter length. A 50-byte value fills all 40 bytes and
                    // drops the last 10, while a 12-byte value fills bytes 0 to 11 and leaves 12
                    // to 39 zero.
                    Array.Copy(src_byte, des_byte, Math.Min(src_byte.Length, des_byte.Length));
                }
                if (_dr.IsNull("authority_data") == false)
                {
                    Byte[] src_byte = _dr["authority_data"].ParseSqlBinary();
                    Byte[] des_byte = this.authority_data;

                    Array.Copy(src_byte, des_byte, Math.Min(src_byte.Length, des_byte.Length));
                }
                this.memo = _dr.GetDataRowString("memo");
                this.workstart_date = _dr.GetDataRowInt32("workstart_date");
                this.retire_date = _dr.GetDataRowInt32("retire_date");
                this.extra_flag = _dr.GetDataRowInt32("extra_flag");
                this.reg_datetime = _dr.GetDataRowDateTime("reg_datetime");
                this.tree_owner_id = _dr.GetDataRowInt32("tree_owner_id");
            }
            catch (Exception e)
            {
                AppCore.DetectException(e.Message);
            }
        }

        /// <summary>
        /// Sends the id, company, state, login, contact, bank, authority level, memo, date and flag
        /// fields. company_name, authority_level_name, the authority arrays, reg_datetime and
        /// tree_owner_id are not sent. On an exception the error is reported and an unfilled
        /// ObjProcedureResult is returned.
        /// </summary>
        public ObjProcedureResult SaveToDB()
        {
            ObjProcedureResult procedure_result = new ObjProcedureResult();
            try
            {
                System.Data.DataTable dt = TelsaVan.ShopUserPc.Model.ModelDBServer.DbConnect(
                      new System.Collections.Generic.Dictionary<string, object> { 
  { "@_company_user_id", this.company_user_id } 
, { "@_company_id", this.company_id } 
, { "@_state_cd", this.state_cd } 
, { "@_pc_login_id", this.pc_login_id } 
, { "@_mobile_login_num", this.mobile_login_num } 
, { "@_user_name", this.user_name } 
, { "@_user_contact_num", this.user_contact_num } 
, { "@_user_resident_num", this.user_resident_num } 
, { "@_account_bank_name", this.account_bank_name } 
, { "@_account_person_name", this.account_person_name } 
, { "@_account_num", this.account_num } 
, { "@_authority_level", this.authority_level } 
, { "@_memo", this.memo } 
, { "@_workstart_date", this.workstart_date } 
, { "@_retire_date", this.retire_date } 
, { "@_extra_flag", this.extra_flag } 
 }, TelsaVan.ShopUserPc.Model.ModelDBServer.PROCEDURE.csp_CompanyUser_ObjSave);
                procedure_result.SetResult(dt);
            }
            catch (Exception e)
            {
                AppCore.DetectException(e.Message);
            }
            return procedure_result;
        }

        /// <summary>
        /// Success is judged by the loaded id. InitObj sets company_user_id to 0 first, so no row,
        /// an exception before the copy, or a row with a non-positive id all return false; a row
        /// with id 15 returns true.
        /// </summary>
        public bool LoadFromDB(int _obj_id)
        {
            this.InitObj();
            try
            {
                System.Data.DataTable dt = TelsaVan.ShopUserPc.Model.ModelDBServer.DbConnect(
                    new System.Collections.Generic.Dictionary<string, object> { { "@_company_user_id", _obj_id }  }
                    , TelsaVan.ShopUserPc.Model.ModelDBServer.PROCEDURE.csp_CompanyUser_ObjLoad);
                // Only the first row is used; any further rows are ignored.
                if (dt != null && 0 < dt.Rows.Count)
                {
                    this.SetObj(dt.Rows[0]);
                }
            }
            catch (Exception e)
            {
                AppCore.DetectException(e.Message);
            }
            return (0 < this.company_user_id);
        }

        #endregion

        #region Function Utilities

        /// <summary>
        /// Casts the int to STATE_TYPE and returns its Korean label. Any value other than 1, 2, 3
        /// or 9, such as 0, returns an empty string.
        /// </summary>
        public static string GetStateString(int _type)
        {
            switch ((ObjCompanyUser.STATE_TYPE)_type)
            {
                case ObjCompanyUser.STATE_TYPE.WORK: return ("근무");
                case ObjCompanyUser.STATE_TYPE.STOP: return ("정지");
                case ObjCompanyUser.STATE_TYPE.RETIRE: return ("퇴사");
                case ObjCompanyUser.STATE_TYPE.DELETE: return ("삭제");
                default: return ("");
            }
        }

        /// <summary>
        /// Despite its name, _state_cd is read as an AUTHORITY_LEVEL. Unlisted values, including 0
        /// and STATE_END (100), return the Korean "no authority" label.
        /// </summary>
        public static string GetAuthorityLevelString(int _state_cd)
        {
            switch ((ObjCompanyUser.AUTHORITY_LEVEL)_state_cd)
            {
                case ObjCompanyUser.AUTHORITY_LEVEL.CALL_AGENTS     : return ("직원");              //고객상담사
                case ObjCompanyUser.AUTHORITY_LEVEL.SUB_STAFF       : return ("지사관리");          //지사관리자
                case ObjCompanyUser.AUTHORITY_LEVEL.SUB_OWNER       : return ("지사대표");          //지사대표자
                case ObjCompanyUser.AUTHORITY_LEVEL.MAIN_STAFF      : return ("본사관리");          //본사관리자
                case ObjCompanyUser.AUTHORITY_LEVEL.MAIN_OWNER      : return ("본사대표");          //본사대표자
                case ObjCompanyUser.AUTHORITY_LEVEL.CENTER_STAFF    : return ("센터관리");          //배송센터관리자
                case ObjCompanyUser.AUTHORITY_LEVEL.CENTER_OWNER    : return ("센터대표");          //배송센터대표자
                case ObjCompanyUser.AUTHORITY_LEVEL.CREATE_COMPANY  : return ("발주대리점");        //발주대행사
                case ObjCompanyUser.AUTHORITY_LEVEL.OBTAIN_COMPANY  : return ("수주대리점");        //수주대행사
                case ObjCompanyUser.AUTHORITY_LEVEL.GROUP_STAFF     : return ("그룹관리");          //그룹관리자
                case ObjCompanyUser.AUTHORITY_LEVEL.GROUP_OWNER     : return ("그룹대표");          //그룹대표자

                case ObjCompanyUser.AUTHORITY_LEVEL.SUPER: return ("최고권한");          //최고관리자
                default: return ("권한없음");
            }
        }
        #endregion
    }
}
