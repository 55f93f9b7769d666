/*
 * Looks up the customer additional cost for a location address. Constructing the object runs the
 * lookup at once and fills the three level codes and the cost from the first returned row. With no
 * row or an error, the fields stay at their reset values: empty codes and a cost of 0.
 */
namespace TelsaVan.ShopUserPc.Object {
    using System.Data;
    using TelsaVan.ShopUserPc.AppMain;
    using TelsaVan.ShopUserPc.Model;
    using Lanlabex.Utility;
    using System;
    using System.Collections.Generic;

    public class ObjOrderCustAdditionalCost {
        public string lev0_locate_code;
        public string lev1_locate_code;
        public string lev2_locate_code;
        public int customer_additional_cost;

        public void InitObj() {
            lev0_locate_code = "";
            lev1_locate_code = "";
            lev2_locate_code = "";
            customer_additional_cost = 0;
        }

        public void SetObj(ObjOrderCustAdditionalCost _obj) {
            lev0_locate_code = _obj.lev0_locate_code;
            lev1_locate_code = _obj.lev1_locate_code;
            lev2_locate_code = _obj.lev2_locate_code;
            customer_additional_cost = _obj.customer_additional_cost;
        }

        public void SetObj(DataRow _dr) {
            if (_dr == null) { return; }
            try {
                lev0_locate_code = KnUtil.GetDataRowString(_dr, "lev0_locate_code");
                lev1_locate_code = KnUtil.GetDataRowString(_dr, "lev1_locate_code");
                lev2_locate_code = KnUtil.GetDataRowString(_dr, "lev2_locate_code");
                customer_additional_cost = KnUtil.GetDataRowInt32(_dr, "customer_additional_cost");
            } catch (Exception _ex) {
                AppCore.DetectException(_ex.Message);
            }
        }

        /// <summary>
        /// This is the only constructor, so every instance makes one database call. Call LoadFromDB
        /// again to look up another address with the same object.
        /// </summary>
        public ObjOrderCustAdditionalCost(string _locate_address) {
            LoadFromDB(_locate_address);
        }

        /// <summary>
        /// Returns false only when an exception escapes the try block. An empty result still
        /// returns true with empty codes and a cost of 0, so check lev0_locate_code to tell that
        /// case apart from a real match.
        /// </summary>
        public bool LoadFromDB(string _locate_address) {
            InitObj();
            try {
                var dic_arg = new Dictionary<string, object> { 
                                                                   { "@_locate_address", _locate_address }
                                                              };
                var re_dt = ModelDBServer.DbConnect(dic_arg, ModelDBServer.PROCEDURE.csp_OrderCustAdditionalCost_Get);
                if(re_dt != null && 0 < re_dt.Rows.Count) {
                    SetObj(re_dt.Rows[0]);
                }
            } catch (Exception _ex) {
                AppCore.DetectException(_ex.Message);
                return false;
            }
            return true;
        }
    }
}
