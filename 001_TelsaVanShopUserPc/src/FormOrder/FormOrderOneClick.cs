/*
 * Shows the logged-in shop's one-click delivery areas as a grid of buttons and turns a button
 * click into a delivery order handed to the main window. LoadLocateList fetches the areas for the
 * shop ID into _locateList and rebuilds the buttons from it. A successful add, the clear-all
 * action and the reload button each end by calling LoadLocateList again, so the panel is redrawn
 * from the server after a change. Each button carries its area object in Tag, and the click
 * handler reads it back from there.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Lanlabex.Utility;

using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Controls;
using TelsaVan.ShopUserPc.Model;
using TelsaVan.ShopUserPc.Object;
using TelsaVan.ShopUserPc.Utility;

namespace TelsaVan.ShopUserPc.FormOrder
{
    /// <summary>
    /// 원클릭 오더 : the shop's one-click delivery areas as buttons; a click opens a one-click
    /// delivery order for that area. The main window keeps one instance and shows it in a tab.
    /// </summary>
    public partial class FormOrderOneClick : FormOrderBase
    {
        public delegate void OnCloseEventHandler();
        /// <summary>
        /// Raised by the close button; the owner decides what closing means, since FormClosing
        /// cancels user closes.
        /// </summary>
        public event OnCloseEventHandler _onCloseEvent;

        /// <summary>
        /// Button size in pixels; SetLocateButtons adds a 4-pixel gap to each, so one cell step is
        /// 154 by 74.
        /// </summary>
        private const int CELL_WIDTH = 150;
        private const int CELL_HEIGHT = 70;
        /// <summary>
        /// Used only by the fallback layout, when no area has a stored cell.
        /// </summary>
        private const int CELL_COLUMN_COUNT = 5;

        /// <summary>
        /// Cleared and refilled on each load, so a reload never duplicates areas.
        /// </summary>
        private List<ObjOneclickDeliveryLocate> _locateList = new List<ObjOneclickDeliveryLocate>();

        public FormOrderOneClick()
        {
            InitializeComponent();
            // Called after InitializeComponent so the designer's controls exist when fonts are
            // applied.
            SetFont();
        }

        private void SetFont()
        {
            KnFontManager.SetControlFont(this);
        }

        private void FormOrderOneClick_Load(object sender, EventArgs e)
        {
            LoadLocateList();
        }

        private void LoadLocateList()
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                DataTable dt = ModelDBServer.DbConnect(new Dictionary<string, object>()
                {
                    { "@_shop_id", AppCore.Instance.GetLoginUserShopID() },
                }, ModelDBServer.PROCEDURE.csp_ShopOneclickDeliveryLocate_List4, true);

                // A null table leaves the list empty, and SetLocateButtons then clears the panel.
                _locateList.Clear();
                if (dt != null)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        ObjOneclickDeliveryLocate obj = new ObjOneclickDeliveryLocate();
                        obj.InitObj();
                        obj.SetObj(dr);
                        _locateList.Add(obj);
                    }
                }
                SetLocateButtons();
            }
            catch (Exception ex)
            {
                AppCore.DetectException(ex.Message, false, true);
            }
            finally
            {
                // Runs on success and on failure, so the wait cursor never stays on.
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Each area sits in its table cell (table_x, table_y); when no area has a cell the areas
        /// are laid out in list order.
        /// </summary>
        private void SetLocateButtons()
        {
            PnLocate.Controls.Clear();

            // One area with a positive cell coordinate switches every area to its stored cell; in
            // that mode, areas stored at (0,0) are placed in the top-left cell.
            bool isUseTable = _locateList.Exists(f => 0 < f.table_x || 0 < f.table_y);
            for (int i = 0; i < _locateList.Count; i++)
            {
                ObjOneclickDeliveryLocate obj = _locateList[i];
                // In the fallback layout, list index 7 gives column 7 % 5 = 2 and row 7 / 5 = 1.
                int x = isUseTable ? obj.table_x : i % CELL_COLUMN_COUNT;
                int y = isUseTable ? obj.table_y : i / CELL_COLUMN_COUNT;

                ExButton btn = new ExButton();
                btn.FlatStyle = FlatStyle.Flat;
                // Forces the alpha byte to 255, so a stored RGB value shows opaque. For example,
                // 0x00FFCC00 becomes 0xFFFFCC00, and a value of 0 shows white.
                btn.BackColor = (0 == obj.table_color) ? Color.White : Color.FromArgb(obj.table_color | unchecked((int)0xFF000000));
                // Column 2, row 1 lands at (4 + 2*154, 4 + 1*74) = (312, 78).
                btn.Location = new Point(4 + x * (CELL_WIDTH + 4), 4 + y * (CELL_HEIGHT + 4));
                btn.Size = new Size(CELL_WIDTH, CELL_HEIGHT);
                btn.Text = string.Format("{0}\n{1}원", obj.locate_name, KnUtil.FormatMoney(obj.delivery_cost));
                btn.Tag = obj;
                btn.Click += LocateButton_Click;
                PnLocate.Controls.Add(btn);
            }
        }

        private void LocateButton_Click(object sender, EventArgs e)
        {
            // Tag holds the area set in SetLocateButtons; anything else is ignored.
            ObjOneclickDeliveryLocate locate = ((Control)sender).Tag as ObjOneclickDeliveryLocate;
            if (locate == null)
            {
                return;
            }

            ObjOrder order = new ObjOrder();
            order.arv_locate_name = locate.locate_name;
            order.arv_locate_memo = locate.memo;
            order.shop_cost = locate.delivery_cost;
            // Fixed marker on the cost memo for orders started from this form.
            order.shop_cost_memo = "원클릭";
            AppCore.Instance.AppMainform.DeliveryOrderCallback(order, FormOrderDelivery.DELIVERYORDERPOPUPTYPE.ONECLICK);
        }

        private void BtnAdd_Click(object sender, EventArgs e)
        {
            ObjOneclickDeliveryLocate obj = new ObjOneclickDeliveryLocate();
            obj.InitObj();
            obj.locate_name = TexteditLocateName.Text.Trim();
            // Commas are stripped first, so "3,000" parses as 3000.
            obj.delivery_cost = KnUtil.ParseInt32(TexteditDeliveryCost.Text.Replace(",", ""));
            obj.memo = TexteditMemo.Text.Trim();

            string message = obj.GetSaveValidCheckMessage();
            // A null message means the area passed the check.
            if (null != message)
            {
                KnDevexpressFunc.ShowMessage(message, MessageBoxIcon.Warning);
                return;
            }

            ObjProcedureResult result = obj.AddShopOneclickDeliveryLocateToDB(AppCore.Instance.GetLoginUserShopID());
            // A positive result code counts as success; otherwise the server's message is shown
            // and the inputs are kept.
            if (0 < result.ResultCode)
            {
                TexteditLocateName.Text = "";
                TexteditDeliveryCost.Text = "";
                TexteditMemo.Text = "";
                LoadLocateList();
            }
            else
            {
                KnDevexpressFunc.ShowMessage(result.ResultMessage, MessageBoxIcon.Warning);
            }
        }

        private void BtnClear_Click(object sender, EventArgs e)
        {
            // Nothing is deleted unless the user answers Yes.
            if (DialogResult.Yes != KnDevexpressFunc.ShowMessage("원클릭 지역을 모두 삭제 하시겠습니까?", "원클릭 지역 삭제", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                return;
            }

            ModelDBServer.DbConnectReturnNone(new Dictionary<string, object>()
            {
                { "@_shop_id", AppCore.Instance.GetLoginUserShopID() },
            }, ModelDBServer.PROCEDURE.csp_ShopOneclickDeliveryLocate_ClearList, true);
            LoadLocateList();
        }

        private void BtnReload_Click(object sender, EventArgs e)
        {
            LoadLocateList();
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            // The null check stops a close click from throwing when nobody has subscribed.
            if (null != _onCloseEvent)
            {
                _onCloseEvent();
            }
        }

        /// <summary>
        /// The main window reuses this instance, so a close from its tab only removes the tab.
        /// </summary>
        private void FormOrderOneClick_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (CloseReason.UserClosing == e.CloseReason)
            {
                // Only user closes are cancelled; other close reasons, such as application exit,
                // still close the form.
                e.Cancel = true;
            }
        }
    }
}
