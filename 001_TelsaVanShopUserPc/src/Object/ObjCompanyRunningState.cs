/*
 * Holds one company's running-state values (work_delay_min and the work_closed_date_f/_t pair) and
 * moves them between DataTable rows and two stored procedures. LoadFromDB resets the object,
 * fetches by company id and copies the first returned row through SetObj(DataRow); SaveToDB sends
 * the values back. Errors go to AppCore.DetectException rather than propagating.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Lanlabex.Utility;

using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Model;

namespace TelsaVan.ShopUserPc.Object
{
    /// <summary>
    /// It has no access modifier, so the class is internal to its assembly.
    /// </summary>
    class ObjCompanyRunningState
    {
        public int company_id;
        public int work_delay_min;
        public int work_closed_date_f;
        public int work_closed_date_t;

        /// <summary>
        /// Zeros every field; LoadFromDB calls it first, so a fetch that returns no row leaves all
        /// zeros.
        /// </summary>
        public void initObj()
        {
            this.company_id = 0;
            this.work_delay_min = 0;
            this.work_closed_date_f = 0;
            this.work_closed_date_t = 0;
        }

        #region MAKE TABLE & SET TABLE DATA

        /// <summary>
        /// These column names match those SetObj(DataRow) reads.
        /// </summary>
        public static void MakeTableSchema(ref DataTable _des_table)
        {
            KnUtil.InsureTableColumn(ref _des_table, "company_id", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "work_delay_min", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "work_closed_date_f", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "work_closed_date_t", typeof(int));
        }

        public static void SetTableData(ref DataRow _des_row, ObjCompanyRunningState _src_obj)
        {
            _des_row.SetDataRowData("company_id", _src_obj.company_id);
            _des_row.SetDataRowData("work_delay_min", _src_obj.work_delay_min);
            _des_row.SetDataRowData("work_closed_date_f", _src_obj.work_closed_date_f);
            _des_row.SetDataRowData("work_closed_date_t", _src_obj.work_closed_date_t);
        }
        #endregion

        #region CompanyState DATA IO

        public void SetObj(ObjCompanyRunningState _obj)
        {
            this.company_id = _obj.company_id;
            this.work_delay_min = _obj.work_delay_min;
            this.work_closed_date_f = _obj.work_closed_date_f;
            this.work_closed_date_t = _obj.work_closed_date_t;
        }

        /// <summary>
        /// A null row changes nothing. A failing read leaves earlier fields set and later ones as
        /// they were, and is reported rather than thrown.
        /// </summary>
        public void SetObj(DataRow _dr)
        {
            if (_dr == null) return;
            try
            {
                this.company_id    = _dr.GetDataRowInt32("company_id");
                this.work_delay_min = _dr.GetDataRowInt32("work_delay_min");
                this.work_closed_date_f = _dr.GetDataRowInt32("work_closed_date_f");
                this.work_closed_date_t = _dr.GetDataRowInt32("work_closed_date_t");
            }
            catch (Exception e)
            {
                AppCore.DetectException(e.Message);
            }
        }

        /// <summary>
        /// The company id sent is the _company_id argument, and the company_id field is not read,
        /// so the values are saved under whatever company the caller passes.
        /// </summary>
        public ObjProcedureResult SaveToDB(int _company_id)
        {
            ObjProcedureResult procedure_result = new ObjProcedureResult();
            try
            {
                Dictionary<string, object> param = new Dictionary<string, object>();
                param.Add("@_company_id", _company_id);
                param.Add("@_work_delay_min", work_delay_min);
                param.Add("@_work_closed_date_f", work_closed_date_f);
                param.Add("@_work_closed_date_t", work_closed_date_t);

                DataTable dt = ModelDBServer.DbConnect(param, ModelDBServer.PROCEDURE.csp_CompanyRunningState_ObjSave);
                procedure_result.SetResult(dt);
            }
            catch (Exception e)
            {
                AppCore.DetectException(e.Message);
            }
            return procedure_result;
        }

        /// <summary>
        /// Returns true whenever no exception occurs, even when the procedure returns no rows and
        /// the object stays zeroed; only an exception gives false. Only the first row is used.
        /// </summary>
        public bool LoadFromDB(int _company_id)
        {
            initObj();
            try
            {
                System.Data.DataTable dt = TelsaVan.ShopUserPc.Model.ModelDBServer.DbConnect(
                    new Dictionary<string, object> { { "@_company_id", _company_id }  }
                    , TelsaVan.ShopUserPc.Model.ModelDBServer.PROCEDURE.csp_CompanyRunningState_ObjGet);
                if (dt != null && 0 < dt.Rows.Count)
                {
                    this.SetObj(dt.Rows[0]);
                }
            }
            catch (Exception e)
            {
                AppCore.DetectException(e.Message);
                return (false);
            }
            return (true);
        }


        #endregion

    }
}
