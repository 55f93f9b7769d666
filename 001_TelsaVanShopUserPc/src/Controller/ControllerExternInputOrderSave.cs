using System;
using Callalio.PcLibrary;
using Lanlabex.Utility;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Object;

namespace TelsaVan.ShopUserPc.Controller
{
    /// <summary>
    /// 외부연동(프린터 출력 파싱, 배민 등) 주문을 배달요청 창 없이 바로 저장한다.
    /// </summary>
    public class ControllerExternInputOrderSave
    {
        public ControllerExternInputOrderSave()
        {
        }

        /// <summary>
        /// saveType 0: [보류] 상태로 등록, 2: [접수] 상태로 등록.
        /// The shop is the departure; the arrival is looked up from the received address and the
        /// delivery cost is worked out from it, as the order form does for an external order.
        /// </summary>
        public ObjProcedureResult SaveExternOrderToDB(int saveType, ObjOrder order)
        {
            if (order == null)
            {
                return null;
            }

            try
            {
                ObjShop shop = AppCore.Instance.GetLoginShopObj();

                order.order_id = 0;
                order.order_type_cd = (int)ObjOrder.ORDER_TYPE.NORMAL;
                order.state_cd = (2 == saveType) ? (int)ObjOrder.STATE.ACCEPT : (int)ObjOrder.STATE.WAIT;
                order.company_id = AppCore.Instance.GetLoginUserCompanyID();
                order.shop_id = AppCore.Instance.GetLoginUserShopID();
                order.shop_name = shop.shop_name;
                order.caller_id = shop.tel_num;
                order.dpt_locate_crypt_x = shop.locate_crypt_x;
                order.dpt_locate_crypt_y = shop.locate_crypt_y;
                order.dpt_locate_name = shop.locate_name;
                order.dpt_locate_address = shop.locate_address;
                order.dpt_locate_alternative_address = shop.locate_alternative_address;
                order.dpt_locate_memo = shop.locate_memo;
                order.arv_person_tel_num = KnUtil.ParseNormalString(order.arv_person_tel_num);

                // 도착지 좌표 확인(주소 + 상세주소)
                string arvAddress = order.arv_locate_address;
                string arvAddress2 = order.arv_locate_alternative_address;
                if (order.arv_locate_memo != null && 0 < order.arv_locate_memo.Length)
                {
                    arvAddress = string.Format("{0} {1}", order.arv_locate_address, order.arv_locate_memo);
                    arvAddress2 = string.Format("{0} {1}", order.arv_locate_alternative_address, order.arv_locate_memo);
                }

                ControllerOrderLocateFinder finder = new ControllerOrderLocateFinder();
                finder.FillOrderObjectArvLocationData(shop.locate_crypt_x, shop.locate_crypt_y, arvAddress ?? "", arvAddress2 ?? "", ref order);
                finder.FillOrderObjectDeliveryCost(ref order);

                return order.SaveToDB();
            }
            catch (Exception ex)
            {
                KnLog.writeLog(KnUtil.GetErrorMessageString("Extern order save", ex.Message));
            }

            return null;
        }
    }
}
