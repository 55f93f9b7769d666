/*
 * Holds a shop's order-registration settings and running options, loads them by shop id from one
 * of two stored procedures, and writes them back in two separate groups. LoadFromDB and
 * LoadMaxCountFromDB both reset the object, read row 0 through SetObj(DataRow) and treat a
 * positive shop_id as success. SaveToDB_ShopObj sends the bind, agency and keyphone options;
 * SaveToDB_ShopOrderRegistration sends the registration, fee and count-limit settings. The four
 * count fields, card_payment_use and reg_datetime are read on load but are sent by neither save.
 * order_registration_flag is a bitmask that is changed and tested through the
 * ORDER_REGISTRATION_FLAG helpers.
 */
namespace TelsaVan.ShopUserPc.Object
{
    using System;
    using System.Collections.Generic;
    public class ObjShopOrderRegistrationSetting
    {
        public int shop_id;
        public int card_payment_use;
        public int order_bind_option_flag;
        public int order_bind_discount_cost;
        public int order_registration_use;
        public int order_registration_flag;
        public int order_monthly_max_count;
        public int order_daily_max_count;
        public int order_cost_pay_type_cd;
        public int order_fee_fix_amount;
        public int order_fee_percent_amount;
        public int driver_fee_fix_amount;
        public int driver_fee_percent_amount;
        public DateTime reg_datetime;
        public int agency_order_flag;
        public int agency_order_fee;
        public int agency_order_fee_measure;
        public string agency_order_keyphone_recv_line_num;
        public int keyphone_server_flag;
        public string keyphone_server_ip;
        public string keyphone_server_login_id;
        public int obtain_company_id;
        public int obtain_company_order_fee;
        public int order_daily_count;
        public int order_monthly_count;
        public int monthly_use_count;
        public int daily_use_count;

        /// <summary>
        /// The members take the implicit values 0, 1 and 2 in declaration order, so inserting or
        /// reordering members changes the number each one stands for.
        /// </summary>
        public enum ORDER_COST_PAY_TYPE
        {
            CASH_POINT_PAYMENT,
            CASH_PAYMENT,
            MILEAGE_POINT_PAYMENT
        }

        /// <summary>
        /// Each member is a distinct power of two, so several can share one int; ORDER_CANCEL
        /// together with ORDER_COUNT_LIMIT is 1 | 4 = 5.
        /// </summary>
        public enum ORDER_REGISTRATION_FLAG
        {
            ORDER_CANCEL = 1,
            SELF_DELIVERY = 2,
            ORDER_COUNT_LIMIT = 4
        }

        /// <summary>
        /// Starts from the InitObj state, so the strings are empty rather than null.
        /// </summary>
        public ObjShopOrderRegistrationSetting()
        {
            this.InitObj();
        }

        /// <summary>
        /// Resets all twenty-seven fields. Both Load methods call it first, so an empty or failed
        /// load never keeps values from an earlier load.
        /// </summary>
        public void InitObj()
        {
            this.shop_id = 0;
            this.card_payment_use = 0;
            this.order_bind_option_flag = 0;
            this.order_bind_discount_cost = 0;
            this.order_registration_use = 0;
            this.order_registration_flag = 0;
            this.order_monthly_max_count = 0;
            this.order_daily_max_count = 0;
            this.order_cost_pay_type_cd = 0;
            this.order_fee_fix_amount = 0;
            this.order_fee_percent_amount = 0;
            this.driver_fee_fix_amount = 0;
            this.driver_fee_percent_amount = 0;
            this.reg_datetime = DateTime.MinValue;
            this.agency_order_flag = 0;
            this.agency_order_fee = 0;
            this.agency_order_fee_measure = 0;
            this.agency_order_keyphone_recv_line_num = "";
            this.keyphone_server_flag = 0;
            this.keyphone_server_ip = "";
            this.keyphone_server_login_id = "";
            this.obtain_company_id = 0;
            this.obtain_company_order_fee = 0;
            this.order_monthly_count = 0;
            this.order_daily_count = 0;
            this.monthly_use_count = 0;
            this.daily_use_count = 0;
        }

