/*
 * Shows an order's delivery-point fields read-only beside an embedded web map. The constructor
 * stores the order and calls SetControl, which loads the map page centered on the departure
 * coordinates and starts timer_line. On its first successful tick the timer stops itself. It then
 * sends the page at most one departure-to-arrival line as JSON, or a clear call, and recenters the
 * map. If a tick throws, for example because the page has not loaded its scripts yet, the timer
 * restarts at a 100 ms interval and retries until a tick succeeds.
 */
#region Using Directives

using System;
using System.Net.Json;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Windows.Forms;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Object;
using TelsaVan.ShopUserPc.Utility;

#endregion Using Directives

namespace TelsaVan.ShopUserPc.FormPopup
{
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public partial class FormPopupOrderMap : FormPopupBase
    {
        #region Construction and Destruction

        /// <summary>
        /// The order matters: _objOrder must be assigned before SetControl, which reads it to fill
        /// the fields and start the timer.
        /// </summary>
        public FormPopupOrderMap(Form parent, ObjOrder obj)
        {
            this.InitializeComponent();
            this.SetFont();
            Lanlabex.Utility.KnUtil.SetDlgLocationParentCenter(parent, this);

            this._objOrder = obj;

            this.SetControl();
        }

        private void SetFont()
        {
            KnFontManager.SetControlFont(this);
            KnFontManager.SetControlFont(this.textedit_arv_locate_memo);
            KnFontManager.SetControlFont(this.textedit_arv_locate_alternative_address);
            KnFontManager.SetControlFont(this.textedit_arv_locate_address);
            KnFontManager.SetControlFont(this.textedit_arv_locate_name);
            KnFontManager.SetControlFont(this.textedit_order_num);
        }

        #endregion Construction and Destruction

        #region MemberVariables
        /// <summary>
        /// While this is null, SetControl leaves the fields empty and never starts timer_line, so
        /// no line or recenter happens.
        /// </summary>
        private ObjOrder _objOrder = null;

        #endregion MemberVariables

        #region EventListener

        private void SetControl()
        {
            if (this._objOrder != null)
            {
                this.textedit_order_num.Text = this._objOrder.order_num;
                this.textedit_arv_locate_name.Text = this._objOrder.arv_locate_name;
                this.textedit_arv_locate_address.Text = this._objOrder.arv_locate_address;
                this.textedit_arv_locate_alternative_address.Text = this._objOrder.arv_locate_alternative_address;
                this.textedit_arv_locate_memo.Text = this._objOrder.arv_locate_memo;

                double crypt_x = this._objOrder.dpt_locate_crypt_x;
                double crypt_y = this._objOrder.dpt_locate_crypt_y;
                // The company fallback applies only when both values are zero. For example, (0,
                // 37.5) keeps the departure values.
                if (0.0 == crypt_x && 0.0 == crypt_y)
                {
                    crypt_x = AppCore.Instance.GetLoginCompanyObj().locate_crypt_x;
                    crypt_y = AppCore.Instance.GetLoginCompanyObj().locate_crypt_y;
                }
                try
                {
                    // If building the Uri throws, the browser is hidden. The timer is still
                    // started below, and its failing ticks will keep retrying.
                    this.web_map.Url = new Uri(this.GetMapUrl(crypt_x, crypt_y));
                    this.web_map.AllowWebBrowserDrop = false;
                    this.web_map.IsWebBrowserContextMenuEnabled = false;   // 우측버튼 메뉴  
                    this.web_map.WebBrowserShortcutsEnabled = false;       // 단축키(ctrl-n, F5, 등등 모두) 
                    // Setting ObjectForScripting requires the class to be COM-visible, which is
                    // why the class carries ComVisible(true).
                    this.web_map.ObjectForScripting = this; // javascript에서 외부 호출할 class
                }
                catch (Exception)
                {
                    this.web_map.Visible = false;
                }

                // 지도상 라인 표시
                this.timer_line.Enabled = true;
                this.timer_line.Start();
            }
        }

        /// <summary>
        /// Skips when either coordinate is zero, unlike the both-zero tests elsewhere. It also does
        /// nothing before the document body exists, and it does not retry on its own.
        /// </summary>
        private void SetMapCenter(double x, double y)
        {
            if (0.0 == x || 0.0 == y)
            {
                return;
            }

            if (null != this.web_map.Document && null != this.web_map.Document.Body)
            {
                this.web_map.Document.InvokeScript("setCenter", new object[] { x, y });
                return;
            }
        }

        /// <summary>
        /// GetMapUrl(127.1, 37.5) yields the base URL plus
        /// "?lat=37.5&amp;lng=127.1&amp;lev=4&amp;mv=" and the current time as yyyyMMddHHmmss, so
        /// reopening in a later second requests a different URL.
        /// </summary>
        private string GetMapUrl(double x, double y)
        {
            // x = lng(longitude). y = lat(latitude)
            string strUrl = string.Format("{0}?{1}={2}&{3}={4}&{5}={6}&mv={7}", AppCore.Instance.GetWebMapDriverControlUrl(), "lat", y, "lng", x, "lev", 4, System.DateTime.Now.ToString("yyyyMMddHHmmss"));
            return strUrl;
        }

        private void TimerLine_Tick(object sender, EventArgs e)
        {
            try
            {
                if (null != this.web_map || null != this.web_map.Document)
                {
                    // Stopping first makes a successful tick run only once. Only the catch below
                    // restarts the timer.
                    this.timer_line.Stop();

                    JsonArrayCollection arrLines = new JsonArrayCollection();
                    // A line is added only when both arrival values are nonzero. The departure
                    // values are not checked and may be zero.
                    if (0.0 != this._objOrder.arv_locate_crypt_x && 0.0 != this._objOrder.arv_locate_crypt_y)
                    {
                        JsonObjectCollection objLine = new JsonObjectCollection();
                        if (null != objLine)
                        {
                            objLine.Add(new JsonNumericValue("dpt_x", this._objOrder.dpt_locate_crypt_x));
                            objLine.Add(new JsonNumericValue("dpt_y", this._objOrder.dpt_locate_crypt_y));
                            objLine.Add(new JsonNumericValue("arv_x", this._objOrder.arv_locate_crypt_x));
                            objLine.Add(new JsonNumericValue("arv_y", this._objOrder.arv_locate_crypt_y));
                            arrLines.Add(objLine);
                        }
                    }

                    double crypt_x = this._objOrder.arv_locate_crypt_x;
                    double crypt_y = this._objOrder.arv_locate_crypt_y;
                    // The center is chosen in order: arrival, then departure, then the login
                    // company. Each step falls back only when both values of the previous one are
                    // zero.
                    if (0.0 == crypt_x && 0.0 == crypt_y)
                    {
                        crypt_x = this._objOrder.dpt_locate_crypt_x;
                        crypt_y = this._objOrder.dpt_locate_crypt_y;
                    }
                    if (0.0 == crypt_x && 0.0 == crypt_y)
                    {
                        crypt_x = AppCore.Instance.GetLoginCompanyObj().locate_crypt_x;
                        crypt_y = AppCore.Instance.GetLoginCompanyObj().locate_crypt_y;
                    }
                    this.SetMapCenter(crypt_x, crypt_y);
                    // An empty array means no drawable line, so the page is told to clear any line
                    // instead of receiving "[]".
                    if (0 >= arrLines.Count)
                    {
                        this.web_map.Document.InvokeScript("setShopOrderLineClear");
                    }
                    else
                    {
                        this.web_map.Document.InvokeScript("setShopOrderLines", new object[] { arrLines.ToString() });
                    }
                }
            }
            catch (Exception)
            {
                // Any failure, including a script call on a page that is not ready, schedules
                // another attempt after 100 ms.
                this.timer_line.Stop();
                this.timer_line.Interval = 100;
                this.timer_line.Start();
            }
        }
        #endregion EventListener
    }
}
