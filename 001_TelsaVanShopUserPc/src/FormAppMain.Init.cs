/*
 * Runs the shop PC main window's startup, shutdown and live status parts. On startup, InitResource
 * restores the saved window placement and the call-state images, InitSubForm embeds the list,
 * statistics, message and setup forms in their tabs, and InitMainForm sets the caption and makes
 * the first LoadControlCallState call. LoadControlCallState reads the shop configuration into
 * _objShopConfigAndCallState and redraws the call-state button, pickup and surcharge labels, and
 * cash and account captions, playing sounds only on later calls. SetOrderCount, SetOrderData and
 * DlgCallbackFunc may be called from other threads; each marshals its work onto the UI thread with
 * Invoke. On shutdown, ReleaseForm closes child windows and saves the window placement.
 */
namespace TelsaVan.ShopUserPc
{
    using Lanlabex.Utility;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.XtraBars;
    using KTPCBizLib;
    using TelsaVan.ShopUserPc;
    using TelsaVan.ShopUserPc.AppMain;
    using TelsaVan.ShopUserPc.Controller;
    using TelsaVan.ShopUserPc.FormDialog;
    using TelsaVan.ShopUserPc.FormOrder;
    using TelsaVan.ShopUserPc.MainTabSubForm;
    using TelsaVan.ShopUserPc.Model;
    using TelsaVan.ShopUserPc.Object;
    using TelsaVan.ShopUserPc.UserControls;

    public partial class FormAppMain : DevExpress.XtraBars.FluentDesignSystem.FluentDesignForm
    {
        /// <summary>
        /// Opens the modal charge dialog. The dialog is kept in a field and reused while its window
        /// handle exists, so it is only rebuilt after it has been torn down.
        /// </summary>
        private void ButtonCashCharge_ItemClick(object sender, ItemClickEventArgs e)
        {
            // 충전하기 화면 생성
            if (_dlgChargeCashPoint == null || !_dlgChargeCashPoint.IsHandleCreated)
            {
                // The virtual account number and the card charge agency code are passed in only
                // when the dialog is built, so a reused dialog keeps the values it was first built
                // with.
                _dlgChargeCashPoint = new FormDlgChargeCashPoint(
                    this._objShopConfigAndCallState.vaccount_num
                    , _objShopConfigAndCallState.shop_card_charge_agency_cd);
                Lanlabex.Utility.KnUtil.SetDlgLocationParentCenter(this, _dlgChargeCashPoint);
            }

            // The dialog is centered over the main window on every click, because the main window
            // may have moved since the dialog was built. Example: Width 1024, dialog Width 400,
            // Left 100 gives X = (1024 - 400) / 2 + 100 = 412.
            _dlgChargeCashPoint.Location = new System.Drawing.Point(((this.Width - _dlgChargeCashPoint.Width) / 2) + this.Left, ((this.Height - _dlgChargeCashPoint.Height) / 2) + this.Top);

            _dlgChargeCashPoint.BringToFront();
            // ShowDialog blocks this handler until the dialog closes, so BringToFront only matters
            // for a dialog that is already on screen.
            _dlgChargeCashPoint.ShowDialog(AppMain.AppCore.Instance.AppMainform);
        }

        /// <summary>
        /// Shows or hides the non-modal wait-call popup according to the WAIT_CALL_LIST_ENABLE flag
        /// of the loaded shop state. It does nothing if the shop state has not been loaded yet.
        /// </summary>
        private void WaitcallListShow()
        {
            if (_objShopConfigAndCallState != null)
            {
                if (_objShopConfigAndCallState.GetCallStateFlag(ObjShopConfigAndCallState.CALL_STATE_FLAG.WAIT_CALL_LIST_ENABLE))      // 콜대기 리스트 사용 여부 확인
                {
                    // 화면 생성
                    if (_formWaitCallList == null || !_formWaitCallList.IsHandleCreated)
                    {
                        // A form object whose handle is gone is closed and dropped before a new
                        // one replaces it, so at most one popup is referenced.
                        if (_formWaitCallList != null)
                        {
                            _formWaitCallList.Close();
                            _formWaitCallList = null;
                        }

                        _formWaitCallList = new FormDialog.FormPopupWaitCallList(this);
                        Lanlabex.Utility.KnUtil.SetDlgLocationParentCenter(this, _formWaitCallList);
                    }

                    // 화면 출력
                    int emptyWidth = (this.Width - this.ClientSize.Width) / 2;
                    // emptyWidth is the width of one side border (Width 1040 and client width 1024
                    // give 8). The popup is pinned inside the right border and just below the
                    // title control, so its right edge lines up with the client area.
                    _formWaitCallList.Location = new System.Drawing.Point(this.Right - _formWaitCallList.Width - emptyWidth, this.Top + this.fluentDesignFormControl.Height);
                    // Show is called only when the popup is hidden, because calling Show with an
                    // owner on a form that is already visible is not needed. BringToFront still
                    // raises a popup that is already open.
                    if (!_formWaitCallList.Visible)
                    {
                        _formWaitCallList.Show(AppMain.AppCore.Instance.AppMainform);
                    }

                    _formWaitCallList.BringToFront();
                }
                else
                {
                    if (_formWaitCallList != null)
                    {
                        _formWaitCallList.Close();
                        _formWaitCallList = null;
                    }
                }
            }
        }

