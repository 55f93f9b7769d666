/*
 * Holds one shop's VAN company agreement state as a flat set of public fields and moves it between
 * the database, DataTable rows and other instances. LoadFromDB resets the fields with InitObj,
 * runs the load procedure for a shop id and copies the first returned row in through
 * SetObj(DataRow). SaveAggrementToDB sends the shop id with the need_ values to the save procedure
 * and wraps the reply in an ObjProcedureResult. MakeTableSchema and SetTableData use the same
 * fourteen column names, so a table prepared by the first has every column the second writes.
 */
using Lanlabex.Utility;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Model;
using System;
using System.Collections.Generic;
using System.Data;

namespace TelsaVan.ShopUserPc.Object
{
    /// <summary>
    /// No constructor runs InitObj, so a new instance has null strings and zero ints until InitObj,
    /// SetObj or LoadFromDB assigns them.
    /// </summary>
    public class ObjShopPaymentVanCompanyAgreement
    {
        /// <summary>
        /// The reg_ fields hold what the load procedure returns, while SaveAggrementToDB sends the
        /// need_ flag and biz values, not these, under its reg_ parameter names.
        /// </summary>
        public int    shop_id;
        public string shop_name;
        public int    reg_van_company_agreement_flag;
        public string reg_biz_name;
        public string reg_biz_num;
        public string reg_biz_ceo_name;
        public int    reg_person_user_id;
        public string reg_person_user_name;
        public string reg_datetime;
        public int    need_agreement_company_list_flag;
        public string need_agreement_company_list_name;
        public string need_biz_name;
        public string need_biz_num;
        public string need_biz_ceo_name;

        /// <summary>
        /// Resets every field to 0 or an empty string. LoadFromDB calls it first, so a shop with no
        /// agreement row ends up with these defaults and not with data from an earlier load.
        /// </summary>
        public void InitObj()
        {
            shop_id                          = 0;
            shop_name                        = "";
            reg_van_company_agreement_flag   = 0;
            reg_biz_name                     = "";
            reg_biz_num                      = "";
            reg_biz_ceo_name                 = "";
            reg_person_user_id               = 0;
            reg_person_user_name             = "";
            reg_datetime                     = "";
            need_agreement_company_list_flag = 0;
            need_agreement_company_list_name = "";
            need_biz_name                    = "";
            need_biz_num                     = "";
            need_biz_ceo_name                = "";
        }

        /// <summary>
        /// Adds the fourteen mapped columns: Int32 for the id and flag fields and String for the
        /// rest. reg_datetime is kept as text, not as a date type.
        /// </summary>
        static public void MakeTableSchema(ref DataTable _des_table)
        {
            KnUtil.InsureTableColumn(ref _des_table, "shop_id",                          typeof(System.Int32));
            KnUtil.InsureTableColumn(ref _des_table, "shop_name",                        typeof(System.String));
            KnUtil.InsureTableColumn(ref _des_table, "reg_van_company_agreement_flag",   typeof(System.Int32));
            KnUtil.InsureTableColumn(ref _des_table, "reg_biz_name",                     typeof(System.String));
            KnUtil.InsureTableColumn(ref _des_table, "reg_biz_num",                      typeof(System.String));
            KnUtil.InsureTableColumn(ref _des_table, "reg_biz_ceo_name",                 typeof(System.String));
            KnUtil.InsureTableColumn(ref _des_table, "reg_person_user_id",               typeof(System.Int32));
            KnUtil.InsureTableColumn(ref _des_table, "reg_person_user_name",             typeof(System.String));
            KnUtil.InsureTableColumn(ref _des_table, "reg_datetime",                     typeof(System.String));
            KnUtil.InsureTableColumn(ref _des_table, "need_agreement_company_list_flag", typeof(System.Int32));
            KnUtil.InsureTableColumn(ref _des_table, "need_agreement_company_list_name", typeof(System.String));
            KnUtil.InsureTableColumn(ref _des_table, "need_biz_name",                    typeof(System.String));
            KnUtil.InsureTableColumn(ref _des_table, "need_biz_num",                     typeof(System.String));
            KnUtil.InsureTableColumn(ref _des_table, "need_biz_ceo_name",                typeof(System.String));
        }

