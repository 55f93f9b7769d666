using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using TelsaVan.ShopUserPc.Model;
using TelsaVan.ShopUserPc.Object;
using Xunit;

namespace ShopUserPc.Tests
{
    /// <summary>
    /// The login against the running back-end stand-in (ObjLoginUser) and a saving procedure's result
    /// (ObjProcedureResult).
    /// </summary>
    public class CoreTests
    {
        private const string AppKey = "EB19CA8A-CED8-44C4-83A2-5742492D19C6";
        private static readonly Assembly Shop = typeof(ObjLoginUser).Assembly;
        private static readonly object App = Shop.GetType("TelsaVan.ShopUserPc.AppMain.AppCore").GetProperty("Instance").GetValue(null);

        private static object Call(string method, params object[] args)
        {
            MethodInfo m = App.GetType().GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
                              .First(x => x.Name == method && x.GetParameters().Length == args.Length);
            return m.Invoke(App, args);
        }

        private static string LoginUrl()
        {
            Call("SetAppKey", AppKey);
            Call("SetWebRestBaseUri", "https://rest.shopapi.example/rest");
            return (string)Call("GetLoginRequestUrl");
        }

        [Fact]
        public void Login_SeedUserGetsASessionAndItsShopUserData()
        {
            var user = (ObjLoginUser)Call("GetLoginUserObj");
            bool sslError;
            Assert.True(user.RequestWebLogin(LoginUrl(), AppKey, (int)Call("GetAppVersion"), 0, "shop01", "1234", out sslError));
            Assert.NotEqual("", user.login_unique_key);
            Assert.Equal(1, user.shop_id);

            // the form's next step: the user's data read back through the session key
            user.shop_name = "";
            Assert.True(user.ReadShopUserData());
            Assert.NotEqual("", user.shop_name);
            Assert.Equal("shop01", user.login_id);
        }

        [Fact]
        public void Login_WrongPasswordAnswersWithoutKeyAndWithTheServersReason()
        {
            var user = new ObjLoginUser();
            bool sslError;
            Assert.True(user.RequestWebLogin(LoginUrl(), AppKey, 1211, 0, "shop01", "wrong", out sslError));
            Assert.Equal("", user.login_unique_key);
            Assert.NotEqual("", user.login_result_message);
        }

        [Fact]
        public void PcCertifyRequest_ResultCarriesTheServersMessage()
        {
            // shop02 needs its PC certified: the login answers with key and question (21), then the
            // login form's request is saved and answered with a message to show
            var user = new ObjLoginUser();
            bool sslError;
            Assert.True(user.RequestWebLogin(LoginUrl(), AppKey, 1211, 0, "shop02", "1234", out sslError));
            Assert.Equal(21, user.login_encrypt_key);

            var result = new ObjProcedureResult(0, 0L, "");
            DataTable dt = ModelDBServer.DbConnect(new Dictionary<string, object> { { "@_login_key", user.login_unique_key } },
                ModelDBServer.PROCEDURE.csp_CompanyUserPcCertify_Request, true);
            Assert.True(result.SetResult(dt));
            Assert.Equal(1, result.ResultCode);
            Assert.NotEqual("", result.ResultMessage);
        }

        [Fact]
        public void SyncServer_ALoginWithoutSyncAddressDoesNotThrowOutOfTheConnectionThread()
        {
            // GetSyncServerIP gives "" when the login names no sync server; the form still starts the
            // connection thread, whose body must end quietly (an exception there ends the program)
            Type type = Shop.GetType("TelsaVan.ShopUserPc.Model.ModelSyncServer");
            object sync = Activator.CreateInstance(type, "", 0);
            Assert.Null(Record.Exception(() => type.GetMethod("RunningLoop").Invoke(sync, null)));
            Assert.False((bool)type.GetMethod("IsRunning").Invoke(sync, null));
        }

        [Fact]
        public void DataTableReply_LoadsATableAndRefusesOtherCoreTypes()
        {
            // the getDataTable body as the stand-in frames it: okRes 1, empty message, table length, table
            Func<object, DataTable> parse = graph =>
            {
                var ms = new System.IO.MemoryStream();
                new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Serialize(ms, graph);
                byte[] table = ms.ToArray(), body = new byte[12 + table.Length];
                BitConverter.GetBytes(1).CopyTo(body, 0);
                BitConverter.GetBytes(table.Length).CopyTo(body, 8);
                table.CopyTo(body, 12);
                var conn = new TelsaVan.ShopUserPc.Utility.KnWebRestDbConnection();
                var dt = (DataTable)conn.GetType().GetMethod("ParsingToDataTableFromBodyData", BindingFlags.NonPublic | BindingFlags.Instance)
                                        .Invoke(conn, new object[] { body, body.Length });
                Assert.True(dt != null || conn.GetLastError().Contains("not allowed"), conn.GetLastError());
                return dt;
            };
            var sent = new DataTable("T");
            sent.Columns.Add("shop_id", typeof(int));
            sent.Rows.Add(1);
            Assert.Equal(1, parse(sent).Rows[0]["shop_id"]);
            Assert.Null(parse(new System.Collections.Hashtable { { "k", 1 } }));
        }
    }
}
