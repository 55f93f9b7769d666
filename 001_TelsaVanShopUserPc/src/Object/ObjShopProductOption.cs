/*
 * Represents one product option with its name, price and memo, and saves, deletes or loads it
 * through stored procedures. LoadFromDB looks the option up by the logged-in user's shop id from
 * AppCore plus a given id. It reports success by whether product_option_id ends up above zero.
 * SaveToDB and DeleteToDB send the instance fields and wrap the reply in an ObjProcedureResult.
 */
using Lanlabex.Utility;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Model;
using System;
using System.Collections.Generic;
using System.Data;

namespace TelsaVan.ShopUserPc.Object
{
    public class ObjShopProductOption
    {
        public Int32  product_option_id  = 0;
        public Int32  shop_id            = 0;
        public Int32  shop_product_id    = 0;
        public string option_name        = "";
        public Int32  option_price       = 0;
        public string memo               = "";

        public ObjShopProductOption()
        {
            InitObj();
        }

        public void InitObj()
        {
            product_option_id = 0;
            shop_id           = 0;
            shop_product_id   = 0;
            option_name       = "";
            option_price      = 0;
            memo              = "";
        }

        /// <summary>
        /// The column names carry an m_ prefix and differ from the names SetObj(DataRow) reads.
        /// </summary>
        static public void MakeTableSchema(ref DataTable _des_table)
        {
            KnUtil.InsureTableColumn(ref _des_table, "m_product_option_id",     typeof(System.Int32));
            KnUtil.InsureTableColumn(ref _des_table, "m_shop_id",               typeof(System.Int32));
            KnUtil.InsureTableColumn(ref _des_table, "m_shop_product_id",       typeof(System.Int32));
            KnUtil.InsureTableColumn(ref _des_table, "m_option_name",           typeof(System.String));
            KnUtil.InsureTableColumn(ref _des_table, "m_option_price",          typeof(System.Int32));
            KnUtil.InsureTableColumn(ref _des_table, "m_memo",                  typeof(System.String));
        }
        
        /// <summary>
        /// Copies all six fields from another instance. The reference to _obj itself is not kept.
        /// </summary>
        public void SetObj(TelsaVan.ShopUserPc.Object.ObjShopProductOption _obj)
        {
            product_option_id  = _obj.product_option_id;
            shop_id            = _obj.shop_id;
            shop_product_id    = _obj.shop_product_id;
            option_name        = _obj.option_name;
            option_price       = _obj.option_price;
            memo               = _obj.memo;
        }
        
        /// <summary>
        /// A null row returns with the fields unchanged. InitObj is not called here, but LoadFromDB
        /// runs it first, so a loaded object carries no leftover values.
        /// </summary>
        public void SetObj(DataRow _dr)
        {
            if (_dr == null)
            {
                return;
            }

            product_option_id = KnUtil.GetDataRowInt32(_dr, "product_option_id");
            shop_id           = KnUtil.GetDataRowInt32(_dr, "shop_id");
            shop_product_id   = KnUtil.GetDataRowInt32(_dr, "shop_product_id");
            option_name       = KnUtil.GetDataRowString(_dr, "option_name");
            option_price      = KnUtil.GetDataRowInt32(_dr, "option_price");
            memo              = KnUtil.GetDataRowString(_dr, "memo");
        }

        /// <summary>
        /// Sends all six fields. Exceptions are reported to AppCore.DetectException, and the result
        /// is then returned without SetResult.
        /// </summary>
        public ObjProcedureResult SaveToDB()
        {
            ObjProcedureResult proc_result = new ObjProcedureResult();
            try
            {
                Dictionary<string, object> sp_args = new Dictionary<string, object>()
                {
                    { "@_product_option_id",  product_option_id  },
                    { "@_shop_id",            shop_id            },
                    { "@_shop_product_id",    shop_product_id    },
                    { "@_option_name",        option_name        },
                    { "@_option_price",       option_price       },
                    { "@_memo",               memo             }
                };
                DataTable dt_result = ModelDBServer.DbConnect(sp_args, ModelDBServer.PROCEDURE.csp_ShopProductOption_ObjSave);

                proc_result.SetResult(dt_result);
            }
            catch (Exception e)
            {
                AppCore.DetectException(e.Message);
            }
            return proc_result;
        }

        /// <summary>
        /// Only shop_id and product_option_id are sent, so no other field needs to be set for a
        /// delete.
        /// </summary>
        public ObjProcedureResult DeleteToDB()
        {
            ObjProcedureResult proc_result = new ObjProcedureResult();
            try
            {
                Dictionary<string, object> sp_args = new Dictionary<string, object>()
                {
                    { "@_shop_id",            shop_id            },
                    { "@_product_option_id",  product_option_id  }
                };
                DataTable dt_result = ModelDBServer.DbConnect(sp_args, ModelDBServer.PROCEDURE.csp_ShopProductOption_ObjDel);

                proc_result.SetResult(dt_result);
            }
            catch (Exception e)
            {
                AppCore.DetectException(e.Message);
            }
            return proc_result;
        }

        public bool LoadFromDB(Int32 _obj_id)
        {
            InitObj();

            try
            {
                Dictionary<string, object> sp_args = new Dictionary<string, object>()
                {
                    { "@_shop_id",     AppCore.Instance.GetLoginUserShopID() },
                    { "@_product_id",  _obj_id  }
                };
                DataTable dt_obj = ModelDBServer.DbConnect(sp_args, ModelDBServer.PROCEDURE.csp_ShopProductOption_ObjLoad);
                if ((dt_obj != null) && (0 < dt_obj.Rows.Count))
                {
                    SetObj(dt_obj.Rows[0]);
                }
            }
            catch (Exception e)
            {
                AppCore.DetectException(e.Message);
            }
            return (0 < product_option_id);
        }
    }
}
