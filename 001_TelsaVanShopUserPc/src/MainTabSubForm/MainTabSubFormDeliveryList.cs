/*
 * Shows one day's delivery orders for the logged-in shop in a DevExpress grid or tile view bound
 * to the DataTable _dtOrder. SearchData replaces that table from one of two stored procedures,
 * chosen by whether the date picker is on today, and SetSummary then recounts it. OnObjChange
 * patches a single row when an order changes, and plays a sound or voice when it does. Row actions
 * all start from GetFocusedOrder, which turns the focused row into an ObjOrder. Cell texts and
 * colours are worked out per cell from the raw row values, and a timer forces a relayout so the
 * clock-based texts move on. OnObjChange and SetShopCashChargeInfoDelegate re-post themselves to
 * the UI thread when they are called from another thread.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Tile;

using Lanlabex.Utility;

using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.FormOrder;
using TelsaVan.ShopUserPc.FormPopup;
using TelsaVan.ShopUserPc.Model;
using TelsaVan.ShopUserPc.Object;
using TelsaVan.ShopUserPc.Utility;

namespace TelsaVan.ShopUserPc.MainTabSubForm
{
    /// <summary>
    /// 배달목록 : the shop's delivery orders of one day (today by default), kept current from the
    /// sync server's order changes; it also feeds the main window's counter and hold-order widgets.
    /// </summary>
    public partial class MainTabSubFormDeliveryList : MainTabSubFormBase
    {
        private readonly IEventAggregator _eventAggregator;

        /// <summary>
        /// The table bound to gridControl. It stays null until the first SearchData that gets data
        /// back, and each later search replaces it as a whole. Its rows are keyed by order_id so
        /// that OnObjChange can Find them.
        /// </summary>
        private DataTable _dtOrder = null;

        public MainTabSubFormDeliveryList(IEventAggregator eventAggregator)
        {
            InitializeComponent();

            _eventAggregator = eventAggregator;

            SetFont();
            InitControl();
        }

        private void SetFont()
        {
            KnFontManager.SetControlFont(this);
        }

        private void InitControl()
        {
            // Starting on today makes the first load use the today procedure, and that load also
            // feeds the main window's widgets.
            dateedit_search.DateTime = DateTime.Now;

            KnDevexpressFunc.GridviewSetMainStyle(gridControl, this.Font);
            gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView.OptionsCustomization.AllowQuickHideColumns = false;
            gridView.OptionsMenu.EnableColumnMenu = false;
            gridView.OptionsView.ShowIndicator = true;
            gridView.OptionsView.ColumnAutoWidth = false;
            gridView.IndicatorWidth = 50;

            // The columns are built from the display list before the first SearchData binds any
            // data.
            RemoteOrderColumnRefreshAll();
            SetViewSummaryDelegate();
            SetViewTypeChangeDelegate();
        }

        /// <summary>
        /// Reloads through the same path as the Load event and the search button.
        /// </summary>
        public override void RefreshSub()
        {
            SearchData();
        }

        private void MainTabSubFormDeliveryList_Load(object sender, EventArgs e)
        {
            SearchData();
        }

        #region 조회

        /// <summary>
        /// Only the date parts are compared. If the picker was set to today and the clock then
        /// passes midnight, this turns false. The next search then uses the past procedure, and
        /// updates stop reaching the grid.
        /// </summary>
        private bool IsTodayView()
        {
            return dateedit_search.DateTime.Date == DateTime.Now.Date;
        }

        /// <summary>
        /// Today's list comes from csp_Order_List_Today3, another day from csp_Order_List_Past2.
        /// </summary>
        public void SearchData()
        {
            try
            {
                // The finally block puts the cursor back on every path, including the early return
                // when no table comes back.
                Cursor = Cursors.WaitCursor;

                Dictionary<string, object> dic = new Dictionary<string, object>()
                {
                    { "@_shop_id", AppCore.Instance.GetLoginUserShopID() },
                };

                DataTable dt = null;
                if (IsTodayView())
                {
                    dt = ModelDBServer.DbConnect(dic, ModelDBServer.PROCEDURE.csp_Order_List_Today3, true);
                }
                else
                {
                    // From and to get the same integer, so the past query covers exactly the
                    // chosen day.
                    dic.Add("@_fr_dt", KnUtil.GetIntDateYMD(dateedit_search.DateTime));
                    dic.Add("@_to_dt", KnUtil.GetIntDateYMD(dateedit_search.DateTime));
                    dt = ModelDBServer.DbConnect(dic, ModelDBServer.PROCEDURE.csp_Order_List_Past2, true);
                }

                // A null result leaves the previous _dtOrder, its grid binding and the summary as
                // they were.
                if (dt == null)
                {
                    return;
                }

                ObjOrder.MakeTableSchema(ref dt);
                // These four columns get no data from the procedures. Their text is produced in
                // View_CustomColumnDisplayText from other columns of the row.
                KnUtil.InsureTableColumn(ref dt, "state_change_btn", typeof(string));
                KnUtil.InsureTableColumn(ref dt, "elapsed_time", typeof(string));
                KnUtil.InsureTableColumn(ref dt, "plan_date_5", typeof(DateTime));
                KnUtil.InsureTableColumn(ref dt, "food_state", typeof(string));
                // The columns are made writable and nullable so OnObjChange can overwrite existing
                // rows through SetTableData and add new rows that leave some values empty.
                foreach (DataColumn col in dt.Columns)
                {
                    col.ReadOnly = false;
                    col.AllowDBNull = true;
                }
                // The key is what lets Rows.Find(orderId) work. If the result held the same
                // order_id twice, this assignment would throw. The catch below would then leave
                // the old table bound.
                dt.PrimaryKey = new DataColumn[] { dt.Columns["order_id"] };

                _dtOrder = dt;
                gridControl.DataSource = _dtOrder;

                // Runs after binding, so the label and the counter widget describe the table now
                // shown.
                SetSummary();

                if (IsTodayView())
                {
                    // Only hold orders (state 0) of today's list are pushed to the main window,
                    // one SetOrderData call per order. A past day never feeds it.
                    foreach (DataRow dr in _dtOrder.Rows)
                    {
                        ObjOrder obj = new ObjOrder();
                        obj.SetObj(dr);
                        if (0 == obj.state_cd)
                        {
                            AppCore.Instance.AppMainform.SetOrderData(obj);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.DetectException(ex.Message, false, true);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void BtnSearch_Click(object sender, EventArgs e)
        {
            SearchData();
        }

        /// <summary>
        /// An order changed on the server (JOBLOG, save callback, state change): its row is reloaded,
        /// added or dropped, and the widgets get the new state.
        /// </summary>
        public void OnObjChange(long orderId)
        {
            // BeginInvoke returns at once, so a caller on another thread does not wait. The row
            // may change after this call has already returned.
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(delegate () { OnObjChange(orderId); }));
                return;
            }

            try
            {
                ObjOrder obj = new ObjOrder();
                // An order that fails to load, or that belongs to another shop, is ignored
                // completely. Neither the grid nor the widgets change.
                if (!obj.LoadFromDB(orderId) || obj.shop_id != AppCore.Instance.GetLoginUserShopID())
                {
                    return;
                }

                // On a past-day view the grid is left alone, but the widget still gets the order
                // below.
                if (_dtOrder != null && IsTodayView())
                {
                    DataRow dr = _dtOrder.Rows.Find(orderId);
                    if (dr == null)
                    {
                        // An order not yet in today's table, for example one just registered, is
                        // appended without a sound.
                        dr = _dtOrder.NewRow();
                        ObjOrder.SetTableData(ref dr, obj);
                        _dtOrder.Rows.Add(dr);
                    }
                    else
                    {
                        // The snapshot is taken before SetTableData overwrites the row, so the
                        // comparison sees the previous state. For example, a change from 2 to 3
                        // plays the state-change sound. An update that keeps state 2 plays TTS
                        // with both snapshots, but only when TTS is the chosen sound type.
                        ObjOrder old = new ObjOrder();
                        old.SetObj(dr);
                        ObjOrder.SetTableData(ref dr, obj);

                        if (old.state_cd != obj.state_cd)
                        {
                            AppCore.Instance.PlaySoundVoiceOrderStateChange(old.state_cd, obj.state_cd);
                        }
                        else if (ModelProgramSetup.SOUND_VOICE_TYPE.TTS_SOUND == ModelProgramSetup.Instance._useStateNotifySoundType)
                        {
                            AppCore.Instance.PlayTTS(old, obj);
                        }
                    }
                    // The rows were changed in place, so the grid is told to re-read them, and the
                    // counts are redone.
                    gridControl.RefreshDataSource();
                    SetSummary();
                }

                // This runs for today's view and past views alike, whenever the order belongs to
                // this shop.
                AppCore.Instance.AppMainform.SetOrderData(obj);
            }
            catch (Exception ex)
            {
                AppCore.DetectException(ex.Message, false, true);
            }
        }

        /// <summary>
        /// Order ids of today's hold orders (state 0) registered more than limitMin minutes ago.
        /// </summary>
        public ArrayList GetState0_AutoCancelList(int limitMin)
        {
            // The list holds boxed Int64 order ids. It is empty when nothing is loaded or a past
            // day is shown.
            ArrayList list = new ArrayList();
            if (_dtOrder == null || !IsTodayView())
            {
                return list;
            }

            // Example: limitMin 10 at 12:30 gives a limit of 12:20. A hold order called at 12:15
            // is listed; one called at 12:25 or exactly at 12:20 is not, because the test is a
            // strict <.
            DateTime limit = DateTime.Now.AddMinutes(-limitMin);
            foreach (DataRow dr in _dtOrder.Rows)
            {
                if (0 == KnUtil.GetDataRowInt32(dr, "state_cd")
                    && KnUtil.GetDataRowDateTime(dr, "call_datetime") < limit)
                {
                    list.Add(KnUtil.GetDataRowInt64(dr, "order_id"));
                }
            }
            return list;
        }

        /// <summary>
        /// Counts per state and the day's totals; the counts also go to the counter widget.
        /// </summary>
        private void SetSummary()
        {
            // With no table loaded, the label and the widget keep their old values.
            if (_dtOrder == null)
            {
                return;
            }

            int waitCount = 0;
            int runCount = 0;
            int doneCount = 0;
            int cancelCount = 0;
            long shopCost = 0;
            long customerCost = 0;
            foreach (DataRow dr in _dtOrder.Rows)
            {
                int stateCd = KnUtil.GetDataRowInt32(dr, "state_cd");
                // States 0 to 2 are checked first, so IsRunningOrder is asked only about the other
                // states. A state that matches none of the checks counts only in the total.
                if (0 == stateCd || 1 == stateCd || 2 == stateCd)
                {
                    waitCount++;
                }
                else if (ObjOrder.IsRunningOrder(stateCd))
                {
                    runCount++;
                }
                else if (6 == stateCd)
                {
                    doneCount++;
                    // Costs are summed only for completed orders (state 6), into long totals.
                    shopCost += KnUtil.GetDataRowInt32(dr, "shop_cost");
                    customerCost += KnUtil.GetDataRowInt32(dr, "customer_cost");
                }
                else if (7 == stateCd)
                {
                    cancelCount++;
                }
            }

            LbSummary.Text = string.Format("전체 {0}건  |  대기 {1}건  |  진행 {2}건  |  완료 {3}건  |  취소 {4}건  |  완료 배달요금 {5}원  |  완료 상품금액 {6}원",
                _dtOrder.Rows.Count, waitCount, runCount, doneCount, cancelCount, KnUtil.FormatMoney(shopCost), KnUtil.FormatMoney(customerCost));

            if (IsTodayView())
            {
                // The cancel count goes only to the label. The widget gets wait, running and done,
                // and only for today.
                AppCore.Instance.AppMainform.SetOrderCount(waitCount, runCount, doneCount);
            }
        }

        #endregion

        #region FormAppMain 에서 호출

        public void RemoteOrderColumnRefreshAll()
        {
            // Clearing first means a call after the column settings change rebuilds the whole set
            // instead of adding duplicates.
            KnDevexpressFunc.GridviewColumnClearAll(gridView);
            foreach (ObjColumnDisplay column in ObjColumnDisplay.GetOrderColumnList())
            {
                KnDevexpressFunc.GridviewColumnAdd(gridView, column.HeaderText, column.ColumnText, column.ColumnWidth,
                    column.Visible && column.Use, column.HorzAlignmentValue, true, false);
            }
            // 숨김 : 행 식별용
            KnDevexpressFunc.GridviewColumnAdd(gridView, "주문번호", "order_id", 0, false);
        }

        public void RemoteOrderColumnVisibleRefresh(int id, bool use)
        {
            // An unknown id or a column missing from the view is ignored. A column shows only when
            // both its own Visible flag and the new use flag are set.
            ObjColumnDisplay column = ObjColumnDisplay.GetOrderColumnList().FirstOrDefault(f => f.Id == id);
            if (column != null && gridView.Columns[column.ColumnText] != null)
            {
                gridView.Columns[column.ColumnText].Visible = column.Visible && use;
            }
        }

        public void SetShopCashChargeInfoDelegate(string bankName, string cashAmountText, string virtualAccountText)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(delegate () { SetShopCashChargeInfoDelegate(bankName, cashAmountText, virtualAccountText); }));
                return;
            }

            LbCashAmount.Text = "캐시 : " + cashAmountText;
            LbVirtualAccount.Text = string.Format("가상계좌 : {0} {1}", bankName, virtualAccountText);
        }

        public void SetViewSummaryDelegate()
        {
            // The setting is a hide flag, so it is inverted here.
            PnSummary.Visible = !ModelProgramSetup.Instance._isHideDeliverySummaryPanel;
        }

        public void SetViewTypeChangeDelegate()
        {
            // Font size and row height are applied only to gridView. The tile view keeps its own
            // layout.
            if (ModelProgramSetup.DATA_VIEW_TYPE.TILE == ModelProgramSetup.Instance._dataViewType)
            {
                gridControl.MainView = tileView;
            }
            else
            {
                gridControl.MainView = gridView;
                gridView.Appearance.Row.Font = new Font(this.Font.FontFamily, ModelProgramSetup.Instance._dataViewFontSize);
                gridView.RowHeight = ModelProgramSetup.Instance._dataViewRowHeight;
            }
        }

        public void ShowOrderDetailDelegate(ObjOrder objOrder)
        {
            // A null order or an order_id of 0 or less opens nothing. Otherwise the saved-order
            // popup opens through the main window.
            if (objOrder != null && 0 < objOrder.order_id)
            {
                AppCore.Instance.AppMainform.DeliveryOrderCallback(objOrder.order_id, FormOrderDelivery.DELIVERYORDERPOPUPTYPE.SAVED);
            }
        }

        #endregion

        #region 주문 처리

        private ObjOrder GetFocusedOrder()
        {
            // The cast works whichever view is MainView, because both GridView and TileView derive
            // from ColumnView.
            ColumnView view = (ColumnView)gridControl.MainView;
            DataRow dr = view.GetFocusedDataRow();
            if (dr == null)
            {
                return null;
            }
            ObjOrder obj = new ObjOrder();
            obj.SetObj(dr);
            return obj;
        }

        private void BtnNewOrder_Click(object sender, EventArgs e)
        {
            // Order id 0 with the NEW type opens an empty order form.
            AppCore.Instance.AppMainform.DeliveryOrderCallback(0, FormOrderDelivery.DELIVERYORDERPOPUPTYPE.NEW);
        }

        private void BtnOneClick_Click(object sender, EventArgs e)
        {
            AppCore.Instance.AppMainform.ShowOneClickCallback();
        }

        private void BtnOrderBundle_Click(object sender, EventArgs e)
        {
            // The bundle popup gets the whole current table. A full reload follows only when it
            // returns OK.
            if (_dtOrder == null)
            {
                return;
            }
            FormPopupOrderBundle popup = new FormPopupOrderBundle(_dtOrder);
            if (DialogResult.OK == popup.ShowDialog(this))
            {
                SearchData();
            }
        }

        /// <summary>
        /// 보류(0) → 접수(2), with the pickup request time chosen unless that choice is turned off;
        /// 예약/접수(1, 2) → 취소(7) after a confirmation.
        /// </summary>
        private void ChangeFocusedOrderState()
        {
            ObjOrder obj = GetFocusedOrder();
            if (obj == null)
            {
                return;
            }

            int newStateCd;
            int extraDataInt = 0;
            string extraDataVar = "";
            // Hold orders become state 2. When the time popup is turned off, the order's current
            // shop_request_time is sent unchanged. Cancelling the popup aborts the change.
            if (0 == obj.state_cd)
            {
                newStateCd = 2;
                extraDataInt = obj.shop_request_time;
                extraDataVar = "보류건 접수 전환";
                if (!ModelProgramSetup.Instance._isNotUseState2SelectRequestTime)
                {
                    FormPopupRequestTimeSelect popup = new FormPopupRequestTimeSelect();
                    if (DialogResult.OK != popup.ShowDialog(this))
                    {
                        return;
                    }
                    extraDataInt = popup._requestTime;
                }
            }
            else if (1 == obj.state_cd || 2 == obj.state_cd)
            {
                if (DialogResult.Yes != KnDevexpressFunc.ShowMessage("주문을 취소 하시겠습니까?", "주문 취소", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    return;
                }
                newStateCd = 7;
                extraDataVar = "매장 취소";
            }
            else
            {
                return;
            }

            ObjProcedureResult result = AppCore.Instance.AppMainform.ChangeOrderState(obj.order_id, obj.state_cd, newStateCd, extraDataInt, extraDataVar);
            // Result code 1 means success. The row is then reloaded from the DB through
            // OnObjChange. Any other code shows the server's message if it has one, and a null
            // result shows nothing.
            if (result != null && 1 == result.ResultCode)
            {
                OnObjChange(obj.order_id);
            }
            else if (result != null && 0 < result.ResultMessage.Length)
            {
                KnDevexpressFunc.ShowMessage(result.ResultMessage, MessageBoxIcon.Warning);
            }
        }

        private void GridView_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // The state_change_btn column acts as a button. Its text comes from
            // View_CustomColumnDisplayText.
            if (e.Column != null && "state_change_btn" == e.Column.FieldName)
            {
                ChangeFocusedOrderState();
            }
        }

        private void GridView_DoubleClick(object sender, EventArgs e)
        {
            // This flag blocks only the double-click. The context menu's detail item still opens
            // the popup.
            if (!ModelProgramSetup.Instance._isDisalbeDoubleClickDetail)
            {
                ShowOrderDetailDelegate(GetFocusedOrder());
            }
        }

        private void TileView_ItemDoubleClick(object sender, TileViewItemClickEventArgs e)
        {
            // Tile double-clicks reuse the grid handler, so they obey the same setting.
            GridView_DoubleClick(sender, e);
        }

        private void MenuOrderDetail_Click(object sender, EventArgs e)
        {
            ShowOrderDetailDelegate(GetFocusedOrder());
        }

        private void MenuStateChange_Click(object sender, EventArgs e)
        {
            ChangeFocusedOrderState();
        }

        private void MenuOrderCopy_Click(object sender, EventArgs e)
        {
            ObjOrder obj = GetFocusedOrder();
            if (obj != null)
            {
                // Clearing the id and state hands the copy popup an order with no id, in state 0.
                obj.order_id = 0;
                obj.state_cd = 0;
                AppCore.Instance.AppMainform.DeliveryOrderCallback(obj, FormOrderDelivery.DELIVERYORDERPOPUPTYPE.COPY);
            }
        }

        private void MenuOrderMap_Click(object sender, EventArgs e)
        {
            ObjOrder obj = GetFocusedOrder();
            if (obj != null)
            {
                new FormPopupOrderMap(AppCore.Instance.AppMainform, obj).Show();
            }
        }

        private void MenuPayInfo_Click(object sender, EventArgs e)
        {
            ObjOrder obj = GetFocusedOrder();
            if (obj != null)
            {
                new FormPopupCustomerPayInfo(AppCore.Instance.AppMainform, obj.order_id).Show();
            }
        }

        private void MenuPicture_Click(object sender, EventArgs e)
        {
            ObjOrder obj = GetFocusedOrder();
            if (obj != null)
            {
                new FormPopupPicture(obj.order_id, obj.order_num).Show(AppCore.Instance.AppMainform);
            }
        }

        private void MenuDriverSendCash_Click(object sender, EventArgs e)
        {
            ObjOrder obj = GetFocusedOrder();
            // Both driver menus act only when a driver is assigned (driver_id > 0).
            if (obj != null && 0 < obj.driver_id)
            {
                new FormPopupDriverSendCash(AppCore.Instance.AppMainform, obj.order_id, obj.driver_id).ShowDialog(this);
            }
        }

        private void MenuDenyDriver_Click(object sender, EventArgs e)
        {
            ObjOrder obj = GetFocusedOrder();
            if (obj != null && 0 < obj.driver_id)
            {
                new FormPopupDenyDriver(AppCore.Instance.AppMainform, obj).ShowDialog(this);
            }
        }

        private void ContextMenuOrder_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ObjOrder obj = GetFocusedOrder();
            if (obj == null)
            {
                // Cancelling stops the menu from opening at all when no row is focused.
                e.Cancel = true;
                return;
            }
            // These match the state_change_btn text: state 0 gives 접수 전환, states 1 and 2 give 주문
            // 취소, and anything above 2 disables the item. Deny-driver also needs the company flag.
            MenuStateChange.Text = (0 == obj.state_cd) ? "접수 전환" : "주문 취소";
            MenuStateChange.Enabled = obj.state_cd <= 2;
            MenuDriverSendCash.Enabled = 0 < obj.driver_id;
            MenuDenyDriver.Enabled = 0 < obj.driver_id
                && AppCore.Instance.AppMainform.ShopConfigAndCallState.GetCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.USING_SHOP_DENY_DRIVER);
        }

        #endregion

        #region 그리드 표시

        private void View_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                // The row is looked up by its place in the bound table, which does not change with
                // the view's sorting.
                if (_dtOrder == null || e.ListSourceRowIndex < 0 || e.ListSourceRowIndex >= _dtOrder.DefaultView.Count)
                {
                    return;
                }
                DataRow dr = _dtOrder.DefaultView[e.ListSourceRowIndex].Row;

                switch (e.Column.FieldName)
                {
                    case "order_flag":
                        e.DisplayText = ObjOrder.GetOrderFlagString(KnUtil.GetDataRowInt32(dr, "order_flag"));
                        break;
                    case "state_cd":
                        e.DisplayText = ObjOrder.GetStateString(KnUtil.GetDataRowInt32(dr, "state_cd"));
                        break;
                    case "state_change_btn":
                        {
                            int stateCd = KnUtil.GetDataRowInt32(dr, "state_cd");
                            // State 0 shows [접수], states 1 and 2 show [취소], and higher states show
                            // nothing. This matches the states ChangeFocusedOrderState accepts.
                            e.DisplayText = (0 == stateCd) ? "[접수]" : (stateCd <= 2 ? "[취소]" : "");
                        }
                        break;
                    case "call_datetime":
                    case "date_4":
                    case "date_5":
                    case "date_6":
                        {
                            DateTime dt = KnUtil.GetDataRowDateTime(dr, e.Column.FieldName);
                            // Dates within a day of DateTime.MinValue, or before 2000, count as
                            // unset and show blank. Any other date shows only its time of day.
                            e.DisplayText = (dt <= DateTime.MinValue.AddDays(1) || dt.Year < 2000) ? "" : dt.ToString("HH:mm:ss");
                        }
                        break;
                    case "elapsed_time":
                        {
                            Color color = Color.Black;
                            // The text depends on DateTime.Now, so it changes only when the timer
                            // forces a relayout.
                            e.DisplayText = ObjOrder.GetOrderElapsedString(KnUtil.GetDataRowInt32(dr, "state_cd"), DateTime.Now,
                                KnUtil.GetDataRowDateTime(dr, "date_2"), KnUtil.GetDataRowDateTime(dr, "date_6"),
                                KnUtil.GetDataRowInt32(dr, "shop_request_time"), ref color);
                        }
                        break;
                    case "plan_date_5":
                        {
                            Color color = Color.Black;
                            e.DisplayText = ObjOrder.GetOrderDriverPlanPickupTimeRemainString(KnUtil.GetDataRowDateTime(dr, "driver_plan_date_5"), DateTime.Now, ref color);
                        }
                        break;
                    case "food_state":
                        {
                            Color color = Color.Black;
                            e.DisplayText = ObjOrder.GetStateFlagString(KnUtil.GetDataRowInt32(dr, "state_flag"), ref color);
                        }
                        break;
                    case "driver_order_flag":
                        e.DisplayText = ObjOrder.GetCashOrderRecvDriverCashString(KnUtil.GetDataRowInt32(dr, "driver_order_flag"), ObjOrder.DRIVER_CONFIG_FLAG.CASH_ORDER_RECV_DIRVER_CASH);
                        break;
                    case "shop_request_time":
                        // Shown in minutes, for example 15 becomes "15분".
                        e.DisplayText = KnUtil.GetDataRowInt32(dr, "shop_request_time").ToString() + "분";
                        break;
                    case "customer_pay_type_cd":
                        e.DisplayText = ObjOrder.GetCustPayTypeString(KnUtil.GetDataRowInt32(dr, "customer_pay_type_cd"));
                        break;
                    case "customer_pay_step":
                        e.DisplayText = ObjOrder.GetCustPayStepString(KnUtil.GetDataRowInt32(dr, "customer_pay_step"));
                        break;
                    case "order_type_cd":
                        e.DisplayText = ObjOrder.GetOrderTypeString(KnUtil.GetDataRowInt32(dr, "order_type_cd"));
                        break;
                    case "locate_ratio_distance":
                        // Meters become kilometers with one decimal, for example 2340 becomes
                        // "2.3km".
                        e.DisplayText = string.Format("{0:0.0}km", KnUtil.GetDataRowInt32(dr, "locate_ratio_distance") / 1000.0);
                        break;
                    case "customer_cost":
                    case "shop_cost":
                    case "shop_cost_fast_amount":
                    case "shop_cost_tax_amount":
                        // Money and phone columns are formatted from the raw row value of the
                        // column being drawn.
                        e.DisplayText = KnUtil.FormatMoney(KnUtil.GetDataRowInt32(dr, e.Column.FieldName));
                        break;
                    case "arv_person_tel_num":
                    case "driver_contact_num":
                        e.DisplayText = KnUtil.FormatTelNumber(KnUtil.GetDataRowString(dr, e.Column.FieldName));
                        break;
                }
            }
            catch (Exception)
            {
            }
        }

        private void GridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.Column == null || "state_cd" != e.Column.FieldName)
            {
                return;
            }
            // The cell value is read through the view and parsed from its string form. Color.Empty
            // keeps the default background.
            Color color = ObjOrder.GetStateColor(KnUtil.ParseInt32(Convert.ToString(gridView.GetRowCellValue(e.RowHandle, "state_cd"))));
            if (Color.Empty != color)
            {
                e.Appearance.BackColor = color;
            }
        }

        private void TileView_ItemCustomize(object sender, TileViewItemCustomizeEventArgs e)
        {
            Color color = ObjOrder.GetStateColor(KnUtil.ParseInt32(Convert.ToString(tileView.GetRowCellValue(e.RowHandle, "state_cd"))), true);
            if (Color.Empty != color)
            {
                // 접수 tiles are near-black, so their text turns white.
                e.Item.AppearanceItem.Normal.BackColor = color;
                // Text turns white when brightness is below 0.5 and stays black otherwise.
                e.Item.AppearanceItem.Normal.ForeColor = (0.5f > color.GetBrightness()) ? Color.White : Color.Black;
            }
        }

        /// <summary>
        /// Elapsed times and the auto-cancel check read the clock, so the view is redrawn every 10 s.
        /// </summary>
        private void TimerRefresh_Tick(object sender, EventArgs e)
        {
            // LayoutChanged makes the view recompute its display texts and styles, so elapsed and
            // remaining times move on.
            gridControl.MainView.LayoutChanged();
        }

        #endregion
    }
}