        /// <summary>
        /// Copies every field from _obj; a null _obj throws at the first assignment.
        /// </summary>
        public void SetObj(ObjShopOrderRegistrationSetting _obj)
        {
            this.shop_id = _obj.shop_id;
            this.card_payment_use = _obj.card_payment_use;
            this.order_bind_option_flag = _obj.order_bind_option_flag;
            this.order_bind_discount_cost = _obj.order_bind_discount_cost;
            this.order_registration_use = _obj.order_registration_use;
            this.order_registration_flag = _obj.order_registration_flag;
            this.order_monthly_max_count = _obj.order_monthly_max_count;
            this.order_daily_max_count = _obj.order_daily_max_count;
            this.order_cost_pay_type_cd = _obj.order_cost_pay_type_cd;
            this.order_fee_fix_amount = _obj.order_fee_fix_amount;
            this.order_fee_percent_amount = _obj.order_fee_percent_amount;
            this.driver_fee_fix_amount = _obj.driver_fee_fix_amount;
            this.driver_fee_percent_amount = _obj.driver_fee_percent_amount;
            this.reg_datetime = _obj.reg_datetime;
            this.agency_order_flag = _obj.agency_order_flag;
            this.agency_order_fee = _obj.agency_order_fee;
            this.agency_order_fee_measure = _obj.agency_order_fee_measure;
            this.agency_order_keyphone_recv_line_num = _obj.agency_order_keyphone_recv_line_num;
            this.keyphone_server_flag = _obj.keyphone_server_flag;
            this.keyphone_server_ip = _obj.keyphone_server_ip;
            this.keyphone_server_login_id = _obj.keyphone_server_login_id;
            this.obtain_company_id = _obj.obtain_company_id;
            this.obtain_company_order_fee = _obj.obtain_company_order_fee;
            this.order_monthly_count = _obj.order_monthly_count;
            this.order_daily_count = _obj.order_daily_count;
            this.monthly_use_count = _obj.monthly_use_count;
            this.daily_use_count = _obj.daily_use_count;
        }

        /// <summary>
        /// A null row returns at once and changes nothing. There is no try/catch here, so a column
        /// read that throws passes the exception to the caller after the fields before it have
        /// already been overwritten.
        /// </summary>
        public void SetObj(System.Data.DataRow _dr)
        {
            if (_dr == null)
            {
                return;
            }
            this.shop_id = Lanlabex.Utility.KnUtil.GetDataRowInt32(_dr, "shop_id");
            this.card_payment_use = Lanlabex.Utility.KnUtil.GetDataRowInt32(_dr, "card_payment_use");
            this.order_bind_option_flag = Lanlabex.Utility.KnUtil.GetDataRowInt32(_dr, "order_bind_option_flag");
            this.order_bind_discount_cost = Lanlabex.Utility.KnUtil.GetDataRowInt32(_dr, "order_bind_discount_cost");
            this.order_registration_use = Lanlabex.Utility.KnUtil.GetDataRowInt32(_dr, "order_registration_use");
            this.order_registration_flag = Lanlabex.Utility.KnUtil.GetDataRowInt32(_dr, "order_registration_flag");
            this.order_monthly_max_count = Lanlabex.Utility.KnUtil.GetDataRowInt32(_dr, "order_monthly_max_count");
            this.order_daily_max_count = Lanlabex.Utility.KnUtil.GetDataRowInt32(_dr, "order_daily_max_count");
            this.order_cost_pay_type_cd = Lanlabex.Utility.KnUtil.GetDataRowInt32(_dr, "order_cost_pay_type_cd");
            this.order_fee_fix_amount = Lanlabex.Utility.KnUtil.GetDataRowInt32(_dr, "order_fee_fix_amount");
            this.order_fee_percent_amount = Lanlabex.Utility.KnUtil.GetDataRowInt32(_dr, "order_fee_percent_amount");
            this.driver_fee_fix_amount = Lanlabex.Utility.KnUtil.GetDataRowInt32(_dr, "driver_fee_fix_amount");
            this.driver_fee_percent_amount = Lanlabex.Utility.KnUtil.GetDataRowInt32(_dr, "driver_fee_percent_amount");
            this.reg_datetime = Lanlabex.Utility.KnUtil.GetDataRowDateTime(_dr, "reg_datetime");
            this.agency_order_flag = Lanlabex.Utility.KnUtil.GetDataRowInt32(_dr, "agency_order_flag");
            this.agency_order_fee = Lanlabex.Utility.KnUtil.GetDataRowInt32(_dr, "agency_order_fee");
            this.agency_order_fee_measure = Lanlabex.Utility.KnUtil.GetDataRowInt32(_dr, "agency_order_fee_measure");
            this.agency_order_keyphone_recv_line_num = Lanlabex.Utility.KnUtil.GetDataRowString(_dr, "agency_order_keyphone_recv_line_num");
            this.keyphone_server_flag = Lanlabex.Utility.KnUtil.GetDataRowInt32(_dr, "keyphone_server_flag");
            this.keyphone_server_ip = Lanlabex.Utility.KnUtil.GetDataRowString(_dr, "keyphone_server_ip");
            this.keyphone_server_login_id = Lanlabex.Utility.KnUtil.GetDataRowString(_dr, "keyphone_server_login_id");
            this.obtain_company_id = Lanlabex.Utility.KnUtil.GetDataRowInt32(_dr, "obtain_company_id");
            this.obtain_company_order_fee = Lanlabex.Utility.KnUtil.GetDataRowInt32(_dr, "obtain_company_order_fee");
            this.order_monthly_count = Lanlabex.Utility.KnUtil.GetDataRowInt32(_dr, "order_monthly_count");
            this.order_daily_count = Lanlabex.Utility.KnUtil.GetDataRowInt32(_dr, "order_daily_count");
            this.monthly_use_count = Lanlabex.Utility.KnUtil.GetDataRowInt32(_dr, "monthly_use_count");
            this.daily_use_count = Lanlabex.Utility.KnUtil.GetDataRowInt32(_dr, "daily_use_count");
        }

