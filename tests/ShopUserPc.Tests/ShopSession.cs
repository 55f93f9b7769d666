using System.Linq;
using TelsaVan.ShopUserPc.Object;
using Xunit;

namespace ShopUserPc.Tests
{
    /// <summary>
    /// The program's AppCore and the login dialog's web login as the seed shop's user (once per test
    /// run), shared by the test classes that run logged in; and the answer to the program's modal dialogs.
    /// </summary>
    internal static class ShopSession
    {
        internal static readonly object App = typeof(ObjOrder).Assembly.GetType("TelsaVan.ShopUserPc.AppMain.AppCore").GetProperty("Instance").GetValue(null);

        internal static object Call(string method, params object[] args)
        {
            return App.GetType().GetMethods().First(m => m.Name == method && m.GetParameters().Length == args.Length).Invoke(App, args);
        }

        /// <summary>A timer, not yet started, that gives each open modal dialog the answer.</summary>
        internal static System.Windows.Forms.Timer AnswerModalDialogs(System.Windows.Forms.DialogResult answer)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (System.Windows.Forms.Form f in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal).ToList())
                {
                    f.DialogResult = answer;
                }
            };
            return timer;
        }

        internal static ObjLoginUser Login()
        {
            var user = (ObjLoginUser)Call("GetLoginUserObj");
            if (user.login_unique_key.Length == 0)
            {
                const string appKey = "EB19CA8A-CED8-44C4-83A2-5742492D19C6";
                Call("SetAppKey", appKey);
                Call("SetWebRestBaseUri", "https://rest.shopapi.example/rest");
                bool isSslError;
                Assert.True(user.RequestWebLogin((string)Call("GetLoginRequestUrl"), appKey, (int)Call("GetAppVersion"), 0, "shop01", "1234", out isSslError));
            }
            return user;
        }
    }
}