        /// <summary>
        /// Writes each field into the column of the same name on the given row. The row should
        /// belong to a table prepared by MakeTableSchema so that all fourteen columns exist. The
        /// method never assigns _des_row itself.
        /// </summary>
        static public void SetTableData(ref DataRow _des_row, TelsaVan.ShopUserPc.Object.ObjShopPaymentVanCompanyAgreement _src_obj)
        {
            KnUtil.SetDataRowData(_des_row, "shop_id",                          _src_obj.shop_id);
            KnUtil.SetDataRowData(_des_row, "shop_name",                        _src_obj.shop_name);
            KnUtil.SetDataRowData(_des_row, "reg_van_company_agreement_flag",   _src_obj.reg_van_company_agreement_flag);
            KnUtil.SetDataRowData(_des_row, "reg_biz_name",                     _src_obj.reg_biz_name);
            KnUtil.SetDataRowData(_des_row, "reg_biz_num",                      _src_obj.reg_biz_num);
            KnUtil.SetDataRowData(_des_row, "reg_biz_ceo_name",                 _src_obj.reg_biz_ceo_name);
            KnUtil.SetDataRowData(_des_row, "reg_person_user_id",               _src_obj.reg_person_user_id);
            KnUtil.SetDataRowData(_des_row, "reg_person_user_name",             _src_obj.reg_person_user_name);
            KnUtil.SetDataRowData(_des_row, "reg_datetime",                     _src_obj.reg_datetime);
            KnUtil.SetDataRowData(_des_row, "need_agreement_company_list_flag", _src_obj.need_agreement_company_list_flag);
            KnUtil.SetDataRowData(_des_row, "need_agreement_company_list_name", _src_obj.need_agreement_company_list_name);
            KnUtil.SetDataRowData(_des_row, "need_biz_name",                    _src_obj.need_biz_name);
            KnUtil.SetDataRowData(_des_row, "need_biz_num",                     _src_obj.need_biz_num);
            KnUtil.SetDataRowData(_des_row, "need_biz_ceo_name",                _src_obj.need_biz_ceo_name);
        }

        /// <summary>
        /// Copies field by field instead of swapping references, so any code holding this instance
        /// sees the new values.
        /// </summary>
        public void SetObj(TelsaVan.ShopUserPc.Object.ObjShopPaymentVanCompanyAgreement _obj)
        {
            this.shop_id                          = _obj.shop_id;
            this.shop_name                        = _obj.shop_name;
            this.reg_van_company_agreement_flag   = _obj.reg_van_company_agreement_flag;
            this.reg_biz_name                     = _obj.reg_biz_name;
            this.reg_biz_num                      = _obj.reg_biz_num;
            this.reg_biz_ceo_name                 = _obj.reg_biz_ceo_name;
            this.reg_person_user_id               = _obj.reg_person_user_id;
            this.reg_person_user_name             = _obj.reg_person_user_name;
            this.reg_datetime                     = _obj.reg_datetime;
            this.need_agreement_company_list_flag = _obj.need_agreement_company_list_flag;
            this.need_agreement_company_list_name = _obj.need_agreement_company_list_name;
            this.need_biz_name                    = _obj.need_biz_name;
            this.need_biz_num                     = _obj.need_biz_num;
            this.need_biz_ceo_name                = _obj.need_biz_ceo_name;
        }

