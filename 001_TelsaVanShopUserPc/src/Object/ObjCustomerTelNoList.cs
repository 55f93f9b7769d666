/*
 * Keeps the telephone numbers of one customer in one company as an ArrayList of ObjCustomerTelNo.
 * LoadListFromDB clears the list, records the ids and, when both are non-zero, fills it from the
 * list procedure by routing each row through AddObj. FindObj and GetSameValueObj search the list
 * linearly, and DelObj removes an entry by value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Lanlabex.Utility;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Model;

namespace TelsaVan.ShopUserPc.Object
{
    public class ObjCustomerTelNoList
    {
        /// <summary>
        /// Untyped ArrayList; every element is cast to ObjCustomerTelNo when iterated, so only that
        /// type may be added.
        /// </summary>
        public System.Collections.ArrayList list = new ArrayList();
        public int company_id;
        public int customer_id;

        public void InitObj()
        {
            customer_id = 0;
            list.Clear();
        }
        /// <summary>
        /// The duplicate test uses _obj's own customer_id, and then the stored copy is stamped with
        /// this list's customer_id; returns false and adds nothing when an equal entry exists.
        /// </summary>
        public bool AddObj(ObjCustomerTelNo _obj)
        {
            ObjCustomerTelNo sameObj = GetSameValueObj(_obj);
            if (null == sameObj)
            {
                ObjCustomerTelNo tmpObj = new ObjCustomerTelNo(_obj);
                tmpObj.customer_id = customer_id;
                list.Add(tmpObj);
                return true;
            }
            return false;
        }
        public bool DelObj(ObjCustomerTelNo _obj)
        {
            ObjCustomerTelNo sameObj = GetSameValueObj(_obj);
            if (null != sameObj)
            {
                list.Remove(sameObj);
                return true;
            }
            return false;
        }

        public ObjCustomerTelNo FindObj(string _tel_num)
        { // 질의전화번호 customer_tel_num 검색용
            // Dashes and surrounding spaces are removed from the query only, e.g. "010-1234-5678 "
            // becomes "01012345678", which then matches a stored tel_num only if that is exactly
            // equal.
            _tel_num = _tel_num.Replace("-", "").Trim();
            foreach (ObjCustomerTelNo tmpObj in list)
            {
                if (tmpObj.tel_num.Equals(_tel_num))
                {
                    return tmpObj;
                }
            }
            return null;
        }

        /// <summary>
        /// Equality is customer_id plus exact, case-sensitive tel_num; company_id is not compared.
        /// </summary>
        public ObjCustomerTelNo GetSameValueObj(ObjCustomerTelNo _obj)
        {
            foreach (ObjCustomerTelNo tmpObj in list)
            {
                if(tmpObj.customer_id == _obj.customer_id
                    && tmpObj.tel_num.Equals(_obj.tel_num)
                )
                {
                    return tmpObj;
                }
            }
            return null;
        }

        public void LoadListFromDB(int _company_id, int _customer_id)
        {
            list.Clear();
            company_id = _company_id;
            customer_id = _customer_id;
            // Either id at 0 returns with an empty list and no database call.
            if (0 == company_id || 0 == customer_id)
            {
                return;
            }

            DataTable dt = null;
            try
            {
                dt = ModelDBServer.DbConnect(new Dictionary<string, object>() {
					{ "@_company_id", _company_id },
                    { "@_customer_id", _customer_id }
				}, ModelDBServer.PROCEDURE.csp_CustomerTelNo_List, useTrans: true);
            }
            catch (Exception ex)
            {
                AppCore.DetectException(ex.Message);
            }
            if (null != dt && 0 < dt.Rows.Count)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // Each row is wrapped separately so one bad row is reported and skipped
                    // without stopping the rest.
                    try
                    {
                        ObjCustomerTelNo tmpObj = new ObjCustomerTelNo();
                        tmpObj.SetObj(dr);
                        AddObj(tmpObj);
                    }
                    catch (Exception ex)
                    {
                        AppCore.DetectException(ex.Message);
                    }
                }
            }
        }
    }
}
