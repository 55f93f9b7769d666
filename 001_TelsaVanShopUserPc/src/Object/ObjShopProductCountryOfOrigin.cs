/*
 * Holds one country_of_origin text per shop and loads or saves it through two stored procedures
 * keyed by shop id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Lanlabex.Utility;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Model;

namespace TelsaVan.ShopUserPc.Object
{
    public class ObjShopProductCountryOfOrigin
    {
        public Int32   shop_id;
        public string country_of_origin;

        public ObjShopProductCountryOfOrigin()
        {
            InitObj();
        }

        public void InitObj()
        {
            shop_id = 0;
            country_of_origin = "";
        }

        /// <summary>
        /// Resets first, so a null row leaves an empty object instead of old values.
        /// </summary>
        public void SetObj(DataRow _dr)
        {
            InitObj();

            if (_dr == null)
            {
                return;
            }
            
            shop_id           = KnUtil.GetDataRowInt32(_dr,  "shop_id");
            country_of_origin = KnUtil.GetDataRowString(_dr, "country_of_origin");
        }
        
        /// <summary>
        /// Stores _shop_id in the field before building the arguments, so afterwards the object
        /// carries the shop it was saved for, even if the procedure fails. Exceptions are reported,
        /// and the result is then returned without SetResult.
        /// </summary>
        public ObjProcedureResult SaveToDB(Int32 _shop_id)
        {
            shop_id = _shop_id;
            ObjProcedureResult proc_result = new ObjProcedureResult();
            try
            {
                Dictionary<string, object> sp_args = new Dictionary<string, object>()
                {
                    { "@_shop_id",           shop_id           },
                    { "@_country_of_origin", country_of_origin }
                };
                DataTable dt_result = ModelDBServer.DbConnect(sp_args, ModelDBServer.PROCEDURE.csp_ShopProductCountryOfOrigin_ObjSave);

                proc_result.SetResult(dt_result);
            }
            catch (Exception e)
            {
                AppCore.DetectException(e.Message);
            }
            return proc_result;
        }

        /// <summary>
        /// Returns true only when a row was read whose shop_id is above zero. InitObj runs first,
        /// so a null table, zero rows or a caught exception all leave shop_id at 0 and give false.
        /// </summary>
        public bool LoadFromDB(Int32 _shop_id)
        {
            InitObj();

            try
            {
                Dictionary<string, object> sp_args = new Dictionary<string, object>()
                {
                    { "@_shop_id",  _shop_id }
                };
                DataTable dt_obj = ModelDBServer.DbConnect(sp_args, ModelDBServer.PROCEDURE.csp_ShopProductCountryOfOrigin_ObjLoad);
                if ((dt_obj != null) && (0 < dt_obj.Rows.Count))
                {
                    SetObj(dt_obj.Rows[0]);
                }
            }
            catch (Exception e)
            {
                AppCore.DetectException(e.Message);
            }
            return (0 < shop_id);
        }
    }
}
