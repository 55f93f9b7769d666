/*
 * Describes a company's business area as up to three nested levels of location code and name.
 * Alongside the usual table-schema, row-copy, object-copy and save members, it has IsValidData and
 * GetFullName, which share one code convention. An empty code or "-1" means the level is unset. A
 * level-0 code of "0" is rejected. A level-1 or level-2 code of "0" ends the chain and shows as "
 * 전체" in the display name. SaveToDB sends only company_id and the three codes; the names are not
 * sent. IsValidData can change the object while checking it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Lanlabex.Utility;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Model;
using System.Collections.Generic;

namespace TelsaVan.ShopUserPc.Object {
    /// <summary>
    /// Has no nid. List code identifies an entry by company_id plus the three codes.
    /// </summary>
    public class ObjCompanyBizLocate {
        public int company_id;
        public String lev0_locate_code;
        public String lev0_locate_name;
        public String lev1_locate_code;
        public String lev1_locate_name;
        public String lev2_locate_code;
        public String lev2_locate_name;

        public ObjCompanyBizLocate()
        {
            InitObj();
        }

        public ObjCompanyBizLocate(ObjCompanyBizLocate _obj)
        {
            SetObj(_obj);
        }

        public void InitObj() {
            company_id = 0;
            lev0_locate_code = "";
            lev0_locate_name = "";
            lev1_locate_code = "";
            lev1_locate_name = "";
            lev2_locate_code = "";
            lev2_locate_name = "";
        }

        /// <summary>
        /// Uses the same column names that SetTableData writes and SetObj(DataRow) reads, so a row
        /// built here can be read back.
        /// </summary>
        public static void MakeTableSchema(ref DataTable _des_table)
        {
            KnUtil.InsureTableColumn(ref _des_table, "company_id", typeof(Int32));
            KnUtil.InsureTableColumn(ref _des_table, "lev0_locate_code", typeof(String));
            KnUtil.InsureTableColumn(ref _des_table, "lev0_locate_name", typeof(String));
            KnUtil.InsureTableColumn(ref _des_table, "lev1_locate_code", typeof(String));
            KnUtil.InsureTableColumn(ref _des_table, "lev1_locate_name", typeof(String));
            KnUtil.InsureTableColumn(ref _des_table, "lev2_locate_code", typeof(String));
            KnUtil.InsureTableColumn(ref _des_table, "lev2_locate_name", typeof(String));
        }
        public static void SetTableData(ref DataRow _des_row, ObjCompanyBizLocate _src_obj)
        {
            KnUtil.SetDataRowData(_des_row, "company_id", _src_obj.company_id);
            KnUtil.SetDataRowData(_des_row, "lev0_locate_code", _src_obj.lev0_locate_code);
            KnUtil.SetDataRowData(_des_row, "lev0_locate_name", _src_obj.lev0_locate_name);
            KnUtil.SetDataRowData(_des_row, "lev1_locate_code", _src_obj.lev1_locate_code);
            KnUtil.SetDataRowData(_des_row, "lev1_locate_name", _src_obj.lev1_locate_name);
            KnUtil.SetDataRowData(_des_row, "lev2_locate_code", _src_obj.lev2_locate_code);
            KnUtil.SetDataRowData(_des_row, "lev2_locate_name", _src_obj.lev2_locate_name);
        }

        public void SetObj(ObjCompanyBizLocate _obj) {
            company_id = _obj.company_id;
            lev0_locate_code = _obj.lev0_locate_code;
            lev0_locate_name = _obj.lev0_locate_name;
            lev1_locate_code = _obj.lev1_locate_code;
            lev1_locate_name = _obj.lev1_locate_name;
            lev2_locate_code = _obj.lev2_locate_code;
            lev2_locate_name = _obj.lev2_locate_name;
        }

        /// <summary>
        /// A null row is ignored. A column that fails to read leaves it and the later fields with
        /// their previous values.
        /// </summary>
        public void SetObj(DataRow _dr) {
            if (_dr == null) {
                return;
            }

            try {
                company_id = KnUtil.GetDataRowInt32(_dr, "company_id");
                lev0_locate_code = KnUtil.GetDataRowString(_dr, "lev0_locate_code");
                lev0_locate_name = KnUtil.GetDataRowString(_dr, "lev0_locate_name");
                lev1_locate_code = KnUtil.GetDataRowString(_dr, "lev1_locate_code");
                lev1_locate_name = KnUtil.GetDataRowString(_dr, "lev1_locate_name");
                lev2_locate_code = KnUtil.GetDataRowString(_dr, "lev2_locate_code");
                lev2_locate_name = KnUtil.GetDataRowString(_dr, "lev2_locate_name");
            } catch (Exception ex) {
                AppCore.DetectException(ex.Message, false, false);
            }
        }

        public ObjProcedureResult SaveToDB()
        {
            // Returned unchanged as (0, 0, "") if the database call throws.
            ObjProcedureResult result = new ObjProcedureResult(0, 0, "");

            try
            {
                Dictionary<String, object> param = new Dictionary<String, object>() 
                                {
                            {"@_company_id",company_id},
                            {"@_lev0_locate_code",lev0_locate_code},
                            {"@_lev1_locate_code",lev1_locate_code},
                            {"@_lev2_locate_code",lev2_locate_code}
                }; DataTable dt_result = TelsaVan.ShopUserPc.Model.ModelDBServer.DbConnect(param, ModelDBServer.PROCEDURE.csp_CompanyBizLocate_ObjSave);

                result.SetResult(dt_result);
            }
            catch (Exception ex)
            {
                AppCore.DetectException(ex.Message, false, false);
            }

            return result;
        }

        /// <summary>
        /// Walks the levels top-down. For example, lev0 "11", lev1 "0", lev2 "5" returns true and
        /// blanks lev2. Lev0 "11", lev1 "3", lev2 "" returns false. The codes are read with .Length
        /// and .Equals, so each must be non-null.
        /// </summary>
        public bool IsValidData()
        {
            if (lev0_locate_code.Length == 0 || lev0_locate_code.Equals("-1") || lev0_locate_code.Equals("0"))
            {
                return false;
            }

            if (lev1_locate_code.Length == 0 || lev1_locate_code.Equals("-1"))
            {
                return false;
            }
            // A level-1 "0" ends the chain. Clearing level 2 here means a later save or display
            // does not carry a leftover level-2 value.
            if (lev1_locate_code.Equals("0"))
            {
                lev2_locate_code = "";
                lev2_locate_name = "";

                return true;
            }

            // A level-2 code of "0" passes this test and is accepted.
            if (lev2_locate_code.Length == 0 || lev2_locate_code.Equals("-1"))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds a space-separated display name. For example, lev0 name "A", lev1 code "12" with
        /// name "B", and lev2 code "0" give "A B 전체". A lev1 code of "-1" gives just "A", and an
        /// unset lev0 gives "".
        /// </summary>
        public String GetFullName()
        {
            String fullname = "";

            if (lev0_locate_code.Length == 0 || lev0_locate_code.Equals("-1") || lev0_locate_code.Equals("0"))
            {
                return "";
            }
            fullname += lev0_locate_name;

            // A level-1 "0" is checked first, so level 2 is never looked at in that case.
            if (lev1_locate_code.Equals("0"))
            {
                fullname += " 전체";
            }
            else if (0 < lev1_locate_code.Length && !lev1_locate_code.Equals("-1"))
            {
                fullname += " " + lev1_locate_name;

                if (lev2_locate_code.Equals("0"))
                {
                    fullname += " 전체";
                }
                else if (0 < lev2_locate_code.Length && !lev2_locate_code.Equals("-1"))
                {
                    fullname += " " + lev2_locate_name;
                }
            }

            return fullname;
        }
    }
}
