/*
 * Represents one notice row, with its target, display window, registration and deletion users, and
 * read state, and maps it to and from DataTable rows and stored procedures. MakeTableSchema and
 * SetTableData turn instances into table rows, while SetObj fills an instance from a row.
 * LoadFromDB resets the object, runs the load procedure for a given nid and fills the fields from
 * the first row returned. SetReadToDB sends this notice's nid and target_id to a second procedure,
 * so the fields must be loaded before it is called. No constructor calls InitObj, so a new
 * instance has null strings until InitObj, SetObj or LoadFromDB runs.
 */
using System;
using System.Data;
using TelsaVan.ShopUserPc.Model;
using Lanlabex.Utility;

namespace TelsaVan.ShopUserPc.Object
{
    /// <summary>
    /// お知らせオブジェクト
    /// </summary>
    public class ObjNotice
    {
        /// <summary>
        /// Notice key; LoadFromDB counts a value above 0 as proof that a row was loaded.
        /// </summary>
        public Int64 nid;
        public Int32 company_id;
        public string company_name;
        public Int32 state_cd;
        public Int32 notice_type_cd;
        public string notice_head;
        public string notice_body;
        public string notice_img_url;
        /// <summary>
        /// Holds a TARGET_TYPE code as a plain Int32; SetReadToDB always sends SHOP as the type,
        /// paired with target_id.
        /// </summary>
        public Int32 target_type_cd;
        public Int32 target_company_id;
        public Int32 target_id;
        public string target_name;
        public Int32 show_flag;
        public DateTime show_begin_datetime;
        public DateTime show_end_datetime;
        public Int32 reg_user_id;
        public string reg_user_login_id;
        public DateTime reg_datetime;
        public string reg_user_name;
        public Int32 del_user_id;
        public string del_user_login_id;
        public DateTime del_datetime;
        public string del_user_name;
        public Int32 is_read;
        public Int32 is_show;

