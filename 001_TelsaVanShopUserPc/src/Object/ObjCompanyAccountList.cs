/*
 * Keeps an in-memory set of ObjCompanyAccount copies for one company and syncs it with the
 * database. LoadListFromDB sets company_id before adding rows, so AddObj stamps that id on every
 * stored copy, and it drops any row equal in company id and all three strings to one already held.
 * SaveListToDB calls the clear procedure for the company and then saves each entry in turn, so the
 * database is rewritten from the list. A company_id of 0 makes both load and save return without
 * calling the database.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections;
using System.Windows.Forms;
using Lanlabex.Utility;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Model;
using System.Collections.Generic;

namespace TelsaVan.ShopUserPc.Object
{
    public class ObjCompanyAccountList
    {
        /// <summary>
        /// Holds only ObjCompanyAccount instances; the loops below cast each element to that type.
        /// </summary>
        public ArrayList list = new ArrayList();
        public int company_id = 0;

        public void initObj()
        {
            company_id = 0;

            list.Clear();
        }

        /// <summary>
        /// Stores a copy rather than the caller's instance, so later edits to _obj do not change
        /// the list. The copy's company_id is overwritten with the list's own id. Returns false
        /// when a matching entry already exists.
        /// </summary>
        public bool AddObj(ObjCompanyAccount _obj)
        {
            if (GetSameValueObj(_obj) == null)
            {
                ObjCompanyAccount new_obj = new ObjCompanyAccount(_obj);
                new_obj.company_id = this.company_id;
                list.Add(new_obj);

                return true;
            }
            return false;
        }

        /// <summary>
        /// Removes the first entry equal by value, not by reference, so a fresh object with the
        /// same fields also removes the entry.
        /// </summary>
        public bool DelObj(ObjCompanyAccount _obj)
        {
            ObjCompanyAccount same_value_obj = GetSameValueObj(_obj);

            if (same_value_obj != null)
            {
                list.Remove(same_value_obj);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Linear scan returning the first entry whose company_id and three strings all match.
        /// string.Equals is ordinal and case-sensitive, so "a" and "A" count as different.
        /// </summary>
        public ObjCompanyAccount GetSameValueObj(ObjCompanyAccount _obj)
        {
            foreach (ObjCompanyAccount vr_obj in list)
            {
                if (vr_obj.company_id == _obj.company_id &&
                    vr_obj.account_bank_name.Equals(_obj.account_bank_name) &&
                    vr_obj.account_person_name.Equals(_obj.account_person_name) &&
                    vr_obj.account_num.Equals(_obj.account_num)
                    )
                {
                    return vr_obj;
                }
            }
            return null;
        }

        public void LoadListFromDB(int _comoany_id)
        {
            // The list is cleared before the zero check, so loading id 0 leaves an empty list with
            // company_id 0.
            list.Clear();
            company_id = _comoany_id;

            if (company_id == 0)
            {
                return;
            }

            DataTable dt_result = null;
            try
            {
                dt_result = TelsaVan.ShopUserPc.Model.ModelDBServer.DbConnect(new Dictionary<string, object>()
                        {
                            {"@_company_id",_comoany_id}
                        }, ModelDBServer.PROCEDURE.csp_CompanyCustReceiptsAccount_List);
            }
            catch (Exception ex)
            {
                AppCore.DetectException(ex.Message, false, false);
            }
            if (dt_result != null && 0 < dt_result.Rows.Count)
            {
                foreach (DataRow dr in dt_result.Rows)
                {
                    try
                    {
                        ObjCompanyAccount item_obj = new ObjCompanyAccount();

                        item_obj.SetObj(dr);
                        // AddObj silently skips rows that duplicate an entry already loaded.
                        this.AddObj(item_obj);
                    }
                    catch (Exception ex)
                    {
                        AppCore.DetectException(ex.Message, false, false);
                    }
                }
            }
        }

        public void SaveListToDB()
        {
            if (company_id == 0)
            {
                return;
            }

            try
            {
                Dictionary<String, object> param = new Dictionary<String, object>() {
                            {"@_company_id",company_id}
                }; TelsaVan.ShopUserPc.Model.ModelDBServer.DbConnectReturnNone(param, ModelDBServer.PROCEDURE.csp_CompanyCustReceiptsAccount_Clear);
            }
            catch (Exception ex)
            {
                AppCore.DetectException(ex.Message, false,false);
            }

            foreach (object obj in list)
            {
                ObjCompanyAccount item_obj = obj as ObjCompanyAccount;
                // Each SaveToDB result is discarded, so a failed item does not stop the loop or
                // reach the caller.
                item_obj.SaveToDB();

            }
        }
    }
}
