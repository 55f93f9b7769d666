// Stands in for the shop program's outside web services, answered by host and path:
// the app-brand service (/v1/rest/where, /v1/rest/brand), the web_rest server under the brand's b_rest
// (/rest/w_sp/..., /rest/map/...), the files server (/support/*.ttf, /upload/...), the third-party API
// (/pg/..., /verify/bankaccountname/...), the card gateways (*.pay-gateway.example) and a local admin path
// (http://127.0.0.1:PORT/admin/billing?approve=1|0) by which a test sets card approval.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;
using Npgsql;

namespace ShopServer
{
    /// <summary>
    /// Routes each request by host and path. Local /admin calls and *.pay-gateway.example hosts are
    /// checked first, any other host not ending in .example gets 502, and the remaining paths go to
    /// brand lookup, the web_rest pages, fonts, stored files, third-party pay, the bank check or
    /// the help page, else 404. Most answers are compact JSON built from Db queries on srv_*
    /// functions and tables. getDataTable instead calls Db.CallProcedure and wraps a
    /// BinaryFormatter DataTable in a binary frame, where ProcedureException, Npgsql and format
    /// errors become okRes 0 with the message. Payments need an active login_session (state_cd 1)
    /// for the sent key, and Settle then approves or declines from the billing_approve setting that
    /// Admin writes. The onenet gateway takes two calls: oauth2_request stores a random token
    /// against the login key in a process-wide dictionary, and orders_request accepts only that
    /// token together with the same key.
    /// </summary>
    public static class Handlers
    {
        public static string WwwDir = "";
        public static string FontDir = "/usr/share/fonts/truetype/nanum";

        private static readonly ConcurrentDictionary<string, string> _onenetTokens = new ConcurrentDictionary<string, string>();

        public static HttpResponse Handle(HttpRequest req)
        {
            string host = req.Host.ToLowerInvariant();
            string path = req.Path;

            if ((host == "127.0.0.1" || host == "localhost") && path.StartsWith("/admin/"))
            {
                return Admin(req);
            }
            if (host.EndsWith(".pay-gateway.example"))
            {
                return CardGateway(req);
            }
            if (!IsServedHost(host))
            {
                // no other network here: only the stand-in's own hosts answer
                return HttpResponse.Text(502, "text/plain; charset=utf-8", "no route to host " + host);
            }

            if (path == "/v1/rest/where") return BrandWhere(req);
            if (path == "/v1/rest/brand") return BrandByCode(req);
            if (path.StartsWith("/rest/")) return Rest(req, path.Substring("/rest/".Length));
            if (path.StartsWith("/support/")) return Font(path.Substring("/support/".Length));
            if (path.StartsWith("/upload/")) return StoredFile(path.Substring(1));
            if (path.StartsWith("/pg/")) return ThirdPartyCardPay(req);
            if (path == "/verify/bankaccountname/v1/validate") return BankAccountName(req);
            if (path == "/help") return Static("help.html");
            return HttpResponse.NotFound(host + path);
        }

        /// <summary>The stand-in's own hosts (brand, rest, files, third-party, gateways); there is no other network here.</summary>
        public static bool IsServedHost(string host)
        {
            return host.ToLowerInvariant().EndsWith(".example");
        }

        #region brand service

        private static HttpResponse BrandWhere(HttpRequest req)
        {
            return BrandReply(Db.Query("select * from brand where app_key = @p0", req.Query["uak"] ?? ""));
        }

        private static HttpResponse BrandByCode(HttpRequest req)
        {
            return BrandReply(Db.Query("select * from brand where upper(brand_code) = upper(@p0) and app_type_cd = @p1",
                req.Query["ubc"] ?? "", req.Query["atc"] ?? ""));
        }

