using System;
using System.Windows.Forms;
using TelsaVan.ShopUserPc.AppMain;

namespace TelsaVan.ShopUserPc
{
    static class Program
    {
        /// <summary>
        /// The shop program's start: AppCore reads the brand, shows the login dialog and swaps the main form.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            ApplicationContext context = AppCore.Instance.InitInstance();
            if (context != null)
            {
                Application.Run(context);
            }
        }
    }
}
