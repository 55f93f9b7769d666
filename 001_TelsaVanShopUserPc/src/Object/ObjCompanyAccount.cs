/*
 * Holds one company's bank account record and moves it between a DataTable row, another instance
 * and the database. An instance is filled by InitObj with zeros and empty strings, by copying
 * another instance, or by reading a DataRow whose column names match the field names. SaveToDB
 * passes company_id and the three account strings to the save procedure and wraps the returned
 * table in an ObjProcedureResult. IsValidData is the check a caller can run before saving.
 * Database and row-reading errors are caught and passed to AppCore.DetectException, so these
 * methods do not throw them to the caller.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Lanlabex.Utility;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Model;
using System.Collections.Generic;

namespace TelsaVan.ShopUserPc.Object {
    public class ObjCompanyAccount {
        /// <summary>
        /// Row key read from the database; it is not among the parameters SaveToDB sends.
        /// </summary>
        public int nid;
        public int company_id;
        public string account_bank_name;
        public string account_person_name;
        public string account_num;

        public ObjCompanyAccount()
        {
            InitObj();
        }

        /// <summary>
        /// Field-by-field copy; all fields are ints or immutable strings, so the copy and the
        /// source can then change independently.
        /// </summary>
        public ObjCompanyAccount(ObjCompanyAccount _obj)
        {
            SetObj(_obj);
        }

        public void InitObj() {
            nid = 0;
            company_id = 0;
            account_bank_name = "";
            account_person_name = "";
            account_num = "";
        }

        /// <summary>
        /// Passes each field's column name and type to KnUtil.InsureTableColumn; these names are
        /// the same ones SetTableData writes and SetObj(DataRow) reads, so a row built here can be
        /// read back into an object.
        /// </summary>
        public static void MakeTableSchema(ref DataTable _des_table)
        {
            KnUtil.InsureTableColumn(ref _des_table, "nid", typeof(Int32));
            KnUtil.InsureTableColumn(ref _des_table, "company_id", typeof(Int32));
            KnUtil.InsureTableColumn(ref _des_table, "account_bank_name", typeof(String));
            KnUtil.InsureTableColumn(ref _des_table, "account_person_name", typeof(String));
            KnUtil.InsureTableColumn(ref _des_table, "account_num", typeof(String));
        }
        public static void SetTableData(ref DataRow _des_row, ObjCompanyAccount _src_obj)
        {
            KnUtil.SetDataRowData(_des_row, "nid", _src_obj.nid);
            KnUtil.SetDataRowData(_des_row, "company_id", _src_obj.company_id);
            KnUtil.SetDataRowData(_des_row, "account_bank_name", _src_obj.account_bank_name);
            KnUtil.SetDataRowData(_des_row, "account_person_name", _src_obj.account_person_name);
            KnUtil.SetDataRowData(_des_row, "account_num", _src_obj.account_num);
        }

        public void SetObj(ObjCompanyAccount _obj) {
            nid = _obj.nid;
            company_id = _obj.company_id;
            account_bank_name = _obj.account_bank_name;
            account_person_name = _obj.account_person_name;
            account_num = _obj.account_num;
        }

        /// <summary>
        /// A null row leaves every field unchanged. If reading a column throws, the fields assigned
        /// before it keep their new values and the later ones keep their old values.
        /// </summary>
        public void SetObj(DataRow _dr) {
            if (_dr == null) {
                return;
            }

            try {
                nid = KnUtil.GetDataRowInt32(_dr, "nid");
                company_id = KnUtil.GetDataRowInt32(_dr, "company_id");
                account_bank_name = KnUtil.GetDataRowString(_dr, "account_bank_name");
                account_person_name = KnUtil.GetDataRowString(_dr, "account_person_name");
                account_num = KnUtil.GetDataRowString(_dr, "account_num");
            } catch (Exception ex) {
                AppCore.DetectException(ex.Message, false, false);
            }
        }

        public ObjProcedureResult SaveToDB()
        {
            // If DbConnect throws, the caller gets this (0, 0, "") result.
            ObjProcedureResult result = new ObjProcedureResult(0, 0, "");

            try
            {
                Dictionary<String, object> param = new Dictionary<String, object>() 
                                {
                            {"@_company_id",company_id},
                            {"@_account_bank_name",account_bank_name},
                            {"@_account_person_name",account_person_name},
                            {"@_account_num",account_num}
                }; DataTable dt_result = TelsaVan.ShopUserPc.Model.ModelDBServer.DbConnect(param, ModelDBServer.PROCEDURE.csp_CompanyCustReceiptsAccount_ObjSave);

                result.SetResult(dt_result);
            }
            catch (Exception ex)
            {
                AppCore.DetectException(ex.Message, false, false);
            }

            return result;
        }

        /// <summary>
        /// Returns false as soon as any of the three strings is null or empty; company_id and nid
        /// are not checked. For example, bank "A", person "", number "1" stops at the second test.
        /// </summary>
        public bool IsValidData()
        {
            if (account_bank_name == null || account_bank_name == "")
            {
                return false;
            }

            if (account_person_name == null || account_person_name == "")
            {
                return false;
            }

            if (account_num == null || account_num == "")
            {
                return false;
            }

            return true;
        }
    }
}
