/*
 * Holds the cost figures for one shop delivery order and fills them from the first row returned by
 * one of three stored procedures: a point-to-point cost query, a route-count query and a one-click
 * location query looked up by name. Each Load method resets the fields with InitObj, sends its
 * arguments as named parameters through ModelDBServer.DbConnect and hands row 0 to
 * SetObj(DataRow). MakeTableSchema, SetTableData and SetObj(DataRow) all use the twelve field
 * names as column names, so a value moves between the object and a DataTable row under one name.
 * Adding a field means updating InitObj, both SetObj overloads, MakeTableSchema and SetTableData
 * together.
 */
namespace TelsaVan.ShopUserPc.Object
{
    using Lanlabex.Utility;
    using Model;
    using System;
    using System.Collections.Generic;
    using System.Data;

    /// <summary>
    /// No constructor calls InitObj, so on a new instance the ints are 0 and the two string fields
    /// are null until InitObj, a Load method or SetObj runs.
    /// </summary>
    public class ObjShopOrderDeliveryCost
    {
        public int delivery_cost;
        public int delivery_cost_tax_amount;
        public int delivery_distance;
        public int delivery_ratio_distance;
        public string cost_info_message;
        public int in_additional_cost_amount;
        public string in_additional_cost_memo;
        public int in_additional_company_support_amount;
        public int in_additional_shop_order_fee;
        public int shop_order_fee;
        public int shop_cost_company_take_amount;
        public int calculate_info_flag;

        /// <summary>
        /// Resets the ints to 0 and the two strings to empty. Each Load method calls it first, so a
        /// query that returns no row leaves these values and not figures from an earlier load.
        /// </summary>
        public void InitObj()
        {
            this.delivery_cost = 0;
            this.delivery_cost_tax_amount = 0;
            this.delivery_distance = 0;
            this.delivery_ratio_distance = 0;
            this.cost_info_message = "";
            this.in_additional_cost_amount = 0;
            this.in_additional_cost_memo = "";
            this.in_additional_company_support_amount = 0;
            this.in_additional_shop_order_fee = 0;
            this.shop_order_fee = 0;
            this.shop_cost_company_take_amount = 0;
            this.calculate_info_flag = 0;
        }

        /// <summary>
        /// Gives the table, through KnUtil.InsureTableColumn, one column per field, named after the
        /// field and typed int or string to match. Call it on a table before SetTableData writes
        /// its rows, so that each name SetTableData uses has a column of the right type.
        /// </summary>
        public static void MakeTableSchema(ref System.Data.DataTable dt)
        {
            KnUtil.InsureTableColumn(ref dt, "delivery_cost", typeof(int));
            KnUtil.InsureTableColumn(ref dt, "delivery_cost_tax_amount", typeof(int));
            KnUtil.InsureTableColumn(ref dt, "delivery_distance", typeof(int));
            KnUtil.InsureTableColumn(ref dt, "delivery_ratio_distance", typeof(int));
            KnUtil.InsureTableColumn(ref dt, "cost_info_message", typeof(string));
            KnUtil.InsureTableColumn(ref dt, "in_additional_cost_amount", typeof(int));
            KnUtil.InsureTableColumn(ref dt, "in_additional_cost_memo", typeof(string));
            KnUtil.InsureTableColumn(ref dt, "in_additional_company_support_amount", typeof(int));
            KnUtil.InsureTableColumn(ref dt, "in_additional_shop_order_fee", typeof(int));
            KnUtil.InsureTableColumn(ref dt, "shop_order_fee", typeof(int));
            KnUtil.InsureTableColumn(ref dt, "shop_cost_company_take_amount", typeof(int));
            KnUtil.InsureTableColumn(ref dt, "calculate_info_flag", typeof(int));
        }