        /// <summary>
        /// Saves only the bind-option, agency-order and keyphone fields for shop_id through
        /// csp_Shop_OrderRegistrationSetting_RunningOption_ObjSave, and SetResult reads the
        /// returned table into the result. If anything throws, the message goes to DetectException
        /// and the result keeps the values it was constructed with, so the caller learns of a
        /// failure only from that result.
        /// </summary>
        public ObjProcedureResult SaveToDB_ShopObj()
        {
            ObjProcedureResult result = new ObjProcedureResult(0, 0L, "");
            try
            {
                Dictionary<string, object> parameters = new Dictionary<string, object>
                {
                    { 
                        "@_shop_id",
                        this.shop_id
                    },
                    { 
                        "@_order_bind_option_flag",
                        this.order_bind_option_flag
                    },
                    { 
                        "@_order_bind_discount_cost",
                        this.order_bind_discount_cost
                    },
                    { 
                        "@_agency_order_flag",
                        this.agency_order_flag
                    },
                    { 
                        "@_agency_order_fee",
                        this.agency_order_fee
                    },
                    { 
                        "@_agency_order_fee_measure",
                        this.agency_order_fee_measure
                    },
                    { 
                        "@_agency_order_keyphone_recv_line_num",
                        this.agency_order_keyphone_recv_line_num
                    },
                    { 
                        "@_keyphone_server_flag",
                        this.keyphone_server_flag
                    },
                    { 
                        "@_keyphone_server_ip",
                        this.keyphone_server_ip
                    },
                    { 
                        "@_keyphone_server_login_id",
                        this.keyphone_server_login_id
                    }
                };
                System.Data.DataTable ret_dt = Model.ModelDBServer.DbConnect(parameters, Model.ModelDBServer.PROCEDURE.csp_Shop_OrderRegistrationSetting_RunningOption_ObjSave, true);
                result.SetResult(ret_dt);
            }
            catch (Exception e)
            {
                AppMain.AppCore.DetectException(e.Message, false, false);
            }
            return result;
        }

        /// <summary>
        /// Saves the registration use and flag, payment type, obtaining company and its fee, the
        /// daily and monthly maximum counts, and the fixed and percent fees for order and driver.
        /// Result handling is the same as in SaveToDB_ShopObj: an exception leaves the result as
        /// constructed.
        /// </summary>
        public ObjProcedureResult SaveToDB_ShopOrderRegistration()
        {
            ObjProcedureResult result = new ObjProcedureResult(0, 0L, "");
            try
            {
                Dictionary<string, object> parameters = new Dictionary<string, object>
                {
                    { 
                        "@_shop_id",
                        this.shop_id
                    },
                    { 
                        "@_order_registration_use",
                        this.order_registration_use
                    },
                    { 
                        "@_order_registration_flag",
                        this.order_registration_flag
                    },
                    { 
                        "@_order_cost_pay_type_cd",
                        this.order_cost_pay_type_cd
                    },
                    { 
                        "@_obtain_company_id",
                        this.obtain_company_id
                    },
                    { 
                        "@_obtain_company_order_fee",
                        this.obtain_company_order_fee
                    },
                    { 
                        "@_order_monthly_max_count",
                        this.order_monthly_max_count
                    },
                    { 
                        "@_order_daily_max_count",
                        this.order_daily_max_count
                    },
                    { 
                        "@_order_fee_fix_amount",
                        this.order_fee_fix_amount
                    },
                    { 
                        "@_order_fee_percent_amount",
                        this.order_fee_percent_amount
                    },
                    { 
                        "@_driver_fee_fix_amount",
                        this.driver_fee_fix_amount
                    },
                    { 
                        "@_driver_fee_percent_amount",
                        this.driver_fee_percent_amount
                    }
                };
                System.Data.DataTable ret_dt = Model.ModelDBServer.DbConnect(parameters, Model.ModelDBServer.PROCEDURE.csp_Shop_OrderRegistrationSetting_CallSetup_ObjSave, true);
                result.SetResult(ret_dt);
            }
            catch (Exception e)
            {
                AppMain.AppCore.DetectException(e.Message, false, false);
            }
            return result;
        }

