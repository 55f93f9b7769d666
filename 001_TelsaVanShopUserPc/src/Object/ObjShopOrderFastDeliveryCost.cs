/*
 * Fetches the fast-delivery price, time, availability flag and refusal message for one shop and
 * distance from csp_Shop_OrderDeliveryFastCostGet. It turns the message into a yes-or-no answer
 * for the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
/* 사용자 라이브러리 */
using Callalio.PcLibrary;
using Lanlabex.Utility;
using TelsaVan.ShopUserPc.Model;
using TelsaVan.ShopUserPc.AppMain;

namespace TelsaVan.ShopUserPc.Object
{
    public class ObjShopOrderFastDeliveryCost
    {
        /// <summary>즉시배송 금액</summary>
        public int shop_cost_fast_amount;
        /// <summary>즉시배송 필요시간</summary>
        public int shop_cost_fast_time;
        /// <summary>즉시배송 제공가능여부</summary>
        public int shop_cost_fast_flag;
        /// <summary>즉시배송 서비스 불가시 메시지</summary>
        public string shop_cost_fast_message;

        /// <summary>
        /// Starting from an empty message matters because the load method's answer depends only on
        /// the message length.
        /// </summary>
        public ObjShopOrderFastDeliveryCost()
        {
            InitObj();
        }

        public void InitObj()
        {
            shop_cost_fast_amount = 0;
            shop_cost_fast_time = 0;
            shop_cost_fast_flag = 0;
            shop_cost_fast_message = "";
        }

        public void SetObj(DataRow _dr)
        {
            if (_dr == null)
            {
                return;
            }

            // A failing read leaves earlier fields updated. The error is reported and swallowed,
            // so the load method still goes on to check the message.
            try
            {
                shop_cost_fast_amount = KnUtil.GetDataRowInt32(_dr, "shop_cost_fast_amount");
                shop_cost_fast_time = KnUtil.GetDataRowInt32(_dr, "shop_cost_fast_time");
                shop_cost_fast_flag = KnUtil.GetDataRowInt32(_dr, "shop_cost_fast_flag");
                shop_cost_fast_message = KnUtil.GetDataRowString(_dr, "shop_cost_fast_message");
            }
            catch (System.Exception ex)
            {
                AppCore.DetectException(ex.Message);
            }
        }

        /// <summary>
        /// InitObj is not called here, so when the procedure returns no rows, the fields keep their
        /// previous values and the result depends on the previous message.
        /// </summary>
        public bool LoadShopOrderFastDeliveryCostFromDB(int _shop_id, int _distance)
        {
            try
            {
                DataTable dataResult
                = ModelDBServer.DbConnect(new Dictionary<string, object>
                        {
                            {"@_shop_id", _shop_id}
                            ,{"@_distance", _distance}
                        },
                        ModelDBServer.PROCEDURE.csp_Shop_OrderDeliveryFastCostGet, true);

                if (dataResult != null && 0 < dataResult.Rows.Count)
                {
                    SetObj(dataResult.Rows[0]);
                }
            }
            catch (System.Exception ex)
            {
                // Only exceptions from DbConnect reach this handler, since SetObj catches its own.
                AppCore.DetectException(ex.Message);
                return false;
            }
            // Any non-empty message yields false, and shop_cost_fast_flag is not consulted. A row
            // with an empty message gives true, a row with any message text gives false, and a new
            // instance with no rows returned gives true.
            if (0 < this.shop_cost_fast_message.Length)
            {
                return false;
            }
            return true;
        }
    }
}
