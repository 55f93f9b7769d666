/*
 * Connects the main form to outside event sources and turns their events into work on the UI
 * thread. These sources are: the external order API controller, the sync server packet stream, the
 * serial CID device, the USB HID CID device, and WM_COPYDATA messages from other processes.
 * Background callbacks reach the form through Invoke wrappers that do nothing before the window
 * handle exists and swallow any exception. Sync server packets are queued in _poolEvent under
 * _lockEvent and drained later by ProcPacketEvent, which routes login results and job logs.
 * External orders pass a time-window duplicate check on _dicExternApiOrder and then a database
 * check before RegisterExternOrderInput.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Linq;
using System.Windows.Forms;
using Lanlabex.Utility;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Controller;
using TelsaVan.ShopUserPc.Object;
using TelsaVan.ShopUserPc.Model;
using TelsaVan.ShopUserPc.Protocol;
using TelsaVan.ShopUserPc.FormPopup;
using TelsaVan.ShopUserPc.MainTabSubForm; 

namespace TelsaVan.ShopUserPc
{
    public partial class FormAppMain : DevExpress.XtraBars.FluentDesignSystem.FluentDesignForm
    {
        private void ChangeOrderInputParsing()
        {
            // Copies the current setup value into the form's own flag, so later order-input code
            // reads the flag instead of the setup singleton.
            _isUseInputOrderParsing = ModelProgramSetup.Instance._isUseOrderInputParsing;
        }

        /// <summary>
        /// Callable from any thread: Invoke runs ChangeDataViewType on the UI thread and blocks
        /// until it finishes. Before the handle exists there is no window to marshal to, so the
        /// call is dropped. Any exception, including one thrown inside the invoked method, is
        /// discarded.
        /// </summary>
        public void OnChangeDataViewTypeDelegate()
        {
            if (!this.IsHandleCreated)
            {
                return;
            }

            try
            {
                this.Invoke((MethodInvoker)(() =>
                {
                    ChangeDataViewType();
                }));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Uses the same guarded Invoke pattern, so a setup change takes effect only once the form
        /// has a handle.
        /// </summary>
        public void OnChangeOrderInputParsingDelegate()
        {
            if (!this.IsHandleCreated)
            {
                return;
            }

            try
            {
                this.Invoke((MethodInvoker)(() =>
                {
                    ChangeOrderInputParsing();
                }));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Does nothing when the delivery list tab has not been created yet.
        /// </summary>
        private void ChangeViewSummary()
        {
            if (null != _mainTabDeliveryList)
            {
                _mainTabDeliveryList.SetViewSummaryDelegate();
            }
        }

        /// <summary>
        /// Marshals the summary refresh onto the UI thread; it is dropped if the handle is not
        /// created yet.
        /// </summary>
        public void OnChangeViewSummary()
        {
            if (!this.IsHandleCreated)
            {
                return;
            }

            try
            {
                this.Invoke((MethodInvoker)(() =>
                {
                    ChangeViewSummary();
                }));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Restarts the serial CID device on the UI thread, because StartCidInputDevice first
        /// closes any existing port.
        /// </summary>
        public void OnChangeCid()
        {
            if (!this.IsHandleCreated)
            {
                return;
            }

            try
            {
                this.Invoke((MethodInvoker)(() =>
                {
                    StartCidInputDevice();
                }));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Re-runs USB detection on the UI thread; CheckConnectionUSB needs this.Handle for the HID
        /// controller.
        /// </summary>
        public void OnChangeUsb()
        {
            if (!this.IsHandleCreated)
            {
                return;
            }

            try
            {
                this.Invoke((MethodInvoker)(() =>
                {
                    CheckConnectionUSB();
                }));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Restarts the print device on the UI thread when the print setup changes.
        /// </summary>
        public void OnChangePrint()
        {
            if (!this.IsHandleCreated)
            {
                return;
            }

            try
            {
                this.Invoke((MethodInvoker)(() =>
                {
                    StartPrintDevice();
                }));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Each call moves the status button and controller one step toward the setup state:
        /// disabled tears everything down; enabled starts the controller if it is not running, or
        /// marks it connected if it is.
        /// </summary>
        private void CheckConnectionExternAPIBaemin()
        {
            if (ModelProgramSetup.Instance._isUseBaemin)
            {
                button_baemin_state.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                button_baemin_state.Caption = "배민연동 대기";
                // With no link key the method stops here, leaving the waiting caption and creating
                // no controller.
                if (AppCore.Instance.GetLoginUserObj().baemin_dll_link_key == null ||
                    AppCore.Instance.GetLoginUserObj().baemin_dll_link_key.Length == 0)
                {
                    return;
                }

                if (_controllerExternApiBaemin == null)
                {
                    // Created once and reused by later calls; the two callbacks are bound here and
                    // receive new and changed orders.
                    _controllerExternApiBaemin = new ControllerExternApiBaemin(OnCallbackExternApiBaeminOrderNew, OnCallbackExternApiBaeminOrderChange);
                }

                if (false == _controllerExternApiBaemin.isStart())
                {
                    // The caption shows disconnected even when the start below succeeds; it
                    // switches to connected only on a later call that finds isStart() true.
                    button_baemin_state.Caption = "배민연동 끊김";
                    if (false == _controllerExternApiBaemin.startExternApiConnection(AppCore.Instance.GetLoginUserObj().baemin_dll_link_key))
                    {
                        _controllerExternApiBaemin.stopExternApiConnection();
                        // Post-increment compares the old count. With the constant N, counts 0..N
                        // pass quietly, and the failure seen at count N+1 (the N+2th consecutive
                        // one) shows the popup and resets the count to 0.
                        if (BAEMIN_RECONNECT_TRY_ALRAM_COUNT < _externApiBaeminReconnectTryCount++)
                        {
                            _externApiBaeminReconnectTryCount = 0;
                            FormPopupNotify.Show(this, "[배민연동]을 시작할 수 없습니다. \n※배달의 민족이 실행되고 있어야 연동됩니다.", "에러", 10000, false);
                            return;
                        }
                    }
                }
                else
                {
                    button_baemin_state.Caption = "배민연동 연결";
                    // A live connection clears the failure streak, so the popup needs N+2 new
                    // consecutive failures.
                    _externApiBaeminReconnectTryCount = 0;
                }
            }
            else
            {
                // Disabled: the button is hidden and the controller is stopped and released, so
                // re-enabling builds a new one.
                button_baemin_state.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                button_baemin_state.Caption = "배민연동 중지";
                if (_controllerExternApiBaemin != null)
                {
                    _controllerExternApiBaemin.stopExternApiConnection();
                    _controllerExternApiBaemin = null;
                    _externApiBaeminReconnectTryCount = 0;
                }
            }
        }

        /// <summary>
        /// Accepts a new external order only if its extern_data_string has not been seen in the
        /// last 180 seconds and is not already in the database. It returns
        /// RegisterExternOrderInput's result, or false for null or duplicate input.
        /// </summary>
        public bool OnCallbackExternApiBaeminOrderNew(ObjOrder newOrder)
        {
            if (newOrder == null)
            {
                return false;
            }
            
            // 몇초 동안 중복 주문 체크.. 현재는 3분
            List<string> removeKeys = new List<string>();
            // Prunes entries at least 180 s old. Example: a key stored at t=0 is rejected again at
            // t=100 but removed at t=200, so that order reaches the database check.
            foreach (KeyValuePair<string, DateTime> kv in _dicExternApiOrder)
            {
                if ((DateTime.Now - kv.Value).TotalSeconds >= 180)
                {
                    removeKeys.Add(kv.Key);
                }
            }
            foreach (string key in removeKeys)
            {
                _dicExternApiOrder.Remove(key);
            }
            
            // The lookup and insert are one step under the lock, so two deliveries of the same key
            // cannot both pass this check.
            lock (_dicOrderChecking)
            {
                if (_dicExternApiOrder.ContainsKey(newOrder.extern_data_string))
                {
                    return false;
                }

                // The key is recorded before the database check, so an order rejected as already
                // stored still blocks repeats for the next 180 s.
                _dicExternApiOrder.Add(newOrder.extern_data_string, DateTime.Now);
            }

            // The memory check only spans the time window; the database check also catches orders
            // stored earlier or by another client.
            if (ObjOrder.IsHaveSameExternOrderFromDB(newOrder.order_flag, newOrder.extern_data_string))
            {
                return false;
            }

            /// 주문 처리 로직 
            return RegisterExternOrderInput(newOrder);
        }

        // 같은 extern_data_string 의 주문이 재전송 거부 시간 안에 다시 오면 무시(false)
        // 시간이 지나서 오면 true를 리턴해서 정상 플로우를 실행한다.
        // db에 저장을 하지 않는다.
        private bool OrderResendCheck(ObjOrder newOrder)
        {
            // An empty extern key cannot be matched, so the order is let through and nothing is
            // recorded.
            if(newOrder.extern_data_string.Length == 0)
            {
                return true;
            }

            List<string> removeKeys = new List<string>();
            // The window comes from the logged-in user, unlike the fixed 180 s above, and both
            // methods prune the same dictionary with their own window.
            int reject_time = AppCore.Instance.GetLoginUserObj().order_resend_reject_time;
            foreach (KeyValuePair<string, DateTime> kv in _dicExternApiOrder)
            {
                if ((DateTime.Now - kv.Value).TotalSeconds >= reject_time )
                {
                    removeKeys.Add(kv.Key);
                }
            }
            foreach (string key in removeKeys)
            {
                _dicExternApiOrder.Remove(key);
            }

            // Check-and-add is atomic under the lock; a first-seen key is stored with the current
            // time and true is returned.
            lock (_dicOrderChecking)
            {
                if (_dicExternApiOrder.ContainsKey(newOrder.extern_data_string))
                {
                    return false;
                }

                _dicExternApiOrder.Add(newOrder.extern_data_string, DateTime.Now);
            }

            return true;
        }

        public void OnCallbackExternApiBaeminOrderChange(string aOrderNo, int aOrderStatus)
        {

            switch (aOrderStatus)
            {
                case 0:
                    break;

                case 1:
                    break;

                case 2:
                    break;

                case 3:
                    break;
            }
        }
        public void SendBaeminOrderUpdateDeliveryStatus(string aOrderNo, int aDeliveryStatus, string aRiderKey, string aRiderName, int eta )
        {
            // Updates are sent only while the controller exists and reports started; otherwise
            // they are dropped without notice.
            if(_controllerExternApiBaemin != null && _controllerExternApiBaemin.isStart())
            {
                _controllerExternApiBaemin.sendUpdateDeliveryStatus(aOrderNo, aDeliveryStatus, aRiderKey, aRiderName, eta);
            }
        }

        /// <summary>
        /// Disables and then re-enables the link so the new key is used for a fresh connection.
        /// Afterwards _isUseBaemin is always true, whatever it was before.
        /// </summary>
        public void ChangeBaeminDllLinkKeyForTemporary (string dllLinkKey)
        {
            ModelProgramSetup.Instance._isUseBaemin = false;
            // This pass stops and releases any running controller, so the enabling pass below
            // starts one with the new key.
            CheckConnectionExternAPIBaemin();
            AppCore.Instance.GetLoginUserObj().baemin_dll_link_key = dllLinkKey;
            ModelProgramSetup.Instance._isUseBaemin = true;
            CheckConnectionExternAPIBaemin();
        }

        private bool StartSyncServer()
        {
            // Stopping first means only one server instance and one handler subscription exist at
            // a time.
            StopSyncServer();

            _syncServer = new ModelSyncServer(AppCore.Instance.GetSyncServerIP(), AppCore.Instance.GetSyncServerPort());
            if (_syncServer == null)
            {
                KnDevexpressFunc.DetectError("ModelSyncServer 클래스 생성에 실패 하였습니다.", true, false);
                return false;
            }

            // Subscribes before Start so notifications raised right after starting reach the
            // handler.
            _syncServer._notify += new KnNotify.MyNotifyHandler(OnNotifySyncServer);
            _syncServer.Start();

            return true;
        }

 
        private void StopSyncServer()
        {
            if (_syncServer != null)
            {
                _syncServer.Stop();
                // Removal works with a new delegate instance because delegate equality compares
                // target and method.
                _syncServer._notify -= new KnNotify.MyNotifyHandler(OnNotifySyncServer);
                _syncServer = null;
            }
        }

        /// <summary>
        /// Runs on the server's thread and hands the packet to the UI thread. 'what' must be a
        /// boxed ushort; any other type throws inside the invoked delegate, and the catch discards
        /// it.
        /// </summary>
        private void OnNotifySyncServer(object sender, object what, object obj)
        {
            if (!this.IsHandleCreated)
            {
                return;
            }

            try
            {
                this.Invoke((MethodInvoker)(() =>
                {
                    OnReceiveSyncServerPacket((ushort)what, obj);
                }));
            }
            catch (Exception)
            { }
        }

        private void OnReceiveSyncServerPacket(ushort cmd, object obj)
        {
            lock (_lockEvent)
            {
                // Only queues the packet; parsing happens later in ProcPacketEvent. If Create
                // yields null, the packet is dropped.
                ObjPacketEvent newEvent = _poolEvent.Create();
                if (null != newEvent)
                {
                    newEvent.cmd = cmd;
                    newEvent.obj = obj;
                }
            }
        }

        private void ProcPacketEvent()
        {
            // The flag is true only while the queue is being drained, so other code can tell a
            // drain is in progress.
            _isWaitParsingEvent = true;

            lock (_lockEvent)
            {
                // Holding _lockEvent for the whole drain keeps Create and Pop from interleaving,
                // and each event is handled in queue order.
                while (_poolEvent.Pop(ref _readEvent))
                {
                    ParsingPacketEvent(_readEvent);
                }
            }

            _isWaitParsingEvent = false;
        }

        private void ParsingPacketEvent(ObjPacketEvent packetEvent)
        {
            ushort cmd = packetEvent.cmd;

            // Only command 1002 (login response) and 1101 (job log) are handled; other commands
            // are ignored.
            switch (cmd)
            {
                case 1002:
                    {
                        ProtocolShopUserPc.PK_LOGIN_RES packet = (ProtocolShopUserPc.PK_LOGIN_RES)packetEvent.obj;
                        if (null != packet)
                        {
                            ParsingLoginRes(packet);
                        }
                    }
                    break;

                case 1101:
                    {
                        ProtocolShopUserPc.PK_JOBLOG packet = (ProtocolShopUserPc.PK_JOBLOG)packetEvent.obj;
                        if (null != packet)
                        {
                            ParsingJobLog(packet);
                        }
                    }
                    break;
            }
        }

        private void ParsingLoginRes(ProtocolShopUserPc.PK_LOGIN_RES packet)
        {
            if (null == packet)
            {
                return;
            }

            // Result value 9 is treated as a failed login: the server's message body is kept and
            // the exit flag that other code reads is raised.
            if (9 == packet._resultValue)
            {
                _objSystemMessage.InitObj();
                _objSystemMessage.message_head = "로그인 실패";
                _objSystemMessage.message_body = packet._msgBody;

                _isExitAppWithSystemMessage = true;
            }
        }

        private void ParsingJobLog(ProtocolShopUserPc.PK_JOBLOG packet)
        {
            if (null == packet)
            {
                return;
            }

            // The job type sets the action; _dataKey, _companyId, _shopId and the _data slots mean
            // different things for each type.
            ObjJobLog.TYPE _jobType = (ObjJobLog.TYPE)packet._jobType;
            switch (_jobType)
            {
                case ObjJobLog.TYPE.ORDER_INSERT:
                case ObjJobLog.TYPE.ORDER_UPDATE:
                case ObjJobLog.TYPE.ORDER_STATE_CHANGE:
                    {
                        // Non-positive keys carry no order to refresh; for a valid key, the
                        // delivery list updates that order and the call state is reloaded.
                        if (0 < packet._dataKey)
                        {
                            OnRecvOrderChange(packet._dataKey);

                            LoadControlCallState(false);
                        }
                    }
                    break;

                case ObjJobLog.TYPE.CHANGE_COMPANY_OPERATING_STATE:
                    LoadControlCallState(false);
                    break;

                case ObjJobLog.TYPE.OBJECT_CHANGE:
                    {
                        // For object changes, _data[0] holds the object type, which
                        // OnRecvChangeObject uses to pick what to reload.
                        if (0 >= packet._dataKey)
                        {
                            break;
                        }

                        int objectType = packet._data[0];
                        OnRecvChangeObject(packet._dataKey, objectType);
                        break;
                    }

                case ObjJobLog.TYPE.BOARD_NOTICE_INSERT:
                case ObjJobLog.TYPE.BOARD_NOTICE_UPDATE:
                    {
                        // Notice slots: _data[0] is the data type (only 20 is handled), [1] the
                        // target shop, [2] the target level, and [3] the target company.
                        int logined_user_shop_id = AppCore.Instance.GetLoginUserShopID();

                        long noticeId = packet._dataKey;
                        int noticeCompanyId = packet._companyId;
                        int noticeDataType = packet._data[0];
                        int noticeTargetShopId = packet._data[1];
                        int noticeTargetLevel = packet._data[2];
                        int noticeTargetCompanyId = packet._data[3];
                        // A missing target company falls back to the sender company; if both are
                        // non-positive, the notice is skipped.
                        if (0 >= noticeTargetCompanyId)
                        {
                            noticeTargetCompanyId = noticeCompanyId;
                        }

                        if (0 >= noticeTargetCompanyId || noticeDataType != 20)
                        {
                            break;
                        }

                        if (0 < noticeTargetShopId && noticeTargetShopId == logined_user_shop_id)
                        {
                            // A notice aimed at this exact shop is shown whatever its level.
                            OnRecvNoticeMessage(noticeId);
                        }
                        else if (2 == noticeTargetLevel)
                        {
                            // Level 2 reaches the login company and its level 0 to 4 companies.
                            // Example: target 0 and packet company 7, with company_level_1_id 7,
                            // resolves to 7 and the notice is shown.
                            if (0 < noticeTargetCompanyId
                                && (noticeTargetCompanyId == AppCore.Instance.GetLoginUserCompanyID()
                                    || noticeTargetCompanyId == AppCore.Instance.GetLoginUserObj().company_level_0_id
                                    || noticeTargetCompanyId == AppCore.Instance.GetLoginUserObj().company_level_1_id
                                    || noticeTargetCompanyId == AppCore.Instance.GetLoginUserObj().company_level_2_id
                                    || noticeTargetCompanyId == AppCore.Instance.GetLoginUserObj().company_level_3_id
                                    || noticeTargetCompanyId == AppCore.Instance.GetLoginUserObj().company_level_4_id))
                            {
                                OnRecvNoticeMessage(noticeId);
                            }
                        }
                        else if (1 == noticeTargetLevel
                            && noticeTargetCompanyId == AppCore.Instance.GetLoginUserCompanyID())
                        {
                            // Level 1 reaches only the shop's own company, not its higher levels.
                            OnRecvNoticeMessage(noticeId);
                        }
                    }
                    break;

                case ObjJobLog.TYPE.SEND_MSG_DRIVER_TO_SHOP:
                    {
                        // Driver messages are shown only when the packet's shop is the logged-in
                        // shop.
                        if (0 < packet._dataKey && AppCore.Instance.GetLoginUserShopID() == packet._shopId)
                        {
                            OnRecvDriverMessage(packet._dataKey);
                        }
                        break;
                    }

                case ObjJobLog.TYPE.SEND_MSG_COMPANY_TO_SHOP:
                    {
                        // A non-positive key means no message row to load.
                        if (0 >= packet._dataKey)
                        {
                            break;
                        }

                        //특정한 매장에게 보낸 메시지
                        if (AppCore.Instance.GetLoginUserShopID() == packet._data[1])
                        {
                            // _data[1] names a single target shop; a match shows the message
                            // whatever the broadcast scope in _data[0].
                            OnRecvShopMessage(packet._dataKey);
                        }
                        else
                        {
                            //특정한 매장 전체에 보낸 메시지
                            if (2 == packet._data[0]
                                && (packet._companyId == AppCore.Instance.GetLoginUserCompanyID() ||
                                    packet._companyId == AppCore.Instance.GetLoginUserObj().company_level_0_id ||
                                    packet._companyId == AppCore.Instance.GetLoginUserObj().company_level_1_id ||
                                    packet._companyId == AppCore.Instance.GetLoginUserObj().company_level_2_id ||
                                    packet._companyId == AppCore.Instance.GetLoginUserObj().company_level_3_id))
                            {
                                // Scope 2 is a broadcast that reaches the login company or its
                                // level 0 to 3 companies; level 4 is not checked here.
                                OnRecvShopMessage(packet._dataKey);
                            }
                            //현재 매장에게 보낸 메시지
                            else if (1 == packet._data[0]
                                  && packet._companyId == AppCore.Instance.GetLoginUserCompanyID())
                            {
                                // Scope 1 reaches only shops whose own company sent the message.
                                OnRecvShopMessage(packet._dataKey);
                            }
                        }
                        break;
                    }

                case ObjJobLog.TYPE.SYSTEM_MSG_TO_CLIENT:
                    {
                        // Handed off by key; no shop or company filtering is done for system
                        // messages.
                        OnRecvSystemMessage(packet._dataKey);
                        break;
                    }

                case ObjJobLog.TYPE.SHUTDOWN_CLIENT:
                    {
                        // Shutdown goes to every client that gets the packet; the key only selects
                        // the message text.
                        OnRecvShutdownClient(packet._dataKey);
                        break;
                    }
            }
        }

        public void OnRecvOrderChange(Int64 orderId)
        {
            // Order changes are ignored while the delivery list tab does not exist.
            if (null != _mainTabDeliveryList)
            {
                _mainTabDeliveryList.OnObjChange(orderId);
            }
        }

        public void OnRecvChangeObject(Int64 objectId, int objectType)
        {
            switch (objectType)
            {
                //회사 정보 변경
                case 1:
                    {
                        // Object type 1 is a company change; only the logged-in company is
                        // reloaded from the database, and then the call state is refreshed.
                        if ((int)objectId == AppCore.Instance.GetLoginUserCompanyID())
                        {
                            AppCore.Instance.GetLoginCompanyObj().LoadFromDB((int)objectId);

                            LoadControlCallState(false);
                        }
                        break;
                    }

                //매장 정보 변경
                case 51:
                    {
                        // Object type 51 is a shop change; only the logged-in shop reloads its
                        // order registration setting.
                        if (objectId == AppCore.Instance.GetLoginUserShopID())
                        {
                            LoadShopOrderRegistrationSetting();
                        }
                        break;
                    }
            }
        }

        private void OnRecvDriverMessage(Int64 messageId)
        {
            ShowRecvMessage(ObjTalkMessage.MESSAGE_DIRECTION.DRIVER_TO_SHOP, messageId);
        }

        private void OnRecvShopMessage(Int64 messageId)
        {
            ShowRecvMessage(ObjTalkMessage.MESSAGE_DIRECTION.COMPANY_TO_SHOP, messageId);
        }

        private void OnRecvNoticeMessage(Int64 messageId)
        {
            ShowRecvMessage(ObjTalkMessage.MESSAGE_DIRECTION.NOTICE_SHOP, messageId);
        }

        private void OnRecvShutdownClient(Int64 messageId)
        {
            // A non-positive key uses the fixed shutdown text; a positive key loads the message
            // from the database.
            if (0 >= messageId)
            {
                _objSystemMessage.InitObj();
                _objSystemMessage.message_head = "시스템 종료";
                _objSystemMessage.message_body = "시스템 요청에 의해 클라이언트를 종료 합니다.";
            }
            else
            {
                _objSystemMessage.InitObj();
                _objSystemMessage.LoadFromDB(messageId);
            }

            // Shutdown is not done here; the flag is raised in every case, as ParsingLoginRes does
            // on failure.
            _isExitAppWithSystemMessage = true;
        }

        private void OnRecvSystemMessage(Int64 messageId)
        {
        }

        /// <summary>
        /// Loads the message by id and alerts the user. A visible window gets a popup; a minimized
        /// one gets an alertControl notification carrying the message object. Sound depends on the
        /// message or notice sound setting.
        /// </summary>
        private void ShowRecvMessage(ObjTalkMessage.MESSAGE_DIRECTION messageDirection, Int64 messageId)
        {
            // Non-positive ids mean no stored message, so nothing is shown.
            if (0 >= messageId)
            {
                return;
            }

            // Activating first brings the window forward before the WindowState check below.
            this.Activate();

            string str_caption;
            string str_text;

            switch (messageDirection)
            {
                case ObjTalkMessage.MESSAGE_DIRECTION.DRIVER_TO_SHOP:
                    {
                        str_caption = "라이더 메시지";

                        ObjTalkMessage message = new ObjTalkMessage(messageDirection);
                        message.LoadFromDB(messageId);

                        str_text = string.Format("\r\n발신: {0} \r\n\r\n{1} \r\n ", message.reg_user_name, message.message_body);

                        if (ModelProgramSetup.Instance._isUseMessageSound)
                        {
                            AppCore.Instance.SoundPlayer.PlaySound(ControllerMySoundPlayer.PLAY_SOUND_TYPE.EFFECT_MESSAGE_RECEIVE);
                        }

                        // Only a Normal or Maximized window gets a popup; a Minimized one gets the
                        // alert notification instead.
                        if (FormWindowState.Normal == this.WindowState || FormWindowState.Maximized == this.WindowState)
                        {
                            // 메시지 탭을 보고 있을때
                            if ("main_tab_message" == this.main_tab.SelectedTabPage.Name && 0 < this.main_tab.SelectedTabPage.Controls.Count)
                            {
                                ((MainTabSubFormMessage)(this.main_tab.SelectedTabPage.Controls[0])).RefreshSub();
                            }

                            // Driver messages always open the popup in its maximum mode.
                            bool isMaximumPopup = true;
                            FormPopupMessage popup = new FormPopupMessage(this, message, isMaximumPopup);
                            popup.Show();
                        }
                        else
                        {
                            // The message object is passed along with the alert, so the alert
                            // carries the loaded message.
                            alertControl.Show(this, str_caption, str_text, str_text, ObjAppBrandInfo.GetAppBrandRibbonIconImage(), message);
                        }
                    }
                    break;

                case ObjTalkMessage.MESSAGE_DIRECTION.COMPANY_TO_SHOP:
                    {
                        str_caption = "대리점 메시지";

                        ObjTalkMessage message = new ObjTalkMessage(messageDirection);
                        message.LoadFromDB(messageId);

                        str_text = string.Format("\r\n발신: {0} \r\n\r\n{1} \r\n ", message.reg_user_name, message.message_body);

                        if (ModelProgramSetup.Instance._isUseMessageSound)
                        {
                            AppCore.Instance.SoundPlayer.PlaySound(ControllerMySoundPlayer.PLAY_SOUND_TYPE.EFFECT_MESSAGE_RECEIVE);
                        }

                        if (FormWindowState.Normal == this.WindowState || FormWindowState.Maximized == this.WindowState)
                        {
                            // 메시지 탭을 보고 있을때
                            if ("main_tab_message" == this.main_tab.SelectedTabPage.Name && 0 < this.main_tab.SelectedTabPage.Controls.Count)
                            {
                                ((MainTabSubFormMessage)(this.main_tab.SelectedTabPage.Controls[0])).RefreshSub();
                            }

                            // For company messages, the popup mode follows the company flag
                            // USING_SHOP_TO_COMPANY_MESSAGE rather than being fixed.
                            bool isMaximumPopup = _objShopConfigAndCallState.GetCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.USING_SHOP_TO_COMPANY_MESSAGE);
                            FormPopupMessage popup = new FormPopupMessage(this, message, isMaximumPopup);
                            popup.Show();
                        }
                        else
                        {
                            alertControl.Show(this, str_caption, str_text, str_text, ObjAppBrandInfo.GetAppBrandRibbonIconImage(), message);
                        }
                    }
                    break;

                case ObjTalkMessage.MESSAGE_DIRECTION.NOTICE_SHOP:
                    {
                        ObjNotice message = new ObjNotice();
                        message.LoadFromDB(messageId);

                        if (ModelProgramSetup.Instance._isUseNoticeSound)
                        {
                            AppCore.Instance.SoundPlayer.PlaySound(ControllerMySoundPlayer.PLAY_SOUND_TYPE.EFFECT_MESSAGE_RECEIVE);
                        }

                        // Notices do not refresh the message tab; a visible window gets a notice
                        // popup.
                        if (FormWindowState.Normal == this.WindowState || FormWindowState.Maximized == this.WindowState)
                        {
                            FormPopupNotice popup = new FormPopupNotice(this, message);
                            popup.Show();
                        }
                        else
                        {
                            // The alert caption comes from the direction, and its text is built
                            // from the notice head and body.
                            str_caption = ObjTalkMessage.GetMessageDirectionString(messageDirection);
                            str_text = string.Format("\r\n{0} \r\n\r\n{1} \r\n ", message.notice_head, message.notice_body);

                            alertControl.Show(this, str_caption, str_text, str_text, ObjAppBrandInfo.GetAppBrandRibbonIconImage(), message);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Always closes the current port first, then opens a new one only when a device type above
        /// 0 and a non-empty port are configured. Otherwise the device stays off.
        /// </summary>
        private void StartCidInputDevice()
        {
            StopCidInputDevice();

            if (0 < ModelProgramSetup.Instance._cidDeviceType && "" != ModelProgramSetup.Instance._cidDevicePort)
            {
                _serialPortCidInput = new SerialPortCidInput(ModelProgramSetup.Instance._cidDevicePort, ModelProgramSetup.Instance._cidDeviceType);
                // Subscribes before connecting so connection errors raised by ConnectSerialPort
                // can reach the handler.
                _serialPortCidInput._notify += new KnNotify.MyNotifyHandler(OnRecvSerialPortNotifyCidInputError);
                _serialPortCidInput.ConnectSerialPort();
            }
        }

        private void StopCidInputDevice()
        {
            if (_serialPortCidInput != null)
            {
                _serialPortCidInput.DisconnectSerialPort();
                _serialPortCidInput = null;
            }
        }

        private void OnRecvSerialPortNotifyCidInputError(object sender, object what, object obj)
        {
            if (what == null)
            {
                return;
            }

            // Only TEXT_ERROR_MESSAGE is handled; its payload text is reported through
            // DetectError. Other notify kinds are ignored.
            switch ((SerialPortCidInput.ORDER_INPUT_NOTIFY_WHAT)what)
            {
                case SerialPortCidInput.ORDER_INPUT_NOTIFY_WHAT.TEXT_ERROR_MESSAGE:
                    {
                        if (obj != null)
                        {
                            KnDevexpressFunc.DetectError(obj.ToString(), true, false);
                        }
                    }
                    break;
            }
        }

        #region For USB
        private void CheckConnectionUSB()
        {
            try
            {
                // Any open HID connection is dropped before the IDs are chosen again.
                StopUsbPort();

                int vendorID = 0;
                int ProductID = 0;

                if (ModelProgramSetup.Instance._isUseCidZcall)
                {
                    // Only port counts 1 and 2 set IDs; any other count leaves both at 0, so no
                    // device is opened.
                    switch (ModelProgramSetup.Instance._cidZcallPortCount)
                    {
                        case 1:
                            vendorID = int.Parse("D001",
                                System.Globalization.NumberStyles.AllowHexSpecifier);
                            ProductID = int.Parse("D001",
                                System.Globalization.NumberStyles.AllowHexSpecifier);
                            break;

                        case 2:
                            vendorID = int.Parse("D002",
                                System.Globalization.NumberStyles.AllowHexSpecifier);
                            ProductID = int.Parse("D001",
                                System.Globalization.NumberStyles.AllowHexSpecifier);
                            break;
                    }
                }
                else if(ModelProgramSetup.Instance._isUseCidAd101)
                {
                    // Used only when the first CID option is off; when both are set, the first one
                    // wins.
                    vendorID = int.Parse("04E8",
                        System.Globalization.NumberStyles.AllowHexSpecifier);
                    ProductID = int.Parse("6012",
                    System.Globalization.NumberStyles.AllowHexSpecifier);
                }

                // Both IDs must be non-zero to connect; otherwise the USB port stays closed.
                if (0 != vendorID && 0 != ProductID)
                {
                    // The form handle is passed because the HID controller is fed window messages
                    // through WndProc, and it reports received numbers through
                    // OnUsbPortCidRecieved.
                    _controllerUsbHid = new ControllerUsbHid(this.components, this.Handle, new ControllerUsbHid.UsbPortCidReceived(OnUsbPortCidRecieved));
                    // Note the argument order: product id first, then vendor id.
                    _controllerUsbHid.TryConnectToDevice(ProductID, vendorID);
                }
                else
                {
                    StopUsbPort();
                }
            }
            catch (Exception ex)
            {
                // Any failure during detection is shown to the user in a message box instead of
                // being thrown.
                MessageBox.Show(ex.Message);
            }
        }

        public void OnUsbPortCidRecieved(string cid)
        {
            // Callbacks that arrive after StopUsbPort has cleared the controller are ignored.
            if(null == _controllerUsbHid)
            {
                return;
            }
            
            // A null or empty caller number does not trigger the sound or the order callback.
            if (null == cid || 0 == cid.Length)
            {
                return;
            }

            AppCore.Instance.PlaySound(ControllerMySoundPlayer.PLAY_SOUND_TYPE.EFFECT_MESSAGE_RECEIVE);
            CallOrderCallback(cid);
        }

        private void StopUsbPort()
        {
            if (_controllerUsbHid != null)
            {
                _controllerUsbHid.Disconect();
                _controllerUsbHid = null;
            }
        }
        #endregion

        /// <summary>
        /// Every window message goes to the HID controller first, then to the base handler.
        /// WM_COPYDATA (0x004A) from another process is then parsed as an order.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (_controllerUsbHid != null)
            {
                // A HID parsing error is logged and does not stop normal message handling.
                try
                {
                    _controllerUsbHid.ParseWndProcMessage(ref m);
                }
                catch (Exception ex)
                {
                    Callalio.PcLibrary.KnLog.writeLog(string.Format("Error WM_COPYDATA USB: {0}", ex.Message));
                }
            }

            base.WndProc(ref m);

            if (m.Msg == 0x004A) //Windows Message packet from other application
            {
                try
                {
                    // The sound is played through Invoke, and any failure is only logged.
                    if (ModelProgramSetup.Instance._isUseMessageSound)
                    {
                        this.Invoke((MethodInvoker)(() =>
                        {
                            AppCore.Instance.PlaySound(ControllerMySoundPlayer.PLAY_SOUND_TYPE.EFFECT_MESSAGE_RECEIVE);
                        }));
                    }
                }
                catch (Exception ex)
                {
                    Callalio.PcLibrary.KnLog.writeLog(string.Format("Error WM_COPYDATA 1: {0}", ex.Message));
                }

                object obj = null;
                try
                {
                    // GetLParam copies the unmanaged COPYDATASTRUCT; on failure obj stays null and
                    // the message is ignored.
                    obj = m.GetLParam(typeof(Win32API.COPYDATASTRUCT));
                }
                catch (Exception ex)
                {
                    obj = null;
                    Callalio.PcLibrary.KnLog.writeLog(string.Format("Error WM_COPYDATA 2: {0}", ex.Message));
                }
                
                if (obj != null)
                { 
                    Win32API.COPYDATASTRUCT dataStruct = (Win32API.COPYDATASTRUCT)obj;
                    var angelPar = new Parser.ParserOrderInputShopAngel();

                    if(angelPar != null)
                    {
                        ObjOrder recv_order = new ObjOrder();
                        // lpData is parsed as JSON into a new order; orders without an arrival
                        // phone number are discarded.
                        if (recv_order != null
                            && angelPar.ParseWndMessageJsonToOrder(ref recv_order, dataStruct.lpData) && "" != recv_order.arv_person_tel_num)
                        {
                            // Registration runs through Invoke and reuses the same
                            // RegisterExternOrderInput used for external API orders.
                            this.Invoke((MethodInvoker)(() =>
                            {
                                RegisterExternOrderInput(recv_order);
                            }));
                        }
                    }
                }
            }
        }
    }
}
