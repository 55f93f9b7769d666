/*
 * Holds one talk message between agency, rider and shop, and chooses which stored procedure to
 * call from its private direction value. The direction is set in the constructor or by
 * SetMessageDirection before LoadFromDB or SaveToDB is called, since both switch on it. LoadFromDB
 * maps each of the six point-to-point directions to a procedure name, converts that name to a
 * PROCEDURE member and copies the first returned row in through SetObj(DataRow); notice directions
 * load nothing. SaveToDB writes only the two directions that start at the shop. MakeTableSchema
 * and SetTableData place the same fields, plus the direction, into grid rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Model;
using Lanlabex.Utility;
using DevExpress.Utils;

namespace TelsaVan.ShopUserPc.Object
{
    public class ObjTalkMessage
    {

        /// <summary>
        /// Sender and receiver pair of a message; 0 to 5 are point-to-point and 6 to 8 are notices,
        /// and only the first six have load procedures in LoadFromDB.
        /// </summary>
        public enum MESSAGE_DIRECTION
        {
            COMPANY_TO_DRIVER = 0,
            COMPANY_TO_SHOP = 1,
            DRIVER_TO_COMPANY = 2,
            DRIVER_TO_SHOP = 3,
            SHOP_TO_COMPANY = 4,
            SHOP_TO_DRIVER = 5,
            NOTICE_COMPANY = 6,
            NOTICE_DRIVER = 7,
            NOTICE_SHOP = 8,
        }

        /// <summary>
        /// Not part of the database row; SetObj(DataRow) never changes it, so a message keeps the
        /// direction it was built with after loading.
        /// </summary>
        private MESSAGE_DIRECTION message_direction;

        /// <summary>
        /// Values that message_type_cd may carry; the field itself is a plain int and nothing in
        /// this class checks it against these members.
        /// </summary>
        public enum MESSAGE_TYPE_CD
        {
            TO_TARGET = 0,
            IN_COMPANY = 1,
            INCLUDE_SUB_COMPANY = 2,
            TO_POPUP = 3,
        }

        public long nid;
        public int from_id;    
        public int from_user_id; 
        public int to_id;      
        public int to_user_id;
        /// <summary>
        /// Raw MESSAGE_TYPE_CD value, sent unchanged by SaveToDB.
        /// </summary>
        public int message_type_cd;
        public string message_head;
        public string message_body;
        public int is_read;
        public int read_user_id;
        public string read_user_name;
        public DateTime read_datetime;
        public int reg_user_id;
        public string reg_user_name;
        public DateTime reg_datetime;
        public string company_name;
        public string tel_num;

        /// <summary>
        /// Clears the fields first and then fixes the direction, which decides the procedures used
        /// later.
        /// </summary>
        public ObjTalkMessage(MESSAGE_DIRECTION _direction)
        {
            this.InitObj();
            this.message_direction = _direction;
        }
        /// <summary>
        /// Changing the direction after loading only affects later LoadFromDB or SaveToDB calls;
        /// loaded field values stay as they are.
        /// </summary>
        public void SetMessageDirection(MESSAGE_DIRECTION _direction)
        {
            this.message_direction = _direction;
        }

        public MESSAGE_DIRECTION GetMessageDirection()
        {
            return this.message_direction;
        }

        /// <summary>
        /// Resets the message fields to 0, "" or DateTime.MinValue but keeps message_direction, so
        /// LoadFromDB can clear the object and still know which procedure to call.
        /// </summary>
        public void InitObj()
        {
            this.nid = 0;
            this.from_id = 0;           
            this.from_user_id = 0;
            this.to_id = 0;       
            this.to_user_id = 0;
            this.message_type_cd = 0;
            this.message_head = "";     
            this.message_body = "";     
            this.is_read = 0;           
            this.read_user_id = 0;
            this.read_user_name = "";
            this.read_datetime = System.DateTime.MinValue;
            this.reg_user_id = 0;
            this.reg_user_name = "";
            this.reg_datetime = System.DateTime.MinValue;
            this.company_name = "";
            this.tel_num = "";
        }

        /// <summary>
        /// Copies every field including the direction, so the copy loads and saves through the same
        /// procedures as the source.
        /// </summary>
        public void SetObj(ObjTalkMessage _obj)
        {
            this.message_direction = _obj.message_direction;
            this.nid = _obj.nid;
            this.from_id = _obj.from_id;           
            this.from_user_id = _obj.from_user_id;
            this.to_id = _obj.to_id;       
            this.to_user_id = _obj.to_user_id;
            this.message_type_cd = _obj.message_type_cd;
            this.message_head = _obj.message_head;     
            this.message_body = _obj.message_body;     
            this.is_read = _obj.is_read;           
            this.read_user_id = _obj.read_user_id;
            this.read_user_name = _obj.read_user_name;
            this.read_datetime = _obj.read_datetime;
            this.reg_user_id = _obj.reg_user_id;
            this.reg_user_name = _obj.reg_user_name;
            this.reg_datetime = _obj.reg_datetime;
            this.company_name = _obj.company_name;
            this.tel_num = _obj.tel_num;
        }

        /// <summary>
        /// Reads the row by column name without a try block, so a read error reaches the caller;
        /// LoadFromDB catches it for its own calls.
        /// </summary>
        public void SetObj(DataRow _dr)
        {
            if (null == _dr)
            {
                return;
            }
            // nid is read as a 64-bit value to match the long field and the Int64 grid column.
            this.nid = KnUtil.GetDataRowInt64(_dr, "nid");   
            this.from_id = KnUtil.GetDataRowInt32(_dr, "from_id");           
            this.from_user_id = KnUtil.GetDataRowInt32(_dr, "from_user_id");
            this.to_id = KnUtil.GetDataRowInt32(_dr, "to_id");       
            this.to_user_id = KnUtil.GetDataRowInt32(_dr, "to_user_id");
            this.message_type_cd = KnUtil.GetDataRowInt32(_dr, "message_type_cd");
            this.message_head = KnUtil.GetDataRowString(_dr, "message_head");     
            this.message_body = KnUtil.GetDataRowString(_dr, "message_body");     
            this.is_read = KnUtil.GetDataRowInt32(_dr, "is_read");           
            this.read_user_id = KnUtil.GetDataRowInt32(_dr, "read_user_id");
            this.read_user_name = KnUtil.GetDataRowString(_dr, "read_user_name");
            this.read_datetime = KnUtil.GetDataRowDateTime(_dr, "read_datetime");
            this.reg_user_id = KnUtil.GetDataRowInt32(_dr, "reg_user_id");
            this.reg_user_name = KnUtil.GetDataRowString(_dr, "reg_user_name");
            this.reg_datetime = KnUtil.GetDataRowDateTime(_dr, "reg_datetime");
            this.company_name = KnUtil.GetDataRowString(_dr, "company_name");
            this.tel_num = KnUtil.GetDataRowString(_dr, "tel_num");
        }

        /// <summary>
        /// Loads one message by id through the procedure for the current direction and returns
        /// whether a positive nid was read.
        /// </summary>
        public bool LoadFromDB(long _obj_id)
        {
            this.InitObj();
            // Ids of 0 or below return false without touching the database, after the fields were
            // already cleared.
            if (0 >= _obj_id)
            {
                return false;
            }
            Dictionary<string, object> paraList = new Dictionary<string, object>();
            paraList.Add("@_nid", _obj_id);

            // Stays empty for NOTICE_COMPANY, NOTICE_DRIVER and NOTICE_SHOP because the switch has
            // no case for them, which skips the query below.
            string procName = "";
            switch (this.message_direction)
            {
                case MESSAGE_DIRECTION.COMPANY_TO_DRIVER:
                    procName = "csp_TalkMessageCompanyToDriver_ObjLoad";
                    break;
                case MESSAGE_DIRECTION.COMPANY_TO_SHOP:
                    procName = "csp_TalkMessageCompanyToShop_ObjLoad";
                    break;
                case MESSAGE_DIRECTION.DRIVER_TO_COMPANY:
                    procName = "csp_TalkMessageDriverToCompany_ObjLoad";
                    break;
                case MESSAGE_DIRECTION.DRIVER_TO_SHOP:
                    procName = "csp_TalkMessageDriverToShop_ObjLoad";
                    break;
                case MESSAGE_DIRECTION.SHOP_TO_COMPANY:
                    procName = "csp_TalkMessageShopToCompany_ObjLoad";
                    break;
                case MESSAGE_DIRECTION.SHOP_TO_DRIVER:
                    procName = "csp_TalkMessageShopToDriver_ObjLoad";
                    break;
            }


            try
            {
                // With no procedure name nothing is queried, nid stays 0 and the method returns
                // false.
                if (procName != "")
                {
                    // The name must match a PROCEDURE member exactly; Enum.Parse throws for any
                    // other name, and that exception is caught below and reported.
                    DataTable dt = ModelDBServer.DbConnect(paraList, (Model.ModelDBServer.PROCEDURE)Enum.Parse(typeof(Model.ModelDBServer.PROCEDURE), procName), true);
                    if (null != dt && 0 < dt.Rows.Count)
                    {
                        this.SetObj(dt.Rows[0]);
                    }
                }
                
            }
            catch (Exception ex)
            {
                AppCore.DetectException(ex.Message, false, false);
            }

            // True only if a row with a positive nid was copied in; an empty result leaves nid at
            // 0 from InitObj.
            return (0 < this.nid) ;
        }
        /// <summary>
        /// Saves only messages sent from the shop; every other direction returns the all-zero
        /// result without calling the database.
        /// </summary>
        public ObjProcedureResult SaveToDB()
        {
            ObjProcedureResult ret = new ObjProcedureResult(0, 0, "");
            try
            {
                // Assigned in each saving case; the default case returns before it would be read.
                DataTable dt;
                switch (this.message_direction)
                {
                    case MESSAGE_DIRECTION.SHOP_TO_COMPANY:
                        // For shop-to-agency messages to_id is sent as the company id and
                        // to_user_id as the receiving user.
                        dt = ModelDBServer.DbConnect(new Dictionary<string, object>() {
                                                    {"@_nid", this.nid}
                                                    ,{"@_to_company_id", to_id}
                                                    ,{"@_to_id", to_user_id}  
                                                    ,{"@_message_type_cd", this.message_type_cd}
                                                    ,{"@_message_head", this.message_head}
                                                    ,{"@_message_body", this.message_body}
                                                    ,{"@_is_read", this.is_read}
                                               }, ModelDBServer.PROCEDURE.csp_TalkMessageShopToCompany_ObjSave2, true);
                        break;
                    // Shop-to-rider messages send to_id as the receiver and use no company
                    // parameter.
                    case MESSAGE_DIRECTION.SHOP_TO_DRIVER:
                        dt = ModelDBServer.DbConnect(new Dictionary<string, object>() {
                                                    {"@_nid", this.nid}
                                                    ,{"@_to_id", to_id}  
                                                    ,{"@_message_type_cd", this.message_type_cd}
                                                    ,{"@_message_head", this.message_head}
                                                    ,{"@_message_body", this.message_body}
                                                    ,{"@_is_read", this.is_read}
                                               }, ModelDBServer.PROCEDURE.csp_TalkMessageShopToDriver_ObjSave, true);
                        break;
                    // Returning here skips SetResult, so callers see the same zero result as when
                    // the call throws.
                    default:
                        return ret; 
                }
                // Reached only by the two saving directions.
                ret.SetResult(dt);
            }
            catch (Exception ex)
            {
                AppCore.DetectException(ex.Message, false, false);
            }

            return ret;
        }

        /// <summary>
        /// Adds the direction column ahead of the message columns so a grid can show where each
        /// message came from; call it before SetTableData.
        /// </summary>
        public static void MakeTableSchema(ref DataTable _des_table)
        {
            // Stored as int; SetTableData writes the enum value into this column.
            KnUtil.InsureTableColumn(ref _des_table, "message_direction", typeof(int));

            KnUtil.InsureTableColumn(ref _des_table, "nid", typeof(Int64));
            KnUtil.InsureTableColumn(ref _des_table, "from_id", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "from_user_id", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "to_id", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "to_user_id", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "message_type_cd", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "message_head", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "message_body", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "is_read", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "read_user_id", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "read_user_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "read_datetime", typeof(DateTime));
            KnUtil.InsureTableColumn(ref _des_table, "reg_user_id", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "reg_user_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "reg_datetime", typeof(DateTime));
            KnUtil.InsureTableColumn(ref _des_table, "company_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "tel_num", typeof(string));
        }

        /// <summary>
        /// Copies the direction and every message field into a row of a table prepared by
        /// MakeTableSchema.
        /// </summary>
        public static void SetTableData(ref DataRow _des_row, ObjTalkMessage _src_obj)
        {
            // Passes the enum itself; the column was created as int, so the stored value is its
            // number, for example 4 for SHOP_TO_COMPANY.
            KnUtil.SetDataRowData(_des_row, "message_direction", _src_obj.message_direction);
            KnUtil.SetDataRowData(_des_row, "nid", _src_obj.nid);
            KnUtil.SetDataRowData(_des_row, "from_id", _src_obj.from_id);
            KnUtil.SetDataRowData(_des_row, "from_user_id", _src_obj.from_user_id);
            KnUtil.SetDataRowData(_des_row, "to_id", _src_obj.to_id);
            KnUtil.SetDataRowData(_des_row, "to_user_id", _src_obj.to_user_id);
            KnUtil.SetDataRowData(_des_row, "message_type_cd", _src_obj.message_type_cd);
            KnUtil.SetDataRowData(_des_row, "message_head", _src_obj.message_head);
            KnUtil.SetDataRowData(_des_row, "message_body", _src_obj.message_body);
            KnUtil.SetDataRowData(_des_row, "is_read", _src_obj.is_read);
            KnUtil.SetDataRowData(_des_row, "read_user_id", _src_obj.read_user_id);
            KnUtil.SetDataRowData(_des_row, "read_user_name", _src_obj.read_user_name);
            KnUtil.SetDataRowData(_des_row, "read_datetime", _src_obj.read_datetime);
            KnUtil.SetDataRowData(_des_row, "reg_user_id", _src_obj.reg_user_id);
            KnUtil.SetDataRowData(_des_row, "reg_user_name", _src_obj.reg_user_name);
            KnUtil.SetDataRowData(_des_row, "reg_datetime", _src_obj.reg_datetime);
            KnUtil.SetDataRowData(_des_row, "company_name", _src_obj.company_name);
            KnUtil.SetDataRowData(_des_row, "tel_num", _src_obj.tel_num);
         }

        /// <summary>
        /// Label for any of the nine directions, including the three notice kinds; an undefined
        /// value returns "".
        /// </summary>
        public static string GetMessageDirectionString(MESSAGE_DIRECTION _type)
        {
            switch (_type)
            {
                case MESSAGE_DIRECTION.COMPANY_TO_DRIVER: return "대리점▶라이더";
                case MESSAGE_DIRECTION.COMPANY_TO_SHOP: return "대리점▶가맹점";
                case MESSAGE_DIRECTION.DRIVER_TO_COMPANY: return "라이더▶대리점";
                case MESSAGE_DIRECTION.DRIVER_TO_SHOP: return "라이더▶가맹점";
                case MESSAGE_DIRECTION.SHOP_TO_COMPANY: return "가맹점▶대리점";
                case MESSAGE_DIRECTION.SHOP_TO_DRIVER: return "가맹점▶라이더";
                case MESSAGE_DIRECTION.NOTICE_COMPANY: return "대리점공지";
                case MESSAGE_DIRECTION.NOTICE_DRIVER: return "라이더공지";
                case MESSAGE_DIRECTION.NOTICE_SHOP: return "가맹점공지";
                default: return "";
            }
        }
        /// <summary>
        /// Integer overload for values read from grid cells; only codes 0 to 5 get a label, so the
        /// notice codes 6 to 8 and any other number return "".
        /// </summary>
        public static string GetMessageDirectionString(int _type)
        {
            switch ((MESSAGE_DIRECTION)_type)
            {
                case MESSAGE_DIRECTION.COMPANY_TO_DRIVER: return "대리점▶라이더";
                case MESSAGE_DIRECTION.COMPANY_TO_SHOP: return "대리점▶가맹점";
                case MESSAGE_DIRECTION.DRIVER_TO_COMPANY: return "라이더▶대리점";
                case MESSAGE_DIRECTION.DRIVER_TO_SHOP: return "라이더▶가맹점";
                case MESSAGE_DIRECTION.SHOP_TO_COMPANY: return "가맹점▶대리점";
                case MESSAGE_DIRECTION.SHOP_TO_DRIVER: return "가맹점▶라이더";
                default: return "";
            }
        }
    }
}