        /// <summary>
        /// Writes each of the twelve fields of obj into the row column of the same name. obj is
        /// read without a null check, so a null obj throws at the first field.
        /// </summary>
        public static void SetTableData(ref System.Data.DataRow dr, ObjShopOrderDeliveryCost obj)
        {
            KnUtil.SetDataRowData(dr, "delivery_cost", obj.delivery_cost);
            KnUtil.SetDataRowData(dr, "delivery_cost_tax_amount", obj.delivery_cost_tax_amount);
            KnUtil.SetDataRowData(dr, "delivery_distance", obj.delivery_distance);
            KnUtil.SetDataRowData(dr, "delivery_ratio_distance", obj.delivery_ratio_distance);
            KnUtil.SetDataRowData(dr, "cost_info_message", obj.cost_info_message);
            KnUtil.SetDataRowData(dr, "in_additional_cost_amount", obj.in_additional_cost_amount);
            KnUtil.SetDataRowData(dr, "in_additional_cost_memo", obj.in_additional_cost_memo);
            KnUtil.SetDataRowData(dr, "in_additional_company_support_amount", obj.in_additional_company_support_amount);
            KnUtil.SetDataRowData(dr, "in_additional_shop_order_fee", obj.in_additional_shop_order_fee);
            KnUtil.SetDataRowData(dr, "shop_order_fee", obj.shop_order_fee);
            KnUtil.SetDataRowData(dr, "shop_cost_company_take_amount", obj.shop_cost_company_take_amount);
            KnUtil.SetDataRowData(dr, "calculate_info_flag", obj.calculate_info_flag);
        }

        /// <summary>
        /// Copies all twelve fields from obj into this instance; a null obj throws at the first
        /// assignment.
        /// </summary>
        public void SetObj(ObjShopOrderDeliveryCost obj)
        {
            this.delivery_cost = obj.delivery_cost;
            this.delivery_cost_tax_amount = obj.delivery_cost_tax_amount;
            this.delivery_distance = obj.delivery_distance;
            this.delivery_ratio_distance = obj.delivery_ratio_distance;
            this.cost_info_message = obj.cost_info_message;
            this.in_additional_cost_amount = obj.in_additional_cost_amount;
            this.in_additional_cost_memo = obj.in_additional_cost_memo;
            this.in_additional_company_support_amount = obj.in_additional_company_support_amount;
            this.in_additional_shop_order_fee = obj.in_additional_shop_order_fee;
            this.shop_order_fee = obj.shop_order_fee;
            this.shop_cost_company_take_amount = obj.shop_cost_company_take_amount;
            this.calculate_info_flag = obj.calculate_info_flag;
        }

        /// <summary>
        /// A null row leaves every field as it was. The reads run in field order inside one try
        /// block, so if a read throws, the fields before it hold the row's values and the rest keep
        /// their earlier values.
        /// </summary>
        public void SetObj(System.Data.DataRow dr)
        {
            if (dr != null)
            {
                try
                {
                    this.delivery_cost = KnUtil.GetDataRowInt32(dr, "delivery_cost");
                    this.delivery_cost_tax_amount = KnUtil.GetDataRowInt32(dr, "delivery_cost_tax_amount");
                    this.delivery_distance = KnUtil.GetDataRowInt32(dr, "delivery_distance");
                    this.delivery_ratio_distance = KnUtil.GetDataRowInt32(dr, "delivery_ratio_distance");
                    this.cost_info_message = KnUtil.GetDataRowString(dr, "cost_info_message");
                    this.in_additional_cost_amount = KnUtil.GetDataRowInt32(dr, "in_additional_cost_amount");
                    this.in_additional_cost_memo = KnUtil.GetDataRowString(dr, "in_additional_cost_memo");
                    this.in_additional_company_support_amount = KnUtil.GetDataRowInt32(dr, "in_additional_company_support_amount");
                    this.in_additional_shop_order_fee = KnUtil.GetDataRowInt32(dr, "in_additional_shop_order_fee");
                    this.shop_order_fee = KnUtil.GetDataRowInt32(dr, "shop_order_fee");
                    this.shop_cost_company_take_amount = KnUtil.GetDataRowInt32(dr, "shop_cost_company_take_amount");
                    this.calculate_info_flag = KnUtil.GetDataRowInt32(dr, "calculate_info_flag");
                }
                catch (Exception e)
                {
                    // Only the message is reported and nothing is rethrown, so a Load method that
                    // called this still returns true.
                    AppMain.AppCore.DetectException(e.Message, false, false);
                }
            }
        }