        private static HttpResponse BrandReply(DataTable dt)
        {
            var o = new JObject();
            if (dt.Rows.Count == 0)
            {
                o["a_key"] = "";
                o["b_state"] = "0";
                o["b_notify"] = "등록되지 않은 코드입니다.";
                return HttpResponse.Json(o.ToString(Newtonsoft.Json.Formatting.None));
            }
            DataRow r = dt.Rows[0];
            o["a_key"] = (string)r["app_key"];
            foreach (string col in new[] { "b_state", "b_name", "b_img", "b_tel", "b_copy", "b_rest", "b_remote", "b_notify",
                                           "encrypt_key", "is_dev_mode", "host_enviroment", "b_files", "b_third" })
            {
                o[col] = (string)r[col];
            }
            string json = o.ToString(Newtonsoft.Json.Formatting.None);
            if (Encoding.UTF8.GetByteCount(json) > 4096)
            {
                // the client reads at most 4096 bytes
                throw new InvalidOperationException("brand reply over 4096 bytes");
            }
            return HttpResponse.Json(json);
        }

        #endregion

        #region web_rest

        private static HttpResponse Rest(HttpRequest req, string page)
        {
            switch (page)
            {
                case "w_sp/getAppVersion.aspx": return AppVersion(req);
                case "w_sp/reqLogin.aspx": return Login(req);
                case "w_sp/getDataTable": return DataTableProxy(req);
                case "w_sp/regOrderInputRawData.aspx": return OrderInputRawData(req);
                case "map/WebGeoAPIV2_1.aspx": return GeoApi(req);
                case "map/WebMapDirectionAPI.aspx": return DirectionApi(req);
            }
            if (page.StartsWith("map/") && (page.EndsWith(".html") || page.EndsWith(".js")))
            {
                return Static(page);
            }
            return HttpResponse.NotFound("/rest/" + page);
        }

        private static HttpResponse AppVersion(HttpRequest req)
        {
            DataTable dt = Db.Query("select v.version, v.skip from brand b join app_version v on v.app_type_cd = b.app_type_cd where b.app_key = @p0",
                req.Query["key"] ?? "");
            var o = new JObject();
            o["version"] = dt.Rows.Count > 0 ? (int)dt.Rows[0]["version"] : 0;
            o["skip"] = dt.Rows.Count > 0 ? (int)dt.Rows[0]["skip"] : 0;
            return HttpResponse.Json(o.ToString(Newtonsoft.Json.Formatting.None));
        }

        /// <summary>POST form aky, ver, lty, lid, lpw → JSON whose keys are the client's ObjLoginUser field names.</summary>
        private static HttpResponse Login(HttpRequest req)
        {
            int ver, lty;
            int.TryParse(req.FormValue("ver"), out ver);
            int.TryParse(req.FormValue("lty"), out lty);
            DataTable dt = Db.Query("select * from srv_login(@p0, @p1, @p2, @p3, @p4)",
                req.FormValue("aky"), ver, lty, req.FormValue("lid").Trim(), req.FormValue("lpw").Trim());
            var o = new JObject();
            DataRow r = dt.Rows[0];
            foreach (DataColumn c in dt.Columns)
            {
                o[c.ColumnName] = r.IsNull(c) ? (c.DataType == typeof(string) ? JToken.FromObject("") : JToken.FromObject(0)) : JToken.FromObject(r[c]);
            }
            return HttpResponse.Json(o.ToString(Newtonsoft.Json.Formatting.None));
        }

