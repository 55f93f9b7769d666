/*
 * Holds one board notice record and moves it between a stored-procedure result, a DataTable row
 * and the database. LoadFromDB resets the fields with InitObj, runs the load procedure and copies
 * the first returned row through SetObj(DataRow). SaveToDB sends only the editable fields to the
 * save procedure and wraps the returned table in an ObjProcedureResult. MakeTableSchema and
 * SetTableData build and fill grid rows with the same column names that SetObj(DataRow) reads, so
 * the three column lists must be changed together. Exceptions from the database calls are caught
 * here and passed to AppCore.DetectException instead of reaching the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using Lanlabex.Utility;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Model;

namespace TelsaVan.ShopUserPc.Object
{
    public class ObjBoardNotice
    {
        /// <summary>
        /// Audience codes stored in message_type and turned into labels by GetMsgTypeString; the
        /// gaps between values are part of the stored codes, so new members must use the same
        /// numbers as the database.
        /// </summary>
        public enum NOTICE_TYPE
        {
            COMPANY = 10,
            SUPPLY_COMPANY = 20,
            OBTAIN_COMPANY = 30,
            CUSTOMER = 50,
        }

        /// <summary>
        /// Codes stored in state_cd; nothing in this class filters on them, so callers compare
        /// state_cd against these values themselves.
        /// </summary>
        public enum STATE_TYPE
        {
            NORMAL = 0,
            DELETE = 9,
        }

        public int nid;
        public int company_id;
        public string company_name;
        public int state_cd; //0:정상, 9:삭제
        public int message_type; //10:전체대리점,20:발주사,30:수주사,50:고객
        public string message_head;
        public string message_body;
        public int message_type_option;
        public int show_option; //1: 게시
        public DateTime show_datetime;
        public string reg_person_name;
        public DateTime reg_datetime;
        public string del_person_name;
        public DateTime del_datetime;

        /// <summary>
        /// Resets every field to its empty value: 0 for numbers, "" for text and DateTime.MinValue
        /// for dates, which SaveToDB treats as "no show date".
        /// </summary>
        public void InitObj()
        {
            this.nid = 0;
            this.company_id = 0;
            this.company_name = "";
            this.state_cd = 0; 
            this.message_type = 0; 
            this.message_type_option = 0;
            this.message_head = "";
            this.message_body = "";
            this.show_option = 0; 
            // MinValue is the marker for an unset date; SaveToDB checks for exactly this value
            // before formatting.
            this.show_datetime = System.DateTime.MinValue;
            this.reg_person_name = "";
            this.reg_datetime = System.DateTime.MinValue;
            this.del_person_name = "";
            this.del_datetime = System.DateTime.MinValue;
        }

        /// <summary>
        /// Adds any missing column to the table, with the names and types that SetTableData writes
        /// and SetObj(DataRow) reads back; call it before SetTableData so every column exists.
        /// </summary>
        public static void MakeTableSchema(ref DataTable _des_table)
        {
            KnUtil.InsureTableColumn(ref _des_table, "nid", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "company_id", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "company_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "state_cd", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "message_type", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "message_type_option", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "message_head", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "message_body", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "show_option", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "show_datetime", typeof(DateTime));
            KnUtil.InsureTableColumn(ref _des_table, "reg_person_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "reg_datetime", typeof(DateTime));
            KnUtil.InsureTableColumn(ref _des_table, "del_person_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "del_datetime", typeof(DateTime));
        }

        /// <summary>
        /// Copies all fourteen fields into an existing row by column name; the row must come from a
        /// table prepared by MakeTableSchema.
        /// </summary>
        public static void SetTableData(ref DataRow _des_row, ObjBoardNotice _src_obj)
        {
            KnUtil.SetDataRowData(_des_row, "nid", _src_obj.nid);
            KnUtil.SetDataRowData(_des_row, "company_id", _src_obj.company_id);
            KnUtil.SetDataRowData(_des_row, "company_name", _src_obj.company_name);
            KnUtil.SetDataRowData(_des_row, "state_cd", _src_obj.state_cd);
            KnUtil.SetDataRowData(_des_row, "message_type", _src_obj.message_type);
            KnUtil.SetDataRowData(_des_row, "message_type_option", _src_obj.message_type_option);
            KnUtil.SetDataRowData(_des_row, "message_head", _src_obj.message_head);
            KnUtil.SetDataRowData(_des_row, "message_body", _src_obj.message_body);
            KnUtil.SetDataRowData(_des_row, "show_option", _src_obj.show_option);
            KnUtil.SetDataRowData(_des_row, "show_datetime", _src_obj.show_datetime);
            KnUtil.SetDataRowData(_des_row, "reg_person_name", _src_obj.reg_person_name);
            KnUtil.SetDataRowData(_des_row, "reg_datetime", _src_obj.reg_datetime);
            KnUtil.SetDataRowData(_des_row, "del_person_name", _src_obj.del_person_name);
            KnUtil.SetDataRowData(_des_row, "del_datetime", _src_obj.del_datetime);
        }

        /// <summary>
        /// Field-by-field copy of another notice; strings are shared references, which is harmless
        /// because strings are immutable.
        /// </summary>
        public void SetObj(ObjBoardNotice _obj)
        {
            this.nid = _obj.nid;
            this.company_id = _obj.company_id;
            this.company_name = _obj.company_name;
            this.state_cd = _obj.state_cd;
            this.message_type = _obj.message_type;
            this.message_type_option = _obj.message_type_option;
            this.message_head = _obj.message_head;
            this.message_body = _obj.message_body;
            this.show_option = _obj.show_option;
            this.show_datetime = _obj.show_datetime;
            this.reg_person_name = _obj.reg_person_name;
            this.reg_datetime = _obj.reg_datetime;
            this.del_person_name = _obj.del_person_name;
            this.del_datetime = _obj.del_datetime;
        }

        /// <summary>
        /// Fills the fields from a result or grid row using the same column names as
        /// MakeTableSchema.
        /// </summary>
        public void SetObj(DataRow _dr)
        {
            // A null row leaves the current field values untouched, so after InitObj the object
            // stays empty.
            if (null == _dr)
            {
                return;
            }
            // If a read throws partway, the fields already read keep their new values and the rest
            // keep their old ones; the error is only reported.
            try
            {
                this.nid = KnUtil.GetDataRowInt32(_dr, "nid");
                this.company_id = KnUtil.GetDataRowInt32(_dr, "company_id");
                this.company_name = KnUtil.GetDataRowString(_dr, "company_name");
                this.state_cd = KnUtil.GetDataRowInt32(_dr, "state_cd");
                this.message_type = KnUtil.GetDataRowInt32(_dr, "message_type");
                this.message_type_option = KnUtil.GetDataRowInt32(_dr, "message_type_option");
                this.message_head = KnUtil.GetDataRowString(_dr, "message_head");
                this.message_body = KnUtil.GetDataRowString(_dr, "message_body");
                this.show_option = KnUtil.GetDataRowInt32(_dr, "show_option");
                this.show_datetime = KnUtil.GetDataRowDateTime(_dr, "show_datetime");
                this.reg_person_name = KnUtil.GetDataRowString(_dr, "reg_person_name");
                this.reg_datetime = KnUtil.GetDataRowDateTime(_dr, "reg_datetime");
                this.del_person_name = KnUtil.GetDataRowString(_dr, "del_person_name");
                this.del_datetime = KnUtil.GetDataRowDateTime(_dr, "del_datetime");
            }
            catch (Exception ex)
            {
                AppCore.DetectException(ex.Message, false, false);
            }
        }

        /// <summary>
        /// Sends nid, audience, option, head, body, show flag and show time to the save procedure;
        /// company, state and the registration and deletion fields are not sent.
        /// </summary>
        public ObjProcedureResult SaveToDB()
        {
            // Starts as an all-zero result, which is what the caller gets back if the database
            // call throws.
            ObjProcedureResult ret = new ObjProcedureResult(0, 0, "");
            try
            {
                // The show time goes as minute-precision text, so seconds are dropped; an unset
                // time (MinValue) goes as an empty string.
                DataTable dt = ModelDBServer.DbConnect(new Dictionary<string, object>() {
                                                           {"@_nid", this.nid}
                                                          ,{"@_message_type", this.message_type}   
                                                          ,{"@_message_type_option", this.message_type_option}   
                                                          ,{"@_message_head", this.message_head}
                                                          ,{"@_message_body", this.message_body}
                                                          ,{"@_show_option", this.show_option}
                                                          ,{"@_show_datetime", (System.DateTime.MinValue == this.show_datetime ? "" : this.show_datetime.ToString("yyyy-MM-dd HH:mm"))}
                                                       }, ModelDBServer.PROCEDURE.csp_BoardNotice_ObjSave, true);
                // The procedure's returned table becomes the result the caller inspects.
                ret.SetResult(dt);
            }
            catch (Exception ex)
            {
                AppCore.DetectException(ex.Message, false, false);
            }
            return ret;
        }

        /// <summary>
        /// Loads one notice by id and reports whether a record with a positive nid came back.
        /// </summary>
        public bool LoadFromDB(int _obj_id)
        {
            // Clearing first means a missing row or a failed query leaves nid at 0, which the
            // return check relies on.
            this.InitObj();

            try
            {
                DataTable dt = ModelDBServer.DbConnect(new Dictionary<string, object>() { { "@_nid", _obj_id } }, ModelDBServer.PROCEDURE.csp_BoardNotice_ObjLoad, true);
                if (null != dt && 0 < dt.Rows.Count)
                {
                    this.SetObj(dt.Rows[0]);
                }
            }
            catch (Exception ex)
            {
                AppCore.DetectException(ex.Message, false, false);
            }

            // True only when the loaded row carried a positive nid; for example an id with no
            // matching row leaves nid 0 and returns false.
            return (0 < this.nid);
        }

        /// <summary>
        /// Casts the stored code to NOTICE_TYPE; any value without a member, such as 40, falls to
        /// the default and gives an empty label.
        /// </summary>
        public static string GetMsgTypeString(int _type)
        {
            switch ((NOTICE_TYPE)_type)
            {
                case NOTICE_TYPE.COMPANY: return "전체대리점";
                case NOTICE_TYPE.SUPPLY_COMPANY: return "발주사";
                case NOTICE_TYPE.OBTAIN_COMPANY: return "수주사";
                case NOTICE_TYPE.CUSTOMER: return "고객";
                default: return "";
            }
        }
        /// <summary>
        /// Only show_option 1 gets a label; 0 or any other value yields an empty string.
        /// </summary>
        public static string GetShowOptionString(int _show_option)
        {
            return (1 == _show_option ? "게시" : "");
        }
    }
}
