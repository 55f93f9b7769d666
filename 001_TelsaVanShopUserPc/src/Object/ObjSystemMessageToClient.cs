/*
 * Holds one message record: id, type, company, target, option bits, head, body, registering user
 * name and time. LoadFromDB resets the object, calls the load procedure with the id, copies the
 * first returned row if there is one, and reports success by whether nid became positive. Option
 * bits are changed in place through SetOptionFlag and read back with GetOptionFlag. CopyObj and
 * InitObj serve the IKnRecycleObj interface by copying all fields or resetting them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using TelsaVan.ShopUserPc.AppMain;

namespace TelsaVan.ShopUserPc.Object
{
    public partial class ObjSystemMessageToClient : Lanlabex.Utility.IKnRecycleObj<ObjSystemMessageToClient>
    {
        public ObjSystemMessageToClient()
        {
            // Starts every instance with empty strings, zeros and DateTime.MinValue.
            this.InitObj();
        }

        public void InitObj()
        {
            this.nid = 0;
            this.message_type_cd = 0;
            this.company_id = 0;
            this.target_id = 0;
            this.option_flag = 0;
            this.message_head = "";
            this.message_body = "";
            this.reg_user_name = "";
            this.reg_datetime = DateTime.MinValue;
        }

        public void SetObj(ObjSystemMessageToClient _obj)
        {
            this.nid = _obj.nid;
            this.message_type_cd = _obj.message_type_cd;
            this.company_id = _obj.company_id;
            this.target_id = _obj.target_id;
            this.option_flag = _obj.option_flag;
            this.message_head = _obj.message_head;
            this.message_body = _obj.message_body;
            this.reg_user_name = _obj.reg_user_name;
            this.reg_datetime = _obj.reg_datetime;
        }

        /// <summary>
        /// Unlike the SetObj in the other classes, this has no null check and no try block, so read
        /// errors reach the caller; LoadFromDB catches them.
        /// </summary>
        public void SetObj(DataRow _dr)
        {
            this.nid = Lanlabex.Utility.KnUtil.GetDataRowInt32(_dr, "nid");
            this.message_type_cd = Lanlabex.Utility.KnUtil.GetDataRowInt32(_dr, "message_type_cd");
            this.company_id = Lanlabex.Utility.KnUtil.GetDataRowInt32(_dr, "company_id");
            this.target_id = Lanlabex.Utility.KnUtil.GetDataRowInt32(_dr, "target_id");
            this.option_flag = Lanlabex.Utility.KnUtil.GetDataRowInt32(_dr, "option_flag");
            this.message_head = Lanlabex.Utility.KnUtil.GetDataRowString(_dr, "message_head");
            this.message_body = Lanlabex.Utility.KnUtil.GetDataRowString(_dr, "message_body");
            this.reg_user_name = Lanlabex.Utility.KnUtil.GetDataRowString(_dr, "reg_user_name");
            this.reg_datetime = Lanlabex.Utility.KnUtil.GetDataRowDateTime(_dr, "reg_datetime");
        }

        /// <summary>
        /// Success is judged by nid after loading. With no rows or an exception before nid is read,
        /// nid stays 0 from InitObj and the result is false. The id comes in as long, but nid is an
        /// int.
        /// </summary>
        public bool LoadFromDB(long _obj_id)
        {
            this.InitObj();
            try
            {
                DataTable dt = TelsaVan.ShopUserPc.Model.ModelDBServer.DbConnect(new Dictionary<string, object>()
                {
                    {"@_nid", _obj_id }
                }, TelsaVan.ShopUserPc.Model.ModelDBServer.PROCEDURE.csp_SystemMessageToClient_ObjLoad, true);
                if (dt != null && 0 < dt.Rows.Count)
                {
                    SetObj(dt.Rows[0]);
                }
            }
            catch (Exception Exp)
            {
                AppCore.DetectException(Exp.Message);
            }
            return (0 < nid);
        }

        /// <summary>
        /// Delegates to SetObj, so all nine fields are copied.
        /// </summary>
        public void CopyObj(ObjSystemMessageToClient src)
        {
            SetObj(src);
        }

        /// <summary>
        /// Only NONE = 0 is defined. Setting or clearing it leaves option_flag unchanged (x | 0 and
        /// x &amp; ~0 both give x), and GetOptionFlag(NONE) is always false.
        /// </summary>
        [Flags]
        public enum OPTION_FLAG
        {
            NONE = 0
        }

        /// <summary>
        /// Setting ORs the flag's bits in and clearing ANDs with their complement; for example,
        /// option_flag 5 with a flag of 4 cleared gives 5 &amp; ~4 = 1.
        /// </summary>
        public void SetOptionFlag(OPTION_FLAG _flag, bool _is_set)
        {
            if (_is_set) option_flag |= (int)_flag;
            else option_flag &= ~((int)_flag);
        }

        /// <summary>
        /// True when the masked value is positive, that is, when any of the flag's bits are set,
        /// except where the result has the sign bit set.
        /// </summary>
        public bool GetOptionFlag(OPTION_FLAG _flag)
        {
            return (0 < (option_flag & (int)_flag)) ? true : false;
        }

        public int nid;
        public int message_type_cd;
        public int company_id;
        public int target_id;
        public int option_flag;
        public string message_head;
        public string message_body;
        public string reg_user_name;
        public DateTime reg_datetime;
    }
}
