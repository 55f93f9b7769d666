/*
 * Holds one edit-lock record for an order (order id, registering person's name, registration time)
 * and moves it between its fields, another instance and a DataRow. MakeTableSchema declares the
 * columns that SetTableData writes and SetObj(DataRow) reads, so all three must keep the same
 * column names and types. There is no constructor, so the string field stays null until InitObj or
 * a SetObj call fills it.
 */
using System;
using System.Data;

using Lanlabex.Utility;

namespace TelsaVan.ShopUserPc.Object
{
    /// <summary>대행사 주문 수정 잠금 정보 객체</summary>
    public class ObjOrderEditLockInfo
    {
        /// <summary>주문고유번호</summary>
        public long order_id;

        /// <summary>등록자 이름</summary>
        public string reg_person_name;

        /// <summary>등록 일시</summary>
        public DateTime reg_datetime;

        /// <summary>객체 초기화</summary>
        public void InitObj()
        {
            order_id = 0L;

            reg_person_name = "";
            // DateTime.MinValue stands for an unset time, since DateTime is a value type and
            // cannot be null.
            reg_datetime = DateTime.MinValue;
        }

        /// <summary>DataTable DB포맷으로 만들기</summary>
        /// <param name="_des_table" type="DataTable">타겟 테이블</param>
        public static void MakeTableSchema(ref DataTable _des_table)
        {
            KnUtil.InsureTableColumn(ref _des_table, "order_id", typeof(long));

            KnUtil.InsureTableColumn(ref _des_table, "reg_person_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "reg_datetime", typeof(DateTime));
        }

        public static void SetTableData(ref DataRow _des_row, ObjOrderEditLockInfo _src_obj)
        {
            KnUtil.SetDataRowData(_des_row, "order_id", _src_obj.order_id);

            KnUtil.SetDataRowData(_des_row, "reg_person_name", _src_obj.reg_person_name);
            KnUtil.SetDataRowData(_des_row, "reg_datetime", _src_obj.reg_datetime);
        }

        public void SetObj(ObjOrderEditLockInfo _obj)
        {
            order_id = _obj.order_id;

            reg_person_name = _obj.reg_person_name;
            reg_datetime = _obj.reg_datetime;
        }

        public void SetObj(DataRow _dr)
        {
            // A null row leaves every field unchanged; if a read below throws, fields assigned
            // before it keep their new values and the rest keep their old ones.
            if (_dr == null) return;

            try
            {
                order_id = KnUtil.GetDataRowInt64(_dr, "order_id");

                reg_person_name = KnUtil.GetDataRowString(_dr, "reg_person_name");
                reg_datetime = KnUtil.GetDataRowDateTime(_dr, "reg_datetime");
            }
            catch (Exception ex)
            {
                AppMain.AppCore.DetectException(ex.Message, false, false);
            }
        }
    }
}