        /// <summary>
        /// Switches the right-hand order panel between two layouts. In the open layout the panel
        /// fills the form and shows its title and paging buttons. In the closed layout only the
        /// show-order button stays on top. The flag is stored so the toggle button knows which
        /// state to flip from.
        /// </summary>
        private void SetRightPanelVisible(bool isVisible)
        {
            _isVisibleRightPanel = isVisible;

            if (isVisible)
            {
                // 주문화면 표시
                this.BtnShowOrderScreen.SendToBack();
                this.BtnShowOrderScreen.Visible = false;

                // 주문화면 간단 표시
                this.LbRightTitle.Visible = true;
                this.BtnPanelRightForward.Visible = true;
                this.BtnPanelRightBackward.Visible = true;
                this.PnRight.BringToFront();
                // Dock is set to Fill only when opening; the closing branch leaves Dock as it is
                // and relies on SendToBack and the hidden tabs.
                PnRight.Dock = DockStyle.Fill;

                this.tab_order.Visible = true;
            }
            else
            {
                // 주문화면 숨기기
                this.tab_order.Visible = false;

                // 주문화면 간단 숨기기
                this.BtnShowOrderScreen.BringToFront();
                this.BtnShowOrderScreen.Visible = true;
                this.LbRightTitle.Visible = false;
                this.BtnPanelRightForward.Visible = false;
                this.BtnPanelRightBackward.Visible = false;
                this.PnRight.SendToBack();
            }
        }

        private void ButtonPanelRightHide_Click(object sender, EventArgs e)
        {
            // The flag is flipped here and then written again inside SetRightPanelVisible, so the
            // field and the layout stay in step.
            _isVisibleRightPanel = !_isVisibleRightPanel;
            SetRightPanelVisible(_isVisibleRightPanel);
        }

        private void TabOrder_ControlAdded(object sender, ControlEventArgs e)
        {
            // The panel is shown as soon as any order tab exists.
            if (0 < this.tab_order.TabPages.Count)
            {
                this.PnRight.Visible = true;
            }
        }

        /// <summary>
        /// When the last order tab goes, the whole panel is hidden. Otherwise the last remaining
        /// tab is selected, so the selection never points at the removed page.
        /// </summary>
        private void TabOrder_ControlRemoved(object sender, ControlEventArgs e)
        {
            if (0 >= this.tab_order.TabPages.Count)
            {
                this.PnRight.Visible = false;
            }
            else
            {
                tab_order.SelectedTabPage = tab_order.TabPages[this.tab_order.TabPages.Count - 1];
            }
        }

        /// <summary>
        /// Closes the selected order tab. It first lets the hosted order form clean up according to
        /// its exact runtime type; GetType equality means subclasses of these forms fall through.
        /// The page is removed in every case, even when it hosts no control.
        /// </summary>
        private void TabOrder_CloseButtonClick(object sender, EventArgs e)
        {
            if (null != this.tab_order.SelectedTabPage)
            {
                if (0 < this.tab_order.SelectedTabPage.Controls.Count)
                {
                    Control subControl = this.tab_order.SelectedTabPage.Controls[0];
                    if (typeof(FormOrderDelivery) == subControl.GetType())
                    {
                        FormOrderDelivery form = subControl as FormOrder.FormOrderDelivery;
                        // A delivery order form is not closed here; it is handed to
                        // RestoreReserveFormOrderDelivery instead.
                        RestoreReserveFormOrderDelivery(form);
                    }
                    else if (typeof(FormOrderCall) == subControl.GetType())
                    {
                        FormOrderCall form = subControl as FormOrder.FormOrderCall;
                        form.Close();
                    }
                    else if (typeof(FormOrderOneClick) == subControl.GetType())
                    {
                        // For the one-click type, the form held in _formOneclick is closed, not
                        // the control found on the page.
                        if (_formOneclick != null)
                        {
                            _formOneclick.Close();   // 외주미니픽
                        }
                    }
                }
                this.tab_order.TabPages.Remove(this.tab_order.SelectedTabPage);
            }

        }

        /// <summary>
        /// 사용중인 모든 쓰레드 종료
        /// </summary>
        public void StopAllThread()
        {
            // Stops the background parts one after another: the watchdog timer, the USB port, the
            // OpenAPI module, the print device, order input parsing and server sync.
            StopWatchDogTimer();
            StopUsbPort();
            StopKTOpenApiModule();
            StopPrintDevice();
            StopOrderInputParsing();
            StopSyncServer();
        }

