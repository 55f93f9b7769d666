/*
 * Represents one product group and carries the save, delete and list-loading procedures for it.
 * product_group_parent_id is the value the minor-list query filters on. The two static loaders
 * query by the logged-in user's shop id from AppCore, build one object per returned row through
 * SetObj(DataRow) and return them as a list. SaveToDB and DeleteToDB work on the instance fields
 * and wrap the procedure reply in an ObjProcedureResult.
 */
using Lanlabex.Utility;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Model;
using System;
using System.Collections.Generic;
using System.Data;

namespace TelsaVan.ShopUserPc.Object
{
    public class ObjShopProductGroup
    {
        public Int32  product_group_id         = 0;
        public Int32  shop_id                  = 0;
        public Int32  product_group_parent_id  = 0;
        public string product_group_name       = "";
        public string product_group_memo       = "";
        public Int32  view_seq                 = 0;

        public ObjShopProductGroup()
        {
            InitObj();
        }

        public void InitObj()
        {
            product_group_id         = 0;
            shop_id                  = 0;
            product_group_parent_id  = 0;
            product_group_name       = "";
            product_group_memo       = "";
            view_seq                 = 0;
        }

        /// <summary>
        /// The column names carry an m_ prefix, so they differ from the unprefixed names
        /// SetObj(DataRow) reads. A table made here cannot serve as input to that method.
        /// </summary>
        static public void MakeTableSchema(ref DataTable _des_table)
        {
            KnUtil.InsureTableColumn(ref _des_table, "m_product_group_id",               typeof(System.Int32));
            KnUtil.InsureTableColumn(ref _des_table, "m_shop_id",                        typeof(System.Int32));
            KnUtil.InsureTableColumn(ref _des_table, "m_product_group_parent_id",        typeof(System.Int32));
            KnUtil.InsureTableColumn(ref _des_table, "m_product_group_name",             typeof(System.String));
            KnUtil.InsureTableColumn(ref _des_table, "m_product_group_memo",             typeof(System.String));
            KnUtil.InsureTableColumn(ref _des_table, "m_view_seq",                       typeof(System.String));
        }
        
        public void SetObj(TelsaVan.ShopUserPc.Object.ObjShopProductGroup _obj)
        {
            product_group_id         = _obj.product_group_id;
            shop_id                  = _obj.shop_id;
            product_group_parent_id  = _obj.product_group_parent_id;
            product_group_name       = _obj.product_group_name;
            product_group_memo       = _obj.product_group_memo;
            view_seq                 = _obj.view_seq;
        }

        /// <summary>
        /// A null row returns with the fields unchanged. InitObj is not called, so the method
        /// depends on the object being new or already reset. The static loaders always pass a fresh
        /// instance.
        /// </summary>
        public void SetObj(DataRow _dr)
        {
            if (_dr == null)
            {
                return;
            }

            product_group_id         = KnUtil.GetDataRowInt32(_dr, "product_group_id");
            shop_id                  = KnUtil.GetDataRowInt32(_dr, "shop_id");
            product_group_parent_id  = KnUtil.GetDataRowInt32(_dr, "product_group_parent_id");
            product_group_name       = KnUtil.GetDataRowString(_dr, "product_group_name");
            product_group_memo       = KnUtil.GetDataRowString(_dr, "product_group_memo");
            view_seq                 = KnUtil.GetDataRowInt32(_dr, "view_seq");
        }
        
        /// <summary>
        /// Sends all six fields, including product_group_id as it is held. Exceptions are reported
        /// to AppCore.DetectException, and the result is then returned without SetResult.
        /// </summary>
        public ObjProcedureResult SaveToDB()
        {
            ObjProcedureResult proc_result = new ObjProcedureResult();
            try
            {
                Dictionary<string, object> sp_args = new Dictionary<string, object>()
                {
                    { "@_product_group_id",        product_group_id        },
                    { "@_shop_id",                 shop_id                 },
                    { "@_product_group_parent_id", product_group_parent_id },
                    { "@_product_group_name",      product_group_name      },
                    { "@_product_group_memo",      product_group_memo      },
                    { "@_view_seq",                view_seq                }
                };
                DataTable dt_result = ModelDBServer.DbConnect(sp_args, ModelDBServer.PROCEDURE.csp_ShopProductGroup_ObjSave);

                proc_result.SetResult(dt_result);
            }
            catch (Exception e)
            {
                AppCore.DetectException(e.Message);
            }
            return proc_result;
        }

        /// <summary>
        /// Identifies the group by product_group_id and shop_id only, so both must be set before
        /// the call, for example by SetObj.
        /// </summary>
        public ObjProcedureResult DeleteToDB()
        {
            ObjProcedureResult proc_result = new ObjProcedureResult();
            try
            {
                Dictionary<string, object> sp_args = new Dictionary<string, object>()
                {
                    { "@_product_group_id",  product_group_id },
                    { "@_shop_id",           shop_id          }
                };
                DataTable dt_result = ModelDBServer.DbConnect(sp_args, ModelDBServer.PROCEDURE.csp_ShopProductGroup_ObjDel);

                proc_result.SetResult(dt_result);
            }
            catch (Exception e)
            {
                AppCore.DetectException(e.Message);
            }
            return proc_result;
        }

        /// <summary>
        /// Has no try/catch, so an exception from DbConnect reaches the caller. A null table gives
        /// an empty list. Rows are added in the order the procedure returns them.
        /// </summary>
        static public List<TelsaVan.ShopUserPc.Object.ObjShopProductGroup> LoadShopProductGroupList()
        {
            List<TelsaVan.ShopUserPc.Object.ObjShopProductGroup> obj_list = new List<Object.ObjShopProductGroup>();
            Dictionary<string, object> sp_args = new Dictionary<string, object>()
            {
                { "@_shop_id",  AppCore.Instance.GetLoginUserShopID() }
            };
            DataTable dt_list = ModelDBServer.DbConnect(sp_args, ModelDBServer.PROCEDURE.csp_ShopProductGroupmajor_list);
            if (dt_list != null)
            {
                foreach (DataRow row in dt_list.Rows)
                {
                    ObjShopProductGroup obj = new Object.ObjShopProductGroup();
                    obj.SetObj(row);
                    obj_list.Add(obj);
                }
            }

            return obj_list;
        }

        /// <summary>
        /// Works like LoadShopProductGroupList but also sends _parent_group_id as the parent
        /// filter. For example, passing 3 returns the groups the procedure lists under parent 3 for
        /// the login shop. Exceptions propagate here as well.
        /// </summary>
        static public List<TelsaVan.ShopUserPc.Object.ObjShopProductGroup> LoadShopProductGroupMinorList(Int32 _parent_group_id)
        {
            List<TelsaVan.ShopUserPc.Object.ObjShopProductGroup> obj_list = new List<Object.ObjShopProductGroup>();
            Dictionary<string, object> sp_args = new Dictionary<string, object>()
            {
                { "@_shop_id",                AppCore.Instance.GetLoginUserShopID() },
                { "@_product_group_parent_id",  _parent_group_id                      }
            };
            DataTable dt_list = ModelDBServer.DbConnect(sp_args, ModelDBServer.PROCEDURE.csp_ShopProductGroupminor_list);
            if (dt_list != null)
            {
                foreach (DataRow row in dt_list.Rows)
                {
                    ObjShopProductGroup obj = new Object.ObjShopProductGroup();
                    obj.SetObj(row);
                    obj_list.Add(obj);
                }
            }

            return obj_list;
        }
    }
}
