/*
 * Holds one driver record as a set of public fields and moves it between a database, DataTable
 * rows and other instances. Static helpers turn stored integer codes into Korean display labels
 * and call separate stored procedures that check a social number, driver number or contact number
 * for a company and driver. A typical path is construction (which runs InitObj), then LoadFromDB
 * or one of the SetObj overloads to fill the fields, then the Set*Flag methods to change
 * individual bits, then SaveToDB to send the fields to a save procedure. MakeTableSchema and
 * SetTableData build and fill a DataTable that SetObj(DataRow) can read back by the same column
 * names.
 */
using Lanlabex.Utility;
using TelsaVan.ShopUserPc.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TelsaVan.ShopUserPc.Object
{
    /// <summary>
    /// Every field is public and mutable, and the instance methods read and write those fields
    /// directly, so InitObj, both SetObj overloads and LoadFromDB all overwrite the same state in
    /// place rather than returning a new object.
    /// </summary>
    public class ObjDriver
    {
        /// <summary>
        /// The numeric values matter: READY is 0, RUNNING 1 and STOP 2 by implicit numbering, while
        /// OUT is pinned to 9, so 3 to 8 match no member, and All sits at -1, below every other
        /// value.
        /// </summary>
        public enum STATE_TYPE
        {
            All = -1,
            READY = 0,
            RUNNING,
            STOP,
            OUT = 9,
        }
        /// <summary>
        /// Members take implicit values 0 through 5 in declaration order, so inserting or
        /// reordering a member changes the label that every stored integer code maps to in
        /// GetLicenseTypeString.
        /// </summary>
        public enum DRIVER_LICENSE_TYPE
        {
            원동기,
            소형_2종,
            보통_2종,
            보통_1종,
            대형_1종,
            특수_1종,
        };
        /// <summary>
        /// Casts the raw integer to DRIVER_LICENSE_TYPE and returns a fixed label for it. The cast
        /// itself never fails, so any integer outside 0 to 5, such as 6 or -1, falls through to
        /// default and yields an empty string rather than an exception.
        /// </summary>
        public static string GetLicenseTypeString(int _license_type)
        {
            switch((DRIVER_LICENSE_TYPE)_license_type)
            {
                case DRIVER_LICENSE_TYPE.원동기: return "원동기";
                case DRIVER_LICENSE_TYPE.소형_2종: return "2종 소형";
                case DRIVER_LICENSE_TYPE.보통_2종: return "2종 보통";
                case DRIVER_LICENSE_TYPE.보통_1종: return "1종 보통";
                case DRIVER_LICENSE_TYPE.대형_1종: return "1종 대형";
                case DRIVER_LICENSE_TYPE.특수_1종: return "1종 특수";
                default: return "";
            }
        }
        /// <summary>
        /// Same cast-and-switch pattern over STATE_TYPE: 2 returns the label for STOP, 9 the label
        /// for OUT, -1 the label for All, and 3, which matches no member, returns an empty string.
        /// </summary>
        public static string GetStateString(int _state_type)
        {
            switch((STATE_TYPE)_state_type)
            {
                case STATE_TYPE.All: return "-전체-";
                case STATE_TYPE.READY: return "등록대기";
                case STATE_TYPE.RUNNING: return "정상근무";
                case STATE_TYPE.STOP: return "업무정지";
                case STATE_TYPE.OUT: return "근무해지";
                default: return "";
            }
        }
        /// <summary>
        /// Each member occupies its own bit, so several can be combined in order_obtain_flag; for
        /// example MOTORCYCLE together with DAMAS is stored as 0x05, and all five set give 0x1F.
        /// </summary>
        public enum ORDER_OBTAIN_FLAG
        {
            MOTORCYCLE = 0x01,
            TRUCK = 0x02,
            DAMAS = 0x04,
            LABO = 0x08,
            VAN = 0x10,
        };
        /// <summary>
        /// Sets or clears one bit of order_obtain_order_type_flag without touching the others: with
        /// the field at 0x03 (DELIVERY and QUICK), passing QUICK with false computes 0x03 &amp;
        /// ~0x02 = 0x01. Setting a bit that is already set, or clearing one that is already clear,
        /// leaves the value unchanged.
        /// </summary>
        public void SetOrderObtainOrderTypeFlag(ORDER_OBTAIN_ORDER_TYPE_FLAG _flag, bool _is_set)
        {
            if (_is_set)
                order_obtain_order_type_flag |= (int)_flag;
		    else
			    order_obtain_order_type_flag &= ~(int)_flag;
        }
        /// <summary>
        /// Tests the given bit by masking the field and comparing the result with zero: with the
        /// field at 0x05, ERRAND (0x04) leaves 0x04 and returns true, while QUICK (0x02) leaves 0
        /// and returns false. A combined mask returns true when any one of its bits is set.
        /// </summary>
        public bool GetOrderObtinOrderTypeFlag(ORDER_OBTAIN_ORDER_TYPE_FLAG _flag)
        {
            if (0 < ((int)order_obtain_order_type_flag & (int)_flag))
                return true;
		    return false;
        }
        /// <summary>
        /// Bit values for order_obtain_order_type_flag; each member has its own bit, so all three
        /// can be stored together in one int, giving 0x07 when every one is set.
        /// </summary>
        public enum ORDER_OBTAIN_ORDER_TYPE_FLAG
        {
            DELIVERY	    = 0x0001,
            QUICK		    = 0x0002,
            ERRAND		    = 0x0004,
        };
        /// <summary>
        /// Same set and clear logic as SetOrderObtainOrderTypeFlag, applied to order_obtain_flag:
        /// with the field at 0x12 (TRUCK and VAN), setting LABO gives 0x1A, and clearing TRUCK
        /// afterwards gives 0x18.
        /// </summary>
        public void SetOrderObtainFlag(ORDER_OBTAIN_FLAG _flag, bool _is_set)
        {
            if (_is_set)
                order_obtain_flag |= (int)_flag;
		    else
			    order_obtain_flag &= ~(int)_flag;
        }
        /// <summary>
        /// Masks order_obtain_flag with the given bit; with the field at 0x18, VAN (0x10) returns
        /// true and MOTORCYCLE (0x01) returns false.
        /// </summary>
        public bool GetOrderObtainFlag(ORDER_OBTAIN_FLAG _flag)
        {
            if (0 < ((int)order_obtain_flag & (int)_flag))
                return true;
		    return false;
        }
        /// <summary>
        /// Bit values combined in driver_config_flag through SetDriverConfigFlag and read back
        /// through GetDriverConfigFlag; all four set give 0x0F.
        /// </summary>
        public enum DRIVER_CONFIG_FLAG
        {
	        ORDER_COPY					= 0x01,
	        DRIVER_CONTROL				= 0x02,
	        FORCED_ORDER_ASSIGN_BLOCK	= 0x04,
            BOHUM_END_AUTO_LOCK         = 0x08,	/* 보험만료건 접수제한 설정 */
        };
        /// <summary>
        /// Sets or clears one bit in driver_config_flag: setting ORDER_COPY on a field of 0x08
        /// gives 0x09, and clearing BOHUM_END_AUTO_LOCK afterwards leaves 0x01.
        /// </summary>
        public void SetDriverConfigFlag(DRIVER_CONFIG_FLAG _flag, bool _is_set)
        {
            if (_is_set)
                driver_config_flag |= (int)_flag;
		    else
			    driver_config_flag &= ~(int)_flag;
        }
        /// <summary>
        /// Returns true only when the masked value is above zero, so with driver_config_flag at
        /// 0x09, FORCED_ORDER_ASSIGN_BLOCK (0x04) reports false and ORDER_COPY (0x01) reports true.
        /// </summary>
        public bool GetDriverConfigFlag(DRIVER_CONFIG_FLAG _flag)
        {
            if (0 < ((int)driver_config_flag & (int)_flag))
                return true;
		    return false;
        }

        #region ::[ 아이디체크 수행 ]::

        /// <summary>
        ///  ::[ 주민번호체크 수행 ]::
        /// </summary>
        public static bool GetSocialNumCheck(int _company_id, int _driver_id, string _driver_social_num)
        {
            // Sends the company id, driver id and social number to csp_Driver_SocialNum_Check,
            // then reduces the returned table to a boolean through the result code that SetResult
            // reads from it. There is no try block here, unlike SaveToDB and LoadFromDB, so an
            // exception raised by DbConnect or SetResult reaches the caller.
            ObjProcedureResult __result = new ObjProcedureResult(0, 0, "");
            DataTable dt = ModelDBServer.DbConnect(new Dictionary<string, object>
                    {
                        {"@_company_id", _company_id},
                        {"@_driver_id", _driver_id},
                        {"@_driver_social_num", _driver_social_num}

                            }, ModelDBServer.PROCEDURE.csp_Driver_SocialNum_Check);

            __result.SetResult(dt);

            // Only a result code of exactly 1 counts as passing; 0, 2 or any other code returns
            // false, and the rest of __result is discarded.
            if (__result.ResultCode == 1)
                return true;
            return false;
        }

        /// <summary>
        /// ::[ 기사번호체크 수행 ]::
        /// csp_Driver_Num_Check
        /// </summary>
        public static bool GetDriverNumCheck(int _company_id, int _driver_id, string _driver_num)
        {
            // Same flow as GetSocialNumCheck, sending the driver number to csp_Driver_Num_Check;
            // the method returns true only when the result code is 1, and exceptions are not
            // caught here.
            ObjProcedureResult __result = new ObjProcedureResult(0, 0, "");
            DataTable dt = ModelDBServer.DbConnect(new Dictionary<string, object>
                    {
                        {"@_company_id", _company_id},
                        {"@_driver_id", _driver_id},
                        {"@_driver_num", _driver_num}

                            }, ModelDBServer.PROCEDURE.csp_Driver_Num_Check);

            __result.SetResult(dt);

            if (__result.ResultCode == 1)
                return true;
            return false;
        }
        /// <summary>
        ///  ::[ 전화번호체크 수행 ]::
        /// </summary>
        public static bool GetDriverContactNumCheck(int _company_id, int _driver_id, string _driver_contact_num)
        {
            // Same flow again for the contact number, using csp_Driver_ContactNum_Check; a result
            // code of 1 gives true and every other code gives false.
            ObjProcedureResult __result = new ObjProcedureResult(0, 0, "");
            DataTable dt = ModelDBServer.DbConnect(new Dictionary<string, object>
                    {
                        {"@_company_id", _company_id},
                        {"@_driver_id", _driver_id},
                        {"@_driver_contact_num", _driver_contact_num}

                            }, ModelDBServer.PROCEDURE.csp_Driver_ContactNum_Check);

            __result.SetResult(dt);

            if (__result.ResultCode == 1)
                return true;
            return false;
        }
        #endregion ::[ 아이디체크 수행 ]::


        #region ::[ 데이터 컬럼/값 가져오기 ]::
        /// <summary>
        /// Takes the table by ref and calls KnUtil.InsureTableColumn once per column, pairing each
        /// name with the type of the matching field: int fields with typeof(int), string fields
        /// with typeof(string), and the five date fields with typeof(DateTime).
        /// </summary>
        public static void MakeTableSchema(ref DataTable _des_table)
        {
            #region ::[ 총:43개 컬럼 생성 ]::
            KnUtil.InsureTableColumn(ref _des_table, "company_id", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "driver_id", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "driver_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "driver_gender_type", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "driver_social_num", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "driver_num", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "driver_contact_num", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "device_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "memo", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "virtual_account", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "account_bank_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "account_num", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "account_person_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "driver_withdraw_min_remain", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "driver_withdraw_flag", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "license_type_cd", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "license_num", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "car_type_cd", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "car_num", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "bohum_num", typeof(string));
            // The date columns are typed DateTime to match the DateTime fields that
            // SetObj(DataRow) reads through GetDataRowDateTime, so change a column type here
            // together with its field and its getter.
            KnUtil.InsureTableColumn(ref _des_table, "bohum_begin_datetime", typeof(DateTime));
            KnUtil.InsureTableColumn(ref _des_table, "bohum_end_datetime", typeof(DateTime));
            KnUtil.InsureTableColumn(ref _des_table, "driver_config_flag", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "order_obtain_order_type_flag", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "order_obtain_flag", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "paycoq_id", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "paycoq_pw", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "driver_picture_url", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "driver_cash_amount", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "driver_mileage_amount", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "auto_deduct_state", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "state_cd", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "bohum_state", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "driver_order_fee", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "driver_reorder_penalty_point", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "order_max_running_count", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "order_obtain_delay_sec", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "driver_order_fee_group_id", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "driver_cash_deduct_group_id", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "join_datetime", typeof(DateTime));
            KnUtil.InsureTableColumn(ref _des_table, "work_begin_datetime", typeof(DateTime));
            KnUtil.InsureTableColumn(ref _des_table, "work_end_datetime", typeof(DateTime));
            KnUtil.InsureTableColumn(ref _des_table, "work_end_memo", typeof(string));
            #endregion ::[ 총:43개 컬럼 생성 ]::
        }

        /// <summary>
        /// Writes each field of _src_obj into _des_row under the same column name that
        /// SetObj(DataRow) reads, so a row filled here can be read back into another ObjDriver. The
        /// row is passed by ref, but only its cells are written; the reference itself is never
        /// replaced.
        /// </summary>
        public static void SetTableData(ref DataRow _des_row, ObjDriver _src_obj)
        {
            #region ::[ 총:44개 컬럼 데이터 입력 ]::

            KnUtil.SetDataRowData(_des_row, "company_id", _src_obj.company_id);
            KnUtil.SetDataRowData(_des_row, "company_name", _src_obj.company_name);
            KnUtil.SetDataRowData(_des_row, "driver_id", _src_obj.driver_id);
            KnUtil.SetDataRowData(_des_row, "driver_name", _src_obj.driver_name);
            KnUtil.SetDataRowData(_des_row, "driver_gender_type", _src_obj.driver_gender_type);
            KnUtil.SetDataRowData(_des_row, "driver_social_num", _src_obj.driver_social_num);
            KnUtil.SetDataRowData(_des_row, "driver_num", _src_obj.driver_num);
            KnUtil.SetDataRowData(_des_row, "driver_contact_num", _src_obj.driver_contact_num);
            KnUtil.SetDataRowData(_des_row, "device_name", _src_obj.device_name);
            KnUtil.SetDataRowData(_des_row, "memo", _src_obj.memo);
            KnUtil.SetDataRowData(_des_row, "virtual_account", _src_obj.virtual_account);
            KnUtil.SetDataRowData(_des_row, "account_bank_name", _src_obj.account_bank_name);
            KnUtil.SetDataRowData(_des_row, "account_num", _src_obj.account_num);
            KnUtil.SetDataRowData(_des_row, "account_person_name", _src_obj.account_person_name);
            KnUtil.SetDataRowData(_des_row, "driver_withdraw_min_remain", _src_obj.driver_withdraw_min_remain);
            KnUtil.SetDataRowData(_des_row, "driver_withdraw_flag", _src_obj.driver_withdraw_flag);
            KnUtil.SetDataRowData(_des_row, "license_type_cd", _src_obj.license_type_cd);
            KnUtil.SetDataRowData(_des_row, "license_num", _src_obj.license_num);
            KnUtil.SetDataRowData(_des_row, "car_type_cd", _src_obj.car_type_cd);
            KnUtil.SetDataRowData(_des_row, "car_num", _src_obj.car_num);
            KnUtil.SetDataRowData(_des_row, "bohum_num", _src_obj.bohum_num);
            KnUtil.SetDataRowData(_des_row, "bohum_begin_datetime", _src_obj.bohum_begin_datetime);
            KnUtil.SetDataRowData(_des_row, "bohum_end_datetime", _src_obj.bohum_end_datetime);
            KnUtil.SetDataRowData(_des_row, "driver_config_flag", _src_obj.driver_config_flag);
            KnUtil.SetDataRowData(_des_row, "order_obtain_order_type_flag", _src_obj.order_obtain_order_type_flag);
            KnUtil.SetDataRowData(_des_row, "order_obtain_flag", _src_obj.order_obtain_flag);
            KnUtil.SetDataRowData(_des_row, "paycoq_id", _src_obj.paycoq_id);
            KnUtil.SetDataRowData(_des_row, "paycoq_pw", _src_obj.paycoq_pw);
            KnUtil.SetDataRowData(_des_row, "driver_picture_url", _src_obj.driver_picture_url);
            KnUtil.SetDataRowData(_des_row, "driver_cash_amount", _src_obj.driver_cash_amount);
            KnUtil.SetDataRowData(_des_row, "driver_mileage_amount", _src_obj.driver_mileage_amount);
            KnUtil.SetDataRowData(_des_row, "auto_deduct_state", _src_obj.auto_deduct_state);
            KnUtil.SetDataRowData(_des_row, "state_cd", _src_obj.state_cd);
            KnUtil.SetDataRowData(_des_row, "bohum_state", _src_obj.bohum_state);
            KnUtil.SetDataRowData(_des_row, "driver_order_fee", _src_obj.driver_order_fee);
            KnUtil.SetDataRowData(_des_row, "driver_reorder_penalty_point", _src_obj.driver_reorder_penalty_point);
            KnUtil.SetDataRowData(_des_row, "order_max_running_count", _src_obj.order_max_running_count);
            KnUtil.SetDataRowData(_des_row, "order_obtain_delay_sec", _src_obj.order_obtain_delay_sec);
            KnUtil.SetDataRowData(_des_row, "driver_order_fee_group_id", _src_obj.driver_order_fee_group_id);
            KnUtil.SetDataRowData(_des_row, "driver_cash_deduct_group_id", _src_obj.driver_cash_deduct_group_id);
            KnUtil.SetDataRowData(_des_row, "join_datetime", _src_obj.join_datetime);
            KnUtil.SetDataRowData(_des_row, "work_begin_datetime", _src_obj.work_begin_datetime);
            KnUtil.SetDataRowData(_des_row, "work_end_datetime", _src_obj.work_end_datetime);
            KnUtil.SetDataRowData(_des_row, "work_end_memo", _src_obj.work_end_memo);
            #endregion ::[ 총:44개 컬럼 데이터 입력 ]::
        }

        /// <summary>
        /// Copies every field from _obj into this instance one by one. Strings end up as shared
        /// references to immutable values, and DateTime values are copied. There is no null check,
        /// so a null _obj throws NullReferenceException at the first field read.
        /// </summary>
        public void SetObj(ObjDriver _obj)
        {
            this.company_id = _obj.company_id;
            this.company_name = _obj.company_name;
            this.driver_id = _obj.driver_id;
            this.driver_name = _obj.driver_name;
            this.driver_gender_type = _obj.driver_gender_type;
            this.driver_social_num = _obj.driver_social_num;
            this.driver_num = _obj.driver_num;
            this.driver_contact_num = _obj.driver_contact_num;
            this.device_name = _obj.device_name;
            this.memo = _obj.memo;
            this.virtual_account = _obj.virtual_account;
            this.account_bank_name = _obj.account_bank_name;
            this.account_num = _obj.account_num;
            this.account_person_name = _obj.account_person_name;
            this.driver_withdraw_min_remain = _obj.driver_withdraw_min_remain;
            this.driver_withdraw_flag = _obj.driver_withdraw_flag;
            this.license_type_cd = _obj.license_type_cd;
            this.license_num = _obj.license_num;
            this.car_type_cd = _obj.car_type_cd;
            this.car_num = _obj.car_num;
            this.bohum_num = _obj.bohum_num;
            this.bohum_begin_datetime = _obj.bohum_begin_datetime;
            this.bohum_end_datetime = _obj.bohum_end_datetime;
            this.driver_config_flag = _obj.driver_config_flag;
            this.order_obtain_order_type_flag = _obj.order_obtain_order_type_flag;
            this.order_obtain_flag = _obj.order_obtain_flag;
            this.paycoq_id = _obj.paycoq_id;
            this.paycoq_pw = _obj.paycoq_pw;
            this.driver_picture_url = _obj.driver_picture_url;
            this.driver_cash_amount = _obj.driver_cash_amount;
            this.driver_mileage_amount = _obj.driver_mileage_amount;
            this.auto_deduct_state = _obj.auto_deduct_state;
            this.state_cd = _obj.state_cd;
            this.bohum_state = _obj.bohum_state;
            this.driver_order_fee = _obj.driver_order_fee;
            this.driver_reorder_penalty_point = _obj.driver_reorder_penalty_point;
            this.order_max_running_count = _obj.order_max_running_count;
            this.order_obtain_delay_sec = _obj.order_obtain_delay_sec;
            this.driver_order_fee_group_id = _obj.driver_order_fee_group_id;
            this.driver_cash_deduct_group_id = _obj.driver_cash_deduct_group_id;
            this.join_datetime = _obj.join_datetime;
            this.work_begin_datetime = _obj.work_begin_datetime;
            this.work_end_datetime = _obj.work_end_datetime;
            this.work_end_memo = _obj.work_end_memo;
        }

        /// <summary>
        /// Fills the fields from a DataRow by column name, converting each value through the KnUtil
        /// getter that matches the field's type.
        /// </summary>
        public void SetObj(DataRow _dr)
        {
            // A null row returns at once and leaves every field as it was, so a caller that needs
            // defaults must call InitObj first, as LoadFromDB does.
            if (_dr == null) return;

            // The assignments run in order inside one try block. If reading a column throws, the
            // fields assigned before it keep their new values and the remaining ones keep their
            // previous values, and the exception message goes to DetectException instead of
            // reaching the caller.
            try
            {

                #region ::[ 총:44개 컬럼 데이터 입력 ]::

                company_id = KnUtil.GetDataRowInt32(_dr, "company_id");
                company_name = KnUtil.GetDataRowString(_dr, "company_name");
                driver_id = KnUtil.GetDataRowInt32(_dr, "driver_id");
                driver_name = KnUtil.GetDataRowString(_dr, "driver_name");
                driver_gender_type = KnUtil.GetDataRowInt32(_dr, "driver_gender_type");
                driver_social_num = KnUtil.GetDataRowString(_dr, "driver_social_num");
                driver_num = KnUtil.GetDataRowString(_dr, "driver_num");
                driver_contact_num = KnUtil.GetDataRowString(_dr, "driver_contact_num");
                device_name = KnUtil.GetDataRowString(_dr, "device_name");
                memo = KnUtil.GetDataRowString(_dr, "memo");
                virtual_account = KnUtil.GetDataRowString(_dr, "virtual_account");
                account_bank_name = KnUtil.GetDataRowString(_dr, "account_bank_name");
                account_num = KnUtil.GetDataRowString(_dr, "account_num");
                account_person_name = KnUtil.GetDataRowString(_dr, "account_person_name");
                driver_withdraw_min_remain = KnUtil.GetDataRowInt32(_dr, "driver_withdraw_min_remain");
                driver_withdraw_flag = KnUtil.GetDataRowInt32(_dr, "driver_withdraw_flag");
                license_type_cd = KnUtil.GetDataRowInt32(_dr, "license_type_cd");
                license_num = KnUtil.GetDataRowString(_dr, "license_num");
                car_type_cd = KnUtil.GetDataRowInt32(_dr, "car_type_cd");
                car_num = KnUtil.GetDataRowString(_dr, "car_num");
                bohum_num = KnUtil.GetDataRowString(_dr, "bohum_num");
                bohum_begin_datetime = KnUtil.GetDataRowDateTime(_dr, "bohum_begin_datetime");
                bohum_end_datetime = KnUtil.GetDataRowDateTime(_dr, "bohum_end_datetime");
                driver_config_flag = KnUtil.GetDataRowInt32(_dr, "driver_config_flag");
                order_obtain_order_type_flag = KnUtil.GetDataRowInt32(_dr, "order_obtain_order_type_flag");
                order_obtain_flag = KnUtil.GetDataRowInt32(_dr, "order_obtain_flag");
                paycoq_id = KnUtil.GetDataRowString(_dr, "paycoq_id");
                paycoq_pw = KnUtil.GetDataRowString(_dr, "paycoq_pw");
                driver_picture_url = KnUtil.GetDataRowString(_dr, "driver_picture_url");
                driver_cash_amount = KnUtil.GetDataRowInt32(_dr, "driver_cash_amount");
                driver_mileage_amount = KnUtil.GetDataRowInt32(_dr, "driver_mileage_amount");
                auto_deduct_state = KnUtil.GetDataRowString(_dr, "auto_deduct_state");
                state_cd = KnUtil.GetDataRowInt32(_dr, "state_cd");
                bohum_state = KnUtil.GetDataRowInt32(_dr, "bohum_state");
                driver_order_fee = KnUtil.GetDataRowInt32(_dr, "driver_order_fee");
                driver_reorder_penalty_point = KnUtil.GetDataRowInt32(_dr, "driver_reorder_penalty_point");
                order_max_running_count = KnUtil.GetDataRowInt32(_dr, "order_max_running_count");
                order_obtain_delay_sec = KnUtil.GetDataRowInt32(_dr, "order_obtain_delay_sec");
                driver_order_fee_group_id = KnUtil.GetDataRowInt32(_dr, "driver_order_fee_group_id");
                driver_cash_deduct_group_id = KnUtil.GetDataRowInt32(_dr, "driver_cash_deduct_group_id");
                join_datetime = KnUtil.GetDataRowDateTime(_dr, "join_datetime");
                work_begin_datetime = KnUtil.GetDataRowDateTime(_dr, "work_begin_datetime");
                work_end_datetime = KnUtil.GetDataRowDateTime(_dr, "work_end_datetime");
                work_end_memo = KnUtil.GetDataRowString(_dr, "work_end_memo");
                #endregion ::[ 총:44개 컬럼 데이터 입력 ]::

            }
            catch (Exception __ex)
            {
                AppMain.AppCore.DetectException(__ex.Message, false, false);
            }
        }

        /// <summary>
        /// Sends the fields as named parameters to csp_Driver_ObjSave and returns the
        /// ObjProcedureResult that SetResult fills from the table the procedure returns.
        /// </summary>
        public ObjProcedureResult SaveToDB()
        {
            // Created before the try, so a failure still returns a result object; it then holds
            // only the constructor values 0, 0 and an empty string, because SetResult is never
            // reached.
            ObjProcedureResult ret = new ObjProcedureResult(0, 0, "");

            try
            {
                // Only the parameters listed here are sent, so fields such as company_name,
                // device_name, virtual_account, driver_picture_url, driver_cash_amount,
                // driver_mileage_amount and auto_deduct_state are not passed to the procedure. The
                // four date parameters go through KnUtil.FormatDateTimeYMD with true instead of
                // being passed as DateTime values.
                DataTable dt = ModelDBServer.DbConnect(new Dictionary<string, object>
                    {
                        {"@_company_id",  company_id },

{"@_driver_id", driver_id },
{"@_driver_name", driver_name },
{"@_driver_gender_type", driver_gender_type },
{"@_driver_social_num", driver_social_num },
{"@_driver_num", driver_num },
{"@_driver_contact_num", driver_contact_num },
{"@_memo", memo },
{"@_account_bank_name", account_bank_name },
{"@_account_num", account_num },
{"@_account_person_name", account_person_name },
{"@_driver_withdraw_min_remain", driver_withdraw_min_remain },
{"@_driver_withdraw_flag", driver_withdraw_flag },
{"@_license_type_cd", license_type_cd },
{"@_license_num", license_num },
{"@_car_type_cd", car_type_cd },
{"@_car_num", car_num },
{"@_bohum_num", bohum_num },
{"@_bohum_begin_datetime", KnUtil.FormatDateTimeYMD(bohum_begin_datetime, true) },
{"@_bohum_end_datetime", KnUtil.FormatDateTimeYMD(bohum_end_datetime, true) },
{"@_driver_config_flag", driver_config_flag },
{"@_order_obtain_order_type_flag", order_obtain_order_type_flag },
{"@_order_obtain_flag", order_obtain_flag },
{"@_paycoq_id", paycoq_id },
{"@_paycoq_pw", paycoq_pw },
{"@_state_cd", state_cd },
{"@_bohum_state", bohum_state },
{"@_driver_order_fee", driver_order_fee },
{"@_driver_reorder_penalty_point", driver_reorder_penalty_point },
{"@_order_max_running_count", order_max_running_count },
{"@_order_obtain_delay_sec", order_obtain_delay_sec },
{"@_driver_order_fee_group_id", driver_order_fee_group_id },
{"@_driver_cash_deduct_group_id", driver_cash_deduct_group_id },
{"@_join_datetime", KnUtil.FormatDateTimeYMD(join_datetime, true) },
{"@_work_begin_datetime", KnUtil.FormatDateTimeYMD(work_begin_datetime, true) },
{"@_work_end_memo", work_end_memo },


                            }, ModelDBServer.PROCEDURE.csp_Driver_ObjSave, true);

                // Runs only when DbConnect returned without throwing; an exception from either
                // call skips the rest of the try and goes to the catch, which reports the message
                // and still returns ret.
                ret.SetResult(dt);

            }
            catch (Exception __ex)
            {
                AppMain.AppCore.DetectException(__ex.Message, false, false);
            }

            return ret;
        }

        /// <summary>
        /// Loads one driver by id through csp_Driver_ObjLoad and reports success by checking
        /// whether driver_id ended up above zero.
        /// </summary>
        public bool LoadFromDB(int _obj_id)
        {
            // Resets the fields before the query, so a missing row or a failure leaves default
            // values instead of whatever the instance held before; the driver_id test at the end
            // depends on this reset.
            InitObj();

            try
            {
                DataTable dt = ModelDBServer.DbConnect(new Dictionary<string, object>
                    {
                        {"@_driver_id", _obj_id }

                            }, ModelDBServer.PROCEDURE.csp_Driver_ObjLoad, true);

                // A null table or a table with no rows skips SetObj; when several rows come back,
                // only the first one is used.
                if (dt != null && 0 < dt.Rows.Count)
                {
                    SetObj(dt.Rows[0]);
                }

            }
            catch (Exception __ex)
            {
                AppMain.AppCore.DetectException(__ex.Message, false, false);
            }

            // After InitObj, driver_id is 0, so this returns false when no row came back, when
            // DbConnect threw, or when the loaded row carries a driver_id of zero or less; for
            // example, LoadFromDB(15) with an empty result returns false. Because SetObj catches
            // its own exceptions after assigning driver_id, a later column failure can still
            // return true with the remaining fields at their reset values.
            return 0 < driver_id;
        }

        #endregion ::[ 데이터 컬럼/값 가져오기 ]::

        /// <summary>
        /// Runs InitObj after the field initializers, so the five DateTime fields, which have no
        /// initializer, start at the local time of construction instead of DateTime.MinValue.
        /// </summary>
        public ObjDriver()
        {
            InitObj();
        }

        /// <summary>
        /// Resets every field: numbers to 0, strings to an empty string and the five dates to
        /// DateTime.Now at the moment of the call. Two resets made a second apart therefore give
        /// different date values.
        /// </summary>
        public void InitObj()
        {
            company_id = 0;
            company_name = "";
            driver_id = 0;
            driver_name = "";
            driver_gender_type = 0;
            driver_social_num = "";
            driver_num = "";
            driver_contact_num = "";
            device_name = "";
            memo = "";
            virtual_account = "";
            account_bank_name = "";
            account_num = "";
            account_person_name = "";
            driver_withdraw_min_remain = 0;
            driver_withdraw_flag = 0;
            license_type_cd = 0;
            license_num = "";
            car_type_cd = 0;
            car_num = "";
            bohum_num = "";
            // DateTime.Now is read separately for each date field, so the dates set in one call
            // can differ by a few ticks.
            bohum_begin_datetime = DateTime.Now;
            bohum_end_datetime = DateTime.Now;
            driver_config_flag = 0;
            order_obtain_order_type_flag = 0;
            order_obtain_flag = 0;
            paycoq_id = "";
            paycoq_pw = "";
            driver_picture_url = "";
            driver_cash_amount = 0;
            driver_mileage_amount = 0;
            auto_deduct_state = "";
            state_cd = 0;
            bohum_state = 0;
            driver_order_fee = 0;
            driver_reorder_penalty_point = 0;
            order_max_running_count = 0;
            order_obtain_delay_sec = 0;
            driver_order_fee_group_id = 0;
            driver_cash_deduct_group_id = 0;
            join_datetime = DateTime.Now;
            work_begin_datetime = DateTime.Now;
            work_end_datetime = DateTime.Now;
            work_end_memo = "";
        }

        #region ::[ 팩트리 데이터 관련 함수 규격 ]::

        /// <summary>
        /// Public state shared by every method above; a driver_id above zero is what LoadFromDB
        /// treats as a successful load.
        /// </summary>
        public int company_id = 0;
        public string company_name = "";
        public int driver_id = 0;
        public string driver_name = "";
        public int driver_gender_type = 0;
        public string driver_social_num = "";
        public string driver_num = "";
        public string driver_contact_num = "";
        public string device_name = "";
        public string memo = "";
        public string virtual_account = "";
        public string account_bank_name = "";
        public string account_num = "";
        public string account_person_name = "";
        public int driver_withdraw_min_remain = 0;
        public int driver_withdraw_flag = 0;
        public int license_type_cd = 0;
        public string license_num = "";
        public int car_type_cd = 0;
        public string car_num = "";
        public string bohum_num = "";
        /// <summary>
        /// No initializer here: these DateTime fields get their first value from InitObj, which the
        /// constructor calls.
        /// </summary>
        public DateTime bohum_begin_datetime;
        public DateTime bohum_end_datetime;
        /// <summary>
        /// Bit field changed through SetDriverConfigFlag and read through GetDriverConfigFlag using
        /// the DRIVER_CONFIG_FLAG bits; SaveToDB sends it as a plain int.
        /// </summary>
        public int driver_config_flag = 0;
        /// <summary>
        /// Holds ORDER_OBTAIN_ORDER_TYPE_FLAG bits, from 0 for none up to 0x07 for all three.
        /// </summary>
        public int order_obtain_order_type_flag = 0;
        /// <summary>
        /// Holds ORDER_OBTAIN_FLAG bits, from 0 for none up to 0x1F for all five.
        /// </summary>
        public int order_obtain_flag = 0;
        public string paycoq_id = "";
        public string paycoq_pw = "";
        public string driver_picture_url = "";
        public int driver_cash_amount = 0;
        public int driver_mileage_amount = 0;
        public string auto_deduct_state = "";
        public int state_cd = 0;
        public int bohum_state = 0;
        public int driver_order_fee = 0;
        public int driver_reorder_penalty_point = 0;
        public int order_max_running_count = 0;
        public int order_obtain_delay_sec = 0;
        public int driver_order_fee_group_id = 0;
        public int driver_cash_deduct_group_id = 0;
        /// <summary>
        /// Like the two date fields above, join_datetime and the two work dates get their values
        /// from InitObj, SetObj or LoadFromDB rather than from an initializer.
        /// </summary>
        public DateTime join_datetime;
        public DateTime work_begin_datetime;
        public DateTime work_end_datetime;
        public string work_end_memo = "";

        #endregion ::[ 팩트리 데이터 관련 함수 규격 ]::
    }
}