        /// <summary>
        /// 사용중인 모든 폼 종료 메세지 전달
        /// </summary>
        /// <param name="isSelf"></param>
        public void ReleaseForm(bool isSelf = true)
        {
            // Owner is cleared before Close so the widget is detached from this form before it
            // goes away. The field is nulled so InitWidget would build a fresh widget.
            if (_formDlgWidget != null)
            {
                _formDlgWidget.Owner = null;
                _formDlgWidget.Close();
                _formDlgWidget = null;
            }

            if (_formWaitCallList != null)
            {
                _formWaitCallList.Close();
                _formWaitCallList = null;
            }

            if (_mainTabDeliveryList != null) { _mainTabDeliveryList.Close(); }
            if (_mainTabCallList != null) { _mainTabCallList.Close(); }

            // A state of 0 is FormWindowState.Normal, so a minimized window is saved as Normal.
            // When the window is not Normal (for example Maximized), the saved position is 0,0 and
            // the saved size is 1024 by 768, since only a Normal window reports its own bounds
            // here.
            FormWindowState state = 0;
            int locationX = 0;
            int locationY = 0;
            int width = 1024;
            int height = 768;

            if (FormWindowState.Minimized != this.WindowState)
            {
                state = this.WindowState;
            }

            if (this.WindowState == FormWindowState.Normal)
            {
                locationX = this.Location.X;
                locationY = this.Location.Y;
                width = this.Width;
                height = this.Height;
            }
            
            // InitResource reads these values back on the next start.
            ModelProgramSetup.SaveWindowStateSetup(state, locationX, locationY, width, height);

            // With isSelf false the placement is still saved, but the app mode is left unchanged.
            if (isSelf)
            {
                AppCore.Instance.SetAppMode(AppCore.APP_MODE.MODE_EXIT);
            }
        }

