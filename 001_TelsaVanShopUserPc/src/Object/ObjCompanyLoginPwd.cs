/*
 * Holds a company's id, name and login password and moves them between instances, DataRow columns
 * of the same names, and the database. LoadFromDBWithCompanyID resets the fields, reads the first
 * returned row and returns whether company_id came back positive. SaveToDB sends the id and
 * password to the password-setting procedure. Errors from row reading and database calls go to
 * AppCore.DetectException rather than being thrown.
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
    public class ObjCompanyLoginPwd
    {
        public int company_id;
        public string company_name;
        public string login_pwd;

        public void InitObj()
        {
            company_id = 0;
            company_name = "";
            login_pwd = "";
        }

        /// <summary>
        /// DB에서 데이터를 가져와서 셋팅하는 경우, 아래의 스키마를 사용해야 한다.
        /// </summary>
        /// <param name="_des_table"></param>
        public static void MakeTableSchema(ref DataTable _des_table)
        {
            KnUtil.InsureTableColumn(ref _des_table, "company_id", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "company_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "login_pwd", typeof(string));
        }

        /// <summary>
        /// MakeTableSchema에서 정한 스키마에 맞춰서 오브젝트를 컨버전해 셋팅한다.
        /// </summary>
        /// <param name="_des_row"></param>
        /// <param name="_src_obj"></param>
        public static void SetTableData(ref DataRow _des_row, ObjCompanyLoginPwd _src_obj)
        {

            _des_row.SetDataRowData("company_id", _src_obj.company_id);
            _des_row.SetDataRowData("company_name", _src_obj.company_name);
            _des_row.SetDataRowData("login_pwd", _src_obj.login_pwd);

        }

        /// <summary>
        /// Copies the three fields one by one; _obj must not be null.
        /// </summary>
        public void SetObj(ObjCompanyLoginPwd _obj)
        {
            company_id = _obj.company_id;
            company_name = _obj.company_name;
            login_pwd = _obj.login_pwd;

        }


        /// <summary>
        /// A null row is ignored. A failed column read leaves the earlier fields set from the row
        /// and the later ones unchanged.
        /// </summary>
        public void SetObj(DataRow _dr)
        {
            if (_dr == null) return;
            try
            {
                company_id = _dr.GetDataRowInt32("company_id");
                company_name = _dr.GetDataRowString("company_name");
                login_pwd = _dr.GetDataRowString("login_pwd");

            }
            catch (Exception ex)
            {
                AppCore.DetectException(ex.Message, false, false);
            }
        }

        public ObjProcedureResult SaveToDB()
        {
            ObjProcedureResult _result = new ObjProcedureResult(0, 0, "");
            try
            {
                //DB 콜
                DataTable _tbl = ModelDBServer.DbConnect(new Dictionary<string, object>()
                {
                    { "@_company_id" ,company_id}
                   ,{ "@_new_pwd" ,login_pwd}
                },
                ModelDBServer.PROCEDURE.csp_Company_LoginPwdSet, true);
                _result.SetResult(_tbl);
            }
            catch (Exception ex)
            {
                AppCore.DetectException(ex.Message, false, false);
            }
            return _result;
        }

        /// <summary>
        /// Example: a lookup for a company with no row leaves company_id at 0 after InitObj, so the
        /// method returns false. Only the first returned row is read.
        /// </summary>
        public bool LoadFromDBWithCompanyID(int _company_id)
        {
            InitObj();

            try
            {
                //DB 콜
                DataTable _tbl = ModelDBServer.DbConnect(new Dictionary<string, object>()
                {
                    {"@_company_id",_company_id},
                },
                ModelDBServer.PROCEDURE.csp_Company_LoginPwdGet, true);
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
