/*
 * Holds a company's franchise details, such as business number, contact data, user id and number
 * and API key, keyed by company_id. It converts them between instances, DataRow columns named
 * after the fields, and the database. The parameterless constructor starts from InitObj defaults,
 * and the copy constructor copies another instance. LoadFromDB resets the fields, reads the first
 * returned row and reports success by a positive company_id. SaveToDB first stamps the given id
 * onto the instance and then writes every field. Database and row-reading errors are reported
 * through AppCore.DetectException rather than thrown.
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
    public class ObjCompanyFranchiseInfo
    {
        public int company_id;
        public string franchise_company_name;
        public string franchise_biz_num;
        public string franchise_ceo_name;
        public string franchise_tel_num;
        public string franchise_fax_num;
        public string franchise_address;
        public string franchise_email;
        public string franchise_user_id;
        public string franchise_user_num;
        public string franchise_api_key;


        /// <summary>
        /// Starts every string empty and company_id at 0, so a new instance counts as not loaded.
        /// </summary>
        public ObjCompanyFranchiseInfo()
        {
            InitObj();
        }

        /// <summary>
        /// Copies all eleven fields through SetObj. _obj must not be null; otherwise SetObj throws
        /// a NullReferenceException, because it reads the fields directly.
        /// </summary>
        public ObjCompanyFranchiseInfo(ObjCompanyFranchiseInfo _obj)
        {
            SetObj(_obj);
        }
        public void InitObj()
        {
            company_id = 0;
            franchise_company_name = "";
            franchise_biz_num = "";
            franchise_ceo_name = "";
            franchise_tel_num = "";
            franchise_fax_num = "";
            franchise_email = "";
            franchise_address = "";
            franchise_user_id = "";
            franchise_user_num = "";
            franchise_api_key = "";
        }

        /// <summary>
        /// DB에서 데이터를 가져와서 셋팅하는 경우, 아래의 스키마를 사용해야 한다.
        /// </summary>
        /// <param name="_des_table"></param>
        public static void MakeTableSchema(ref DataTable _des_table)
        {

            // Uses the same column names and types as the fields, so SetTableData and
            // SetObj(DataRow) line up with this schema.
            KnUtil.InsureTableColumn(ref _des_table, "company_id", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "franchise_company_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "franchise_biz_num", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "franchise_ceo_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "franchise_tel_num", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "franchise_fax_num", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "franchise_email", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "franchise_address", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "franchise_user_id", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "franchise_user_num", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "franchise_api_key", typeof(string));

        }

        /// <summary>
        /// MakeTableSchema에서 정한 스키마에 맞춰서 오브젝트를 컨버전해 셋팅한다.
        /// </summary>
        /// <param name="_des_row"></param>
        /// <param name="_src_obj"></param>
        public static void SetTableData(ref DataRow _des_row, ObjCompanyFranchiseInfo _src_obj)
        {
            _des_row.SetDataRowData("company_id", _src_obj.company_id);
            _des_row.SetDataRowData("franchise_company_name", _src_obj.franchise_company_name);
            _des_row.SetDataRowData("franchise_biz_num", _src_obj.franchise_biz_num);
            _des_row.SetDataRowData("franchise_ceo_name", _src_obj.franchise_ceo_name);
            _des_row.SetDataRowData("franchise_tel_num", _src_obj.franchise_tel_num);
            _des_row.SetDataRowData("franchise_fax_num", _src_obj.franchise_fax_num);
            _des_row.SetDataRowData("franchise_email", _src_obj.franchise_email);
            _des_row.SetDataRowData("franchise_address", _src_obj.franchise_address);
            _des_row.SetDataRowData("franchise_user_id", _src_obj.franchise_user_id);
            _des_row.SetDataRowData("franchise_user_num", _src_obj.franchise_user_num);
            _des_row.SetDataRowData("franchise_api_key", _src_obj.franchise_api_key);
        }

        public void SetObj(ObjCompanyFranchiseInfo _obj)
        {
            company_id = _obj.company_id;
            franchise_company_name = _obj.franchise_company_name;
            franchise_biz_num = _obj.franchise_biz_num;
            franchise_ceo_name = _obj.franchise_ceo_name;
            franchise_tel_num = _obj.franchise_tel_num;
            franchise_fax_num = _obj.franchise_fax_num;
            franchise_email = _obj.franchise_email;
            franchise_address = _obj.franchise_address;
            franchise_user_id = _obj.franchise_user_id;
            franchise_user_num = _obj.franchise_user_num;
            franchise_api_key = _obj.franchise_api_key;
        }


        /// <summary>
        /// A null row is ignored. If one column read throws, the earlier fields already hold the
        /// row's values, the later ones keep their previous values, and the error is passed to
        /// AppCore.DetectException.
        /// </summary>
        public void SetObj(DataRow _dr)
        {
            if (_dr == null) return;
            try
            {
                company_id = _dr.GetDataRowInt32("company_id");
                franchise_company_name = _dr.GetDataRowString("franchise_company_name");
                franchise_biz_num = _dr.GetDataRowString("franchise_biz_num");
                franchise_ceo_name = _dr.GetDataRowString("franchise_ceo_name");
                franchise_tel_num = _dr.GetDataRowString("franchise_tel_num");
                franchise_fax_num = _dr.GetDataRowString("franchise_fax_num");
                franchise_email = _dr.GetDataRowString("franchise_email");
                franchise_address = _dr.GetDataRowString("franchise_address");
                franchise_user_id = _dr.GetDataRowString("franchise_user_id");
                franchise_user_num = _dr.GetDataRowString("franchise_user_num");
                franchise_api_key = _dr.GetDataRowString("franchise_api_key");

            }
            catch (Exception ex)
            {
                AppCore.DetectException(ex.Message, false, false);
            }
        }
        /// <summary>
        /// The argument overwrites company_id before the call, so both the saved record and this
        /// instance use _company_id, whatever id the instance held before. All eleven fields are
        /// sent to csp_CompanyFranchiseInfo_ObjSave.
        /// </summary>
        public ObjProcedureResult SaveToDB(int _company_id)
        {
            company_id = _company_id;

            ObjProcedureResult _result = new ObjProcedureResult(0, 0, "");
            try
            {
                //DB 콜
                DataTable _tbl = ModelDBServer.DbConnect(new Dictionary<string, object>()
                {
                    {"@_company_id",company_id},
                    {"@_franchise_company_name",franchise_company_name},
                    {"@_franchise_biz_num",franchise_biz_num},
                    {"@_franchise_ceo_name",franchise_ceo_name},
                    {"@_franchise_tel_num",franchise_tel_num},
                    {"@_franchise_fax_num",franchise_fax_num},
                    {"@_franchise_email",franchise_email},
                    {"@_franchise_address",franchise_address},
                    {"@_franchise_user_id",franchise_user_id},
                    {"@_franchise_user_num",franchise_user_num},
                    {"@_franchise_api_key",franchise_api_key},

                },
                ModelDBServer.PROCEDURE.csp_CompanyFranchiseInfo_ObjSave, true);
                _result.SetResult(_tbl);
            }
            catch (Exception ex)
            {
                AppCore.DetectException(ex.Message, false, false);
            }
            return _result;
        }
        /// <summary>
        /// InitObj runs first, so old values never survive a lookup that finds nothing. Example: no
        /// row for company 7 leaves company_id at 0 and returns false; a row with company_id 7
        /// fills the fields and returns true.
        /// </summary>
        public bool LoadFromDB(int _company_id)
        {
            InitObj();

            try
            {
                //DB 콜
                DataTable _tbl = ModelDBServer.DbConnect(new Dictionary<string, object>()
                {
                    {"@_company_id",_company_id},
                },
                ModelDBServer.PROCEDURE.csp_CompanyFranchiseInfo_ObjLoad, true);
                // Only the first row is used when the procedure returns several.
                if (_tbl != null && 0 < _tbl.Rows.Count)
                {
                    SetObj(_tbl.Rows[0]);
                }
            }
            catch (Exception ex)
            {
                AppCore.DetectException(ex.Message, false, false);
            }

            return (0 < company_id);
        }

    }
}
