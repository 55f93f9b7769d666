/*
 * Represents one talk message between shop, company and rider accounts, with sender, recipient,
 * read state and registration data. A message built for sending gets its direction from the
 * constructor, and SaveToDB picks the save procedure by that direction. Messages read from a
 * result row are filled by the DataRow constructor instead. GetMessageDirectionString turns a
 * direction into the caption shown for it.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace TelsaVan.ShopUserPc.Object
{
    using Model = TelsaVan.ShopUserPc.Model.ModelDBServer;
    using Utility = Lanlabex.Utility;

    public class ObjMessageInfo
    {
        /// <summary>
        /// Readonly and set only by the direction constructor. The other two constructors leave it
        /// at COMPANY_TO_DRIVER, the first member (value 0), for which SaveToDB saves nothing.
        /// </summary>
        readonly MESSAGE_DIRECTION messageDirection;

        /// <summary>
        /// Members take values 0 through 8 in declaration order, so reordering them changes which
        /// one is the default of messageDirection.
        /// </summary>
        public enum MESSAGE_DIRECTION : int
        {
            COMPANY_TO_DRIVER,
            COMPANY_TO_SHOP,
            DRIVER_TO_COMPANY,
            DRIVER_TO_SHOP,
            SHOP_TO_COMPANY,
            SHOP_TO_DRIVER,
            NOTICE_COMPANY,
            NOTICE_DRIVER,
            NOTICE_SHOP
        }

        public long nid;
        public int from_id;
        public int from_user_id;
        public string from_user_name;
        /// <summary>
        /// to_id and to_user_id go to different procedure parameters depending on the direction;
        /// see SaveToDB.
        /// </summary>
        public int to_id;
        public int to_user_id;
        public string to_user_name;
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
        /// All fields start at zero, empty strings or DateTime.MinValue.
        /// </summary>
        public ObjMessageInfo()
        {
            InitObj();
        }

        public ObjMessageInfo(MESSAGE_DIRECTION _messageDirection)
        {
            InitObj();
            messageDirection = _messageDirection;
        }

        /// <summary>
        /// Shared by the first two constructors; the DataRow constructor does not call it and sets
        /// every field from the row instead.
        /// </summary>
        void InitObj()
        {
            nid = 0;
            from_id = 0;
            from_user_id = 0;
            from_user_name = "";
            to_id = 0;
            to_user_id = 0;
            to_user_name = "";
            message_type_cd = 0;
            message_head = "";
            message_body = "";
            is_read = 0;
            read_user_id = 0;
            read_user_name = "";
            read_datetime = DateTime.MinValue;
            reg_user_id = 0;
            reg_user_name = "";
            reg_datetime = DateTime.MinValue;
            company_name = "";
            tel_num = "";
        }

        /// <summary>
        /// The row is not null-checked and messageDirection is not set, so calling SaveToDB on a
        /// message built this way saves nothing.
        /// </summary>
        public ObjMessageInfo(DataRow _dr)
        {
            nid = Utility.KnUtil.GetDataRowInt64(_dr, "nid");
            from_id = Utility.KnUtil.GetDataRowInt32(_dr, "from_id");
            from_user_id = Utility.KnUtil.GetDataRowInt32(_dr, "from_user_id");
            from_user_name = Utility.KnUtil.GetDataRowString(_dr, "from_user_name");
            to_id = Utility.KnUtil.GetDataRowInt32(_dr, "to_id");
            to_user_id = Utility.KnUtil.GetDataRowInt32(_dr, "to_user_id");
            to_user_name = Utility.KnUtil.GetDataRowString(_dr, "to_user_name");
            message_type_cd = Utility.KnUtil.GetDataRowInt32(_dr, "message_type_cd");
            message_head = Utility.KnUtil.GetDataRowString(_dr, "message_head");
            message_body = Utility.KnUtil.GetDataRowString(_dr, "message_body");
            is_read = Utility.KnUtil.GetDataRowInt32(_dr, "is_read");
            read_user_id = Utility.KnUtil.GetDataRowInt32(_dr, "read_user_id");
            read_user_name = Utility.KnUtil.GetDataRowString(_dr, "read_user_name");
            read_datetime = Utility.KnUtil.GetDataRowDateTime(_dr, "read_datetime");
            reg_user_id = Utility.KnUtil.GetDataRowInt32(_dr, "reg_user_id");
            reg_user_name = Utility.KnUtil.GetDataRowString(_dr, "reg_user_name");
            reg_datetime = Utility.KnUtil.GetDataRowDateTime(_dr, "reg_datetime");
            company_name = Utility.KnUtil.GetDataRowString(_dr, "company_name");
            tel_num = Utility.KnUtil.GetDataRowString(_dr, "tel_num");
        }

        /// <summary>
        /// Maps each of the nine directions to its caption; a value outside the enum, such as a
        /// cast from an unknown int, gives an empty string.
        /// </summary>
        public static string GetMessageDirectionString(MESSAGE_DIRECTION _type)
        {
            switch (_type)
            {
                case MESSAGE_DIRECTION.COMPANY_TO_DRIVER:
                    return "대리점▶라이더";

                case MESSAGE_DIRECTION.COMPANY_TO_SHOP:
                    return "대리점▶가맹점";

                case MESSAGE_DIRECTION.DRIVER_TO_COMPANY:
                    return "라이더▶대리점";

                case MESSAGE_DIRECTION.DRIVER_TO_SHOP:
                    return "라이더▶가맹점";

                case MESSAGE_DIRECTION.SHOP_TO_COMPANY:
                    return "가맹점▶대리점";

                case MESSAGE_DIRECTION.SHOP_TO_DRIVER:
                    return "가맹점▶라이더";

                case MESSAGE_DIRECTION.NOTICE_COMPANY:
                    return "대리점공지";

                case MESSAGE_DIRECTION.NOTICE_DRIVER:
                    return "라이더공지";

                case MESSAGE_DIRECTION.NOTICE_SHOP:
                    return "가맹점공지";
            }
            return "";
        }

        /// <summary>
        /// Saves through a procedure chosen by messageDirection and returns that procedure's
        /// result.
        /// </summary>
        public ObjProcedureResult SaveToDB()
        {
            // Returned unchanged when the direction has no save procedure or when an exception is
            // logged, so the return value alone does not tell those cases apart.
            var ret = new ObjProcedureResult(0,0,"");

            try
            {
                DataTable dt;
                switch (messageDirection)
                {
                    // For shop-to-company messages, the company goes in @_to_company_id (from
                    // to_id) and the user in @_to_id (from to_user_id).
                    case MESSAGE_DIRECTION.SHOP_TO_COMPANY:
                        dt = Model.DbConnect(
                            new Dictionary<string, object>()
                        {
                            {"@_nid", nid},
                            {"@_to_company_id", to_id},
                            {"@_to_id", to_user_id},
                            {"@_message_type_cd", message_type_cd},
                            {"@_message_head", message_head},
                            {"@_message_body", message_body},
                            {"@_is_read", is_read}
                        }, Model.PROCEDURE.csp_TalkMessageShopToCompany_ObjSave2, true);
                        break;
                    // For shop-to-rider messages, @_to_id takes to_id and to_user_id is not sent.
                    case MESSAGE_DIRECTION.SHOP_TO_DRIVER:
                        dt = Model.DbConnect(
                            new Dictionary<string, object>()
                        {
                            {"@_nid", nid},
                            {"@_to_id", to_id},
                            {"@_message_type_cd", message_type_cd},
                            {"@_message_head", message_head},
                            {"@_message_body", message_body},
                            {"@_is_read", is_read}
                        }, Model.PROCEDURE.csp_TalkMessageShopToDriver_ObjSave, true);
                        break;
                    // The other seven directions, covering the receiving and notice kinds, return
                    // without a database call.
                    default:
                        return ret;
                }

                // Copies the procedure's result table into ret; reached only after one of the two
                // save calls.
                ret.SetResult(dt);
            }
            catch(Exception ex)
            {
                AppMain.AppCore.DetectException(ex.Message, false, false);
            }

            return ret;
        }
    }
}