        /// <summary>
        /// w_sp/getDataTable: calls the procedure's function and answers in the framing that
        /// KnWebRestDbConnection reads: 12-byte head (SOH 0xF121FABC, ver 2, cmd 1, body length), then
        /// okRes, message, table length and the BinaryFormatter DataTable.
        /// </summary>
        private static HttpResponse DataTableProxy(HttpRequest req)
        {
            string procedure = req.Header("__pr");
            var values = req.Form();
            if (!values.Any(v => v.Key.TrimStart('@') == "_login_key") && req.Header("__lk").Length > 0)
            {
                values.Add(new KeyValuePair<string, string>("@_login_key", req.Header("__lk")));
            }

            int okRes = 1;
            string message = "";
            byte[] tableBytes = new byte[0];
            try
            {
                DataTable dt = Db.CallProcedure(procedure, values);
                using (var ms = new MemoryStream())
                {
                    new BinaryFormatter().Serialize(ms, dt);
                    tableBytes = ms.ToArray();
                }
                Program.Log("  {0}: {1} rows", procedure, dt.Rows.Count);
            }
            catch (Exception ex) when (ex is ProcedureException || ex is PostgresException || ex is NpgsqlException || ex is FormatException)
            {
                okRes = 0;
                message = ex.Message;
                Program.Log("  {0} failed: {1}", procedure, ex.Message);
            }

            byte[] msg = Encoding.UTF8.GetBytes(message);
            var body = new MemoryStream();
            var bw = new BinaryWriter(body);
            bw.Write(okRes);
            bw.Write(msg.Length);
            bw.Write(msg);
            bw.Write(tableBytes.Length);
            bw.Write(tableBytes);
            bw.Flush();

            var frame = new MemoryStream();
            var fw = new BinaryWriter(frame);
            fw.Write((uint)0xF121FABC);
            fw.Write((ushort)2);
            fw.Write((ushort)1);
            fw.Write((uint)body.Length);
            fw.Write(body.ToArray());
            fw.Flush();
            return new HttpResponse { ContentType = "application/octet-stream", Body = frame.ToArray() };
        }

        /// <summary>Body: Int32 len, port tag, Int32 len, raw capture, Int32 len, print port name (little-endian).</summary>
        private static HttpResponse OrderInputRawData(HttpRequest req)
        {
            var br = new BinaryReader(new MemoryStream(req.Body));
            string portTag = Encoding.UTF8.GetString(br.ReadBytes(br.ReadInt32()));
            byte[] raw = br.ReadBytes(br.ReadInt32());
            string printPort = Encoding.UTF8.GetString(br.ReadBytes(br.ReadInt32()));
            string loginKey = req.Header("__lk");
            Db.Scalar("insert into order_input_raw_data (login_key, shop_id, port_tag, raw_data, print_port_name, is_foreground) " +
                      "values (@p0, coalesce((select shop_id from login_session where login_key = @p0), 0), @p1, @p2, @p3, @p4) returning nid",
                      loginKey, portTag, raw, printPort, req.Header("__fo"));
            return HttpResponse.Json("{\"result\":1}");
        }

