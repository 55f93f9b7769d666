/*
 * Holds one cash-point deposit record for a company, with the deposit type, amount, resulting
 * balance, memo and registration info. As in the other record classes, the same column names link
 * the table schema, DataRow reads and writes, and the copy method. SaveToDB sends only nid,
 * company_id, deposit_type, deposit_amount and memo to the save procedure; the other fields are
 * filled only when a row is read. LoadFromDB resets the object, loads the first returned row, and
 * returns whether nid is positive. There is only the default constructor, so the string fields are
 * null until InitObj or a copy fills them.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Lanlabex.Utility;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Model;
using System.Collections.Generic;

namespace TelsaVan.ShopUserPc.Object
{
    public class ObjCompanyCashPoint
    {
        /// <summary>
        /// A 64-bit key, read with GetDataRowInt64 and stored in an Int64 column.
        /// </summary>
        public long nid;
        public int company_id;
        public string company_name;
        public int state_cd;
        public int deposit_type;
        public string deposit_type_name;
        /// <summary>
        /// A 32-bit amount sent on save, while new_amount is 64-bit and only read back.
        /// </summary>
        public int deposit_amount;
        public long new_amount;
        public string memo;
        public string reg_person_name;
        public DateTime reg_datetime;

        public void InitObj()
        {

            nid = 0;
            company_id = 0;
            company_name = "";
            state_cd = 0;
            deposit_type = 0;
            deposit_type_name = "";
            deposit_amount = 0;
            new_amount = 0;
            memo = "";
            reg_person_name = "";
            reg_datetime = DateTime.MinValue;
        }

        /// <summary>
        /// nid and new_amount use Int64 columns, matching their long fields; using Int32 here would
        /// not match the GetDataRowInt64 reads.
        /// </summary>
        public static void MakeTableSchema(ref DataTable _des_table)
        {
            KnUtil.InsureTableColumn(ref _des_table, "nid", typeof(Int64));
            KnUtil.InsureTableColumn(ref _des_table, "company_id", typeof(Int32));
            KnUtil.InsureTableColumn(ref _des_table, "company_name", typeof(String));
            KnUtil.InsureTableColumn(ref _des_table, "state_cd", typeof(Int32));
            KnUtil.InsureTableColumn(ref _des_table, "deposit_type", typeof(Int32));
            KnUtil.InsureTableColumn(ref _des_table, "deposit_type_name", typeof(String));
            KnUtil.InsureTableColumn(ref _des_table, "deposit_amount", typeof(Int32));
            KnUtil.InsureTableColumn(ref _des_table, "new_amount", typeof(Int64));
            KnUtil.InsureTableColumn(ref _des_table, "memo", typeof(String));
            KnUtil.InsureTableColumn(ref _des_table, "reg_person_name", typeof(String));
            KnUtil.InsureTableColumn(ref _des_table, "reg_datetime", typeof(DateTime));
        }

        public static void SetTableData(ref DataRow _des_row, ObjCompanyCashPoint _src_obj)
        {
            KnUtil.SetDataRowData(_des_row, "nid", _src_obj.nid);
            KnUtil.SetDataRowData(_des_row, "company_id", _src_obj.company_id);
            KnUtil.SetDataRowData(_des_row, "company_name", _src_obj.company_name);
            KnUtil.SetDataRowData(_des_row, "state_cd", _src_obj.state_cd);
            KnUtil.SetDataRowData(_des_row, "deposit_type", _src_obj.deposit_type);
            KnUtil.SetDataRowData(_des_row, "deposit_type_name", _src_obj.deposit_type_name);
            KnUtil.SetDataRowData(_des_row, "deposit_amount", _src_obj.deposit_amount);
            KnUtil.SetDataRowData(_des_row, "new_amount", _src_obj.new_amount);
            KnUtil.SetDataRowData(_des_row, "memo", _src_obj.memo);
            KnUtil.SetDataRowData(_des_row, "reg_person_name", _src_obj.reg_person_name);
            KnUtil.SetDataRowData(_des_row, "reg_datetime", _src_obj.reg_datetime);
        }

        /// <summary>
        /// Copies every field; all are value types or immutable strings, so the copy is
        /// independent.
        /// </summary>
        public void SetObj(ObjCompanyCashPoint _obj)
        {
            nid = _obj.nid;
            company_id = _obj.company_id;
            company_name = _obj.company_name;
            state_cd = _obj.state_cd;
            deposit_type = _obj.deposit_type;
            deposit_type_name = _obj.deposit_type_name;
            deposit_amount = _obj.deposit_amount;
            new_amount = _obj.new_amount;
            memo = _obj.memo;
            reg_person_name = _obj.reg_person_name;
            reg_datetime = _obj.reg_datetime;
        }

        /// <summary>
        /// A null row is ignored. If a column read throws, the fields before it are updated and the
        /// rest keep their previous values.
        /// </summary>
        public void SetObj(DataRow _dr)
        {
            if (_dr == null)
            {
                return;
            }

            try
            {
                nid = KnUtil.GetDataRowInt64(_dr, "nid");
                company_id = KnUtil.GetDataRowInt32(_dr, "company_id");
                company_name = KnUtil.GetDataRowString(_dr, "company_name");
                state_cd = KnUtil.GetDataRowInt32(_dr, "state_cd");
                deposit_type = KnUtil.GetDataRowInt32(_dr, "deposit_type");
                deposit_type_name = KnUtil.GetDataRowString(_dr, "deposit_type_name");
                deposit_amount = KnUtil.GetDataRowInt32(_dr, "deposit_amount");
                new_amount = KnUtil.GetDataRowInt64(_dr, "new_amount");
                memo = KnUtil.GetDataRowString(_dr, "memo");
                reg_person_name = KnUtil.GetDataRowString(_dr, "reg_person_name");
                reg_datetime = KnUtil.GetDataRowDateTime(_dr, "reg_datetime");
            }
            catch (Exception ex)
            {
                AppCore.DetectException(ex.Message, false, false);
            }
        }

        public ObjProcedureResult SaveToDB()
        {
            // Stays (0, 0, "") if building the parameters or the database call throws.
            ObjProcedureResult result = new ObjProcedureResult(0, 0, "");

            try
            {
                // nid is sent with the other values; a new object from InitObj sends 0.
                // company_name, state_cd, new_amount and the registration fields are not sent.
                Dictionary<String, object> param = new Dictionary<String, object>()
                    {
                            {"@_nid",nid},
                            {"@_company_id",company_id},
                            {"@_deposit_type",deposit_type},
                            {"@_deposit_amount",deposit_amount},
                            {"@_memo",memo}
                };
                DataTable dt_result = TelsaVan.ShopUserPc.Model.ModelDBServer.DbConnect(param, ModelDBServer.PROCEDURE.csp_CompanyCashPoint_ObjSave);
                result.SetResult(dt_result);

            }
            catch (Exception ex)
            {
                AppCore.DetectException(ex.Message, false, false);
            }

            return result;
        }

        /// <summary>
        /// The int id is widened to long to match nid. InitObj runs first, so a missing row or an
        /// error leaves nid 0.
        /// </summary>
        public bool LoadFromDB(int _obj_id)
        {
            InitObj();

            try
            {
                Dictionary<String, object> param = new Dictionary<String, object>()
                    {
                            {"@_nid",_obj_id}
                };
                DataTable dt_result = ModelDBServer.DbConnect(param, ModelDBServer.PROCEDURE.csp_CompanyCashPoint_ObjLoad);

                if (dt_result != null && 0 < dt_result.Rows.Count)
                {
                    SetObj(dt_result.Rows[0]);
                }
            }
            catch (Exception ex)
            {
                AppCore.DetectException(ex.Message, false, false);
            }
            // True only when a row supplied a positive nid. For example, an empty result returns
            // false with every field still at its InitObj value.
            return 0 < nid;
        }
    }
}
