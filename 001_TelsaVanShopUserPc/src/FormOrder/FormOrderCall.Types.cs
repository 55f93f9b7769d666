/*
 * Declares the callback and close-notification delegate types and the sub-tab enum used by the
 * order-call form.
 */
using TelsaVan.ShopUserPc.Controls;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using TelsaVan.ShopUserPc.Protocol;
using TelsaVan.ShopUserPc.Utility;
using TelsaVan.ShopUserPc.Object;
using System.Windows.Forms;
using Lanlabex.Utility;
using Newtonsoft.Json;
using DevExpress.Utils.DirectXPaint;
using DevExpress.XtraBars.Docking.Helpers;
using DevExpress.XtraEditors;

namespace TelsaVan.ShopUserPc.FormOrder
{
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public partial class FormOrderCall : FormOrderBase
    {
        public delegate void DlgOrderCallbackFunc(long key);

        public delegate void OnCloseEventHandler(FormOrderCall form);

        /// <summary>
        /// Sub-tab kinds. MENU takes the implicit value 1, after ADDRESS at 0.
        /// </summary>
        enum SUB_TAB_PAGE_TYPE
        {
            ADDRESS = 0,
            MENU,
        }
    }
}