        private static double ToDouble(JToken t)
        {
            if (t == null) return 0;
            double d;
            return double.TryParse(t.ToString().Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? d : 0;
        }

        private static double ToDouble(string s)
        {
            double d;
            return double.TryParse((s ?? "").Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? d : 0;
        }

        /// <summary>Geocoding (Address, Keyword), reverse geocoding (Coord) and Transcoord over the stored addresses.</summary>
        private static HttpResponse GeoApi(HttpRequest req)
        {
            var result = new JObject();
            var list = new JArray();
            result["ResultList"] = list;
            if (Db.Scalar("select 1 from company where geo_api_key = @p0 and geo_api_key <> ''", req.Header("__ak")) == null)
            {
                result["ResultMessage"] = "invalid api key";
                return HttpResponse.Json(result.ToString(Newtonsoft.Json.Formatting.None));
            }
            JObject body = JObject.Parse(req.Body.Length > 0 ? req.BodyText() : "{}");
            string type = req.Header("__wt");
            double x = ToDouble(body["Longitude"]), y = ToDouble(body["Latitude"]);
            int radius = (int)ToDouble(body["Radius"]);
            var texts = type.Equals("Keyword", StringComparison.OrdinalIgnoreCase)
                ? new[] { (string)body["Keyword"] ?? "" }
                : new[] { (string)body["Address"] ?? "", (string)body["RoadAddress"] ?? "" };
            foreach (string text in texts)
            {
                DataTable dt = Db.Query("select * from srv_geo_search(@p0, @p1, @p2, @p3, @p4)", type, text, x, y, radius);
                foreach (DataRow r in dt.Rows)
                {
                    var item = new JObject();
                    item["Name"] = (string)r["name"];
                    item["Address"] = (string)r["address"];
                    item["RoadAddress"] = (string)r["road_address"];
                    item["AddressDetail"] = (string)r["address_detail"];
                    item["Longitude"] = (double)r["longitude"];
                    item["Latitude"] = (double)r["latitude"];
                    item["SourceType"] = (string)r["source_type"];
                    list.Add(item);
                }
                if (list.Count > 0) break;
            }
            return HttpResponse.Json(result.ToString(Newtonsoft.Json.Formatting.None));
        }

        /// <summary>Route distance from __sx/__sy to __gx/__gy: a stored route, else the straight line.</summary>
        private static HttpResponse DirectionApi(HttpRequest req)
        {
            var o = new JObject();
            double sx = ToDouble(req.Header("__sx")), sy = ToDouble(req.Header("__sy"));
            double gx = ToDouble(req.Header("__gx")), gy = ToDouble(req.Header("__gy"));
            if (Db.Scalar("select 1 from login_session where login_key = @p0 and state_cd = 1", req.Header("__lk")) == null)
            {
                o["is_success"] = "0";
                o["result_message"] = "로그인 정보가 없습니다.";
            }
            else if (sx == 0 || sy == 0 || gx == 0 || gy == 0)
            {
                o["is_success"] = "0";
                o["result_message"] = "출발지 또는 도착지 좌표가 없습니다.";
            }
            else
            {
                DataRow r = Db.Query("select * from srv_route(@p0, @p1, @p2, @p3)", sx, sy, gx, gy).Rows[0];
                o["is_success"] = "1";
                o["result_message"] = (string)r["source"] == "route" ? "경로 거리" : "직선 거리";
                o["distance"] = (int)r["distance"];
                o["duration"] = (int)r["duration"];
            }
            return HttpResponse.Json(o.ToString(Newtonsoft.Json.Formatting.None));
        }

        private static HttpResponse Static(string relativePath)
        {
            string file = Path.GetFullPath(Path.Combine(WwwDir, relativePath));
            if (!file.StartsWith(Path.GetFullPath(WwwDir)) || !File.Exists(file))
            {
                return HttpResponse.NotFound(relativePath);
            }
            string type = file.EndsWith(".js") ? "application/javascript; charset=utf-8" : "text/html; charset=utf-8";
            return new HttpResponse { ContentType = type, Body = File.ReadAllBytes(file) };
        }

        #endregion

        #region files

        private static HttpResponse Font(string name)
        {
            string file = Path.Combine(FontDir, name);
            if (!Regex.IsMatch(name, @"^[A-Za-z]+\.ttf$") || !File.Exists(file))
            {
                return HttpResponse.NotFound("/support/" + name);
            }
            return new HttpResponse { ContentType = "font/ttf", Body = File.ReadAllBytes(file) };
        }

        private static HttpResponse StoredFile(string path)
        {
            DataTable dt = Db.Query("select content_type, data from file_store where path = @p0", path);
            if (dt.Rows.Count == 0)
            {
                return HttpResponse.NotFound("/" + path);
            }
            return new HttpResponse { ContentType = (string)dt.Rows[0]["content_type"], Body = (byte[])dt.Rows[0]["data"] };
        }

        #endregion

        #region billing and bank check

        private static bool BillingApproved()
        {
            return (Db.Scalar("select value from srv_setting where name = 'billing_approve'") as string) == "1";
        }

        private static bool IsSession(string loginKey)
        {
            return Db.Scalar("select 1 from login_session where login_key = @p0 and state_cd = 1", loginKey ?? "") != null;
        }

        /// <summary>Settles the stored request: approved only when a test has set approval, else declined.</summary>
        private static string[] Settle(string requestId, string gateway)
        {
            long id;
            long.TryParse(requestId, out id);
            bool approve = BillingApproved();
            string message = approve ? "카드 승인이 완료되었습니다." : "카드 승인이 거절되었습니다. (승인 거절)";
            DataRow r = Db.Query("select * from srv_pg_request_settle(@p0, @p1, @p2, @p3)", id, gateway, approve, message).Rows[0];
            return new[] { ((int)r["result_code"]).ToString(), (string)r["result_message"] };
        }

        /// <summary>{third}/pg/gompay/v1/cardpay/approval, /pg/paystory/v1/cardpay/bid and /payment.</summary>
        private static HttpResponse ThirdPartyCardPay(HttpRequest req)
        {
            var o = new JObject();
            if (!IsSession(req.FormValue("reqUserLoginKey")))
            {
                o["resultCode"] = "9001";
                o["resultMessage"] = "로그인 정보가 없습니다.";
            }
            else
            {
                string[] settled = Settle(req.FormValue("reqNid"), req.Path);
                o["resultCode"] = settled[0] == "1" ? "0000" : "8101";
                o["resultMessage"] = settled[1];
            }
            return HttpResponse.Json(o.ToString(Newtonsoft.Json.Formatting.None));
        }

        /// <summary>Card gateways: request id in, answer by ret_cd (onenet: ret_success).</summary>
        private static HttpResponse CardGateway(HttpRequest req)
        {
            var o = new JObject();
            string key = req.FormValue("key");
            string page = req.Path.TrimStart('/');
            bool onenet = page.StartsWith("onenet_");
            if (!IsSession(key))
            {
                if (onenet)
                {
                    o["ret_success"] = "false";
                    o["ret_error"] = "invalid login key";
                    o["ret_message"] = "로그인 정보가 없습니다.";
                }
                else
                {
                    o["ret_cd"] = "9001";
                    o["ret_msg"] = "로그인 정보가 없습니다.";
                }
            }
            else if (page == "onenet_oauth2_request.aspx")
            {
                // an access token for this session, not a payment
                string token = Guid.NewGuid().ToString("N");
                _onenetTokens[token] = key;
                o["ret_success"] = "true";
                o["ret_access_token"] = token;
                o["ret_error"] = "";
            }
            else if (page.StartsWith("onenet_orders_request"))
            {
                string owner;
                if (!_onenetTokens.TryGetValue(req.FormValue("at"), out owner) || owner != key)
                {
                    o["ret_success"] = "false";
                    o["ret_message"] = "인증 토큰이 올바르지 않습니다.";
                }
                else
                {
                    string[] settled = Settle(req.FormValue("rid"), req.Host + req.Path);
                    o["ret_success"] = settled[0] == "1" ? "true" : "false";
                    o["ret_message"] = settled[1];
                    o["ret_id"] = req.FormValue("rid");
                }
            }
            else if (Regex.IsMatch(page, @"^(easypay_request_direct|payjoa_request|payup_request|welcpay_request|welcpay_p1_req|letsparm_request)\.aspx$"))
            {
                string[] settled = Settle(req.FormValue("rid"), req.Host + req.Path);
                o["ret_cd"] = settled[0] == "1" ? "0000" : "8101";
                o["ret_msg"] = settled[1];
                o["r_cno"] = settled[0] == "1" ? req.FormValue("rid") : "";
            }
            else
            {
                return HttpResponse.NotFound(req.Host + req.Path);
            }
            return HttpResponse.Json(o.ToString(Newtonsoft.Json.Formatting.None));
        }

        /// <summary>Account-holder check against the stored accounts; the three keys are always present.</summary>
        private static HttpResponse BankAccountName(HttpRequest req)
        {
            DataRow r = Db.Query("select * from srv_bank_account_check(@p0, @p1, @p2)",
                req.FormValue("bankName"), req.FormValue("accountNum"), req.FormValue("accountName")).Rows[0];
            var o = new JObject();
            o["resultCode"] = (string)r["result_code"];
            o["resultMessage"] = (string)r["result_message"];
            o["accountName"] = (string)r["account_name"];
            return HttpResponse.Json(o.ToString(Newtonsoft.Json.Formatting.None));
        }

        /// <summary>Local only: a test's own call that sets card approval (approve=1) or declines (approve=0).</summary>
        private static HttpResponse Admin(HttpRequest req)
        {
            if (req.Path == "/admin/billing")
            {
                string approve = req.Query["approve"] ?? req.FormValue("approve");
                if (approve == "0" || approve == "1")
                {
                    Db.Scalar("update srv_setting set value = @p0 where name = 'billing_approve'", approve);
                }
                return HttpResponse.Json(string.Format("{{\"billing_approve\":\"{0}\"}}", BillingApproved() ? "1" : "0"));
            }
            return HttpResponse.NotFound(req.Path);
        }

        #endregion
    }
}
