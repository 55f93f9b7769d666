using System;
using Callalio.PcLibrary;
using Lanlabex.Utility;
using TelsaVan.ShopUserPc.Object;
using BaeminFeed;

namespace TelsaVan.ShopUserPc.Controller
{
    /// <summary>
    /// 배달의 민족 PC접수 프로그램 연동(링크키로 연결): 신규/변경 주문을 받아 콜백으로 넘기고, 배달 상태를 돌려보낸다.
    /// </summary>
    public class ControllerExternApiBaemin
    {
        public delegate bool CallbackOrderNew(ObjOrder newOrder);
        public delegate void CallbackOrderChange(string aOrderNo, int aOrderStatus);

        private CallbackOrderNew _callbackOrderNew = null;
        private CallbackOrderChange _callbackOrderChange = null;
        private BaeminOrderFeed _feed = null;

        public ControllerExternApiBaemin(CallbackOrderNew callbackOrderNew, CallbackOrderChange callbackOrderChange)
        {
            _callbackOrderNew = callbackOrderNew;
            _callbackOrderChange = callbackOrderChange;
        }

        public bool isStart()
        {
            return _feed != null && _feed.IsConnected;
        }

        public bool startExternApiConnection(string linkKey)
        {
            try
            {
                if (_feed == null)
                {
                    _feed = new BaeminOrderFeed(OnFeedOrderNew, OnFeedOrderChange);
                }
                return _feed.Connect(linkKey);
            }
            catch (Exception ex)
            {
                KnLog.writeLog(KnUtil.GetErrorMessageString("Baemin start", ex.Message));
            }
            return false;
        }

        public void stopExternApiConnection()
        {
            if (_feed != null)
            {
                _feed.Disconnect();
            }
        }

        public void sendUpdateDeliveryStatus(string aOrderNo, int aDeliveryStatus, string aRiderKey, string aRiderName, int eta)
        {
            try
            {
                if (_feed != null)
                {
                    _feed.UpdateDeliveryStatus(aOrderNo, aDeliveryStatus, aRiderKey, aRiderName, eta);
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(KnUtil.GetErrorMessageString("Baemin status", ex.Message));
            }
        }

        // 배민 주문 -> 배달요청 주문 객체
        private bool OnFeedOrderNew(BaeminOrder recv)
        {
            ObjOrder order = new ObjOrder();
            order.SetOrderFlagWithLinkMask(ObjOrder.ORDER_FLAG.LINK_BAEMIN_API);
            order.extern_code = "BAEMIN";
            order.extern_data_string = "BM-" + recv.OrderNo;
            order.call_datetime = DateTime.Now;
            order.order_biz_date = KnUtil.GetIntDateYMD(order.call_datetime);
            order.arv_person_tel_num = KnUtil.GetDigitString(recv.Tel);
            order.arv_locate_address = recv.Address;
            order.arv_locate_alternative_address = recv.RoadAddress;
            order.arv_locate_memo = recv.AddressDetail;
            order.customer_pay_type_cd = recv.PayType;
            order.customer_cost = recv.Total;
            order.shop_request_memo = recv.Memo;

            return _callbackOrderNew != null && _callbackOrderNew(order);
        }

        private void OnFeedOrderChange(string orderNo, int orderStatus)
        {
            if (_callbackOrderChange != null)
            {
                _callbackOrderChange(orderNo, orderStatus);
            }
        }
    }
}
