using System;
using System.Linq;
using System.Reflection;
using Callalio.PcLibrary;
using TelsaVan.ShopUserPc.Object;
using Xunit;

namespace ShopUserPc.Tests
{
    /// <summary>
    /// The start-up path before the login: the brand read through the back-end stand-in (AppCore) and
    /// the login dialog's saved choices read back from config.ini on the next start (ModelProgramSetup).
    /// </summary>
    public class StartupTests
    {
        private const string AppKey = "EB19CA8A-CED8-44C4-83A2-5742492D19C6";
        private const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        private static readonly Assembly Shop = typeof(ObjLoginUser).Assembly;
        private static readonly Type AppCoreType = Shop.GetType("TelsaVan.ShopUserPc.AppMain.AppCore");
        private static readonly Type SetupType = Shop.GetType("TelsaVan.ShopUserPc.Model.ModelProgramSetup");

        private static object Call(Type type, object target, string method, params object[] args)
        {
            MethodInfo m = type.GetMethods(All).First(x => x.Name == method && x.GetParameters().Length == args.Length);
            return m.Invoke(target, args);
        }

        private static object Field(object target, string name)
        {
            return target.GetType().GetField(name, All).GetValue(target);
        }

        [Fact]
        public void BrandCode_LoadsTheBrandsKeyTypeAndRestBase()
        {
            // as after the brand-code dialog: no key yet, the seed brand's code
            object app = AppCoreType.GetProperty("Instance").GetValue(null);
            AppCoreType.GetField("_appKey", All).SetValue(app, "");
            AppCoreType.GetField("_appSubBrandCode", All).SetValue(app, "BELVITO");
            AppCoreType.GetField("_appBrandInfo", All).SetValue(app, null);

            Assert.True((bool)Call(AppCoreType, app, "LoadAppBrandInfo"));
            Assert.Equal(AppKey, (string)Call(AppCoreType, app, "GetAppKey"));
            Assert.Equal("BELVITO", Field(app, "_appType").ToString());
            Assert.StartsWith("https://rest.shopapi.example/", (string)Call(AppCoreType, app, "GetLoginRequestUrl"));
        }

        [Fact]
        public void LoginChoices_AreThereAgainAfterARestart()
        {
            object setup = SetupType.GetProperty("Instance").GetValue(null);
            Call(SetupType, null, "SaveLoginSetup", true, true, "shop01", "1234");

            // a new start: config.ini read anew, the settings back to their defaults, then loaded
            KnConfig.prepareInstance(null);
            Call(SetupType, setup, "Init");
            Call(SetupType, null, "LoadLoginSetup");
            Assert.True((bool)Field(setup, "_isSaveLoginPw"));
            Assert.True((bool)Field(setup, "_isUseAutoLogin"));
            Assert.Equal("shop01", Field(setup, "_pcLoginId"));
            Assert.Equal("1234", Field(setup, "_pcLoginPw"));
            Assert.NotEqual("1234", KnConfig.getInstance().readString("RUNNING_ENVIROMENT", "pc_login_pw", ""));

            // without "save password" the ID stays and the password is not kept
            Call(SetupType, null, "SaveLoginSetup", false, false, "shop01", "1234");
            KnConfig.prepareInstance(null);
            Call(SetupType, setup, "Init");
            Call(SetupType, null, "LoadLoginSetup");
            Assert.False((bool)Field(setup, "_isSaveLoginPw"));
            Assert.False((bool)Field(setup, "_isUseAutoLogin"));
            Assert.Equal("shop01", Field(setup, "_pcLoginId"));
            Assert.Equal("", KnConfig.getInstance().readString("RUNNING_ENVIROMENT", "pc_login_pw", "x"));
        }
    }
}
