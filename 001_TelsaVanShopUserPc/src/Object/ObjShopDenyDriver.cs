/*
 * Manages the drivers a shop denies. ObjShopDenyDriver holds one such entry and saves or deletes
 * it through stored procedures, and ObjShopDenyDriverList keeps an in-memory collection of them.
 * LoadListFromDB reads rows from csp_ShopDenyDriver_List, turns each row into an ObjShopDenyDriver
 * with SetObj(DataRow) and adds it with AddObj. AddObj, DelObj and GetSameValueObj all identify an
 * entry by the pair shop_id and deny_driver_id. Errors are passed to AppCore.DetectException.
 */
using Lanlabex.Utility;
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Model;
using System.Collections.Generic;


namespace TelsaVan.ShopUserPc.Object
{

    /// <summary>
    /// 지정차단 object
    /// </summary>
    public class ObjShopDenyDriver
    {
        /// <summary>
        /// shop_id together with deny_driver_id forms the key the list class uses to find an entry.
        /// </summary>
        public int shop_id;
        public int deny_driver_id;
        public string deny_memo;
        public string deny_driver_company_name;
        public string deny_driver_name;
        public string reg_person_name;
        public DateTime reg_datetime;

        public ObjShopDenyDriver()
        {
            InitObj();
        }

        public void InitObj()
        {
            shop_id = 0;
            deny_driver_id = 0;
            deny_memo = "";
            deny_driver_company_name = "";
            deny_driver_name = "";
            reg_person_name = "";
            reg_datetime = DateTime.MinValue;
        }

        /// <summary>
        /// Columns match the field names and the types SetTableData writes, so a table should be
        /// prepared here before its rows are filled.
        /// </summary>
        static public void MakeTableSchema(ref DataTable _des_table)
        {
            KnUtil.InsureTableColumn(ref _des_table, "shop_id", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "deny_driver_id", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "deny_memo", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "deny_driver_company_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "deny_driver_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "reg_person_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "reg_datetime", typeof(DateTime));
        }
        static public void SetTableData(ref DataRow _des_row, ObjShopDenyDriver _src_obj)
        {
            KnUtil.SetDataRowData(_des_row, "shop_id", _src_obj.shop_id);
            KnUtil.SetDataRowData(_des_row, "deny_driver_id", _src_obj.deny_driver_id);
            KnUtil.SetDataRowData(_des_row, "deny_memo", _src_obj.deny_memo);
            KnUtil.SetDataRowData(_des_row, "deny_driver_company_name", _src_obj.deny_driver_company_name);
            KnUtil.SetDataRowData(_des_row, "deny_driver_name", _src_obj.deny_driver_name);
            KnUtil.SetDataRowData(_des_row, "reg_person_name", _src_obj.reg_person_name);
            KnUtil.SetDataRowData(_des_row, "reg_datetime", _src_obj.reg_datetime);
        }
        /// <summary>
        /// Used by the list to refresh a stored entry in place. _obj is read without a null check.
        /// </summary>
        public void SetObj(ObjShopDenyDriver _obj)
        {
            shop_id = _obj.shop_id;
            deny_driver_id = _obj.deny_driver_id;
            deny_memo = _obj.deny_memo;
            deny_driver_company_name = _obj.deny_driver_company_name;
            deny_driver_name = _obj.deny_driver_name;
            reg_person_name = _obj.reg_person_name;
            reg_datetime = _obj.reg_datetime;
        }
        /// <summary>
        /// A null row returns with no change. A failing read is reported rather than thrown, and
        /// any fields read before it stay updated.
        /// </summary>
        public void SetObj(DataRow _dr)
        {
            if (_dr == null) return;
            try
            {
                shop_id = KnUtil.GetDataRowInt32(_dr, "shop_id");
                deny_driver_id = KnUtil.GetDataRowInt32(_dr, "deny_driver_id");
                deny_memo = KnUtil.GetDataRowString(_dr, "deny_memo");
                deny_driver_company_name = KnUtil.GetDataRowString(_dr, "deny_driver_company_name");
                deny_driver_name = KnUtil.GetDataRowString(_dr, "deny_driver_name");
                reg_person_name = KnUtil.GetDataRowString(_dr, "reg_person_name");
                reg_datetime = KnUtil.GetDataRowDateTime(_dr, "reg_datetime");
            }
            catch (Exception exp)
            {
                AppMain.AppCore.DetectException(exp.Message, false, false);
            }
        }
        /// <summary>
        /// Sends the object's own shop_id field, unlike DeleteFromDB. Only shop_id, deny_driver_id
        /// and deny_memo are sent; the names and reg_datetime are not. Only SqlException is caught,
        /// so any other exception reaches the caller.
        /// </summary>
        public ObjProcedureResult SaveToDB()
        {
            ObjProcedureResult _result = new ObjProcedureResult(0, 0, "");
            try
            {
                Dictionary<string, object> _in_param = new Dictionary<string, object>();
                _in_param.Add("@_shop_id", shop_id);
                _in_param.Add("@_deny_driver_id", deny_driver_id);
                _in_param.Add("@_deny_memo", deny_memo);
                
                DataTable result = ModelDBServer.DbConnect(_in_param, ModelDBServer.PROCEDURE.csp_ShopDenyDriver_ObjSave);
                _result.SetResult(result);
            }
            catch (SqlException exp)
            {
                AppMain.AppCore.DetectException(exp.Message, false, false);
            }
            return _result;
        }
        /// <summary>
        /// The parameter deny_driver_id hides the field of the same name, so the field's value is
        /// not used here. The shop id comes from the logged-in user, not from shop_id. After a
        /// caught SqlException the result stays (0, 0, "").
        /// </summary>
        public ObjProcedureResult DeleteFromDB(int deny_driver_id)
        {
            ObjProcedureResult _result = new ObjProcedureResult(0, 0, "");
            try
            {
                Dictionary<string, object> _in_param = new Dictionary<string, object>();
                _in_param.Add("@_shop_id", AppCore.Instance.GetLoginUserShopID());
                _in_param.Add("@_deny_driver_id", deny_driver_id);

                DataTable result = ModelDBServer.DbConnect(_in_param, ModelDBServer.PROCEDURE.csp_ShopDenyDriver_ObjDel);
                _result.SetResult(result);
            }
            catch (SqlException exp)
            {
                AppMain.AppCore.DetectException(exp.Message, false, false);
            }
            return _result;
        }

    }
  

