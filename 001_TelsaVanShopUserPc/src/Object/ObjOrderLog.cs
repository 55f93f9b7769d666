/*
 * Holds one log entry for an order's state change: the old and new state codes, a head and body
 * text, and the registering person and time. MakeTableSchema declares the columns that
 * SetTableData writes and SetObj(DataRow) reads, using one shared set of names and types, and
 * SetObj(ObjOrderLog) copies another instance field by field. Read failures are passed to
 * AppMain.AppCore.DetectException instead of being thrown.
 */
using System;
using System.Data;

using Lanlabex.Utility;

namespace TelsaVan.ShopUserPc.Object
{
    /// <summary>
    /// Declared without an access modifier, so the class is internal and usable only inside its own
    /// assembly.
    /// </summary>
    class ObjOrderLog
    {
        /// <summary>주문고유번호</summary>
        public long order_id;

        /// <summary>기존 주문상태코드</summary>
        public int old_state_cd;

        /// <summary>변경될 주문상태코드</summary>
        public int new_state_cd;

        /// <summary>로그 헤드 내용</summary>
        public string log_head;

        /// <summary>로그 본문 내용</summary>
        public string log_body;

        /// <summary>등록자 이름</summary>
        public string reg_person_name;

        /// <summary>등록 일시</summary>
        public DateTime reg_datetime;

        /// <summary>객체 초기화</summary>
        public void InitObj()
        {
            order_id = 0L;

            // 0 is the reset value for both state codes; whether it is also a real state is not
            // decided here.
            old_state_cd = 0;
            new_state_cd = 0;
            log_head = "";
            log_body = "";

            reg_person_name = "";
            // DateTime.MinValue marks an unset registration time because DateTime is a value type
            // and cannot be null.
            reg_datetime = DateTime.MinValue;
        }

        /// <summary>DataTable DB포맷으로 만들기</summary>
        /// <param name="_des_table" type="DataTable">타겟 테이블</param>
        public static void MakeTableSchema(ref DataTable _des_table)
        {
            KnUtil.InsureTableColumn(ref _des_table, "order_id", typeof(long));

            // Int32 here matches the int fields and the GetDataRowInt32 calls in SetObj(DataRow).
            KnUtil.InsureTableColumn(ref _des_table, "old_state_cd", typeof(Int32));
            KnUtil.InsureTableColumn(ref _des_table, "new_state_cd", typeof(Int32));
            KnUtil.InsureTableColumn(ref _des_table, "log_head", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "log_body", typeof(string));

            KnUtil.InsureTableColumn(ref _des_table, "reg_person_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "reg_datetime", typeof(DateTime));
        }

        /// <summary>
        /// There is no try block here, unlike SetObj(DataRow): an exception from a write, or a null
        /// _src_obj, propagates to the caller.
        /// </summary>
        public static void SetTableData(ref DataRow _des_row, ObjOrderLog _src_obj)
        {
            KnUtil.SetDataRowData(_des_row, "order_id", _src_obj.order_id);

            KnUtil.SetDataRowData(_des_row, "old_state_cd", _src_obj.old_state_cd);
            KnUtil.SetDataRowData(_des_row, "new_state_cd", _src_obj.new_state_cd);
            KnUtil.SetDataRowData(_des_row, "log_head", _src_obj.log_head);
            KnUtil.SetDataRowData(_des_row, "log_body", _src_obj.log_body);

            KnUtil.SetDataRowData(_des_row, "reg_person_name", _src_obj.reg_person_name);
            KnUtil.SetDataRowData(_des_row, "reg_datetime", _src_obj.reg_datetime);
        }

        public void SetObj(ObjOrderLog _obj)
        {
            order_id = _obj.order_id;

            old_state_cd = _obj.old_state_cd;
            new_state_cd = _obj.new_state_cd;
            log_head = _obj.log_head;
            log_body = _obj.log_body;

            reg_person_name = _obj.reg_person_name;
            reg_datetime = _obj.reg_datetime;
        }

        public void SetObj(DataRow _dr)
        {
            // A null row returns without changes; on an exception the fields already read keep
            // their new values, the rest keep their old ones, and the caller gets no indication.
            if (_dr == null) return;

            try
            {
                order_id = KnUtil.GetDataRowInt64(_dr, "order_id");

                old_state_cd = KnUtil.GetDataRowInt32(_dr, "old_state_cd");
                new_state_cd = KnUtil.GetDataRowInt32(_dr, "new_state_cd");
                log_head = KnUtil.GetDataRowString(_dr, "log_head");
                log_body = KnUtil.GetDataRowString(_dr, "log_body");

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
