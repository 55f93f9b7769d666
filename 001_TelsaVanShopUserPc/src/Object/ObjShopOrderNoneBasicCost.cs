/*
 * Reads one shop-level cost figure, none_arv_xy_cost, for a shop id from
 * csp_Shop_None_Arv_xy_CostGet. LoadNoneArvXYCostFromDB zeroes the field, runs the query and
 * passes row 0 to SetObj.
 */
namespace TelsaVan.ShopUserPc.Object
{
    using Lanlabex.Utility;
    using Model;
    using System;
    using System.Collections.Generic;
    using System.Data;

    public class ObjShopOrderNoneBasicCost
    {
        public int none_arv_xy_cost;

        public void InitObj()
        {
            this.none_arv_xy_cost = 0;
        }

        /// <summary>
        /// A null row or a read that throws leaves the field unchanged. The error goes to
        /// DetectException and is not rethrown.
        /// </summary>
        public void SetObj(System.Data.DataRow _dr)
        {
            if (_dr != null)
            {
                try
                {
                    this.none_arv_xy_cost = KnUtil.GetDataRowInt32(_dr, "none_arv_xy_cost");
                }
                catch (Exception e)
                {
                    AppMain.AppCore.DetectException(e.Message, false, false);
                }
            }
        }

        /// <summary>
        /// Returns false only when an exception is caught here. If the query yields no row, the
        /// field stays 0 and the method still returns true.
        /// </summary>
        public bool LoadNoneArvXYCostFromDB(int _shop_id)
        {
            this.InitObj();
            try
            {
                Dictionary<string, object> parameters = new Dictionary<string, object> {
                    { 
                        "@_shop_id",
                        _shop_id
                    }
                };
                System.Data.DataTable dt = ModelDBServer.DbConnect(parameters, ModelDBServer.PROCEDURE.csp_Shop_None_Arv_xy_CostGet, true);
                if (((dt != null) && (0 < dt.Rows.Count)) && (0 < dt.Rows.Count))
                {
                    this.SetObj(dt.Rows[0]);
                }
            }
            catch (Exception e)
            {
                AppMain.AppCore.DetectException(e.Message, false, false);
                return false;
            }
            return true;
        }
    }
}
