/*
 * Carries two groups of data: an order header for a table (state, shop, table number, two dates,
 * cost, discount, pay type, order id) and one product line (sequence, group, product, prices,
 * quantity, option). SetObj(DataRow) fills only the product-line fields. SaveToDB sends header
 * values under a table number passed by the caller. SaveShopTableProduct sends the product line
 * under m_torder_id. The constructor runs InitObj, so strings start empty and dates at
 * DateTime.MinValue, which SaveToDB sends as an empty string. Database exceptions are logged with
 * KnLog and not rethrown.
 */
namespace TelsaVan.ShopUserPc.Object
{
    using TelsaVan.ShopUserPc.Model;
    using Callalio.PcLibrary;
    using System;
    using System.Collections.Generic;
    using System.Data;

    public class ObjShopTable
    {
        public ObjShopTable()
        {
            // Every instance starts from the reset state, so string fields are never null after
            // construction.
            this.InitObj();
        }

        /// <summary>
        /// Resets every field except m_torder_biz_date, which keeps its current value and stays at
        /// the int default 0 on a new instance.
        /// </summary>
        public void InitObj()
        {
            this.m_torder_state_cd = 0;
            this.m_shop_id = 0;
            this.m_table_num = 0;
            this.m_date_0 = DateTime.MinValue;
            this.m_date_1 = DateTime.MinValue;
            this.m_customer_cost = 0;
            this.m_customer_cost_discount_amount = 0;
            this.m_customer_pay_type_cd = 0;
            this.m_torder_id = 0L;           
            this.view_seq = 0;
            this.shop_product_group_code = "";
            this.shop_product_group_name = "";
            this.shop_product_code = "";
            this.shop_product_name = "";
            this.shop_product_memo = "";
            this.shop_product_price = 0;
            this.shop_product_supply_price = 0;
            this.shop_product_qty = 0;
            this.shop_product_option_id = 0;
            this.shop_product_option_name = "";
            this.m_shop_product_option_price = 0;
        }

        /// <summary>
        /// A null table is left as it is; otherwise the four int columns are added for count, cost,
        /// discount and total cost. No values are filled here.
        /// </summary>
        public static void MakeTableSumSchema(ref DataTable _des_table)
        {
            if (_des_table == null) return;

            Lanlabex.Utility.KnUtil.InsureTableColumn(ref _des_table, "table_cnt", typeof(int));
            Lanlabex.Utility.KnUtil.InsureTableColumn(ref _des_table, "customer_cost", typeof(int));
            Lanlabex.Utility.KnUtil.InsureTableColumn(ref _des_table, "customer_cost_discount_amount", typeof(int));
            Lanlabex.Utility.KnUtil.InsureTableColumn(ref _des_table, "total_customer_cost", typeof(int));
        }

        /// <summary>
        /// Copies every field except m_torder_biz_date, from both the header group and the
        /// product-line group.
        /// </summary>
        public void SetObj(ObjShopTable _obj_shoptable)
        {
            this.m_torder_state_cd = _obj_shoptable.m_torder_state_cd;
            this.m_shop_id = _obj_shoptable.m_shop_id;
            this.m_table_num = _obj_shoptable.m_table_num;
            this.m_date_0 = _obj_shoptable.m_date_0;
            this.m_date_1 = _obj_shoptable.m_date_1;
            this.m_customer_cost = _obj_shoptable.m_customer_cost;
            this.m_customer_cost_discount_amount = _obj_shoptable.m_customer_cost_discount_amount;
            this.m_customer_pay_type_cd = _obj_shoptable.m_customer_pay_type_cd;
            this.m_torder_id = _obj_shoptable.m_torder_id;

            this.view_seq = _obj_shoptable.view_seq;
            this.shop_product_group_code = _obj_shoptable.shop_product_group_code;
            this.shop_product_group_name = _obj_shoptable.shop_product_group_name;
            this.shop_product_code = _obj_shoptable.shop_product_code;
            this.shop_product_name = _obj_shoptable.shop_product_name;
            this.shop_product_memo = _obj_shoptable.shop_product_memo;
            this.shop_product_price = _obj_shoptable.shop_product_price;
            this.shop_product_supply_price = _obj_shoptable.shop_product_supply_price;
            this.shop_product_qty = _obj_shoptable.shop_product_qty;
            this.shop_product_option_id = _obj_shoptable.shop_product_option_id;
            this.shop_product_option_name = _obj_shoptable.shop_product_option_name;
            this.m_shop_product_option_price = _obj_shoptable.m_shop_product_option_price;
        }

