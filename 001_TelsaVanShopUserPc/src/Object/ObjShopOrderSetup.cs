/*
 * Loads a shop's order-request settings: the request-time options, stored as bits of
 * req_order_time_flag, and two pickup-time values. LoadFromDB resets the object, reads row 0 of
 * csp_Shop_Order_Setup_Load and takes shop_id from the requested id. The
 * GetShopOrderRequestTimeFlag overloads then test bits of the loaded mask.
 */
namespace TelsaVan.ShopUserPc.Object
{
    using Lanlabex.Utility;
    using Model;
    using System;
    using System.Collections.Generic;
    using System.Data;

    internal class ObjShopOrderSetup
    {
        public int shop_id;
        public int req_order_time_flag;
        public int use_min_pickup_time_value;
        public int use_delay_pickup_time_value;

        public void InitObj()
        {
            this.shop_id = 0;
            this.req_order_time_flag = 0;
            this.use_min_pickup_time_value = 0;
            this.use_delay_pickup_time_value = 0;
        }

        public ObjShopOrderSetup()
        {
            this.InitObj();
        }

        /// <summary>
        /// Reads only the three setting columns and leaves shop_id to LoadFromDB. A null row
        /// changes nothing; if a read throws, the error goes to DetectException and the fields
        /// after the failing read keep their earlier values.
        /// </summary>
        public void SetObj(System.Data.DataRow _dr)
        {
            if (_dr != null)
            {
                try
                {
                    this.req_order_time_flag = KnUtil.GetDataRowInt32(_dr, "req_order_time_flag");
                    this.use_min_pickup_time_value = KnUtil.GetDataRowInt32(_dr, "use_min_pickup_time_value");
                    this.use_delay_pickup_time_value = KnUtil.GetDataRowInt32(_dr, "use_delay_pickup_time_value");
                }
                catch (Exception e)
                {
                    AppMain.AppCore.DetectException(e.Message, false, false);
                }
            }
        }

        /// <summary>
        /// SetObj never sets shop_id, so it is taken from _obj_id when a row is loaded; returns true
        /// after a successful load.
        /// </summary>
        public bool LoadFromDB(long _obj_id)
        {
            // _obj_id is not range-checked. An id that returns no row leaves shop_id at 0, so the
            // method returns false.
            this.InitObj();
            try
            {
                Dictionary<string, object> parameters = new Dictionary<string, object> {
                    { 
                        "@_shop_id",
                        _obj_id
                    }
                };
                System.Data.DataTable dt = ModelDBServer.DbConnect(parameters, ModelDBServer.PROCEDURE.csp_Shop_Order_Setup_Load, true);
                if (((dt != null) && (0 < dt.Rows.Count)) && (0 < dt.Rows.Count))
                {
                    this.SetObj(dt.Rows[0]);
                    this.shop_id = (int) _obj_id;
                }
            }
            catch (Exception e)
            {
                AppMain.AppCore.DetectException(e.Message, false, false);
            }
            return (0 < this.shop_id);
        }

        public bool GetShopOrderRequestTimeFlag(REQ_ORDER_TIME_FLAG _flag)
        {
            return this.GetShopOrderRequestTimeFlag((int) _flag);
        }

        /// <summary>
        /// True if any bit of _bit_value is also set in req_order_time_flag. With the mask 5 (NOW |
        /// MIN_10), MIN_10 gives 5 &amp; 4 = 4 and true, and MIN_5 gives 5 &amp; 2 = 0 and false.
        /// </summary>
        public bool GetShopOrderRequestTimeFlag(int _bit_value)
        {
            return (0 < (this.req_order_time_flag & _bit_value));
        }

        /// <summary>
        /// Each of the nineteen members is one bit, from NOW at 1 up to MIN_90 at 0x40000; the
        /// minute options rise in five-minute steps.
        /// </summary>
        public enum REQ_ORDER_TIME_FLAG
        {
            NOW = 1,
            MIN_5 = 2,
            MIN_10 = 4,
            MIN_15 = 8,
            MIN_20 = 0x10,
            MIN_25 = 0x20,
            MIN_30 = 0x40,
            MIN_35 = 0x80,
            MIN_40 = 0x100,
            MIN_45 = 0x200,
            MIN_50 = 0x400,
            MIN_55 = 0x800,
            MIN_60 = 0x1000,
            MIN_65 = 0x2000,
            MIN_70 = 0x4000,
            MIN_75 = 0x8000,
            MIN_80 = 0x10000,
            MIN_85 = 0x20000,
            MIN_90 = 0x40000
        }
    }
}