        /// <summary>
        /// 종료가능 여부 확인
        /// </summary>
        /// <returns></returns>
        public bool IsExit()
        {
            // In login or unknown mode the app exits without a prompt. In any other mode the user
            // must answer Yes to the confirmation box.
            AppCore.APP_MODE appMode = AppCore.Instance.GetCurrentAppMode();
            if (appMode == AppCore.APP_MODE.MODE_LOGIN || appMode == AppCore.APP_MODE.UNKNOWN)
            {
                return true;    // 로그인 화면은 묻지 않고 종료
            }

            if (KnDevexpressFunc.ShowMessage("프로그램을 종료 하시겠습니까?", "프로그램 종료", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Restores the saved window placement. The saved top-left point is used only if it lies
        /// inside the working area of the monitor that contains it; otherwise the form starts
        /// centered, so it cannot open off-screen after a monitor change. Size and window state are
        /// always applied.
        /// </summary>
        private void InitResource()
        {
            System.Drawing.Point point = new System.Drawing.Point(ModelProgramSetup.Instance._windowStateX, ModelProgramSetup.Instance._windowStateY);
            if (!KnUtil.GetCurrentFormMonitor(point).WorkingArea.Contains(point))
            {
                this.StartPosition = FormStartPosition.CenterScreen;
            }
            else
            {
                // 폼 생성 위치 고정
                this.StartPosition = FormStartPosition.Manual;
                this.Location = new System.Drawing.Point(ModelProgramSetup.Instance._windowStateX, ModelProgramSetup.Instance._windowStateY);
            }
            this.Width = ModelProgramSetup.Instance._windowStateWidth;
            this.Height = ModelProgramSetup.Instance._windowStateHeight;
            this.WindowState = ModelProgramSetup.Instance._windowState;

            // 웨이트콜리스트 이미지 set
            _waitcallListImage[0] = ObjShopConfigAndCallState.GetCallStateImage(ObjShopConfigAndCallState.CALL_STATE_TYPE.STATE_0);
            _waitcallListImage[1] = ObjShopConfigAndCallState.GetCallStateImage(ObjShopConfigAndCallState.CALL_STATE_TYPE.STATE_1);
            _waitcallListImage[2] = ObjShopConfigAndCallState.GetCallStateImage(ObjShopConfigAndCallState.CALL_STATE_TYPE.STATE_2);
            // -1 matches no image slot, so the first LoadControlCallState always assigns a button
            // image.
            _showWaitcallListImageIdx = -1;

            // _curWindowState is what SetWindowState restores when the widget asks the main window
            // to come back.
            _curWindowState = this.WindowState;
        }

        private void InitMainForm()
        {
            string hostLabelText = "";
            if (AppMain.AppCore.Instance.getHostEnviroment() != AppDefine.HOST_ENVIRONMENT.PRODUCTION)
            {
                hostLabelText = AppMain.AppCore.Instance.getHostEnviroment().ToString() + " ";
            }
            // Any non-production host environment name is put before the title, for example
            // "<environment> <title> ( <version> )". In production the caption starts directly
            // with the title.
            this.status_sub_title.Caption = string.Format("{0}{1} ( {2} )", hostLabelText, AppMain.AppCore.Instance.GetLoginUserObj().app_title, AppMain.AppCore.Instance.GetAppVersionString());
            // isCalledByInit true fills in the status controls without playing the change sounds.
            LoadControlCallState(true);
        }

        /// <summary>
        /// Walks every value of MAIN_TAB_SUB_TYPE. Each value with a case gets its own sub form
        /// embedded in the matching tab page; a value without a case leaves mainSubForm null and is
        /// skipped. The delivery list and call list forms are kept in fields because ReleaseForm,
        /// SetShopCashChargeInfo and ChangeDataViewType call them later.
        /// </summary>
        private void InitSubForm()
        {
            // 서브폼 보여줘야 하는 tap 에만 삽입
            foreach (MainTabSubFormBase.MAIN_TAB_SUB_TYPE type in Enum.GetValues(typeof(MainTabSubFormBase.MAIN_TAB_SUB_TYPE)))
            {
                MainTabSubFormBase mainSubForm = null;

                switch (type)
                {
                    case MainTabSubFormBase.MAIN_TAB_SUB_TYPE.DELIVERY_LIST:
                        _mainTabDeliveryList = new MainTabSubFormDeliveryList(_eventAggregator);
                        mainSubForm = _mainTabDeliveryList;
                        break;
                    case MainTabSubFormBase.MAIN_TAB_SUB_TYPE.CALL_LIST:
                        _mainTabCallList = new MainTabSubFormCallList(_eventAggregator);
                        mainSubForm = _mainTabCallList;
                        break;
                    case MainTabSubFormBase.MAIN_TAB_SUB_TYPE.STATISTICS:
                        mainSubForm = new MainTabSubFormStatistics();
                        break;
                    case MainTabSubFormBase.MAIN_TAB_SUB_TYPE.MESSAGE:
                        mainSubForm = new MainTabSubFormMessage();
                        break;
                    case MainTabSubFormBase.MAIN_TAB_SUB_TYPE.PROGRAM_SETUP:
                        mainSubForm = new MainTabSubFormProgramSetup(_eventAggregator);
                        break;
                }

                if (mainSubForm != null)
                {
                    mainSubForm.TopLevel = false;   // 폼을 부모컨트롤에 포함시키기 위해 필요
                    mainSubForm.Dock = DockStyle.Fill;  //폼이 부모컨트롤에 가득차게

                    DevExpress.XtraTab.XtraTabPage mainTab = null;
                    switch (type)
                    {
                        case MainTabSubFormBase.MAIN_TAB_SUB_TYPE.DELIVERY_LIST:
                            mainTab = main_tab_delivery_list;
                            break;
                        case MainTabSubFormBase.MAIN_TAB_SUB_TYPE.CALL_LIST:
                            mainTab = main_tab_call_list;
                            break;
                        case MainTabSubFormBase.MAIN_TAB_SUB_TYPE.STATISTICS:
                            mainTab = main_tab_statistics;
                            break;
                        case MainTabSubFormBase.MAIN_TAB_SUB_TYPE.MESSAGE:
                            mainTab = main_tab_message;
                            break;
                        case MainTabSubFormBase.MAIN_TAB_SUB_TYPE.PROGRAM_SETUP:
                            mainTab = main_tab_program_setup;
                            break;
                    }

                    // Controls.Clear removes whatever the designer or an earlier call left on the
                    // page, so each tab hosts exactly one sub form.
                    if (mainTab != null)
                    {
                        mainTab.Controls.Clear();
                        mainTab.Controls.Add(mainSubForm);
                    }
                    // An embedded non-top-level form stays invisible until Show is called, even
                    // after being added to the page.
                    mainSubForm.Show();
                }
            }
        }

        /// <summary>
        /// Makes the widget's existence follow the _isUseWidget setting. SetWidgetOrderCount calls
        /// this on every count update, so a changed setting takes effect there without a restart.
        /// </summary>
        private void InitWidget()
        {
            if (ModelProgramSetup.Instance._isUseWidget)
            {
                if (_formDlgWidget == null)
                {
                    // The widget gets DlgCallbackFunc so it can ask the main window to restore
                    // itself; TopMost keeps it above other windows.
                    _formDlgWidget = new FormDlgWidget(this, new FormDlgBase.MyCallbackFunc(DlgCallbackFunc));
                    _formDlgWidget.TopMost = true;
                }
            }
            else
            {
                if (_formDlgWidget != null)
                {
                    // A widget that was never shown closes and is disposed; the field is then nulled,
                    // so the widget is created again when the setting is turned back on. A shown
                    // widget cancels this close and stays for UpdateWidget to hide.
                    _formDlgWidget.Owner = null;
                    _formDlgWidget.Close();
                    if (_formDlgWidget.IsDisposed)
                        _formDlgWidget = null;
                }
            }
        }

        /// <summary>
        /// 대기중, 진행중, 완료 주문 건수 표시
        /// </summary>
        /// <param name="waitCount"></param>
        /// <param name="runCount"></param>
        /// <param name="doneCount"></param>
        public void SetOrderCount(int waitCount, int runCount, int doneCount)
        {
            // Invoke runs the update on the UI thread and waits for it. Any exception, including
            // the one Invoke raises when the form has no handle yet or has been disposed, is
            // discarded, so callers never see a failure.
            try
            {
                this.Invoke(new MethodInvoker(delegate ()
                {
                    SetWidgetOrderCount(waitCount, runCount, doneCount);
                }));
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Runs on the UI thread. The three counts are formatted with KnUtil.FormatMoney and
        /// written to the widget labels only when a live widget exists after InitWidget has applied
        /// the setting.
        /// </summary>
        private void SetWidgetOrderCount(int waitCount, int runCount, int doneCount)
        {
            try
            {
                InitWidget();
                if (_formDlgWidget != null && !_formDlgWidget.IsDisposed)
                {
                    _formDlgWidget.LbWaitCount.Text = KnUtil.FormatMoney(waitCount);
                    _formDlgWidget.LbRunningCount.Text = KnUtil.FormatMoney(runCount);
                    _formDlgWidget.LbCompleteCount.Text = KnUtil.FormatMoney(doneCount);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// 주문 정보(-> 주문상황판) 박스 변경/추가/삭제
        /// </summary>
        /// <param name="objOrder"></param>
        public void SetOrderData(ObjOrder objOrder)
        {
            try
            {
                this.Invoke(new MethodInvoker(delegate ()
                {
                    // UpdateWidget runs after Invoke returns, on the calling thread.
                    SetWidgetOrderData(objOrder);
                }));

                // 주문상황판 margin 조절
                UpdateWidget();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Keeps _widgetOrderManage._state0OrderList holding only orders whose state_cd is 0, one
        /// entry per order_id, sorted by order_id. The manager window grows upward: adding an entry
        /// moves it up by the entry's height and removing one moves it down, so its bottom edge
        /// stays put. Example: at Y 600 with 80-pixel entries, an add moves it to 520 and a later
        /// removal returns it to 600.
        /// </summary>
        private void SetWidgetOrderData(ObjOrder objOrder)
        {
            try
            {
                // state cd true, 리스트 탐색해서 order_id 일치하면 update
                bool existOrder = false;
                // The loop ends with break after the first match, so removing from the list inside
                // the loop does not skip entries.
                for (int nLoop = 0; nLoop < _widgetOrderManage._state0OrderList.Count; nLoop++)
                {
                    if (_widgetOrderManage._state0OrderList[nLoop]._order.order_id == objOrder.order_id)
                    {
                        // 0이 아니면 대기리스트에서 삭제
                        if (0 < objOrder.state_cd)
                        {
                            // The manager's DoubleClick handler for this entry is detached before
                            // the entry leaves the list, so no handler stays on an entry that is
                            // no longer shown.
                            _widgetOrderManage.DoubleClick -= _widgetOrderManage._state0OrderList[nLoop].Control_DoubleClick;
                            _widgetOrderManage.Location = new System.Drawing.Point(_widgetOrderManage.Location.X, _widgetOrderManage.Location.Y + _widgetOrderManage._state0OrderList[nLoop].Height);
                            _widgetOrderManage._state0OrderList.Remove(_widgetOrderManage._state0OrderList[nLoop]);
                            _widgetOrderManage.RefreshForm();
                        }
                        else
                        {
                            _widgetOrderManage._state0OrderList[nLoop].SetOrderData(objOrder);
                        }

                        existOrder = true;
                        break;
                    }
                }

                if (!existOrder)
                {
                    // An unknown order that is not in state 0 is ignored; it never enters the
                    // waiting list.
                    if (0 == objOrder.state_cd)
                    {
                        UCWidgetOrder ucWidgetOrder = new UCWidgetOrder();
                        ucWidgetOrder.SetOrderData(objOrder);
                        _widgetOrderManage.Location = new System.Drawing.Point(_widgetOrderManage.Location.X, _widgetOrderManage.Location.Y - ucWidgetOrder.Height);
                        _widgetOrderManage._state0OrderList.Add(ucWidgetOrder);
                        // The list is re-sorted after each add so entries appear in order_id order
                        // no matter when they arrive.
                        _widgetOrderManage._state0OrderList = _widgetOrderManage._state0OrderList.OrderBy(o => o._order.order_id).ToList<UCWidgetOrder>();
                        FormHelper.SetMovingForm(_widgetOrderManage, new Control[] { ucWidgetOrder }, null);
                        _widgetOrderManage.RefreshForm();
                    }
                }

                // When _isUseWidgetOrder is off, the manager's visibility is not touched here.
                // When it is on, the manager is shown only while the main window is minimized and
                // at least one waiting order exists; otherwise it is hidden.
                if (ModelProgramSetup.Instance._isUseWidgetOrder)
                {
                    if (this.WindowState == FormWindowState.Minimized)
                    {
                        //when delete orders, fixed widget
                        if (_widgetOrderManage._state0OrderList.Count(c => c._order.state_cd == 0) > 0)
                        {
                            _widgetOrderManage.Show();
                            Screen scrn = KnUtil.GetCurrentFormMonitor(_currFormLocation);
                            // The height of a newly built FormDlgWidget is read so that the order
                            // manager sits just above the space the widget takes at the
                            // bottom-right of the working area.
                            int hwidgetHeight = new FormDlgWidget(this, new FormDlgBase.MyCallbackFunc(DlgCallbackFunc)).Height;
                            _widgetOrderManage.Location = new System.Drawing.Point(scrn.WorkingArea.Right - _widgetOrderManage.Width, scrn.WorkingArea.Bottom - hwidgetHeight - _widgetOrderManage.Height);
                            // The stored opacity is a percentage: 80 becomes 0.8.
                            _widgetOrderManage.Opacity = ModelProgramSetup.Instance._widgetOrderOpacity / 100.0;
                        }
                        else
                        {
                            _widgetOrderManage.Hide();
                        }
                    }
                    else
                    {
                        _widgetOrderManage.Hide();
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// The callback given to the widget. It may be called from any thread, so it marshals to
        /// the UI thread, and any exception is discarded.
        /// </summary>
        public void DlgCallbackFunc(FormDlgBase.DLG_TYPE who, object obj)
        {
            try
            {
                this.Invoke(new MethodInvoker(delegate ()
                {
                    SetWindowState(who, obj);
                }));
            }
            catch (Exception ex)
            {
            }
        }

        private void SetWindowState(FormDlgBase.DLG_TYPE who, object obj)
        {
            switch (who)
            {
                case FormDlgBase.DLG_TYPE.WIDGET:
                    {
                        // Only the WIDGET type is handled: it restores the window state recorded
                        // in _curWindowState. Other dialog types do nothing.
                        this.WindowState = _curWindowState;
                        break;
                    }
            }
        }

        /// <summary>
        /// Reloads the shop configuration and call state, then redraws every status control that
        /// depends on it. It is called with isCalledByInit true from InitMainForm and with the
        /// default false at other times. Only non-init calls play sounds.
        /// </summary>
        public void LoadControlCallState(bool isCalledByInit = false)
        {
            // 콜상태 정보 로딩
            LoadShopConfigAndCallState();
            // Sending order input data to the database is allowed only when the value is exactly
            // 1; any other value turns it off.
            _isAllowSendOrderInputDataToDb = (1 == _objShopConfigAndCallState.is_allow_send_order_input_data_to_db);

            #region 콜상태 값 셋팅
            bool notifyNewMessageFlag = false;

            // 콜비
            long cashPointAmount = _objShopConfigAndCallState.point_amount;
            int sendMileagePointAmount = _objShopConfigAndCallState.mileage_point_amount;

            // 배차대기 리스트 사용여부 체크
            if (_objShopConfigAndCallState.GetCallStateFlag(ObjShopConfigAndCallState.CALL_STATE_FLAG.STATE_VIEW))
            {
                BtnWaitCallList.Enabled = true;
                BtnWaitCallList.Visible = true;
            }
            else
            {
                BtnWaitCallList.Enabled = false;
                BtnWaitCallList.Visible = false;
            }

            // 콜상황판 상태 결정
            int nColorIdx = 0;
            {
                // 콜상황판 상태 체크
                if (_objShopConfigAndCallState.GetCallStateFlag(ObjShopConfigAndCallState.CALL_STATE_FLAG.STATE_VIEW_IS_AUTO))
                {
                    // Auto mode picks the color from wait_count and two thresholds. With state_1
                    // at 5 and state_2 at 10: a wait of 3 gives 0 (green), 7 gives 1 (blue) and 12
                    // gives 2 (red).
                    if (_objShopConfigAndCallState.call_auto_state_1_count > _objShopConfigAndCallState.wait_count)    // 녹색
                    {
                        nColorIdx = 0;
                    }
                    else if (_objShopConfigAndCallState.call_auto_state_1_count <= _objShopConfigAndCallState.wait_count && AppCore.Instance.AppMainform.ShopConfigAndCallState.call_auto_state_2_count > AppCore.Instance.AppMainform.ShopConfigAndCallState.wait_count)   // 파랑
                    {
                        nColorIdx = 1;
                    }
                    else if (_objShopConfigAndCallState.call_auto_state_2_count <= _objShopConfigAndCallState.wait_count)     // 빨강
                    {
                        nColorIdx = 2;
                    }
                }
                else
                {
                    // Manual mode takes the stored state code; a code outside the three known
                    // states leaves the index at 0.
                    switch ((ObjShopConfigAndCallState.CALL_STATE_TYPE)(_objShopConfigAndCallState.call_state_type_cd))
                    {
                        case ObjShopConfigAndCallState.CALL_STATE_TYPE.STATE_0:
                            nColorIdx = 0;
                            break;
                        case ObjShopConfigAndCallState.CALL_STATE_TYPE.STATE_1:
                            nColorIdx = 1;
                            break;
                        case ObjShopConfigAndCallState.CALL_STATE_TYPE.STATE_2:
                            nColorIdx = 2;
                            break;
                    }
                }
            }

            // 배차대기건수 배차진행건수 표시 설정
            string strText = "";
            // The wait and running lines are joined by a newline only when both are enabled.
            // {0:00} pads to two digits, so a count of 7 shows as "대기: 07".
            if (_objShopConfigAndCallState.GetCallStateFlag(ObjShopConfigAndCallState.CALL_STATE_FLAG.WAIT_COUNT_VIEW))
            {
                if (0 < strText.Length) { strText += "\n"; }
                strText += string.Format("대기: {0:00}", _objShopConfigAndCallState.wait_count);
            }
            if (_objShopConfigAndCallState.GetCallStateFlag(ObjShopConfigAndCallState.CALL_STATE_FLAG.RUNNING_COUNT_VIEW))
            {
                if (0 < strText.Length) { strText += "\n"; }
                strText += string.Format("진행: {0:00}", _objShopConfigAndCallState.running_count);
            }

            // 콜상황판 설정
            if (_showWaitcallListImageIdx != nColorIdx
                && nColorIdx < _waitcallListImage.Length
                && _waitcallListImage[nColorIdx] != null)
            {
                // The image is replaced only when the index changes, is in range and has a loaded
                // image, which avoids reassigning the same image on every refresh.
                BtnWaitCallList.Image = _waitcallListImage[nColorIdx];
                _showWaitcallListImageIdx = nColorIdx;
            }
            this.BtnWaitCallList.Text = strText;

            // 콜상황판 팝업설정
            if (_formWaitCallList != null && !_formWaitCallList.IsDisposed)
            {
                // An open wait-call popup reloads its data so it matches the new counts.
                _formWaitCallList.SearchData();
            }


            // 공지사항 문구
            LbMessage.Text = _objShopConfigAndCallState.shop_notify_text;
            LbMessage.ForeColor = ModelProgramSetup.Instance._messageColor1;
            if (LbMessage.ForeColor == ModelProgramSetup.Instance._messageColor1)
            {
                LbMessage.ForeColor = ModelProgramSetup.Instance._messageColor2;
                LbMessage.Font = new System.Drawing.Font(LbMessage.Font, System.Drawing.FontStyle.Bold);
            }
            else
            {
                LbMessage.ForeColor = ModelProgramSetup.Instance._messageColor1;
                LbMessage.Font = new System.Drawing.Font(LbMessage.Font, System.Drawing.FontStyle.Bold);
            }


            // 지연시간
            string text = "";
            // A delay of 0 or less is shown as immediate pickup.
            if (0 < _objShopConfigAndCallState.pickup_delay_time)
            {
                text = " [최소픽업 : " + _objShopConfigAndCallState.pickup_delay_time.ToString() + "분] ";
            }
            else
            {
                text = " [즉시 픽업] ";
            }

            // 지면시간 변경 알림
            if (_oldAlarmDelayTime != _objShopConfigAndCallState.pickup_delay_time)
            {
                // The last seen delay and extra time are kept in fields. A change in either marks
                // a notification; on the init call the sounds are still suppressed.
                _oldAlarmDelayTime = _objShopConfigAndCallState.pickup_delay_time;
                notifyNewMessageFlag = true;
            }

            // 픽업시간 연장설정
            if (_objShopConfigAndCallState.pickup_add_time > 0)
            {
                text = text + " [픽업시간 : " + _objShopConfigAndCallState.pickup_add_time.ToString() + "분 추가] ";
            }

            // 픽업시간 연장 설정 변경 알림
            if (_oldAlarmAddTime != _objShopConfigAndCallState.pickup_add_time)
            {
                _oldAlarmAddTime = _objShopConfigAndCallState.pickup_add_time;
                notifyNewMessageFlag = true;
            }

            // 추가금액
            bool alarmAmountChanged = false;

            // Builds the surcharge suffix from whichever amounts are positive, joined by slashes.
            // For example, weather and time above 0 give " 날씨/시간 할증 적용중", and no positive amount
            // gives an empty suffix.
            string textAdd = _objShopConfigAndCallState.weather_amount > 0 ? " 날씨" : "";
            textAdd += _objShopConfigAndCallState.day_amount > 0 ? (textAdd.Length > 0 ? "/요일" : "요일") : "";
            textAdd += _objShopConfigAndCallState.time_amount > 0 ? (textAdd.Length > 0 ? "/시간" : "시간") : "";
            textAdd += _objShopConfigAndCallState.extra_amount > 0 ? (textAdd.Length > 0 ? "/기타" : "기타") : "";
            textAdd += textAdd.Length > 0 ? " 할증 적용중" : "";

            // 추가금액 변경 알림
            if (this.LbAdditionalAmount.Text != text + textAdd)
            {
                // The label compare covers the pickup text as well as the surcharge text, so a
                // change to the pickup delay or extra time also counts as an amount change.
                this.LbAdditionalAmount.Text = text + textAdd;
                alarmAmountChanged = true;
            }

            if (isCalledByInit == false)
            {
                if (notifyNewMessageFlag)
                {
                    AppCore.Instance.PlaySound(ControllerMySoundPlayer.PLAY_SOUND_TYPE.EFFECT_MESSAGE_RECEIVE);
                    AppCore.Instance.PlaySound(ControllerMySoundPlayer.PLAY_SOUND_TYPE.VOICE_CHANGE_DELAY_SETUP);
                }

                if (alarmAmountChanged)
                {
                    AppCore.Instance.PlaySound(ControllerMySoundPlayer.PLAY_SOUND_TYPE.VOICE_CHANGE_ADDITIONAL_TYPE);
                }
            }

            // 콜비 / 포인트 표시
            string amountText;
            // A calculate_deposit_point_type_cd of 1 shows the mileage point balance; any other
            // value shows the cash point balance.
            if (_objShopConfigAndCallState.calculate_deposit_point_type_cd == 1)
            {
                amountText = KnUtil.FormatMoney(sendMileagePointAmount) + "원";
            }
            else // 0이면 기존 캐시포인트
            {
                amountText = KnUtil.FormatMoney(cashPointAmount) + "원";
            }

            // 가상계좌번호 표시
            string virtualAccountNumber = _objShopConfigAndCallState.vaccount_num;
            // Adds dashes for display: 4 or fewer characters stay as they are, "12345678" becomes
            // "1234-5678", and "123456789012" becomes "1234-5678-9012", because the second dash is
            // inserted at index 9, counting the first one.
            if (virtualAccountNumber.Length > 4 && virtualAccountNumber.Length <= 8)
            {
                virtualAccountNumber = virtualAccountNumber.Insert(4, "-");
            }
            else if (virtualAccountNumber.Length > 8)
            {
                virtualAccountNumber = virtualAccountNumber.Insert(4, "-").Insert(9, "-");
            }

            // 캐시. 가상계좌정보창 표시
            this.status_cash_point.Caption = amountText;
            this.status_virtual_account.Caption = virtualAccountNumber;

            // The formatted values are cached in fields so SetShopCashChargeInfo can pass them to
            // the delivery list tab.
            _shopVirtualAccountBankName = _objShopConfigAndCallState.vaccount_bank_name;
            _shopCashAmountText = amountText;
            _shopVirtualAccountText = virtualAccountNumber;
            SetShopCashChargeInfo();

            #endregion
        }

        /// <summary>
        /// 배달목록창 캐시포인트/가상계좌정보 셋팅
        /// </summary>
        private void SetShopCashChargeInfo()
        {
            // Passes the cached bank name, balance text and account text to the delivery list tab.
            // It does nothing until InitSubForm has created that tab.
            if (this._mainTabDeliveryList != null)
            {
                _mainTabDeliveryList.SetShopCashChargeInfoDelegate(_shopVirtualAccountBankName, _shopCashAmountText, _shopVirtualAccountText);
            }
        }

        /// <summary>
        /// Starts the watchdog timer. An interval below 1 is raised to 1 (0 becomes 1), because a
        /// Windows Forms timer does not accept an interval of zero or less.
        /// </summary>
        private void StartWatchDogTimer(int intervalMs)
        {
            // 1ms 이하면 1ms 로 셋팅
            intervalMs = (1 > intervalMs) ? 1 : intervalMs;

            this.timer_watch_dog.Enabled = true;
            this.timer_watch_dog.Interval = intervalMs;
            this.timer_watch_dog.Start();
        }
        
        private void StopWatchDogTimer()
        {
            this.timer_watch_dog.Stop();
            this.timer_watch_dog.Enabled = false;
        }

        /// <summary>
        /// Loads the country-of-origin data and the order registration settings for the logged-in
        /// shop. The wait cursor is reset in finally, so it is cleared even when a load throws; any
        /// exception is discarded.
        /// </summary>
        private void LoadBasicData()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // 기본설정 : 원산지 정보
                AppCore.Instance.GetDoc().LoadShopProductCountryOfOriginObjData(AppCore.Instance.GetLoginUserShopID());

                // 기본설정정보 : 배차전 수행작업 통합정보
                LoadShopOrderRegistrationSetting();
            }
            catch (Exception ex)
            {
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Only stores the message and a count of 5 in fields; this method does not draw anything.
        /// </summary>
        private void ShowStatusAlarmMessage(string message)
        {
            _statusAlarmShowTick = 5;
            _statusAlarmMessage = message;
        }

        private void CheckShopPaymentVanCompanyAgreement()
        {
            ObjShopPaymentVanCompanyAgreement objShopPaymentVanCompanyAgreement = new ObjShopPaymentVanCompanyAgreement();
            objShopPaymentVanCompanyAgreement.LoadFromDB(AppCore.Instance.GetLoginUserShopID());

            // The agreement dialog opens modally only when some agreement is required (the need
            // flag is above 0) and the registered flag differs from it. Example: need 3 and
            // registered 1 shows the dialog; need 0 never does.
            if (0 < objShopPaymentVanCompanyAgreement.need_agreement_company_list_flag
                && objShopPaymentVanCompanyAgreement.reg_van_company_agreement_flag != objShopPaymentVanCompanyAgreement.need_agreement_company_list_flag)
            {
                // 카드결제 회원사 약관 동의창 표시
                new FormDlgShopPaymentVanCompanyAgreement(this, objShopPaymentVanCompanyAgreement.shop_id, false).ShowDialog(this);
            }
        }

        /// <summary>
        /// Tells the delivery list and call list tabs to switch their view type, skipping any tab
        /// that has not been created.
        /// </summary>
        private void ChangeDataViewType()
        {
            if (this._mainTabDeliveryList != null)
            {
                _mainTabDeliveryList.SetViewTypeChangeDelegate();
            }

            if (this._mainTabCallList != null)
            {
                this._mainTabCallList.SetViewTypeChangeDelegate();
            }
        }
    }
}
