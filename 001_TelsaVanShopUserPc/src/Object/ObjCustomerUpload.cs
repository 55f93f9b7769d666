/*
 * Holds one customer record for bulk upload and sends it to the upload save procedure. Unlike
 * ObjCustomer, it has no customer_id, state_cd or locate_name, and it passes its own reg_datetime
 * and upd_datetime as text. Fill the fields, then call SaveToDB once per record.
 */
using System;
using System.Collections.Generic;
using Callalio.PcLibrary;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Model;

namespace TelsaVan.ShopUserPc.Object
{
    /// <summary>
    /// 0. 고객 업로드
    /// </summary>
    public class ObjCustomerUpload
    {
        public int shop_id;
        public string tel_num;
        public double locate_crypt_x;
        public double locate_crypt_y;
        public string locate_address;
        public string locate_alternative_address;
        public string locate_memo;                
        public string customer_num;
        public string customer_name;
        public int order_count_accept;
        public DateTime reg_datetime;
        public DateTime upd_datetime;

        public ObjCustomerUpload()
        {
            InitObj();
        }

        /// <summary>
        /// Resets every field; the timestamps become DateTime.MinValue, which SaveToDB sends as an
        /// empty string.
        /// </summary>
        public void InitObj()
        {
            shop_id = 0;
            tel_num = "";
            locate_crypt_x = 0;
            locate_crypt_y = 0;
            locate_address = "";
            locate_alternative_address = "";
            locate_memo = "";            
            customer_num = "";
            customer_name = "";
            order_count_accept = 0;
            reg_datetime = DateTime.MinValue;
            upd_datetime = DateTime.MinValue;
        }


        /// <summary>
        /// Runs the upload procedure with all fields and reads no result; exceptions are only
        /// logged, so the caller cannot tell a failed save from a successful one.
        /// </summary>
        public void SaveToDB()
        {
            try
            {
                Dictionary<string, object> _inputMsg = new Dictionary<string, object>();
                _inputMsg.Add("@_shop_id", this.shop_id);
                _inputMsg.Add("@_tel_num", tel_num);
                _inputMsg.Add("@_locate_crypt_x", locate_crypt_x);
                _inputMsg.Add("@_locate_crypt_y", locate_crypt_y);
                _inputMsg.Add("@_locate_address", locate_address);
                _inputMsg.Add("@_locate_alternative_address", locate_alternative_address);
                _inputMsg.Add("@_customer_num", customer_num);
                _inputMsg.Add("@_customer_name", customer_name);                
                _inputMsg.Add("@_locate_memo", locate_memo);
                _inputMsg.Add("@_order_count_accept", order_count_accept);
                // DateTime.MinValue, the unset value from InitObj, becomes an empty string; any
                // other value is formatted on a 24-hour clock as year-month-day
                // hour:minute:second, so the time of day is kept to the second.
                _inputMsg.Add("@_reg_datetime", DateTime.MinValue == reg_datetime ? "" : reg_datetime.ToString("yyyy-MM-dd HH:mm:ss"));
                _inputMsg.Add("@_upd_datetime", DateTime.MinValue == upd_datetime ? "" : upd_datetime.ToString("yyyy-MM-dd HH:mm:ss"));

                ModelDBServer.DbConnectReturnNone(_inputMsg, ModelDBServer.PROCEDURE.csp_CustomerUpload_ObjSave, true);
            }
            catch (Exception e)
            {
                KnLog.writeLog(e.Message);
            }
        } 



    }
}
