/*
 * Holds one company's config record (company_id, biz_num, login_id) and moves it between its
 * fields, DataTable rows and two database stored procedures. MakeTableSchema and SetTableData
 * shape and fill a table from an instance, and SetObj copies from another instance or a row.
 * SaveToDB and LoadFromDB go through ModelDBServer.DbConnect, and LoadFromDB reuses
 * SetObj(DataRow) on the first returned row. Exceptions go to AppCore.DetectException and are not
 * rethrown, so callers only see default fields or an unfilled result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

using Lanlabex;

using TelsaVan.ShopUserPc.Model;
using TelsaVan.ShopUserPc.AppMain;


namespace TelsaVan.ShopUserPc.Object
{
    class ObjTcmConfigRegInfo
    {
        public int company_id;
        public string biz_num;
        public string login_id;

        /// <summary>
        /// Resets every field to zero or empty; LoadFromDB relies on this so values from an earlier
        /// load do not survive a query that returns no row.
        /// </summary>
        public void InitObj()
        {
            company_id = 0;
            biz_num = "";
            login_id = "";
        }
        /// <summary>
        /// Sets up the three columns with the types SetTableData writes and SetObj(DataRow) reads
        /// back; run it on a new table before filling rows.
        /// </summary>
        public static void MakeTableSchema(ref DataTable _des_table)
        {
            Lanlabex.Utility.KnUtil.InsureTableColumn(ref _des_table, "company_id", typeof(int));
            Lanlabex.Utility.KnUtil.InsureTableColumn(ref _des_table, "biz_num", typeof(string));
            Lanlabex.Utility.KnUtil.InsureTableColumn(ref _des_table, "login_id", typeof(string));
        }
        public static void SetTableData(ref DataRow _des_row, ObjTcmConfigRegInfo _src_obj)
        {
            Lanlabex.Utility.KnUtil.SetDataRowData(_des_row, "company_id", _src_obj.company_id);
            Lanlabex.Utility.KnUtil.SetDataRowData(_des_row, "biz_num", _src_obj.biz_num);
            Lanlabex.Utility.KnUtil.SetDataRowData(_des_row, "login_id", _src_obj.login_id);
        }

        public void SetObj(ObjTcmConfigRegInfo _obj)
        {
            this.company_id = _obj.company_id;
            this.biz_num = _obj.biz_num;
            this.login_id = _obj.login_id;
        }
        /// <summary>
        /// A null row leaves all fields untouched; if a read throws partway, fields already read
        /// keep their new values and the rest keep their old ones.
        /// </summary>
        public void SetObj(DataRow _dr)
        {
            if (_dr == null) return;
            try
            {
                company_id = Lanlabex.Utility.KnUtil.GetDataRowInt32(_dr, "company_id");
                biz_num = Lanlabex.Utility.KnUtil.GetDataRowString(_dr, "biz_num");
                login_id = Lanlabex.Utility.KnUtil.GetDataRowString(_dr, "login_id");
            }
            catch (Exception err)
            {
                AppCore.DetectException(err.Message);
            }
        }
        /// <summary>
        /// If DbConnect throws, the returned result is the freshly constructed one that SetResult
        /// never touched.
        /// </summary>
        public ObjProcedureResult SaveToDB()
        {
            ObjProcedureResult result = new ObjProcedureResult();
            try
            {
                DataTable table1 = ModelDBServer.DbConnect(new Dictionary<string, object>()
                {
                    {"@_company_id" , company_id}
                    , {"@_biz_num" , biz_num}
                    , {"@_login_id" , login_id}
                },
                    ModelDBServer.PROCEDURE.csp_TcmConfigRegInfo_ObjSave, true);
                result.SetResult(table1);
            }
            catch (Exception err)
            {
                AppCore.DetectException(err.Message);
            }
            return result;
        }
        public bool LoadFromDB(int _company_id)
        {
            InitObj();
            // Set before the query, so with no row returned the object keeps the requested id and
            // empty strings.
            this.company_id = _company_id;
            try
            {
                DataTable table1 = ModelDBServer.DbConnect(new Dictionary<string, object>()
                {
                    {"@_company_id" , _company_id}
                },
                    ModelDBServer.PROCEDURE.csp_TcmConfigRegInfo_ObjLoad, true);
                if (table1 != null && 0 < table1.Rows.Count)
                {
                    SetObj(table1.Rows[0]);
                }
            }
            catch (Exception err)
            {
                AppCore.DetectException(err.Message);
            }
            // Success is judged by company_id, which already equals _company_id from above, so
            // LoadFromDB(5) returns true even when no row came back or the query threw; it is
            // false only for a non-positive argument or a loaded row with a non-positive id.
            return (0 < company_id);
        }
    }
}