        /// <summary>
        /// A null row returns at once and leaves every field as it was, because InitObj is not
        /// called here. If a read throws, the error goes to AppCore.DetectException. Fields
        /// assigned before the failing column keep their new values, and later ones keep their old
        /// ones.
        /// </summary>
        public void SetObj(DataRow _dr)
        {
            if (_dr == null)
            {
                return;
            }

            try
            {
                shop_id                          = KnUtil.GetDataRowInt32(_dr, "shop_id");
                shop_name                        = KnUtil.GetDataRowString(_dr, "shop_name");
                reg_van_company_agreement_flag   = KnUtil.GetDataRowInt32(_dr, "reg_van_company_agreement_flag");
                reg_biz_name                     = KnUtil.GetDataRowString(_dr, "reg_biz_name");
                reg_biz_num                      = KnUtil.GetDataRowString(_dr, "reg_biz_num");
                reg_biz_ceo_name                 = KnUtil.GetDataRowString(_dr, "reg_biz_ceo_name");
                reg_person_user_id               = KnUtil.GetDataRowInt32(_dr, "reg_person_user_id");
                reg_person_user_name             = KnUtil.GetDataRowString(_dr, "reg_person_user_name");
                reg_datetime                     = KnUtil.GetDataRowString(_dr, "reg_datetime");
                need_agreement_company_list_flag = KnUtil.GetDataRowInt32(_dr, "need_agreement_company_list_flag");
                need_agreement_company_list_name = KnUtil.GetDataRowString(_dr, "need_agreement_company_list_name");
                need_biz_name                    = KnUtil.GetDataRowString(_dr, "need_biz_name");
                need_biz_num                     = KnUtil.GetDataRowString(_dr, "need_biz_num");
                need_biz_ceo_name                = KnUtil.GetDataRowString(_dr, "need_biz_ceo_name");
            }
            catch (Exception e)
            {
                AppCore.DetectException(e.Message);
            }
        }

        /// <summary>
        /// Returns true on every path: when a row was found, when none came back, and when an
        /// SqlException was caught. The result therefore does not show whether data loaded. Only
        /// SqlException is caught, so any other exception reaches the caller.
        /// </summary>
        public bool LoadFromDB(Int32 _shop_id)
        {
            InitObj();

            try
            {
                Dictionary<string, object> sp_args = new Dictionary<string, object>()
                {
                    { "@_shop_id",  _shop_id }
                };
                DataTable dt_obj = ModelDBServer.DbConnect(sp_args, ModelDBServer.PROCEDURE.csp_ShopPaymentVanCompanyAgreement_ObjLoad);
                // With a null table or zero rows the fields stay at the InitObj defaults. With
                // several rows only the first is used.
                if ((dt_obj != null) && (0 < dt_obj.Rows.Count))
                {
                    SetObj(dt_obj.Rows[0]);
                }
            }
            catch (System.Data.SqlClient.SqlException e)
            {
                AppCore.DetectException(e.Message);
            }
            return true;
        }

        /// <summary>
        /// Sends need_agreement_company_list_flag and the need_biz_ values as the reg_ parameters,
        /// so the values marked as needed are what the procedure receives as registered. On an
        /// SqlException the result is returned without SetResult having been called, and other
        /// exceptions propagate.
        /// </summary>
        public ObjProcedureResult SaveAggrementToDB(Int32 _shop_id)
        {
            ObjProcedureResult proc_result = new ObjProcedureResult();
            try
            {
                Dictionary<string, object> sp_args = new Dictionary<string, object>()
                {
                    { "@_shop_id",                        _shop_id                         },
                    { "@_reg_van_company_agreement_flag", need_agreement_company_list_flag },
                    { "@_reg_biz_name",                   need_biz_name                    },
                    { "@_reg_biz_num",                    need_biz_num                     },
                    { "@_reg_biz_ceo_name",               need_biz_ceo_name                },
                };
                DataTable dt_result = ModelDBServer.DbConnect(sp_args, ModelDBServer.PROCEDURE.csp_ShopPaymentVanCompanyAgreement_AggrementSave);

                proc_result.SetResult(dt_result);
            }
            catch (System.Data.SqlClient.SqlException e)
            {
                AppCore.DetectException(e.Message);
            }
            return proc_result;
        }
    }
}
