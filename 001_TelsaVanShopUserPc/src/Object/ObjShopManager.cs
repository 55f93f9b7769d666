/*
 * Holds a group's manager name and phone number and fills them from a DataRow. A schema helper
 * adds the three matching columns to a table.
 */
using System;
using System.Data;
/* 사용자 라이브러리 */
using Callalio.PcLibrary;
using Lanlabex.Utility;
using TelsaVan.ShopUserPc.Model;
using TelsaVan.ShopUserPc.AppMain;

namespace TelsaVan.ShopUserPc.Object
{
    public class ObjShopManager
    {
        /// <summary>그룹아이디</summary>
        public int group_id;
        /// <summary>매니저 이름</summary>
        public string manager_name;
        /// <summary>매니저 휴대폰번호</summary>
        public string manager_tel_num;

        /// <summary>
        /// A new instance starts with empty strings and group_id 0 rather than nulls.
        /// </summary>
        public ObjShopManager()
        {
            InitObj();
        }

        public void InitObj()
        {
            group_id = 0;
            manager_name = "";
            manager_tel_num = "";
        }

        public static void MakeTableSchema(ref DataTable _des_table)
        {
            // A null table is ignored instead of being passed on to InsureTableColumn.
            if (_des_table == null)
            {
                return;
            }

            KnUtil.InsureTableColumn(ref _des_table, "group_id", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "manager_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "manager_tel_num", typeof(string));
        }

        /// <summary>
        /// Copies the three fields; a null argument throws NullReferenceException.
        /// </summary>
        public void SetObj(ObjShopManager _obj)
        {
            group_id = _obj.group_id;
            manager_name = _obj.manager_name;
            manager_tel_num = _obj.manager_tel_num;
        }

        /// <summary>
        /// Row에서 값을 읽어들임.
        /// </summary>
        /// <param name="_dr">읽어 들이려는 DataRow</param>
        /// <returns>DataRow가 없거나 읽기에 실패한 경우 false 출력</returns>
        public bool SetObj(DataRow _dr)
        {
            if (_dr == null)
            {
                return false;
            }
            // A failing read leaves earlier fields updated and later ones unchanged. The error is
            // logged with the label "Obj order 2", and returning false lets the caller detect the
            // failure; a null row also returns false, but without logging.
            try
            {
                group_id = KnUtil.GetDataRowInt32(_dr, "group_id");
                manager_name = KnUtil.GetDataRowString(_dr, "manager_name");
                manager_tel_num = KnUtil.GetDataRowString(_dr, "manager_tel_num");
            }
            catch (System.Exception ex)
            {
                KnLog.writeLog(KnUtil.GetErrorMessageString("Obj order 2", ex.Message));
                return false;
            }
            return true;
        }
    }
}