        /// <summary>
        /// Codes for state_cd, which must be cast to Int32 for comparison because the field is a
        /// plain integer; the values jump from 1 to 9.
        /// </summary>
        public enum STATE_TYPE : int
        {
            NORMAL = 0,//正常(現役)
            TEMP = 1,//未公開
            DELETE = 9//削除(旧聞)
        }
        public enum NOTICE_TYPE : int
        {
            TO_TARGET = 0,//選択先に通知
            IN_COMPANY = 1,//選択先企業に通知
            INCLUDE_SUB_COMPANY = 2,//選択先企業・子会社に通知
        }
        /// <summary>
        /// Codes for target_type_cd, spaced ten apart; SetReadToDB passes SHOP, which is 20 after
        /// the cast.
        /// </summary>
        public enum TARGET_TYPE : int
        {
            NONE = 0,
            COMPANY = 10,
            SHOP = 20,
            DRIVER = 30
        }
        public enum SHOW_FLAG : int
        {
            BEGIN_DATETIME = 1,
            END_DATETIME = 2,
        }
        /// <summary>
        /// 構造オブジェクト初期化
        /// </summary>
        public void InitObj()
        {
            nid = 0;
            company_id = 0;
            company_name = "";
            state_cd = 0;
            notice_type_cd = 0;
            notice_head = "";
            notice_body = "";
            notice_img_url = "";
            target_type_cd = 0;
            target_company_id = 0;
            target_id = 0;
            target_name = "";
            show_flag = 0;
            show_begin_datetime = DateTime.MinValue;
            show_end_datetime = DateTime.MinValue;
            reg_user_id = 0;
            reg_user_login_id = "";
            reg_datetime = DateTime.MinValue;
            reg_user_name = "";
            del_user_id = 0;
            del_user_login_id = "";
            del_datetime = DateTime.MinValue;
            del_user_name = "";
            is_read = 0;
            is_show = 0;
        }
        /// <summary>
        /// Registers 25 columns with the same types as the matching fields. target_company_id and
        /// target_name are added last, after the del_ columns, so the table's column order differs
        /// from the field order; any code that reads columns by position must follow this order.
        /// </summary>
        public static void MakeTableSchema(
          ref DataTable _des_table)
        {
            KnUtil.InsureTableColumn(ref _des_table, "nid", typeof(Int64));
            KnUtil.InsureTableColumn(ref _des_table, "company_id", typeof(Int32));
            KnUtil.InsureTableColumn(ref _des_table, "company_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "state_cd", typeof(Int32));
            KnUtil.InsureTableColumn(ref _des_table, "notice_type_cd", typeof(Int32));
            KnUtil.InsureTableColumn(ref _des_table, "notice_head", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "notice_body", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "notice_img_url", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "target_type_cd", typeof(Int32));
            KnUtil.InsureTableColumn(ref _des_table, "target_id", typeof(Int32));
            KnUtil.InsureTableColumn(ref _des_table, "show_flag", typeof(Int32));
            KnUtil.InsureTableColumn(ref _des_table, "show_begin_datetime", typeof(DateTime));
            KnUtil.InsureTableColumn(ref _des_table, "show_end_datetime", typeof(DateTime));
            KnUtil.InsureTableColumn(ref _des_table, "reg_user_id", typeof(Int32));
            KnUtil.InsureTableColumn(ref _des_table, "reg_user_login_id", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "reg_datetime", typeof(DateTime));
            KnUtil.InsureTableColumn(ref _des_table, "reg_user_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "del_user_id", typeof(Int32));
            KnUtil.InsureTableColumn(ref _des_table, "del_user_login_id", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "del_datetime", typeof(DateTime));
            KnUtil.InsureTableColumn(ref _des_table, "del_user_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "target_company_id", typeof(Int32));
            KnUtil.InsureTableColumn(ref _des_table, "target_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "is_read", typeof(Int32));
            KnUtil.InsureTableColumn(ref _des_table, "is_show", typeof(Int32));
        }
        /// <summary>
        /// Writes all 25 fields into the row under their own names.
        /// </summary>
        public static void SetTableData(
          ref DataRow _des_row, ObjNotice _src_obj)
        {
            // Does nothing if either argument is null.
            if (_des_row == null || _src_obj == null)
            {
                return;
            }
            // BeginEdit and EndEdit bracket the writes, so the row's change events and validation
            // for all 25 values are deferred until EndEdit.
            _des_row.BeginEdit();
            KnUtil.SetDataRowData(_des_row, "nid", _src_obj.nid);
            KnUtil.SetDataRowData(_des_row, "company_id", _src_obj.company_id);
            KnUtil.SetDataRowData(_des_row, "company_name", _src_obj.company_name);
            KnUtil.SetDataRowData(_des_row, "state_cd", _src_obj.state_cd);
            KnUtil.SetDataRowData(_des_row, "notice_type_cd", _src_obj.notice_type_cd);
            KnUtil.SetDataRowData(_des_row, "notice_head", _src_obj.notice_head);
            KnUtil.SetDataRowData(_des_row, "notice_body", _src_obj.notice_body);
            KnUtil.SetDataRowData(_des_row, "notice_img_url", _src_obj.notice_img_url);
            KnUtil.SetDataRowData(_des_row, "target_type_cd", _src_obj.target_type_cd);
            KnUtil.SetDataRowData(_des_row, "target_company_id", _src_obj.target_company_id);
            KnUtil.SetDataRowData(_des_row, "target_id", _src_obj.target_id);
            KnUtil.SetDataRowData(_des_row, "target_name", _src_obj.target_name);
            KnUtil.SetDataRowData(_des_row, "show_flag", _src_obj.show_flag);
            KnUtil.SetDataRowData(_des_row, "show_begin_datetime", _src_obj.show_begin_datetime);
            KnUtil.SetDataRowData(_des_row, "show_end_datetime", _src_obj.show_end_datetime);
            KnUtil.SetDataRowData(_des_row, "reg_user_id", _src_obj.reg_user_id);
            KnUtil.SetDataRowData(_des_row, "reg_user_login_id", _src_obj.reg_user_login_id);
            KnUtil.SetDataRowData(_des_row, "reg_datetime", _src_obj.reg_datetime);
            KnUtil.SetDataRowData(_des_row, "reg_user_name", _src_obj.reg_user_name);
            KnUtil.SetDataRowData(_des_row, "del_user_id", _src_obj.del_user_id);
            KnUtil.SetDataRowData(_des_row, "del_user_login_id", _src_obj.del_user_login_id);
            KnUtil.SetDataRowData(_des_row, "del_datetime", _src_obj.del_datetime);
            KnUtil.SetDataRowData(_des_row, "del_user_name", _src_obj.del_user_name);
            KnUtil.SetDataRowData(_des_row, "is_read", _src_obj.is_read);
            KnUtil.SetDataRowData(_des_row, "is_show", _src_obj.is_show);
            _des_row.EndEdit();
        }
        /// <summary>
        /// Reads every field from the row by name; a null row leaves the object unchanged.
        /// </summary>
        public void SetObj(DataRow _dr)
        {
            if (_dr == null)
            {
                return;
            }
            // If a read throws, the fields before it hold the row's values and the rest keep what
            // they had; the error goes to AppCore.DetectException and is not rethrown.
            try
            {
                this.nid = KnUtil.GetDataRowInt64(_dr, "nid");
                this.company_id = KnUtil.GetDataRowInt32(_dr, "company_id");
                this.company_name = KnUtil.GetDataRowString(_dr, "company_name");
                this.state_cd = KnUtil.GetDataRowInt32(_dr, "state_cd");
                this.notice_type_cd = KnUtil.GetDataRowInt32(_dr, "notice_type_cd");
                this.notice_head = KnUtil.GetDataRowString(_dr, "notice_head");
                this.notice_body = KnUtil.GetDataRowString(_dr, "notice_body");
                this.notice_img_url = KnUtil.GetDataRowString(_dr, "notice_img_url");
                this.target_type_cd = KnUtil.GetDataRowInt32(_dr, "target_type_cd");
                this.target_company_id = KnUtil.GetDataRowInt32(_dr, "target_company_id");
                this.target_id = KnUtil.GetDataRowInt32(_dr, "target_id");
                this.target_name = KnUtil.GetDataRowString(_dr, "target_name");
                this.show_flag = KnUtil.GetDataRowInt32(_dr, "show_flag");
                this.show_begin_datetime = KnUtil.GetDataRowDateTime(_dr, "show_begin_datetime");
                this.show_end_datetime = KnUtil.GetDataRowDateTime(_dr, "show_end_datetime");
                this.reg_user_id = KnUtil.GetDataRowInt32(_dr, "reg_user_id");
                this.reg_user_login_id = KnUtil.GetDataRowString(_dr, "reg_user_login_id");
                this.reg_datetime = KnUtil.GetDataRowDateTime(_dr, "reg_datetime");
                this.reg_user_name = KnUtil.GetDataRowString(_dr, "reg_user_name");
                this.del_user_id = KnUtil.GetDataRowInt32(_dr, "del_user_id");
                this.del_user_login_id = KnUtil.GetDataRowString(_dr, "del_user_login_id");
                this.del_datetime = KnUtil.GetDataRowDateTime(_dr, "del_datetime");
                this.del_user_name = KnUtil.GetDataRowString(_dr, "del_user_name");
                this.is_read = KnUtil.GetDataRowInt32(_dr, "is_read");
                this.is_show = KnUtil.GetDataRowInt32(_dr, "is_show");
            }
            catch (System.Exception ex)
            {
                AppMain.AppCore.DetectException(ex.Message, false, false);
            }
        }
        /// <summary>
        /// DBから読み込み
        /// </summary>
        public bool LoadFromDB(Int64 _obj)
        {
            InitObj();
            try
            {
                // The key is passed as the procedure parameter @_nid.
                System.Collections.Generic.Dictionary<string, object> dicParam = new System.Collections.Generic.Dictionary<string, object>() { { "@_nid", _obj } };
                DataTable dt = ModelDBServer.DbConnect(dicParam, ModelDBServer.PROCEDURE.csp_notice_objLoad, true);
                if (dt != null && 0 < dt.Rows.Count)
                {
                    SetObj(dt.Rows[0]);
                }
            }
            catch (System.Exception ex)
            {
                AppMain.AppCore.DetectException(ex.Message, false, false);
            }
            // The result depends only on nid, which SetObj reads first, so a row whose later
            // columns failed to read still gives true.
            return (0 < this.nid);
        }
        /// <summary>
        /// Calls csp_NoticeBoard_ObjRead with this notice's nid, the SHOP target type and
        /// target_id, and returns the result parsed from the returned table. The fields must be
        /// filled first through LoadFromDB or SetObj; on a fresh object both ids are 0.
        /// </summary>
        public ObjProcedureResult SetReadToDB()
        {
            // Starts as (0, 0, "") and is returned in that state if DbConnect throws, because
            // SetResult is then skipped.
            ObjProcedureResult _ret = new ObjProcedureResult(0, 0, "");
            try
            {
                DataTable dt = ModelDBServer.DbConnect(new System.Collections.Generic.Dictionary<string, object>() 
                { 
                    { "@_notice_nid", this.nid },
                    { "@_target_type_cd", (Int32)TARGET_TYPE.SHOP },
                    { "@_target_id", this.target_id }
                }, ModelDBServer.PROCEDURE.csp_NoticeBoard_ObjRead, true);
                _ret.SetResult(dt);
            }
            catch (System.Exception ex)
            {
                AppMain.AppCore.DetectException(ex.Message, false, false);
            }
            return _ret;
        }
    }
}
