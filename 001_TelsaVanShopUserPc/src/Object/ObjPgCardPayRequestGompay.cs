/*
 * Collects a card payment request (quota, amount, card number, expiry month and year) and passes
 * it to the database through one save procedure, returning that procedure's result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace TelsaVan.ShopUserPc.Object
{
    using Model = TelsaVan.ShopUserPc.Model.ModelDBServer;

    class ObjPgCardPayRequestGompay
    {
        public int quota;
        public int amount;
        public string card_number;
        public int expiry_month;
        public int expiry_year;

        /// <summary>
        /// Resets all five fields to zero or empty.
        /// </summary>
        public void InitObj()
        {
            quota = 0;
            amount = 0;
            card_number = "";
            expiry_month = 0;
            expiry_year = 0;
        }

        /// <summary>
        /// Only SqlException is caught and logged, in which case the initial result built from 0, 0
        /// and an empty string is returned. Any other exception from DbConnect or SetResult reaches
        /// the caller.
        /// </summary>
        public ObjProcedureResult SaveToDB()
        {
            var ret = new ObjProcedureResult(0, 0, "");
            try
            {
                DataTable dt = Model.DbConnect(
                    new Dictionary<string, object>()
                    {
                        {"@_quota", quota},
                        {"@_amount", amount},
                        {"@_card_number", card_number},
                        {"@_expiry_month", expiry_month},
                        {"@_expiry_year", expiry_year}
                    }, Model.PROCEDURE.csp_PgCardPayRequestGompay_ObjSave, true);

                ret.SetResult(dt);
            }
            catch (SqlException ex)
            {
                AppMain.AppCore.DetectException(ex.Message, false, false);
            }
            return ret;
        }
    }
}
