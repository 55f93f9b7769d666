/*
 * Keeps the shop payment VAN companies in a dictionary keyed by van_company_id and fills it from
 * the list procedure. LoadListFromDB clears the dictionary, builds one ObjShopPaymentVanCompany
 * per returned row and passes each through AddObj. A row with a repeated id is merged into the
 * first instance instead of throwing on a duplicate key.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Lanlabex.Utility;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Model;

namespace TelsaVan.ShopUserPc.Object
{
    public class ObjShopPaymentVanCompanyList
    {
        public Dictionary<int, ObjShopPaymentVanCompany> dic = new Dictionary<int, ObjShopPaymentVanCompany>();
        
        public void InitObj()
        {
            dic.Clear();
        }

        /// <summary>
        /// Returns the live dictionary, not a copy, so changes the caller makes affect this list.
        /// </summary>
        public Dictionary<int, ObjShopPaymentVanCompany> GetDictionary()
        {
            return dic;
        }

        /// <summary>
        /// For a new id the passed instance itself is stored. For a known id the stored instance is
        /// kept and SetObj is called on it with the new object.
        /// </summary>
        public void AddObj(ObjShopPaymentVanCompany _obj)
        {
            if (dic.ContainsKey(_obj.van_company_id))
            {
                dic[_obj.van_company_id].SetObj(_obj);
            }
            else
            {
                dic.Add(_obj.van_company_id, _obj);
            }
        }

        public bool DelObj(ObjShopPaymentVanCompany _obj)
        {
            if(dic.ContainsKey(_obj.van_company_id))
            {
                dic.Remove(_obj.van_company_id);
                return true;
            }
            return false;
        }

        public void LoadListFromDB()
        {
            dic.Clear();

            DataTable dt = null;
            try
            {
                dt = ModelDBServer.DbConnect(null, ModelDBServer.PROCEDURE.csp_ShopPaymentVanCompany_List);
            }
            catch (Exception e)
            {
                AppCore.DetectException(e.Message);
            }

            if ((dt != null) && (0 < dt.Rows.Count))
            {
                foreach (DataRow row in dt.Rows)
                {
                    try
                    {
                        ObjShopPaymentVanCompany obj_detail = new ObjShopPaymentVanCompany();
                        obj_detail.SetObj(row);

                        AddObj(obj_detail);
                    }
                    catch (Exception e)
                    {
                        AppCore.DetectException(e.Message);
                    }
                }
            }
        }
    }
}
