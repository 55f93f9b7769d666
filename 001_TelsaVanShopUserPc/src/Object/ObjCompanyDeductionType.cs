/*
 * Represents one deduction type, a numeric code and its name, and also serves as a loader for the
 * full list of such types. LoadFromDB resets the instance, clears its private list and fills it
 * from a list procedure, keeping only rows with a positive deduction_type.
 * GetContainerOrderCancelReason runs that load and returns the list. SaveToDB writes this
 * instance's two fields, and failures in every database path go to AppCore.DetectException.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Lanlabex.Utility;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Model;


namespace TelsaVan.ShopUserPc.Object
{
    public class ObjCompanyDeductionType
    {
        public int deduction_type;
        public string type_name;


        /// <summary>
        /// Filled only by LoadFromDB, which clears it before each refill.
        /// </summary>
        private List<ObjCompanyDeductionType> mListCompanyDeductionType = new List<ObjCompanyDeductionType>();

        public void InitObj()
        {
            deduction_type = 0;
            type_name = "";
        }

        /// <summary>
        /// DB에서 데이터를 가져와서 셋팅하는 경우, 아래의 스키마를 사용해야 한다.
        /// </summary>
        /// <param name="_des_table"></param>
        public static void MakeTableSchema(ref DataTable _des_table)
        {
            KnUtil.InsureTableColumn(ref _des_table, "deduction_type", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "type_name", typeof(string));


        }

        /// <summary>
        /// MakeTableSchema에서 정한 스키마에 맞춰서 오브젝트를 컨버전해 셋팅한다.
        /// </summary>
        /// <param name="_des_row"></param>
        /// <param name="_src_obj"></param>
        public static void SetTableData(ref DataRow _des_row, ObjCompanyDeductionType _src_obj)
        {

            _des_row.SetDataRowData("deduction_type", _src_obj.deduction_type);
            _des_row.SetDataRowData("type_name", _src_obj.type_name);

        }

        public void SetObj(ObjCompanyDeductionType _obj)
        {
            deduction_type = _obj.deduction_type;
            type_name = _obj.type_name;

        }


        public void SetObj(DataRow _dr)
        {
            if (_dr == null) return;
            try
            {
                deduction_type = _dr.GetDataRowInt32("deduction_type");
                type_name = _dr.GetDataRowString("type_name");

            }
            catch (Exception ex)
            {
                AppCore.DetectException(ex.Message, false, false);
            }
        }

        /// <summary>
        /// Sends both fields to csp_CompanyDeductionType_ObjSave. If the call throws, the initial
        /// result is returned.
        /// </summary>
        public ObjProcedureResult SaveToDB()
        {
            ObjProcedureResult _result = new ObjProcedureResult(0, 0, "");
            try
            {
                //DB 콜
                DataTable _tbl = ModelDBServer.DbConnect(new Dictionary<string, object>()
                {
                    {"@_deduction_type",deduction_type},
                    {"@_type_name",type_name},

                },
                ModelDBServer.PROCEDURE.csp_CompanyDeductionType_ObjSave, true);
                _result.SetResult(_tbl);
            }
            catch (Exception ex)
            {
                AppCore.DetectException(ex.Message, false, false);
            }
            return _result;
        }

        public void LoadFromDB()
        {
            InitObj();
            mListCompanyDeductionType.Clear();

            try
            {
                //DB 콜
                DataTable _tbl = ModelDBServer.DbConnect(null, ModelDBServer.PROCEDURE.csp_CompanyExtraFeeType_List, true);
                if (_tbl != null && 0 < _tbl.Rows.Count)
                {
                    foreach (DataRow dr in _tbl.Rows)
                    {
                        ObjCompanyDeductionType _obj = new ObjCompanyDeductionType();
                        if (_obj != null)
                        {
                            _obj.deduction_type = dr.GetDataRowInt32("deduction_type");
                            _obj.type_name = dr.GetDataRowString("type_name");
                        }
                        // Rows whose deduction_type is 0 or negative are dropped; for example, a
                        // row with code 0 never reaches the list.
                        if (0 < _obj.deduction_type)
                        {
                            mListCompanyDeductionType.Add(_obj);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.DetectException(ex.Message, false, false);
            }
        }
        /// <summary>
        /// Reloads from the database on every call and returns the instance's own list, not a copy.
        /// A later call on the same instance therefore clears and refills the list that a caller
        /// already holds.
        /// </summary>
        public List<ObjCompanyDeductionType> GetContainerOrderCancelReason()
        {
            LoadFromDB();
            return mListCompanyDeductionType;
        }
    }
}