    /// <summary>
    /// Holds ObjShopDenyDriver items in an ArrayList, with at most one entry per shop_id and
    /// deny_driver_id pair as long as items are added through AddObj.
    /// </summary>
    public class ObjShopDenyDriverList
    {
        public void InitObj()
        {
            list.Clear();
        }
        /// <summary>
        /// Inserts or updates. With no match, the given instance itself is stored. With a match,
        /// the stored entry is overwritten field by field and keeps its identity, so references
        /// already held to it see the new values. Example: adding (shop 3, driver 10) twice leaves
        /// one entry holding the second call's memo.
        /// </summary>
        public void AddObj(ObjShopDenyDriver _obj)
        {
            ObjShopDenyDriver _new_obj = GetSameValueObj(_obj);
            if (null == _new_obj)
            {
                list.Add(_obj);
            }
            else
            {
                _new_obj.SetObj(_obj);
            }
        }
        /// <summary>
        /// Removes the stored entry matching the key, which may be a different instance from _obj.
        /// Returns false when nothing matches.
        /// </summary>
        public bool DelObj(ObjShopDenyDriver _obj)
        {
            ObjShopDenyDriver _del_obj = GetSameValueObj(_obj);
            if (_del_obj != null)
            {
                list.Remove(_del_obj);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Linear scan that returns the first entry with the same shop_id and deny_driver_id, or
        /// null when none matches.
        /// </summary>
        public ObjShopDenyDriver GetSameValueObj(ObjShopDenyDriver _obj)
        {
            foreach (ObjShopDenyDriver item in list)
            {
                if ((item.shop_id == _obj.shop_id) &&
                    (item.deny_driver_id == _obj.deny_driver_id))
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// The list is cleared before the query, so a failed query leaves it empty rather than
        /// holding old entries. Rows that repeat a key merge through AddObj, with the later row's
        /// values winning. A row that throws is reported and skipped, and the remaining rows still
        /// load.
        /// </summary>
        public void LoadListFromDB(int _shop_id)
        {
            list.Clear();

            DataTable result = null;
            try
            {
                Dictionary<string, object> _in_param = new Dictionary<string, object>();
                _in_param.Add("@_shop_id", _shop_id);
                result = ModelDBServer.DbConnect(_in_param, ModelDBServer.PROCEDURE.csp_ShopDenyDriver_List);
            }
            catch (Exception exp)
            {
                AppMain.AppCore.DetectException(exp.Message, false, false);
            }
            if ((result != null) && (0 < result.Rows.Count))
            {
                foreach (DataRow _dr in result.Rows)
                {
                    try
                    {
                        ObjShopDenyDriver _news_obj = new ObjShopDenyDriver();
                        _news_obj.SetObj(_dr);
                        AddObj(_news_obj);
                    }
                    catch (Exception exp)
                    {
                        AppMain.AppCore.DetectException(exp.Message, false, false);
                    }
                }
            }
        }
        /// <summary>
        /// Public and untyped, so items added directly bypass AddObj's key check. The foreach in
        /// GetSameValueObj casts every element to ObjShopDenyDriver.
        /// </summary>
        public ArrayList list = new ArrayList();
    }
}
