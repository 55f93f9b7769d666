/*
 * Manages the order-entry tabs of the main window and several periodic shop checks. Delivery order
 * forms come from a lock-guarded reuse queue (GetReserveFormOrderDelivery) and go back to it
 * (RestoreReserveFormOrderDelivery). The public callbacks marshal onto the UI thread, and the
 * ShowDeliveryOrder overloads check the count limits for new orders, fill a pooled form and hand
 * it to AddOrderForm, which embeds it as a titled page in tab_order. The one-click form is one
 * lazily created instance that is either reselected or added, and its close event removes its
 * page. The remaining members reload shop settings from the database, show cash, notice, event and
 * alert popups, reorder tabs and forward refreshes to the delivery list tab.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Lanlabex.Utility;
using TelsaVan.ShopUserPc;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Controller;
using TelsaVan.ShopUserPc.FormOrder;
using TelsaVan.ShopUserPc.FormDialog;
using TelsaVan.ShopUserPc.FormPopup;
using TelsaVan.ShopUserPc.Object;
using TelsaVan.ShopUserPc.MainTabSubForm;
using TelsaVan.ShopUserPc.Model;

namespace TelsaVan.ShopUserPc
{
    public partial class FormAppMain : DevExpress.XtraBars.FluentDesignSystem.FluentDesignForm
    {
        /// <summary>
        /// 가상주문서 해제
        /// </summary>
        /// <returns></returns>
        private FormOrderDelivery GetReserveFormOrderDelivery()
        {
            // Stays null when no form could be obtained or any step threw.
            FormOrderDelivery newForm = null;

            try
            {
                // The queue is created on first use and seeded with
                // InitReserveFormOrderDelivery(3) before anything is taken from it.
                if (null == _queueFormOrderDelivery)
                {
                    _queueFormOrderDelivery = new Queue<FormOrderDelivery>();

                    InitReserveFormOrderDelivery(3);
                }

                if (null != _queueFormOrderDelivery)
                {
                    lock (_lockQueueFormOrderDelivery)
                    {
                        // When the queue is empty, FormOrderDeliveryAdd(1) is asked to refill it
                        // while the lock is held.
                        if (0 >= _queueFormOrderDelivery.Count)
                        {
                            FormOrderDeliveryAdd(1);
                        }
                    }

                    // The count is checked again under a second lock because another caller may
                    // have dequeued between the two locked blocks; if it is still zero, newForm
                    // stays null.
                    lock (_lockQueueFormOrderDelivery)
                    {
                        if (0 < _queueFormOrderDelivery.Count)
                        {
                            newForm = _queueFormOrderDelivery.Dequeue();
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any exception gives null, so callers must treat null as "no form" and show
                // nothing.
                return null;
            }

            return newForm;
        }

        /// <summary>
        /// 가상주문서 보호
        /// </summary>
        /// <param name="form"></param>
        private void RestoreReserveFormOrderDelivery(FormOrderDelivery form)
        {
            // Returns a used form to the pool: its data is cleared and the form is hidden before
            // it can be handed out again.
            try
            {
                if (null == form)
                {
                    return;
                }

                // Clearing and hiding happen even when the form is not put back into the queue
                // below.
                form.ClearData();

                form.Hide();

                // Same lazy creation as in GetReserveFormOrderDelivery, so restoring works even if
                // no form was ever taken.
                if (null == _queueFormOrderDelivery)
                {
                    _queueFormOrderDelivery = new Queue<FormOrderDelivery>();

                    InitReserveFormOrderDelivery(3);
                }

                if (null != _queueFormOrderDelivery)
                {
                    // Forms with IsBindOrder set are not enqueued, so they leave the pool for good
                    // after being cleared and hidden.
                    if (false == form.IsBindOrder)
                    {
                        lock (_lockQueueFormOrderDelivery)
                        {
                            _queueFormOrderDelivery.Enqueue(form);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// 오더폼 추가
        /// </summary>
        /// <param name="formOrderBase"></param>
        private void AddOrderForm(FormOrderBase formOrderBase)
        {
            // A null form does nothing; otherwise the main window is activated, a title and
            // visible index are derived by form type, and the form is embedded in a new tab_order
            // page that becomes selected.
            if (null != formOrderBase)
            {
                try
                {
                    // A failure to activate the main window is ignored so the tab is still added.
                    ActiveFormAppMain();
                }
                catch (Exception)
                {
                }

                // Stays empty for any form type not handled below, which gives an untitled page.
                string tabText = "";

                System.Type type = formOrderBase.GetType();

                int visible_index = 0;

                #region 탭 인덱스 및 타이틀

                {
                    if (typeof(FormOrderDelivery) == type)
                    {
                        //최대 인덱스 
                        visible_index = 0;

                        // Finds the highest VisibleIndoex among delivery forms with order_id 0, so
                        // saved forms don't count. The inner break stops at the first match on a
                        // page, while the outer loop keeps scanning later pages.
                        for (int y = 0; y < tab_order.TabPages.Count; ++y)
                        {
                            if (0 < tab_order.TabPages[y].Controls.Count)
                            {
                                for (int x = 0; x < tab_order.TabPages[y].Controls.Count; ++x)
                                {
                                    if (typeof(FormOrderDelivery) == tab_order.TabPages[y].Controls[x].GetType())
                                    {
                                        FormOrderDelivery tmp = tab_order.TabPages[y].Controls[x] as FormOrderDelivery;

                                        if (0 == tmp.ObjDeliveryOrder.order_id && visible_index < tmp.VisibleIndoex)
                                        {
                                            visible_index = tmp.VisibleIndoex;

                                            break;
                                        }
                                    }
                                }
                            }
                        }

                        // Takes the next number after the highest: unsaved forms numbered 1 and 3
                        // give 4, and with none open the result is 1, since visible_index starts
                        // at 0.
                        visible_index++;

                        ////////////////////////////////////////////////////

                        FormOrderDelivery newFormOrderDelivery = formOrderBase as FormOrderDelivery;
                        newFormOrderDelivery.VisibleIndoex = visible_index;

                        // NEW, ONECLICK, EXTERN and COPY titles carry the number in parentheses;
                        // SAVED uses the order number and state instead.
                        switch (newFormOrderDelivery.OrderPopupType)
                        {
                            case FormOrderDelivery.DELIVERYORDERPOPUPTYPE.NEW:
                                tabText = "신규배달";
                                tabText += "(" + visible_index.ToString() + ")";
                                break;
                            case FormOrderDelivery.DELIVERYORDERPOPUPTYPE.ONECLICK:
                                tabText = "원클릭 배달";
                                tabText += "(" + visible_index.ToString() + ")";
                                break;
                            case FormOrderDelivery.DELIVERYORDERPOPUPTYPE.EXTERN:
                                tabText = "연동배달";
                                tabText += "(" + visible_index.ToString() + ")";
                                // The formatted arrival phone number follows the index, so for
                                // index 2 the title is 연동배달(2): followed by the number.
                                tabText += ":" + KnUtil.FormatTelNumber(newFormOrderDelivery.ObjDeliveryOrder.arv_person_tel_num);
                                break;
                            case FormOrderDelivery.DELIVERYORDERPOPUPTYPE.SAVED:
                                tabText = "배달상세:" + newFormOrderDelivery.ObjDeliveryOrder.order_num;

                                tabText += "[";

                                string tmpOrderType = "";

                                // Only order_type_cd 11 gets the 자체 label; any other value leaves
                                // tmpOrderType empty, and the bracket then holds the state text
                                // alone.
                                if (11 == newFormOrderDelivery.ObjDeliveryOrder.order_type_cd)
                                {
                                    tmpOrderType = "자체";
                                }

                                if (string.Empty != tmpOrderType)
                                {
                                    tabText += tmpOrderType + "/";
                                }

                                tabText += ObjOrder.GetStateString(newFormOrderDelivery.ObjDeliveryOrder.state_cd);

                                tabText += "]";
                                break;
                            case FormOrderDelivery.DELIVERYORDERPOPUPTYPE.COPY:
                                tabText = "신규배달";
                                tabText += "(" + visible_index.ToString() + ")";
                                tabText += ":복사";
                                break;
                            default:
                                break;
                        }
                    }
                    else if (typeof(FormOrderCall) == type)
                    {
                        //최대 인덱스 
                        visible_index = 0;

                        // Same scan as for delivery forms, but over FormOrderCall forms whose
                        // call_id is 0.
                        for (int y = 0; y < tab_order.TabPages.Count; ++y)
                        {
                            if (0 < tab_order.TabPages[y].Controls.Count)
                            {
                                for (int x = 0; x < tab_order.TabPages[y].Controls.Count; ++x)
                                {
                                    if (typeof(FormOrderCall) == tab_order.TabPages[y].Controls[x].GetType())
                                    {
                                        FormOrderCall tmp = tab_order.TabPages[y].Controls[x] as FormOrderCall;

                                        if (0 == tmp.ObjCallOrder.call_id && visible_index < tmp.VisibleIndoex)
                                        {
                                            visible_index = tmp.VisibleIndoex;
                                            break;
                                        }
                                    }
                                }
                            }
                        }

                        visible_index++;

                        ////////////////////////////////////////////////////

                        FormOrderCall newFormOrderCall = formOrderBase as FormOrderCall;
                        newFormOrderCall.VisibleIndoex = visible_index;

                        // A form with an existing call_id gets 주문상세 without a number; new forms
                        // get 신규주문 with the computed index.
                        if (0 < newFormOrderCall.ObjCallOrder.call_id)
                        {
                            tabText = "주문상세";
                        }
                        else
                        {
                            tabText = "신규주문";
                            tabText += "(" + visible_index.ToString() + ")";
                        }

                        // The formatted caller number is appended when _cid is non-empty;
                        // otherwise :수동 is appended, giving for example 신규주문(1):수동.
                        if (0 < newFormOrderCall._cid.Length)
                        {
                            tabText += ":" + KnUtil.FormatTelNumber(newFormOrderCall._cid);
                        }
                        else
                        {
                            tabText += ":수동";
                        }
                    }
                    else if (typeof(FormOrderOneClick) == type)
                    {
                        // The one-click form gets a fixed title and no visible index.
                        tabText = "원클릭";
                    }
                }

                #endregion 탭 인덱스 및 타이틀

                // The page is created with the title computed above before the form is attached.
                XtraTabPage newTabPage = tab_order.TabPages.Add(tabText);

                // TopLevel must be false first, because WinForms refuses to place a top-level form
                // inside another control and setting Parent would throw.
                formOrderBase.TopLevel = false;
                formOrderBase.Parent = newTabPage;
                formOrderBase.Dock = DockStyle.Fill;
                formOrderBase.Show();

                // Selecting the page brings the newly added form to the front.
                tab_order.SelectedTabPage = newTabPage;
            }
        }

        /// <summary>
        /// Passes the saved order id on to OnRecvOrderChange on the calling thread.
        /// </summary>
        public void DeliveryOrderSaveCallback(long deliveryOrderId)
        {
            this.OnRecvOrderChange(deliveryOrderId);
        }

        public void DeliveryOrderDetailCallback(ObjOrder objOrder)
        {
            // Does nothing until the delivery list tab exists; unlike the DeliveryOrderCallback
            // overloads, this runs on the calling thread.
            if (null != _mainTabDeliveryList)
            {
                _mainTabDeliveryList.ShowOrderDetailDelegate(objOrder);
            }
        }

        public void DeliveryOrderCallback(long orderId, FormOrderDelivery.DELIVERYORDERPOPUPTYPE type)
        {
            try
            {
                // Calls from other threads go through Invoke, which blocks until ShowDeliveryOrder
                // finishes on the UI thread; exceptions from either path are swallowed.
                if (InvokeRequired)
                {
                    Invoke(new MethodInvoker(delegate()
                    {
                        ShowDeliveryOrder(orderId, type);
                    }));
                }
                else
                {
                    ShowDeliveryOrder(orderId, type);
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Same marshalling as the id overload; callId 0 is passed because the order does not come
        /// from a shop call.
        /// </summary>
        public void DeliveryOrderCallback(ObjOrder obj, FormOrderDelivery.DELIVERYORDERPOPUPTYPE type)
        {
            try
            {
                if (InvokeRequired)
                {
                    Invoke(new MethodInvoker(delegate()
                    {
                        ShowDeliveryOrder(obj, type, 0);
                    }));
                }
                else
                {
                    ShowDeliveryOrder(obj, type, 0);
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Marshals an incoming shop call onto the UI thread; errors are swallowed as in the other
        /// overloads.
        /// </summary>
        public void DeliveryOrderCallback(ObjShopCall obj)
        {
            try
            {
                if (InvokeRequired)
                {
                    Invoke(new MethodInvoker(delegate()
                    {
                        ShowDeliveryOrder(obj);
                    }));
                }
                else
                {
                    ShowDeliveryOrder(obj);
                }
            }
            catch (Exception)
            {

            }
        }

        private void ShowDeliveryOrder(long orderId, FormOrderDelivery.DELIVERYORDERPOPUPTYPE type)
        {
            // Only new orders (id 0) are checked against the count limits; existing orders open
            // regardless of the limits.
            if (0 == orderId)
            {
                if (false == IsAbleNewOrder())
                {
                    return;
                }
            }

            // If the pool yields no form, nothing is shown and the right panel is left as it is.
            FormOrderDelivery formOrderDelivery = GetReserveFormOrderDelivery();

            if (null != formOrderDelivery)
            {
                // The right panel is made visible before the form is added so the new tab can be
                // seen.
                this.SetRightPanelVisible(true);

                {
                    // SetInfo runs before AddOrderForm because the tab title reads the form's
                    // popup type and order data.
                    formOrderDelivery.SetInfo(orderId, type);
                }

                this.AddOrderForm(formOrderDelivery);
            }
        }

        private void ShowDeliveryOrder(ObjOrder obj, FormOrderDelivery.DELIVERYORDERPOPUPTYPE type, long callId)
        {
            // As in the id overload, the limit check applies only when order_id is 0.
            if (0 == obj.order_id)
            {
                if (false == IsAbleNewOrder())
                {
                    return;
                }
            }

            FormOrderDelivery formOrderDelivery = GetReserveFormOrderDelivery();

            if (null != formOrderDelivery)
            {
                this.SetRightPanelVisible(true);

                {
                    formOrderDelivery.SetInfo(obj, type, callId);
                }

                this.AddOrderForm(formOrderDelivery);
            }
        }

        /// <summary>
        /// The stored setting is replaced only when LoadFromDB reports success, so a failed load
        /// keeps the previous values.
        /// </summary>
        private void LoadShopOrderRegistrationSetting()
        {
            ObjShopOrderRegistrationSetting tmp = new ObjShopOrderRegistrationSetting();

            if (true == tmp.LoadFromDB(AppCore.Instance.GetLoginUserObj().shop_id))
            {
                _shopOrderRegistrationSetting = tmp;
            }
        }

        /// <summary>
        /// 가게 설정 플로그, 센터 상태 정보 획득 및 저장
        /// </summary>
        private void LoadShopConfigAndCallState()
        {
            // The database is read only when strictly more than
            // MIN_GAB_SEC_LOAD_CONFIG_AND_CALLSTATE seconds have passed since the last successful
            // load.
            TimeSpan ts = DateTime.Now - _dtConfigAndCallStateLastLoad;

            if (MIN_GAB_SEC_LOAD_CONFIG_AND_CALLSTATE < ts.TotalSeconds)
            {
                ObjShopConfigAndCallState tmp = new ObjShopConfigAndCallState();

                // The timestamp advances only on success, so after a failed read the next call
                // tries again instead of waiting out the gap.
                if (true == tmp.LoadShopConfigAndCallStateFromDB(AppCore.Instance.GetLoginUserObj().shop_id))
                {
                    _objShopConfigAndCallState = tmp;
                    _dtConfigAndCallStateLastLoad = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// 연동 배달주문서를 호출함.
        /// </summary>
        /// <param name="obj"></param>
        private void ShowDeliveryOrder(ObjShopCall obj)
        {
            // A null call or a call_id of 0 or less is ignored.
            if (null == obj 
                || 0 >= obj.call_id)
            {
                return;
            }

            // Builds a fresh order from the shop call: caller_id becomes the arrival phone used in
            // the EXTERN tab title, and customer_request_memo goes into shop_request_memo.
            ObjOrder objOrder = new ObjOrder();

            objOrder.arv_person_tel_num = obj.caller_id;
            objOrder.arv_locate_name = obj.arv_locate_name;
            objOrder.arv_locate_address = obj.arv_locate_address;
            objOrder.arv_locate_alternative_address = obj.arv_locate_alternative_address;
            objOrder.arv_locate_memo = obj.arv_locate_memo;
            objOrder.arv_locate_crypt_x = obj.arv_locate_crypt_x;
            objOrder.arv_locate_crypt_y = obj.arv_locate_crypt_y;
            objOrder.customer_pay_type_cd = obj.customer_pay_type_cd;
            objOrder.customer_cost = obj.customer_cost;
            objOrder.shop_request_memo = obj.customer_request_memo;

            // The call id is passed through so the delivery form is tied to the call it came from.
            ShowDeliveryOrder(objOrder, FormOrderDelivery.DELIVERYORDERPOPUPTYPE.EXTERN, obj.call_id);
        }

        public void ShowOneClickCallback()
        {
            try
            {
                // Marshals onto the UI thread; an exception rethrown by ShowOneClick ends here and
                // is swallowed.
                if (InvokeRequired)
                {
                    Invoke(new MethodInvoker(delegate()
                    {
                        ShowOneClick();
                    }));
                }
                else
                {
                    ShowOneClick();
                }
            }
            catch (Exception)
            {

            }
        }

        private void ShowOneClick()
        {
            try
            {
                // Only one one-click form exists, and its close handler is attached only at
                // creation, so repeated calls don't attach it again.
                if (null == _formOneclick)
                {
                    _formOneclick = new FormOrderOneClick();
                    _formOneclick._onCloseEvent += new FormOrderOneClick.OnCloseEventHandler(FormOneclick_OnCloseEvent);
                }

                // Holds the index of the page already showing the one-click form, or -1 if there
                // is none.
                int tmp = -1;

                if (null != _formOneclick)
                {
                    // The inner break stops at the match and the outer check ends the page scan,
                    // so the first page holding the form wins.
                    for (int y = 0; y < tab_order.TabPages.Count; ++y)
                    {
                        if (0 < tab_order.TabPages[y].Controls.Count)
                        {
                            for (int x = 0; x < tab_order.TabPages[y].Controls.Count; ++x)
                            {
                                if (typeof(FormOrderOneClick) == tab_order.TabPages[y].Controls[x].GetType())
                                {
                                    tmp = y;
                                    break;
                                }
                            }

                            if (0 <= tmp)
                            {
                                break;
                            }
                        }
                    }

                    SetRightPanelVisible(true);

                    // An existing page is reselected instead of embedding the same form a second
                    // time.
                    if (0 <= tmp)
                    {
                        tab_order.SelectedTabPageIndex = tmp;
                    }
                    else
                    {
                        AddOrderForm(_formOneclick);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Removes the first tab page holding a FormOrderOneClick; _formOneclick is kept, so
        /// ShowOneClick later reuses that same instance.
        /// </summary>
        private void FormOneclick_OnCloseEvent()
        {
            int tmp = -1;

            for (int y = 0; y < tab_order.TabPages.Count; ++y)
            {
                if (0 < tab_order.TabPages[y].Controls.Count)
                {
                    for (int x = 0; x < tab_order.TabPages[y].Controls.Count; ++x)
                    {
                        if (typeof(FormOrderOneClick) == tab_order.TabPages[y].Controls[x].GetType())
                        {
                            tmp = y;
                            break;
                        }
                    }

                    if (0 <= tmp)
                    {
                        break;
                    }
                }
            }

            // If no such page is found, nothing is removed.
            if (0 <= tmp)
            {
                tab_order.TabPages.RemoveAt(tmp);
            }
        }

        /// <summary>
        /// 조건에 따른 주문서 일반(배달) 생성 가능 출력
        /// </summary>
        /// <returns></returns>
        private bool IsAbleNewOrder()
        {
            // Returns true without touching the database when the order count limit flag is off.
            bool isMaxCount = false;
            int dailyMaxCount = 0;
            int monthlyMaxCount = 0;

            // The flag and the maximums are copied under the lock so the later steps use one
            // consistent snapshot.
            lock (_objLockShopOrderRegistrationSetting)
            {
                isMaxCount = _shopOrderRegistrationSetting.GetOrderRegistrationFlag(ObjShopOrderRegistrationSetting.ORDER_REGISTRATION_FLAG.ORDER_COUNT_LIMIT);
                dailyMaxCount = _shopOrderRegistrationSetting.order_daily_max_count;
                monthlyMaxCount = _shopOrderRegistrationSetting.order_monthly_max_count;
            }

            if (isMaxCount)
            {
                int dailyCount = 0;
                int monthlyCount = 0;

                lock (_objLockShopOrderRegistrationSetting)
                {
                    // Reloads the current counts for the logged-in shop under the same lock, then
                    // copies them out.
                    _shopOrderRegistrationSetting.LoadMaxCountFromDB(AppCore.Instance.GetLoginUserObj().shop_id);

                    dailyCount = _shopOrderRegistrationSetting.order_daily_count;
                    monthlyCount = _shopOrderRegistrationSetting.order_monthly_count;
                }

                // A count that has reached the maximum blocks: with a daily maximum of 100, a count
                // of 100 blocks. The maximums compared here were read before
                // LoadMaxCountFromDB ran, and only the counts come from that reload.
                if (dailyMaxCount <= dailyCount)
                {
                    KnDevexpressFunc.ShowMessage("일 최대 콜수를 초과하였습니다.", MessageBoxIcon.Warning);
                    return false;
                }

                // The daily limit is checked first, so when both limits are reached only the daily
                // warning shows.
                if (monthlyMaxCount <= monthlyCount)
                {
                    KnDevexpressFunc.ShowMessage("월 최대 콜수를 초과하였습니다.", MessageBoxIcon.Warning);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 가게-회사간 적립금/회사적립금 부족 알림
        /// </summary>
        private void CheckAlertShopCashUnder()
        {
            // Shops with company_id 0 are never checked.
            if (0 == _objShopConfigAndCallState.company_id)
            {
                return;
            }

            // _isShownUnderCash latches after the first alert, so the warning appears at most once
            // while the flag stays set.
            if (false == _isShownUnderCash)
            {
                // B2B-only shops set the latch without any alert, which stops further checks.
                if (ObjShop.GetShopConfigFlag(AppCore.Instance.GetLoginShopObj().shop_config_flag, ObjShop.SHOP_CONFIG_FLAG.IS_B2B_ONLY_SHOP))
                {
                    _isShownUnderCash = true;
                    return;
                }

                int underAmount = AppCore.Instance.GetLoginCompanyObj().shop_cash_under_alert_amount;

                // An alert needs a positive threshold and a balance strictly below it: a threshold
                // of 10000 with point_amount 9999 alerts, but 10000 does not; a threshold of 0
                // turns the alert off.
                if (0 < underAmount && underAmount > _objShopConfigAndCallState.point_amount)
                {
                    AppCore.Instance.PlaySound(ControllerMySoundPlayer.PLAY_SOUND_TYPE.EFFECT_MESSAGE_RECEIVE);

                    FormPopupNotify.Show(this
                    , string.Format("적립금이 얼마남지 않았습니다.\n\n배달이용에 불편함이 없으시도록 충전을 부탁드립니다.\n최소 적립금은 {0}원 입니다.", KnUtil.FormatMoney(underAmount))
                    , "적립금잔액 부족 알림", 0, true);
                    // The latch is set only after an alert, so without one the check repeats on
                    // each call.
                    _isShownUnderCash = true;
                }
            }
        }

        /// <summary>
        /// 상태 표시줄 메시지 확인
        /// </summary>
        private void CheckStatusAlarmMessage()
        {
            // A countdown driven by repeated calls: the message appears only on the call where the
            // tick is exactly 5, and the caption returns to ... once the tick is 1 or less.
            // Starting from 5, calls see 5, 4, 3, 2 and 1, so the message stays for four calls and
            // is cleared on the fifth.
            if (5 == _statusAlarmShowTick)
            {
                status_message.Caption = _statusAlarmMessage;
            }
            else if (1 >= _statusAlarmShowTick)
            {
                status_message.Caption = "...";
            }

            // Decrements on every call, so the tick keeps falling below zero while the caption
            // stays ....
            _statusAlarmShowTick--;
        }

        /// <summary>
        /// 공지사항 팝업 로드 처리
        /// </summary>
        private void LoadNoticeBoardPopup()
        {
            try
            {
                // The popup opens only when the procedure returns at least one row; errors go to
                // DetectException instead of up to the caller.
                DataTable dtResult = ModelDBServer.DbConnect(null, ModelDBServer.PROCEDURE.csp_NoticeBoard_PopupList, true);

                if (null != dtResult
                    && 0 < dtResult.Rows.Count)
                {
                    new FormPopupNotice(this, dtResult).Show();
                }
            }
            catch (Exception ex)
            {
                AppCore.DetectException(ex.Message, false, false);
            }
        }

        /// <summary>
        /// 이벤트 팝업 로드 처리
        /// </summary>
        private void LoadEventBoardPopup()
        {
            try
            {
                // Same pattern as the notice popup, using the event board list procedure.
                DataTable dtResult = ModelDBServer.DbConnect(null, ModelDBServer.PROCEDURE.csp_EventBoard_List, true);

                if (null != dtResult
                    && 0 < dtResult.Rows.Count)
                {
                    new FormPopupEvent(this, dtResult).Show();
                }
            }
            catch (Exception ex)
            {
                AppCore.DetectException(ex.Message, false, false);
            }
        }

        private void AlertControl_AlertClick(object sender, DevExpress.XtraBars.Alerter.AlertClickEventArgs e)
        {
            // An alert without a Tag goes straight to closing the alert form.
            if (null != e.Info.Tag)
            {
                try
                {
                    // A minimized window is restored to _curWindowState before the popup opens.
                    if (FormWindowState.Normal != WindowState && FormWindowState.Maximized != WindowState)
                    {
                        WindowState = _curWindowState;
                    }

                    //클릭시 나오는 처리를 구성
                    if (typeof(ObjTalkMessage) == e.Info.Tag.GetType())
                    {
                        // The exact runtime type is compared, so subclasses of ObjTalkMessage or
                        // ObjNotice enter neither branch.
                        ObjTalkMessage obj = (ObjTalkMessage)e.Info.Tag;

                        // An nid of 0 or less returns early, which also skips the
                        // e.AlertForm.Close() at the end and leaves the alert open.
                        if (0L >= obj.nid)
                        {
                            return;
                        }

                        // The company config flag decides which sender style FormPopupMessage is
                        // given.
                        bool isFromCompany = _objShopConfigAndCallState.GetCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.USING_SHOP_TO_COMPANY_MESSAGE); //회사 발인지 여부 (X면 가게)

                        new FormPopupMessage(this, obj, isFromCompany).Show();
                    }
                    else if (typeof(ObjNotice) == e.Info.Tag.GetType())
                    {
                        ObjNotice objNotice = (ObjNotice)e.Info.Tag;

                        // Notices use the same early return for an nid of 0 or less.
                        if (0L >= objNotice.nid)
                        {
                            return;
                        }

                        new FormPopupNotice(this, objNotice).Show();
                    }
                }
                catch (Exception)
                {
                    // Exceptions from the popups are rethrown to the alert control.
                    throw;
                }
            }

            e.AlertForm.Close();
        }

        //메시지 팝업 알림 스타일 처리 위치 조정
        private void AlertControl_BeforeFormShow(object sender, DevExpress.XtraBars.Alerter.AlertFormEventArgs e)
        {
            // Every alert form gets a fixed 400 by 150 size, which the position below uses.
            e.AlertForm.Width = 400;
            e.AlertForm.Height = 150;

            if (null != _formDlgWidget)
            {
                // With the widget dialog present, the alert goes to the bottom-right corner of the
                // working area of the monitor holding the widget; otherwise the default location
                // stands.
                Screen curMonitor = KnUtil.GetCurrentFormMonitor(_formDlgWidget.Location);
                e.Location = new Point(curMonitor.WorkingArea.Right - e.AlertForm.Width, curMonitor.WorkingArea.Bottom - e.AlertForm.Height);
            }

            // A sound plays for every alert shown.
            AppCore.Instance.PlaySound(ControllerMySoundPlayer.PLAY_SOUND_TYPE.EFFECT_MESSAGE_RECEIVE);
        }

        /////////////////////////////////////////////////////////////////////////////////// 배송건 관리

        private void ButtonPanelRightForward_Click(object sender, EventArgs e)
        {
            // Moves the selected page one place left; with the first page selected, newIndex is -1
            // and nothing moves.
            if (0 < tab_order.TabPages.Count)
            {
                int newIndex = tab_order.SelectedTabPageIndex - 1;

                XtraTabPage page = tab_order.TabPages[tab_order.SelectedTabPageIndex];

                if (0 <= newIndex && null != page)
                {
                    tab_order.TabPages.Move(newIndex, page);
                    // Scrolls the header strip so the moved page stays visible.
                    tab_order.FirstVisiblePageIndex = tab_order.SelectedTabPageIndex;
                }
            }
        }

        private void ButtonPanelRightBackward_Click(object sender, EventArgs e)
        {
            if (0 < tab_order.TabPages.Count)
            {
                int oldIndex = tab_order.SelectedTabPageIndex - 1;

                // Moves the page right after the selected one into the selected position, which
                // shifts the selected page one place right: with five pages and index 2 selected,
                // page 3 moves to 2. With the last page selected, nothing happens.
                if (tab_order.TabPages.Count > tab_order.SelectedTabPageIndex + 1)
                {
                    XtraTabPage page = tab_order.TabPages[tab_order.SelectedTabPageIndex + 1];

                    if (tab_order.TabPages.Count > oldIndex && null != page)
                    {
                        tab_order.TabPages.Move(tab_order.SelectedTabPageIndex, page);
                        tab_order.FirstVisiblePageIndex = tab_order.SelectedTabPageIndex;
                    }
                }
            }
        }

        private void BtnOnlineShop_Click(object sender, EventArgs e)
        {
            // Only a non-empty URL is opened, with the system's default handler; a failure is
            // reported and then rethrown.
            if (0 < AppCore.Instance.GetLoginUserObj().online_shop_url.Length)
            {
                try
                {
                    System.Diagnostics.Process.Start(AppCore.Instance.GetLoginUserObj().online_shop_url);
                }
                catch (Exception ex)
                {
                    KnDevexpressFunc.DetectException(ex.Message, false, false);
                    throw;
                }
            }
        }

        private void BtnShowOrderScreen_Click(object sender, EventArgs e)
        {
            // Toggles the stored state and applies it, so each click flips the right panel.
            _isVisibleRightPanel = (!_isVisibleRightPanel);
            SetRightPanelVisible(_isVisibleRightPanel);
        }

        #region 리모트 주문서 갱신

        public void MessageRefreshCallback()
        {
            // Refreshes only while the message tab is selected and has content; the first control
            // on that page is assumed to be a MainTabSubFormMessage.
            if ("main_tab_message" == main_tab.SelectedTabPage.Name
                && 0 < main_tab.SelectedTabPage.Controls.Count)
            {
                ((MainTabSubFormMessage)main_tab.SelectedTabPage.Controls[0]).RefreshSub();
            }
        }

        public void RemoteOrderColumnRefreshAll()
        {
            // Forwards to the delivery list tab and does nothing until that tab exists; the method
            // below works the same way.
            if (null == _mainTabDeliveryList)
            {
                return;
            }

            _mainTabDeliveryList.RemoteOrderColumnRefreshAll();
        }

        public void RemoteOrderColumnVisibleRefresh(int id, bool use)
        {
            if (null == _mainTabDeliveryList)
            {
                return;
            }

            _mainTabDeliveryList.RemoteOrderColumnVisibleRefresh(id, use);
        }

        #endregion 리모트 주문서 갱신

        protected override void Dispose(bool disposing)
        {
            // The components container is released only on explicit disposal, and then the base
            // form disposes itself.
            if (disposing && (null != components))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
