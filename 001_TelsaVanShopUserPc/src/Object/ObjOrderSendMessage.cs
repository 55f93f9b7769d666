/*
 * Holds one record of a text message sent for an order: callback and destination numbers, send
 * type name, send result, message body and request time. It moves that record between its fields,
 * another instance and a DataRow, with MakeTableSchema, SetTableData and SetObj(DataRow) all using
 * the same column names and types. Only the DataRow read catches exceptions, reporting them
 * through AppMain.AppCore.DetectException.
 */
using System;
using System.Data;

using Lanlabex.Utility;

namespace TelsaVan.ShopUserPc.Object
{
    /// <summary>주문 문자 발송 로그 객체</summary>
    public class ObjOrderSendMessage
    {
        /// <summary>주문고유번호</summary>
        public long order_id;

        /// <summary>발신 번호</summary>
        public string callback_num;

        /// <summary>수신 번호</summary>
        public string dest_num;

        /// <summary>발신 타입명</summary>
        public string send_type_name;

        /// <summary>발신 결과</summary>
        public string send_result;

        /// <summary>메시지 본문</summary>
        public string message_body;

        /// <summary>등록 일시</summary>
        public DateTime req_datetime;

        /// <summary>객체 초기화</summary>
        public void InitObj()
        {
            // There is no constructor, so until InitObj runs the strings are null and order_id is
            // 0.
            order_id = 0L;

            callback_num = "";
            dest_num = "";
            send_type_name = "";
            send_result = "";
            message_body = "";
            // DateTime.MinValue is the unset value for the request time.
            req_datetime = DateTime.MinValue;
        }

        /// <summary>DataTable DB포맷으로 만들기</summary>
        /// <param name="_des_table" type="DataTable">타겟 테이블</param>
        public static void MakeTableSchema(ref DataTable _des_table)
        {
            // Column types must match the getters used in SetObj(DataRow): long for order_id,
            // DateTime for req_datetime and string for the rest.
            KnUtil.InsureTableColumn(ref _des_table, "order_id", typeof(long));

            KnUtil.InsureTableColumn(ref _des_table, "callback_num", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "dest_num", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "send_type_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "send_result", typeof(string));

            KnUtil.InsureTableColumn(ref _des_table, "message_body", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "req_datetime", typeof(DateTime));
        }

        /// <summary>
        /// Writes each field to the row under the schema's column names without catching
        /// exceptions, so a null source object or a failed write reaches the caller.
        /// </summary>
        public static void SetTableData(ref DataRow _des_row, ObjOrderSendMessage _src_obj)
        {
            KnUtil.SetDataRowData(_des_row, "order_id", _src_obj.order_id);

            KnUtil.SetDataRowData(_des_row, "callback_num", _src_obj.callback_num);
            KnUtil.SetDataRowData(_des_row, "dest_num", _src_obj.dest_num);
            KnUtil.SetDataRowData(_des_row, "send_type_name", _src_obj.send_type_name);
            KnUtil.SetDataRowData(_des_row, "send_result", _src_obj.send_result);

            KnUtil.SetDataRowData(_des_row, "message_body", _src_obj.message_body);
            KnUtil.SetDataRowData(_des_row, "req_datetime", _src_obj.req_datetime);
        }

        /// <summary>
        /// Copies each field from _obj; a null _obj throws NullReferenceException because it is not
        /// checked.
        /// </summary>
        public void SetObj(ObjOrderSendMessage _obj)
        {
            order_id = _obj.order_id;

            callback_num = _obj.callback_num;
            dest_num = _obj.dest_num;
            send_type_name = _obj.send_type_name;
            send_result = _obj.send_result;

            message_body = _obj.message_body;
            req_datetime = _obj.req_datetime;
        }

        public void SetObj(DataRow _dr)
        {
            // A null row changes nothing; if a read throws, earlier fields are already
            // overwritten, later ones keep their previous values, and the exception is only
            // reported.
            if (_dr == null) return;

            try
            {
                order_id = KnUtil.GetDataRowInt64(_dr, "order_id");

                callback_num = KnUtil.GetDataRowString(_dr, "callback_num");
                dest_num = KnUtil.GetDataRowString(_dr, "dest_num");
                send_type_name = KnUtil.GetDataRowString(_dr, "send_type_name");
                send_result = KnUtil.GetDataRowString(_dr, "send_result");

                message_body = KnUtil.GetDataRowString(_dr, "message_body");
                req_datetime = KnUtil.GetDataRowDateTime(_dr, "req_datetime");
            }
            catch (Exception ex)
            {
                AppMain.AppCore.DetectException(ex.Message, false, false);
            }
        }
    }
}