        /// <summary>
        /// Returns false for a null row or a failed read and true after all twelve columns are
        /// read. Header fields are not touched. The column shop_product_option_price goes to
        /// m_shop_product_option_price. After a failure, fields assigned before the error keep
        /// their new values.
        /// </summary>
        public bool SetObj(DataRow _dr)
        {
            if (_dr == null) return false;

            try
            {
                view_seq = Lanlabex.Utility.KnUtil.GetDataRowInt32(_dr, "view_seq");
                shop_product_group_code = Lanlabex.Utility.KnUtil.GetDataRowString(_dr, "shop_product_group_code");
                shop_product_group_name = Lanlabex.Utility.KnUtil.GetDataRowString(_dr, "shop_product_group_name");
                shop_product_code = Lanlabex.Utility.KnUtil.GetDataRowString(_dr, "shop_product_code");
                shop_product_name = Lanlabex.Utility.KnUtil.GetDataRowString(_dr, "shop_product_name");
                shop_product_memo = Lanlabex.Utility.KnUtil.GetDataRowString(_dr, "shop_product_memo");
                shop_product_price = Lanlabex.Utility.KnUtil.GetDataRowInt32(_dr, "shop_product_price");
                shop_product_supply_price = Lanlabex.Utility.KnUtil.GetDataRowInt32(_dr, "shop_product_supply_price");
                shop_product_qty = Lanlabex.Utility.KnUtil.GetDataRowInt32(_dr, "shop_product_qty");
                shop_product_option_id = Lanlabex.Utility.KnUtil.GetDataRowInt32(_dr, "shop_product_option_id");
                shop_product_option_name = Lanlabex.Utility.KnUtil.GetDataRowString(_dr, "shop_product_option_name");
                m_shop_product_option_price = Lanlabex.Utility.KnUtil.GetDataRowInt32(_dr, "shop_product_option_price");
            }
            catch (System.Exception Exp)
            {
                KnLog.writeLog(Exp.Message);
                return false;
            }

            return true;
        }

        public ObjProcedureResult SaveToDB(int m_table_id)
        {
            ObjProcedureResult result = new ObjProcedureResult(0, 0, "");
            try
            {
                string errMsg = "";
                // Each date equal to DateTime.MinValue is sent as an empty string. Otherwise it is
                // formatted as "yyyy-MM-dd HH:mm:ss", with the time part 24-hour, so 2:05:07 PM
                // gives "14:05:07".
                DataTable dt = ModelDBServer.DbConnectReturnWithErr(new Dictionary<string, object>() {
                    { "@_torder_id", 0 },
                    { "@_torder_biz_date", 0 },
                    { "@_torder_state_cd", 1 },
                    { "@_shop_id", TelsaVan.ShopUserPc.AppMain.AppCore.Instance.GetLoginUserShopID() },
                    { "@_table_num", m_table_id },
                    { "@_date_0", (this.m_date_0 == DateTime.MinValue) ? "" : m_date_0.ToString("yyyy-MM-dd HH:mm:ss") },
                    { "@_date_1", (this.m_date_1 == DateTime.MinValue) ? "" : m_date_1.ToString("yyyy-MM-dd HH:mm:ss") },
                    { "@_customer_cost", m_customer_cost },
                    { "@_customer_cost_discount_amount", m_customer_cost_discount_amount },        
                    { "@_customer_pay_type_cd", m_customer_pay_type_cd },
                }, ModelDBServer.PROCEDURE.csp_ShopTable_ObjSave, ref errMsg);

                result.SetResult(dt);
            }
            catch (System.Exception Exp)
            {
                KnLog.writeLog(Exp.Message);
            }
            return result;
        }

        /// <summary>
        /// m_torder_id must already hold the order id, because SetObj(DataRow) never sets it and
        /// InitObj leaves it at 0. Errors are only logged and nothing is returned.
        /// </summary>
        public void SaveShopTableProduct()
        {
            try
            {                
                ModelDBServer.DbConnectReturnNone(new Dictionary<string, object>
                {
                { "@_torder_id", m_torder_id },
                { "@_view_seq", view_seq },
                { "@_shop_product_group_code", shop_product_group_code },
                { "@_shop_product_group_name", shop_product_group_name },
                { "@_shop_product_code", shop_product_code },
                { "@_shop_product_name", shop_product_name },
                { "@_shop_product_memo", shop_product_memo },
                { "@_shop_product_price", shop_product_price },
                { "@_shop_product_supply_price", shop_product_supply_price },
                { "@_shop_product_qty", shop_product_qty },
                { "@_shop_product_option_id", shop_product_option_id },
                { "@_shop_product_option_name", shop_product_option_name },
                { "@_shop_product_option_price", m_shop_product_option_price },       
                }, ModelDBServer.PROCEDURE.csp_ShopTableProduct_ObjSave, true);                    
            }
            catch (Exception Exp)
            {
                KnLog.writeLog(Exp.Message);
            }
        }

        /// <summary>
        /// Not reset by InitObj, not copied by SetObj, and not sent by SaveToDB, which always
        /// passes 0 for the business date.
        /// </summary>
        public int m_torder_biz_date;
        public int m_torder_state_cd;
        public int m_shop_id;
        public int m_table_num;
        public DateTime m_date_0;
        public DateTime m_date_1;
        public int m_customer_cost;
        public int m_customer_cost_discount_amount;
        public int m_customer_pay_type_cd;
        public long m_torder_id;
      
        /// <summary>
        /// Product-line fields, filled from rows by SetObj(DataRow) and sent by
        /// SaveShopTableProduct.
        /// </summary>
        public int view_seq;
        public string shop_product_group_code;
        public string shop_product_group_name;
        public string shop_product_code;
        public string shop_product_name;
        public string shop_product_memo;
        public int shop_product_price;
        public int shop_product_supply_price;
        public int shop_product_qty;
        public int shop_product_option_id;
        public string shop_product_option_name;
        public int m_shop_product_option_price;
    }
}