        /// <summary>
        /// A shop id of 0 or less returns false without a query. When the procedure returns no row,
        /// shop_id is set to the requested id, so the call returns true with every other setting at
        /// its InitObj default. For example, LoadFromDB(12) with an empty result gives shop_id 12
        /// and all counts 0.
        /// </summary>
        public bool LoadFromDB(int _obj_id)
        {
            this.InitObj();
            if (0 >= _obj_id)
            {
                return false;
            }
            try
            {
                Dictionary<string, object> parameters = new Dictionary<string, object> {
                    { 
                        "@_shop_id",
                        _obj_id
                    }
                };
                System.Data.DataTable dt = Model.ModelDBServer.DbConnect(parameters, Model.ModelDBServer.PROCEDURE.csp_Shop_OrderRegistrationSetting_ObjLoad, true);
                if (((dt != null) && (0 < dt.Rows.Count)) && (0 < dt.Rows.Count))
                {
                    this.SetObj(dt.Rows[0]);
                }
                else
                {
                    this.shop_id = _obj_id;
                }
            }
            catch (Exception e)
            {
                // SetObj reads shop_id first. If a later column read throws, shop_id already holds
                // the row's value, so the method returns true when that value is positive, and the
                // fields after the failing column stay at their InitObj values.
                AppMain.AppCore.DetectException(e.Message, false, false);
            }
            // Success means that shop_id ended up positive, not that a row was found.
            return (0 < this.shop_id);
        }

        /// <summary>
        /// Works like LoadFromDB but queries csp_order_count_ObjLoad. The row still goes through
        /// the full SetObj(DataRow), and when no row comes back shop_id is set to _obj_id and the
        /// call returns true.
        /// </summary>
        public bool LoadMaxCountFromDB(int _obj_id)
        {
            this.InitObj();
            if (0 >= _obj_id)
            {
                return false;
            }
            try
            {
                Dictionary<string, object> parameters = new Dictionary<string, object> {
                    { 
                        "@_shop_id",
                        _obj_id
                    }
                };
                System.Data.DataTable dt = Model.ModelDBServer.DbConnect(parameters, Model.ModelDBServer.PROCEDURE.csp_order_count_ObjLoad, true);
                if (((dt != null) && (0 < dt.Rows.Count)) && (0 < dt.Rows.Count))
                {
                    this.SetObj(dt.Rows[0]);
                }
                else
                {
                    this.shop_id = _obj_id;
                }
            }
            catch (Exception e)
            {
                AppMain.AppCore.DetectException(e.Message, false, false);
            }
            return (0 < this.shop_id);
        }

        /// <summary>
        /// Sets or clears the given bits in order_registration_flag and leaves the other bits
        /// alone. Starting from 0, setting ORDER_CANCEL gives 1, then setting SELF_DELIVERY gives
        /// 3, then clearing ORDER_CANCEL gives 3 &amp; ~1 = 2. The change stays in memory until
        /// SaveToDB_ShopOrderRegistration sends it.
        /// </summary>
        public void SetOrderRegistrationFlag(ORDER_REGISTRATION_FLAG _flag, bool _is_set)
        {
            if (_is_set)
            {
                this.order_registration_flag |= (int)_flag;
            }
            else
            {
                this.order_registration_flag &= ~((int)_flag);
            }
        }

        /// <summary>
        /// True when any bit of _flag is set. With order_registration_flag 2, SELF_DELIVERY gives 2
        /// &amp; 2 = 2 and true, while ORDER_CANCEL gives 2 &amp; 1 = 0 and false.
        /// </summary>
        public bool GetOrderRegistrationFlag(ORDER_REGISTRATION_FLAG _flag)
        {
            return (0 < (this.order_registration_flag & ((int)_flag)));
        }
    }
}
