/*
 * Holds one company's delivery-location exception setup (company id, memo, flag, registration
 * time) and moves it between fields, a DataTable row and the database. LoadFromDB resets the
 * fields, runs the load procedure with no parameters and copies the first returned row.
 * MakeTableSchema and SetTableData go the other way, shaping a table and writing the fields into
 * one of its rows.
 */
using System;
using System.Data;
using Lanlabex.Utility;

namespace TelsaVan.ShopUserPc.Object
{
    using Model = TelsaVan.ShopUserPc.Model.ModelDBServer;

    public class ObjComapnyDeliveryLocateExceptSetup
    {
        public int company_id;
        public string locate_except_memo;
        public int except_flag;
        public DateTime reg_datetime;

        /// <summary>
        /// Resets to empty values; LoadFromDB relies on this so that a failed or empty load leaves
        /// company_id at 0.
        /// </summary>
        public void InitObj()
        {
            company_id = 0;
            locate_except_memo = "";
            except_flag = 0;
            reg_datetime = DateTime.MinValue;
        }
        /// <summary>
        /// Brings the table to the four columns, with the types that SetTableData writes; call it
        /// before SetTableData on a new table.
        /// </summary>
        public static void MakeTableSchema(ref DataTable _des_table)
        {
            KnUtil.InsureTableColumn(ref _des_table, "company_id", typeof(Int32));
            KnUtil.InsureTableColumn(ref _des_table, "locate_except_memo", typeof(String));
            KnUtil.InsureTableColumn(ref _des_table, "except_flag", typeof(Int32));
            KnUtil.InsureTableColumn(ref _des_table, "reg_datetime", typeof(DateTime));
        }
        /// <summary>
        /// The row must already have the columns from MakeTableSchema; the source object is not
        /// null-checked.
        /// </summary>
        public static void SetTableData(ref DataRow _des_row, ObjComapnyDeliveryLocateExceptSetup _src_obj)
        {
            KnUtil.SetDataRowData(_des_row, "company_id", _src_obj.company_id);
            KnUtil.SetDataRowData(_des_row, "locate_except_memo", _src_obj.locate_except_memo);
            KnUtil.SetDataRowData(_des_row, "except_flag", _src_obj.except_flag);
            KnUtil.SetDataRowData(_des_row, "reg_datetime", _src_obj.reg_datetime);
        }

        /// <summary>
        /// Copies all four fields; a null argument throws.
        /// </summary>
        public void SetObj(ObjComapnyDeliveryLocateExceptSetup _obj)
        {
            company_id = _obj.company_id;
            locate_except_memo = _obj.locate_except_memo;
            except_flag = _obj.except_flag;
            reg_datetime = _obj.reg_datetime;
        }
        /// <summary>
        /// A read error is logged through DetectException and swallowed, so fields read before the
        /// failing column keep their new values and the rest keep their old ones.
        /// </summary>
        public void SetObj(DataRow _dr)
        {
            if (null == _dr)
            {
                return;
            }
            try
            {
                company_id = KnUtil.GetDataRowInt32(_dr, "company_id");
                locate_except_memo = KnUtil.GetDataRowString(_dr, "locate_except_memo");
                except_flag = KnUtil.GetDataRowInt32(_dr, "except_flag");
                reg_datetime = KnUtil.GetDataRowDateTime(_dr, "reg_datetime");
            }
            catch (Exception ex)
            {
                AppMain.AppCore.DetectException(ex.Message, false, false);
            }
        }

        /// <summary>
        /// DB에 저장된 자신의 정보를 읽어 들입니다.
        /// </summary>
        /// <returns></returns>
        public bool LoadFromDB()
        {
            InitObj();
            try
            {
                var dt = Model.DbConnect(null, Model.PROCEDURE.csp_CompanyDeliveryLocateExcept_ObjLoad, true);
                if (null == dt)
                {
                    return false;
                }
                if (0 < dt.Rows.Count)
                {
                    SetObj(dt.Rows[0]);
                }
            }
            catch (Exception ex)
            {
                AppMain.AppCore.DetectException(ex.Message, false, false);
            }
            // Success means a positive company id was loaded. A null table, an empty result or an
            // exception from DbConnect leaves company_id at 0 from InitObj and gives false.
            return 0 < company_id;
        }
    }
}
