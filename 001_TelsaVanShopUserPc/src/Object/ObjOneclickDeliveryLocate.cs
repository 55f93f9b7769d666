/*
 * Holds one delivery area's record (name, cost, memo, ars_number and three grid values table_x,
 * table_y, table_color) and moves it between DataTable rows and stored-procedure calls.
 * MakeTableSchema adds the columns, SetTableData fills a row and stores the instance itself in
 * source_object, and SetObj(DataRow) reads the columns back into fields. GetSaveValidCheckMessage
 * checks name and cost. The two add methods send name, cost, memo and ars_number with a company or
 * shop id, while SaveToDB sends name, cost and the grid values. Exceptions from database calls are
 * caught and reported rather than thrown to the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using TelsaVan.ShopUserPc.Model;
using TelsaVan.ShopUserPc.AppMain;

namespace TelsaVan.ShopUserPc.Object
{
    using Callalio.PcLibrary;

    public class ObjOneclickDeliveryLocate
    {
        /// <summary>
        /// The class has no constructor, so string fields stay null until this runs; it sets them
        /// to empty strings and the numbers to zero.
        /// </summary>
        public void InitObj()
        {
            locate_name = "";
            delivery_cost = 0;
            memo = "";
            ars_number = "";
            table_x = 0;

            table_y = 0;
            table_color = 0;
        }

        /// <summary>
        /// Adds the eight columns with their types; source_object is typed object so the row can
        /// hold a reference to the instance that SetTableData puts there.
        /// </summary>
        public static void MakeTableSchema(ref DataTable _des_table)
        {
            Lanlabex.Utility.KnUtil.InsureTableColumn(ref _des_table, "locate_name", typeof(string));
            Lanlabex.Utility.KnUtil.InsureTableColumn(ref _des_table, "delivery_cost", typeof(int));
            Lanlabex.Utility.KnUtil.InsureTableColumn(ref _des_table, "memo", typeof(string));
            Lanlabex.Utility.KnUtil.InsureTableColumn(ref _des_table, "ars_number", typeof(string));
            Lanlabex.Utility.KnUtil.InsureTableColumn(ref _des_table, "table_x", typeof(int));
            Lanlabex.Utility.KnUtil.InsureTableColumn(ref _des_table, "table_y", typeof(int));
            Lanlabex.Utility.KnUtil.InsureTableColumn(ref _des_table, "table_color", typeof(int));
            Lanlabex.Utility.KnUtil.InsureTableColumn(ref _des_table, "source_object", typeof(object));
        }

        /// <summary>
        /// Column names match those MakeTableSchema creates; the last column stores the source
        /// instance, so code holding the row can reach the object that filled it.
        /// </summary>
        public static void SetTableData(ref DataRow _des_row, ObjOneclickDeliveryLocate _src_obj)
        {
            Lanlabex.Utility.KnUtil.SetDataRowData(_des_row, "locate_name", _src_obj.locate_name);
            Lanlabex.Utility.KnUtil.SetDataRowData(_des_row, "delivery_cost", _src_obj.delivery_cost );
            Lanlabex.Utility.KnUtil.SetDataRowData(_des_row, "memo", _src_obj.memo);
            Lanlabex.Utility.KnUtil.SetDataRowData(_des_row, "ars_number", _src_obj.ars_number);
            Lanlabex.Utility.KnUtil.SetDataRowData(_des_row, "table_x", _src_obj.table_x);
            Lanlabex.Utility.KnUtil.SetDataRowData(_des_row, "table_y", _src_obj.table_y);
            Lanlabex.Utility.KnUtil.SetDataRowData(_des_row, "table_color", _src_obj.table_color);
            Lanlabex.Utility.KnUtil.SetDataRowData(_des_row, "source_object", _src_obj);
       }

        /// <summary>
        /// Returns the first failing check's user-facing message, or null when both pass; the name
        /// is checked before the cost, and only a cost of exactly zero fails, so negative costs
        /// pass.
        /// </summary>
        public string GetSaveValidCheckMessage()
        {
            if (locate_name.Length == 0)
            {
                return "지역명을 입력 해 주십시오";
            }

            if (delivery_cost == 0)
            {
                return "기본요금 값을 입력 해 주십시오";
            }

            return null;
        }

        /// <summary>
        /// Copies only name, cost, memo and ars_number; table_x, table_y and table_color keep their
        /// current values.
        /// </summary>
        public void SetObj(ObjOneclickDeliveryLocate _obj)
        {
            this.locate_name = _obj.locate_name;
            this.delivery_cost = _obj.delivery_cost;
            this.memo = _obj.memo;
            this.ars_number = _obj.ars_number;
        }

        /// <summary>
        /// A null row leaves every field unchanged. If a read throws, fields assigned before it
        /// keep the new values, the rest keep the old ones, and the error goes to
        /// AppCore.DetectException instead of the caller.
        /// </summary>
        public void SetObj(DataRow _dr)
        {
            if (_dr == null) return;

            try
            {

                this.locate_name = Lanlabex.Utility.KnUtil.GetDataRowString(_dr, "locate_name");
                this.delivery_cost = Lanlabex.Utility.KnUtil.GetDataRowInt32(_dr, "delivery_cost");
                this.memo = Lanlabex.Utility.KnUtil.GetDataRowString(_dr, "memo");
                this.ars_number = Lanlabex.Utility.KnUtil.GetDataRowString(_dr, "ars_number");
                this.table_x = Lanlabex.Utility.KnUtil.GetDataRowInt32(_dr, "table_x");
                this.table_y = Lanlabex.Utility.KnUtil.GetDataRowInt32(_dr, "table_y");
                this.table_color = Lanlabex.Utility.KnUtil.GetDataRowInt32(_dr, "table_color");

            }
            catch (Exception Exp)
            {
                AppCore.DetectException(Exp.Message);
            }
        }


        /// <summary>
        /// The result starts as (0, 0, "") and SetResult fills it from the returned table; on an
        /// exception the caller gets that initial result. The grid values are not sent.
        /// </summary>
        public ObjProcedureResult AddCompanyOneclickDeliveryLocateToDB(int _company_id)
        {
            ObjProcedureResult result = new ObjProcedureResult(0, 0, "");
            try
            {
                DataTable dt = TelsaVan.ShopUserPc.Model.ModelDBServer.DbConnect(new Dictionary<string, object>()
                {
                    { "@_company_id", _company_id },
                    { "@_locate_name", this.locate_name },
                    { "@_delivery_cost", this.delivery_cost },
                    { "@_memo", this.memo },
                    { "@_ars_number", this.ars_number },
                }, ModelDBServer.PROCEDURE.csp_CompanyOneclickDeliveryLocate_ObjAdd, true);
                result.SetResult(dt);
            }            
            catch (Exception Exp)
            {
                AppCore.DetectException(Exp.Message);
            }
            return result;
        }


        /// <summary>
        /// Same steps as the company version, but keyed by shop id and sent to the shop procedure.
        /// </summary>
        public ObjProcedureResult AddShopOneclickDeliveryLocateToDB(int _shop_id)
        {
            ObjProcedureResult result = new ObjProcedureResult(0, 0, "");
            try
            {
                DataTable dt = TelsaVan.ShopUserPc.Model.ModelDBServer.DbConnect(new Dictionary<string, object>()
                {
                    { "@_shop_id", _shop_id },
                    { "@_locate_name", this.locate_name },
                    { "@_delivery_cost", this.delivery_cost },
                    { "@_memo", this.memo },
                    { "@_ars_number", this.ars_number },
                }, ModelDBServer.PROCEDURE.csp_ShopOneclickDeliveryLocate_ObjAdd, true);
                result.SetResult(dt);
            }
            catch (Exception Exp)
            {
                AppCore.DetectException(Exp.Message);
            }
            return result;
        }

        /// <summary>
        /// Sends no company or shop id, and leaves out memo and ars_number. Failures are only
        /// written with KnLog.writeLog and nothing is returned, so the caller cannot tell whether
        /// the save worked.
        /// </summary>
        public void SaveToDB()
        {
            try
            {
                ModelDBServer.DbConnectReturnNone(new Dictionary<string, object>
                {
                { "@_locate_name", locate_name },
                { "@_delivery_cost", delivery_cost },
                { "@_table_x", table_x },
                { "@_table_y", table_y },
                { "@_table_color", table_color },
                }, ModelDBServer.PROCEDURE.csp_ShopOneclickDeliveryLocate_ObjSave2, true);
            }
            catch (Exception Exp)
            {
                KnLog.writeLog(Exp.Message);
            }
        }


        public string locate_name;
        public int delivery_cost;
        public string memo;
        public string ars_number;
        /// <summary>
        /// The grid values are written to rows, read back by SetObj(DataRow) and sent by SaveToDB,
        /// but the add methods and SetObj(ObjOneclickDeliveryLocate) do not use them.
        /// </summary>
        public int table_x;
        public int table_y;
        public int table_color;
    }
}