        /// <summary>
        /// Sends the shop, the customer cost, departure and arrival coordinates, the arrival region
        /// codes, name, addresses and memo, and a given distance to csp_Shop_OrderDeliveryCostGet4.
        /// The bool only says whether an exception was caught: an empty result still returns true
        /// with every field at its InitObj value, so callers must check the fields as well.
        /// </summary>
        public bool LoadDeliveryCostFromDB(int _shop_id, int _customer_cost, double _dpt_locate_crypt_x, double _dpt_locate_crypt_y, double _arv_locate_crypt_x, double _arv_locate_crypt_y, int _arv_locate_level_0_code, int _arv_locate_level_1_code, int _arv_locate_level_2_code, int _arv_locate_level_3_code, string _arv_locate_name, string _arv_locate_address, string _arv_locate_alternative_address, string _arv_locate_memo, int _delivery_distance, int _flags)
        {
            this.InitObj();
            try
            {
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("@_customer_cost", _customer_cost);
                parameters.Add("@_shop_id", _shop_id);
                parameters.Add("@_dpt_locate_crypt_x", _dpt_locate_crypt_x);
                parameters.Add("@_dpt_locate_crypt_y", _dpt_locate_crypt_y);
                parameters.Add("@_arv_locate_crypt_x", _arv_locate_crypt_x);
                parameters.Add("@_arv_locate_crypt_y", _arv_locate_crypt_y);
                parameters.Add("@_arv_locate_level_0_code", _arv_locate_level_0_code);
                parameters.Add("@_arv_locate_level_1_code", _arv_locate_level_1_code);
                parameters.Add("@_arv_locate_level_2_code", _arv_locate_level_2_code);
                parameters.Add("@_arv_locate_level_3_code", _arv_locate_level_3_code);
                parameters.Add("@_arv_locate_name", _arv_locate_name);
                parameters.Add("@_arv_locate_address", _arv_locate_address);
                parameters.Add("@_arv_locate_alternative_address", _arv_locate_alternative_address);
                parameters.Add("@_arv_locate_memo", _arv_locate_memo);
                parameters.Add("@_delivery_distance", _delivery_distance);
                // _flags goes to the procedure as @_calculate_info_flag; SetObj reads the row's
                // calculate_info_flag column back into the field of that name.
                parameters.Add("@_calculate_info_flag", _flags);
                System.Data.DataTable dt = ModelDBServer.DbConnect(parameters, ModelDBServer.PROCEDURE.csp_Shop_OrderDeliveryCostGet4, true);
                // Only row 0 is used. A result of three rows fills the fields from the first row
                // alone, and a null table or zero rows leave the InitObj values.
                if (((dt != null) && (0 < dt.Rows.Count)) && (0 < dt.Rows.Count))
                {
                    this.SetObj(dt.Rows[0]);
                }
            }
            catch (Exception e)
            {
                // SetObj catches its own read errors, so any exception that reaches this handler
                // was raised before a row was read, and the fields still hold their InitObj values
                // when false is returned.
                AppMain.AppCore.DetectException(e.Message, false, false);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sends only the shop, the customer cost, a route count and a distance to
        /// csp_Shop_OrderDeliveryRouteCostGet2. It resets, reads the first row and returns in the
        /// same way as LoadDeliveryCostFromDB.
        /// </summary>
        public bool LoadDeliveryRouteCostFromDB(int shopId, int customerCost, int deliveryRouteCount, int deliveryDistance)
        {
            this.InitObj();
            try
            {
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("@_shop_id", shopId);
                parameters.Add("@_customer_cost", customerCost);
                parameters.Add("@_delivery_route_count", deliveryRouteCount);
                parameters.Add("@_delivery_distance", deliveryDistance);
                System.Data.DataTable dt = ModelDBServer.DbConnect(parameters, ModelDBServer.PROCEDURE.csp_Shop_OrderDeliveryRouteCostGet2, true);
                if (((dt != null) && (0 < dt.Rows.Count)) && (0 < dt.Rows.Count))
                {
                    this.SetObj(dt.Rows[0]);
                }
            }
            catch (Exception e)
            {
                AppMain.AppCore.DetectException(e.Message, false, false);
                return false;
            }
            return true;
        }

        public bool LoadOneclickLocateOrderDeliveryCostFromDB(int shopId, int customerCost, string oneclickLocateName, int calculateInfoFlag)
        {
            this.InitObj();
            try
            {
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("@_shop_id", shopId);
                parameters.Add("@_customer_cost", customerCost);
                parameters.Add("@_oneclick_locate_name", oneclickLocateName);
                parameters.Add("@_calculate_info_flag", calculateInfoFlag);
                System.Data.DataTable dt = ModelDBServer.DbConnect(parameters, ModelDBServer.PROCEDURE.csp_Shop_OneclickLocateOrderDeliveryCostGet3, true);
                if (((dt != null) && (0 < dt.Rows.Count)) && (0 < dt.Rows.Count))
                {
                    this.SetObj(dt.Rows[0]);
                }
            }
            catch (Exception e)
            {
                AppMain.AppCore.DetectException(e.Message, false, false);
                return false;
            }
            return true;
        }
    }
}
