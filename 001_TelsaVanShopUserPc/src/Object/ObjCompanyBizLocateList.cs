/*
 * Keeps an in-memory set of ObjCompanyBizLocate copies for one company and syncs it with the
 * database. LoadListFromDB sets company_id before adding rows, so AddObj stamps that id on every
 * stored copy, and it drops rows whose company id and three codes repeat an entry. SaveListToDB
 * runs the clear procedure for the company and then saves each entry, so the stored set is
 * replaced by the list. A company_id of 0 makes load and save return without calling the database.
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
    public class ObjCompanyBizLocateList
    {
        /// <summary>
        /// Holds only ObjCompanyBizLocate instances; the loops below cast each element to that
        /// type.
        /// </summary>
        public ArrayList list = new ArrayList();
        public int company_id = 0;

        public void InitObj()
        {
            company_id = 0;

            list.Clear();
        }

        /// <summary>
        /// Adds a copy rather than the caller's instance and overwrites its company_id with the
        /// list's id. Returns false when a matching entry is already held.
        /// </summary>
        public bool AddObj(ObjCompanyBizLocate _obj)
        {
            if (GetSameValueObj(_obj) == null)
            {
                ObjCompanyBizLocate new_obj = new ObjCompanyBizLocate(_obj);
                new_obj.company_id = this.company_id;
                list.Add(new_obj);

                return true;
            }
            return false;
        }

        /// <summary>
        /// Removal matches by value, so an equal but separate object removes the stored entry.
        /// </summary>
        public bool DelObj(ObjCompanyBizLocate _obj)
        {
            ObjCompanyBizLocate same_value_obj = GetSameValueObj(_obj);

            if (same_value_obj != null)
            {
                list.Remove(same_value_obj);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Compares only company_id and the three codes; names are ignored, so two entries
        /// differing only by name count as the same. String == compares values and treats two nulls
        /// as equal.
        /// </summary>
        public ObjCompanyBizLocate GetSameValueObj(ObjCompanyBizLocate _obj)
        {
            foreach (ObjCompanyBizLocate vr_obj in list)
            {
                if (vr_obj.company_id == _obj.company_id &&
                    vr_obj.lev0_locate_code == _obj.lev0_locate_code &&
                    vr_obj.lev1_locate_code == _obj.lev1_locate_code &&
                    vr_obj.lev2_locate_code == _obj.lev2_locate_code
                    )
                {
                    return vr_obj;
                }
            }
            return null;
        }

        public void LoadListFromDB(int _comoany_id)
        {
            // Cleared before the zero check, so id 0 leaves an empty list with company_id 0.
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
                        }, ModelDBServer.PROCEDURE.csp_CompanyBizLocate_List);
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
                        ObjCompanyBizLocate item_obj = new ObjCompanyBizLocate();

                        item_obj.SetObj(dr);
                        // Duplicate rows from the procedure are skipped by AddObj.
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
                }; TelsaVan.ShopUserPc.Model.ModelDBServer.DbConnectReturnNone(param, ModelDBServer.PROCEDURE.csp_CompanyBizLocate_Clear);
            }
            catch (Exception ex)
            {
                AppCore.DetectException(ex.Message, false,false);
            }

            foreach (object obj in list)
            {
                ObjCompanyBizLocate item_obj = obj as ObjCompanyBizLocate;
                // Each SaveToDB result is dropped, so one failing entry neither stops the loop nor
                // reaches the caller.
                item_obj.SaveToDB();

            }
        }
    }
}
