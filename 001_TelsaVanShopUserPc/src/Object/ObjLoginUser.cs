/*
 * Holds the logged-in shop user's session key and connection settings in public fields that other
 * code reads. RequestWebLogin fills them from the JSON reply to a form-encoded POST.
 * ReadShopUserData fills them from the first row of a stored procedure. InitObj resets every field
 * to empty or 0. RequestWebLogin calls it only once the reply has parsed, so a failed request
 * changes nothing but login_last_error and isSslError. ReadShopUserData never calls it, so the
 * session fields from the web login survive a DB reload.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Text;
using System.Web;

using Lanlabex.Utility;
using Newtonsoft.Json.Linq;

using TelsaVan.ShopUserPc.Model;

namespace TelsaVan.ShopUserPc.Object
{
    /// <summary>
    /// The logged-in shop user: the web login (w_sp/reqLogin.aspx) gives the session key and the
    /// user's shop, company and server settings; ReadShopUserData reloads the same fields from the
    /// DB once the session key is known.
    /// </summary>
    public class ObjLoginUser
    {
        /// <summary>
        /// Falls back to the id typed at login when the server sends none. A DB reload replaces it
        /// only with a non-empty value.
        /// </summary>
        public string login_id;
        public string login_unique_key;
        public int login_encrypt_key;
        public string login_result_message;
        public string login_last_error;
        public int login_extra_flag;

        public int shop_id;
        public string shop_name;
        public int shopManagerGroupId;

        public int company_id;
        public string company_name;
        public string company_tel_num;
        public string company_user_name;
        public int company_level_0_id;
        public int company_level_1_id;
        public int company_level_2_id;
        public int company_level_3_id;
        public int company_level_4_id;

        public string db_ip;
        public int db_port;
        public string db_name;
        public string db_user;
        public string db_pwd;

        public string sync_server_ip;
        public int sync_server_port;

        public string geoApiKey;
        public string app_title;
        public string baemin_dll_link_key { get; set; }
        public string extern_authcode;

        public string online_shop_name;
        public string online_shop_url;
        public string online_shop_image_url;

        public int order_resend_reject_time;

        public ObjLoginUser()
        {
            InitObj();
        }

        /// <summary>
        /// Resets every field, including the session key. The constructor uses it, and so does
        /// RequestWebLogin after a reply parses.
        /// </summary>
        public void InitObj()
        {
            login_id = "";
            login_unique_key = "";
            login_encrypt_key = 0;
            login_result_message = "";
            login_last_error = "";
            login_extra_flag = 0;
            shop_id = 0;
            shop_name = "";
            shopManagerGroupId = 0;
            company_id = 0;
            company_name = "";
            company_tel_num = "";
            company_user_name = "";
            company_level_0_id = 0;
            company_level_1_id = 0;
            company_level_2_id = 0;
            company_level_3_id = 0;
            company_level_4_id = 0;
            db_ip = "";
            db_port = 0;
            db_name = "";
            db_user = "";
            db_pwd = "";
            sync_server_ip = "";
            sync_server_port = 0;
            geoApiKey = "";
            app_title = "";
            baemin_dll_link_key = "";
            extern_authcode = "";
            online_shop_name = "";
            online_shop_url = "";
            online_shop_image_url = "";
            order_resend_reject_time = 0;
        }

        /// <summary>
        /// The online shop button is shown only when the login gave the shop's address.
        /// </summary>
        public bool IsShowOnlineShop()
        {
            // An empty URL means the button stays hidden.
            return 0 < online_shop_url.Length;
        }

        /// <summary>
        /// Posts the login form and takes the reply's fields. Returns true when the server answered
        /// (the caller then checks login_unique_key and shows login_result_message); false when the
        /// request failed, with the reason in login_last_error. isSslError tells a TLS trust or
        /// secure-channel failure apart, so the caller can retry without https.
        /// </summary>
        public bool RequestWebLogin(string url, string appKey, int appVersion, int loginType, string loginId, string loginPw, out bool isSslError)
        {
            // Both outputs are reset first, so a value from an earlier call never leaks into this
            // result.
            isSslError = false;
            login_last_error = "";

            StringBuilder reqBody = new StringBuilder();
            // Every value is URL-encoded, and a null key, id or password is sent as an empty
            // string.
            reqBody.Append("aky=" + HttpUtility.UrlEncode(appKey ?? ""));
            reqBody.Append("&ver=" + HttpUtility.UrlEncode(appVersion.ToString()));
            reqBody.Append("&lty=" + HttpUtility.UrlEncode(loginType.ToString()));
            reqBody.Append("&lid=" + HttpUtility.UrlEncode(loginId ?? ""));
            reqBody.Append("&lpw=" + HttpUtility.UrlEncode(loginPw ?? ""));
            // ContentLength has to be the UTF-8 byte count rather than the string length, because
            // characters outside ASCII, such as Korean ids, take several bytes.
            byte[] reqBodyBuf = Encoding.UTF8.GetBytes(reqBody.ToString());

            string resJsonString;
            try
            {
                HttpWebRequest httpWebReq = (HttpWebRequest)WebRequest.Create(url);
                httpWebReq.Method = "POST";
                httpWebReq.ContentType = "application/x-www-form-urlencoded; charset=utf-8";
                httpWebReq.ContentLength = reqBodyBuf.Length;

                // The request stream is closed before GetResponse, which completes the body.
                using (Stream reqStream = httpWebReq.GetRequestStream())
                {
                    reqStream.Write(reqBodyBuf, 0, reqBodyBuf.Length);
                }

                // An HTTP error status makes HttpWebRequest throw a WebException. Its status is
                // ProtocolError, so isSslError stays false and the method returns false.
                using (HttpWebResponse response = (HttpWebResponse)httpWebReq.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                {
                    resJsonString = reader.ReadToEnd();
                }
            }
            catch (WebException ex)
            {
                // Only TrustFailure and SecureChannelFailure count as TLS problems. Timeouts, name
                // failures and the like leave the flag false.
                isSslError = (ex.Status == WebExceptionStatus.TrustFailure || ex.Status == WebExceptionStatus.SecureChannelFailure);
                login_last_error = ex.Message;
                return false;
            }
            catch (Exception ex)
            {
                login_last_error = ex.Message;
                return false;
            }

            try
            {
                // A reply that is not valid JSON fails here, before InitObj. The object then keeps
                // its earlier values, and login_last_error holds the parse message.
                JObject obj = JObject.Parse(resJsonString);
                // Resetting here means no value from an earlier login survives a successful parse.
                // An exception part-way through leaves the fields read so far set and the rest
                // reset.
                InitObj();
                login_unique_key = KnUtil.getJsonString(obj, "login_unique_key");
                // Numbers arrive as strings and are converted with ParseInt32.
                login_encrypt_key = KnUtil.ParseInt32(KnUtil.getJsonString(obj, "login_encrypt_key"));
                login_result_message = KnUtil.getJsonString(obj, "login_result_message");
                // The server's own error text replaces the local one, yet the method still returns
                // true. A rejected login is told apart by the caller, not here.
                login_last_error = KnUtil.getJsonString(obj, "login_last_error");
                login_extra_flag = KnUtil.ParseInt32(KnUtil.getJsonString(obj, "login_extra_flag"));
                shop_id = KnUtil.ParseInt32(KnUtil.getJsonString(obj, "shop_id"));
                shop_name = KnUtil.getJsonString(obj, "shop_name");
                company_id = KnUtil.ParseInt32(KnUtil.getJsonString(obj, "company_id"));
                company_name = KnUtil.getJsonString(obj, "company_name");
                company_tel_num = KnUtil.getJsonString(obj, "company_tel_num");
                company_user_name = KnUtil.getJsonString(obj, "company_user_name");
                company_level_0_id = KnUtil.ParseInt32(KnUtil.getJsonString(obj, "company_level_0_id"));
                company_level_1_id = KnUtil.ParseInt32(KnUtil.getJsonString(obj, "company_level_1_id"));
                company_level_2_id = KnUtil.ParseInt32(KnUtil.getJsonString(obj, "company_level_2_id"));
                company_level_3_id = KnUtil.ParseInt32(KnUtil.getJsonString(obj, "company_level_3_id"));
                company_level_4_id = KnUtil.ParseInt32(KnUtil.getJsonString(obj, "company_level_4_id"));
                db_ip = KnUtil.getJsonString(obj, "db_ip");
                db_port = KnUtil.ParseInt32(KnUtil.getJsonString(obj, "db_port"));
                db_name = KnUtil.getJsonString(obj, "db_name");
                db_user = KnUtil.getJsonString(obj, "db_user");
                db_pwd = KnUtil.getJsonString(obj, "db_pwd");
                sync_server_ip = KnUtil.getJsonString(obj, "sync_server_ip");
                sync_server_port = KnUtil.ParseInt32(KnUtil.getJsonString(obj, "sync_server_port"));
                geoApiKey = KnUtil.getJsonString(obj, "geoApiKey");
                app_title = KnUtil.getJsonString(obj, "app_title");
                baemin_dll_link_key = KnUtil.getJsonString(obj, "baemin_dll_link_key");
                extern_authcode = KnUtil.getJsonString(obj, "extern_authcode");
                online_shop_name = KnUtil.getJsonString(obj, "online_shop_name");
                online_shop_url = KnUtil.getJsonString(obj, "online_shop_url");
                online_shop_image_url = KnUtil.getJsonString(obj, "online_shop_image_url");
                order_resend_reject_time = KnUtil.ParseInt32(KnUtil.getJsonString(obj, "order_resend_reject_time"));
                shopManagerGroupId = KnUtil.ParseInt32(KnUtil.getJsonString(obj, "shopManagerGroupId"));
                // The server may leave login_id out; the id typed in names the user then.
                login_id = KnUtil.getJsonString(obj, "login_id");
                if (0 == login_id.Length)
                {
                    login_id = loginId ?? "";
                }
            }
            catch (Exception ex)
            {
                login_last_error = ex.Message;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reloads the user's shop, company and server fields for the current session key
        /// (csp_ShopUser_LoginInfoGet; the key is added by ModelDBServer). False when no row came
        /// back.
        /// </summary>
        public bool ReadShopUserData()
        {
            try
            {
                // No parameters are passed here; the session key is added by ModelDBServer.
                DataTable table = ModelDBServer.DbConnect(new Dictionary<string, object>(), ModelDBServer.PROCEDURE.csp_ShopUser_LoginInfoGet);
                // Both a null table and an empty one give the same fixed error text.
                if (table == null || table.Rows.Count == 0)
                {
                    login_last_error = "no login info";
                    return false;
                }

                // Only the first row is read; any further rows are ignored.
                DataRow dr = table.Rows[0];
                // There is no InitObj here, so login_unique_key, login_encrypt_key and
                // login_result_message keep the values from the web login.
                shop_id = KnUtil.GetDataRowInt32(dr, "shop_id");
                shop_name = KnUtil.GetDataRowString(dr, "shop_name");
                shopManagerGroupId = KnUtil.GetDataRowInt32(dr, "shopManagerGroupId");
                company_id = KnUtil.GetDataRowInt32(dr, "company_id");
                company_name = KnUtil.GetDataRowString(dr, "company_name");
                company_tel_num = KnUtil.GetDataRowString(dr, "company_tel_num");
                company_user_name = KnUtil.GetDataRowString(dr, "company_user_name");
                company_level_0_id = KnUtil.GetDataRowInt32(dr, "company_level_0_id");
                company_level_1_id = KnUtil.GetDataRowInt32(dr, "company_level_1_id");
                company_level_2_id = KnUtil.GetDataRowInt32(dr, "company_level_2_id");
                company_level_3_id = KnUtil.GetDataRowInt32(dr, "company_level_3_id");
                company_level_4_id = KnUtil.GetDataRowInt32(dr, "company_level_4_id");
                db_ip = KnUtil.GetDataRowString(dr, "db_ip");
                db_port = KnUtil.GetDataRowInt32(dr, "db_port");
                db_name = KnUtil.GetDataRowString(dr, "db_name");
                db_user = KnUtil.GetDataRowString(dr, "db_user");
                db_pwd = KnUtil.GetDataRowString(dr, "db_pwd");
                sync_server_ip = KnUtil.GetDataRowString(dr, "sync_server_ip");
                sync_server_port = KnUtil.GetDataRowInt32(dr, "sync_server_port");
                geoApiKey = KnUtil.GetDataRowString(dr, "geoApiKey");
                app_title = KnUtil.GetDataRowString(dr, "app_title");
                baemin_dll_link_key = KnUtil.GetDataRowString(dr, "baemin_dll_link_key");
                extern_authcode = KnUtil.GetDataRowString(dr, "extern_authcode");
                online_shop_name = KnUtil.GetDataRowString(dr, "online_shop_name");
                online_shop_url = KnUtil.GetDataRowString(dr, "online_shop_url");
                online_shop_image_url = KnUtil.GetDataRowString(dr, "online_shop_image_url");
                order_resend_reject_time = KnUtil.GetDataRowInt32(dr, "order_resend_reject_time");
                login_extra_flag = KnUtil.GetDataRowInt32(dr, "login_extra_flag");
                string rowLoginId = KnUtil.GetDataRowString(dr, "login_id");
                // An empty login_id in the row keeps the current one instead of blanking it.
                if (0 < rowLoginId.Length)
                {
                    login_id = rowLoginId;
                }
            }
            catch (Exception ex)
            {
                // An exception part-way through the row leaves the fields read so far updated, and
                // the rest keep their old values.
                login_last_error = ex.Message;
                return false;
            }

            return true;
        }
    }
}
