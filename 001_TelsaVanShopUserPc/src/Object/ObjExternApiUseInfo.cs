/*
 * Holds the open-API usage text loaded from the database: the lists of registered and possible
 * APIs, and a notice head and body. LoadFromDB clears the fields, runs the use-info procedure with
 * no parameters and copies the first returned row through SetObj.
 */
using System;
using System.Data;
using Lanlabex.Utility;

namespace TelsaVan.ShopUserPc.Object
{
    using Model = TelsaVan.ShopUserPc.Model.ModelDBServer;

    class ObjExternApiUseInfo
    {
        public string my_reg_open_api_list;
        public string possible_open_api_list;
        public string api_notice_head;
        public string api_notice_body;

        public void InitObj()
        {
            my_reg_open_api_list = "";
            possible_open_api_list = "";
            api_notice_head = "";
            api_notice_body = "";
        }
        /// <summary>
        /// Adds the four string columns that SetObj reads.
        /// </summary>
        public static void MakeTableSchema(ref DataTable _des_table)
        {
            KnUtil.InsureTableColumn(ref _des_table, "my_reg_open_api_list", typeof(String));
            KnUtil.InsureTableColumn(ref _des_table, "possible_open_api_list", typeof(String));
            KnUtil.InsureTableColumn(ref _des_table, "api_notice_head", typeof(String));
            KnUtil.InsureTableColumn(ref _des_table, "api_notice_body", typeof(String));
        }
        /// <summary>
        /// A null row changes nothing; read errors are logged and swallowed, leaving fields already
        /// read in place.
        /// </summary>
        public void SetObj(DataRow _dr)
        {
            if (null == _dr)
            {
                return;
            }
            try
            {
                my_reg_open_api_list = KnUtil.GetDataRowString(_dr, "my_reg_open_api_list");
                possible_open_api_list = KnUtil.GetDataRowString(_dr, "possible_open_api_list");
                api_notice_head = KnUtil.GetDataRowString(_dr, "api_notice_head");
                api_notice_body = KnUtil.GetDataRowString(_dr, "api_notice_body");
            }
            catch (Exception ex)
            {
                AppMain.AppCore.DetectException(ex.Message, false, false);
            }
        }

        /// <summary>
        /// Returns false only when the procedure call throws. A null or empty result still returns
        /// true with every field left empty by InitObj, so true does not mean a row was found.
        /// </summary>
        public bool LoadFromDB()
        {
            InitObj();
            try
            {
                var dt = Model.DbConnect(null, Model.PROCEDURE.csp_ExternApi_UseInfo, true);
                if (null != dt && 0 < dt.Rows.Count)
                {
                    SetObj(dt.Rows[0]);
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }
    }
}
