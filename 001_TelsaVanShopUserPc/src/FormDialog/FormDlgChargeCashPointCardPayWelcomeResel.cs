/*
 * Hosts the card host's charge page in a WebBrowser inside a modal dialog. InitDlgControl builds
 * request headers carrying an authorization value, the app key and the login key. It then picks
 * the host from the environment and navigates to ChargePageName. The class is ComVisible and set
 * as ObjectForScripting, which WebBrowser requires, so page script can call its public methods
 * through window.external. OnCallbackWebCloseForm is the method the page uses to close the dialog.
 */
using Lanlabex;
using Lanlabex.Utility;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Utility;
using System;
using System.Net;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Security.Permissions;
using System.Windows.Forms;
using DevExpress.XtraEditors;





namespace TelsaVan.ShopUserPc.FormDialog
{
    [
        ComVisible(true),
        PermissionSetAttribute(
            SecurityAction.Demand,
            Name = "FullTrust")
    ]

    public partial class FormDlgChargeCashPointCardPayWelcomeResel : FormDlgBase
    {
        
        /// <summary>
        /// Agency code passed in by the caller and kept for the dialog's lifetime.
        /// </summary>
        private int _shopCardChargeAgencyCd = 0;
        public FormDlgChargeCashPointCardPayWelcomeResel(int shopCardChargeAgencyCd)
        {
            InitializeComponent();
            SetFont();
            _shopCardChargeAgencyCd = shopCardChargeAgencyCd;

            InitDlgControl();
        }

        private void SetFont()
        {
            KnFontManager.SetControlFont(this);
        }

        /// <summary>
        /// The card host's charge page that this dialog opens.
        /// </summary>
        protected virtual string ChargePageName
        {
            // Page name for the base dialog. A subclass can override it to load a different page
            // on the same hosts, because every URL below is built from this property.
            get { return "allat_pay_cashpoint_charge.aspx"; }
        }

        private void InitDlgControl()
        {

            // The headers form one string of name:value pairs separated by CRLF, the form
            // WebBrowser.Navigate accepts for additional headers. They are sent only with this
            // first request, not with later navigations inside the page.
            string headers = string.Format("{0}:{1}\r\n{2}:{3}\r\n{4}:{5}",
                                            "Authorization", "YOUR_CARD_AUTHORITY_KEY",
                                            "__ak", AppCore.Instance.GetAppKey(),
                                            "__lk", AppCore.Instance.GetLoginUserLoginKey()
                                            );

            webBrowser.AllowWebBrowserDrop = false;                // 끌어놓기로 다른곳으로 이동 - 이컨트롤 호출자에 위임
            webBrowser.IsWebBrowserContextMenuEnabled = false;     // 오른쪽 마우스 메뉴표시
            webBrowser.WebBrowserShortcutsEnabled = false;         // F5 Key방지

            // window.external를 사용하려면 아래 한 줄을 추가해줘야 한다.  
            // 웹페이지에서 external.CsharpFunction()으로 Dialog에 C# 함수를 실행 시킬 수 있다.
            webBrowser.ObjectForScripting = this;

            string url = "";
            // Production uses its own host; staging, QA and any other environment share the
            // development host.
            switch (AppCore.Instance.getHostEnviroment())
            {
                case AppDefine.HOST_ENVIRONMENT.PRODUCTION:
                    url = "https://card.shopapi.example/" + ChargePageName;
                    break;

                case AppDefine.HOST_ENVIRONMENT.STAGING:
                    url = "https://dev-card.shopapi.example/" + ChargePageName;
                    break;

                case AppDefine.HOST_ENVIRONMENT.QA:
                    url = "https://dev-card.shopapi.example/" + ChargePageName;
                    break;

                default:
                    url = "https://dev-card.shopapi.example/" + ChargePageName;
                    break;
            }

            if (!string.IsNullOrWhiteSpace(url))
                webBrowser.Navigate(url, null, null, headers);
        }


        #region 비쥬얼 웹에서 호출
        /// <summary>
        /// Invoked from page script through window.external. InvokeRequired decides whether Close
        /// must be marshalled to the thread that owns the form. Closing ends the modal ShowDialog
        /// call in the caller.
        /// </summary>
        public void OnCallbackWebCloseForm()
        {
            try
            {
                if (this.InvokeRequired)
                {
                    this.Invoke((MethodInvoker)delegate
                    {
                        Close();
                    });
                }
                else
                {
                    Close();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

    }
}
