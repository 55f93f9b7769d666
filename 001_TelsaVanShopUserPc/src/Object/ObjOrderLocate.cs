/*
 * Carries an order's route data: departure and arrival administrative codes and names at three
 * levels, coordinates, place names, addresses and memos, plus the receiver's name, phone number
 * and memo. LoadFromDB resets the fields, calls the csp_Order_ObjLocateGet procedure through
 * ModelDBServer.DbConnect and fills the object from the first returned row via SetObj(DataRow).
 * MakeTableSchema, SetTableData and SetObj(DataRow) share one set of column names, so adding or
 * renaming a field means changing all three along with InitObj and SetObj(ObjOrderLocate). Errors
 * in the DataRow and database paths are written to KnLog rather than thrown, each with its own tag
 * string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

using Lanlabex.Utility;
using Callalio.PcLibrary;
using TelsaVan.ShopUserPc.Model;

namespace TelsaVan.ShopUserPc.Object
{
    /// <summary>주문 구간 정보 객체</summary>
    public class ObjOrderLocate
    {
        /// <summary>주문 고유번호</summary>
        public long order_id;

        /// <summary>출발지 0단계 행정코드</summary>
        public string dpt_lev0_locate_code;

        /// <summary>출발지 1단계 행정코드</summary>
        public string dpt_lev1_locate_code;

        /// <summary>출발지 2단계 행정코드</summary>
        public string dpt_lev2_locate_code;

        /// <summary>출발지 0단계 행정이름</summary>
        public string dpt_lev0_locate_name;

        /// <summary>출발지 1단계 행정이름</summary>
        public string dpt_lev1_locate_name;

        /// <summary>출발지 2단계 행정이름</summary>
        public string dpt_lev2_locate_name;

        /// <summary>출발지 x좌표</summary>
        public double dpt_locate_crypt_x;

        /// <summary>출발지 y좌표</summary>
        public double dpt_locate_crypt_y;

        /// <summary>출발지 위치명</summary>
        public string dpt_locate_name;

        /// <summary>출발지 주소</summary>
        public string dpt_locate_address;

        /// <summary>출발지 번지 앞자리</summary>
        public string dpt_locate_pre;

        /// <summary>출발지 번지 뒷자리</summary>
        public string dpt_locate_tail;

        /// <summary>출발장소 기타</summary>
        public string dpt_locate_memo;

        /// <summary>도착지 0단계 행정코드</summary>
        public string arv_lev0_locate_code;

        /// <summary>도착지 1단계 행정코드</summary>
        public string arv_lev1_locate_code;

        /// <summary>도착지 2단계 행정코드</summary>
        public string arv_lev2_locate_code;

        /// <summary>도착지 0단계 행정이름</summary>
        public string arv_lev0_locate_name;

        /// <summary>도착지 1단계 행정이름</summary>
        public string arv_lev1_locate_name;

        /// <summary>도착지 2단계 행정이름</summary>
        public string arv_lev2_locate_name;

        /// <summary>도착지 x좌표</summary>
        public double arv_locate_crypt_x;

        /// <summary>도착지 y좌표</summary>
        public double arv_locate_crypt_y;

        /// <summary>도착지 위치명</summary>
        public string arv_locate_name;
        
        /// <summary>도착지 주소</summary>
        public string arv_locate_address;

        /// <summary>도착장소 기타사항</summary>
        public string arv_locate_memo;

        /// <summary>수령자 이름</summary>
        public string recv_person_name;

        /// <summary>수령자 전화번호</summary>
        public string recv_person_tel_num;

        /// <summary>수령자 메모</summary>
        public string recv_person_memo;

        /// <summary>객체 초기화</summary>
        public void InitObj()
        {
            // No constructor exists, so a new instance has null strings and zero numbers until
            // this method or a SetObj call runs.
            order_id = 0L;

            // Strings are reset to empty rather than null, so code reading a freshly initialized
            // object can use these fields without a null check.
            dpt_lev0_locate_code = "";
            dpt_lev1_locate_code = "";
            dpt_lev2_locate_code = "";

            dpt_lev0_locate_name = "";
            dpt_lev1_locate_name = "";
            dpt_lev2_locate_name = "";
            
            // 0 is the reset value for both axes; nothing in this class tells it apart from a real
            // coordinate, and only order_id is tested by LoadFromDB.
            dpt_locate_crypt_x = 0D;
            dpt_locate_crypt_y = 0D;
            dpt_locate_name = "";
            dpt_locate_address = "";
            // Only the departure side has the pre/tail pair; the arrival side has no matching
            // fields, and the schema and copy methods keep that same asymmetry.
            dpt_locate_pre = "";
            dpt_locate_tail = "";
            dpt_locate_memo = "";

            arv_lev0_locate_code = "";
            arv_lev1_locate_code = "";
            arv_lev2_locate_code = "";

            arv_lev0_locate_name = "";
            arv_lev1_locate_name = "";
            arv_lev2_locate_name = "";

            arv_locate_crypt_x = 0D;
            arv_locate_crypt_y = 0D;
            arv_locate_name = "";
            arv_locate_address = "";
            arv_locate_memo = "";

            recv_person_name = "";
            recv_person_tel_num = "";
            recv_person_memo = "";
        }

        /// <summary>DataTable DB포맷으로 만들기</summary>
        /// <param name="_des_table" type="DataTable">타겟 테이블</param>
        public static void MakeTableSchema(ref DataTable _des_table)
        {
            // Each column's name and CLR type must match what SetTableData writes and
            // SetObj(DataRow) reads: order_id as long, the four coordinates as double, and every
            // other column as string.
            KnUtil.InsureTableColumn(ref _des_table, "order_id", typeof(long));

            // Codes and names are kept as separate columns for each of the three levels; nothing
            // here checks that a code and its name agree.
            KnUtil.InsureTableColumn(ref _des_table, "dpt_lev0_locate_code", typeof(string));   // 0단계 행정 코드
            KnUtil.InsureTableColumn(ref _des_table, "dpt_lev1_locate_code", typeof(string));   // 1단계 행정 코드
            KnUtil.InsureTableColumn(ref _des_table, "dpt_lev2_locate_code", typeof(string));   // 2단계 행정 코드

            KnUtil.InsureTableColumn(ref _des_table, "dpt_lev0_locate_name", typeof(string));   // 0단계 행정 이름
            KnUtil.InsureTableColumn(ref _des_table, "dpt_lev1_locate_name", typeof(string));   // 1단계 행정 이름
            KnUtil.InsureTableColumn(ref _des_table, "dpt_lev2_locate_name", typeof(string));   // 2단계 행정 이름

            KnUtil.InsureTableColumn(ref _des_table, "dpt_locate_crypt_x", typeof(double));     // 출발지 지점 암호화x좌표
            KnUtil.InsureTableColumn(ref _des_table, "dpt_locate_crypt_y", typeof(double));     // 출발지 지점 암호화y좌표
            KnUtil.InsureTableColumn(ref _des_table, "dpt_locate_name", typeof(string));         // 출발지 지점 명칭
            KnUtil.InsureTableColumn(ref _des_table, "dpt_locate_address", typeof(string));      // 출발지 지점 상세주소
            KnUtil.InsureTableColumn(ref _des_table, "dpt_locate_pre", typeof(string));          // 출발지 지번 앞자리
            KnUtil.InsureTableColumn(ref _des_table, "dpt_locate_tail", typeof(string));         // 출발지 지번 뒷자리
            KnUtil.InsureTableColumn(ref _des_table, "dpt_locate_memo", typeof(string));         // 출발지 지점 비고

            // The arrival columns mirror the departure block above, except that there are no
            // pre/tail columns.
            KnUtil.InsureTableColumn(ref _des_table, "arv_lev0_locate_code", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "arv_lev1_locate_code", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "arv_lev2_locate_code", typeof(string));

            KnUtil.InsureTableColumn(ref _des_table, "arv_lev0_locate_name", typeof(string));   // 0단계 행정 이름
            KnUtil.InsureTableColumn(ref _des_table, "arv_lev1_locate_name", typeof(string));   // 1단계 행정 이름
            KnUtil.InsureTableColumn(ref _des_table, "arv_lev2_locate_name", typeof(string));   // 2단계 행정 이름

            KnUtil.InsureTableColumn(ref _des_table, "arv_locate_crypt_x", typeof(double));     // 도착지 지점 암호화x좌표
            KnUtil.InsureTableColumn(ref _des_table, "arv_locate_crypt_y", typeof(double));     // 도착지 지점 암호화y좌표
            KnUtil.InsureTableColumn(ref _des_table, "arv_locate_name", typeof(string));        // 도착지 지점 명칭
            KnUtil.InsureTableColumn(ref _des_table, "arv_locate_address", typeof(string));     // 도착지 지점 상세주소
            KnUtil.InsureTableColumn(ref _des_table, "arv_locate_memo", typeof(string));        // 도착지 지점 비고
            
            KnUtil.InsureTableColumn(ref _des_table, "recv_person_name", typeof(string));       // 수령자 이름
            KnUtil.InsureTableColumn(ref _des_table, "recv_person_tel_num", typeof(string));    // 수령자 전화번호
            KnUtil.InsureTableColumn(ref _des_table, "recv_person_memo", typeof(string));       // 수령자 메모
        }

        /// <summary>
        /// Copies every field into the given row under the column names MakeTableSchema declares,
        /// so the row should come from a table prepared by it. The writes sit inside a try block,
        /// so a failure is logged and the method returns normally with the row holding only the
        /// values written before the failing column.
        /// </summary>
        public static void SetTableData(ref DataRow _des_row, ObjOrderLocate _obj_order)
        {
            try
            {
                KnUtil.SetDataRowData(_des_row, "order_id", _obj_order.order_id);
                KnUtil.SetDataRowData(_des_row, "dpt_lev0_locate_code", _obj_order.dpt_lev0_locate_code);
                KnUtil.SetDataRowData(_des_row, "dpt_lev1_locate_code", _obj_order.dpt_lev1_locate_code);
                KnUtil.SetDataRowData(_des_row, "dpt_lev2_locate_code", _obj_order.dpt_lev2_locate_code);

                KnUtil.SetDataRowData(_des_row, "dpt_lev0_locate_name", _obj_order.dpt_lev0_locate_name);
                KnUtil.SetDataRowData(_des_row, "dpt_lev1_locate_name", _obj_order.dpt_lev1_locate_name);
                KnUtil.SetDataRowData(_des_row, "dpt_lev2_locate_name", _obj_order.dpt_lev2_locate_name);

                // Coordinates are written as double, matching the column type declared in
                // MakeTableSchema.
                KnUtil.SetDataRowData(_des_row, "dpt_locate_crypt_x", _obj_order.dpt_locate_crypt_x);
                KnUtil.SetDataRowData(_des_row, "dpt_locate_crypt_y", _obj_order.dpt_locate_crypt_y);
                KnUtil.SetDataRowData(_des_row, "dpt_locate_name", _obj_order.dpt_locate_name);
                KnUtil.SetDataRowData(_des_row, "dpt_locate_address", _obj_order.dpt_locate_address);
                KnUtil.SetDataRowData(_des_row, "dpt_locate_pre", _obj_order.dpt_locate_pre);
                KnUtil.SetDataRowData(_des_row, "dpt_locate_tail", _obj_order.dpt_locate_tail);
                KnUtil.SetDataRowData(_des_row, "dpt_locate_memo", _obj_order.dpt_locate_memo);

                KnUtil.SetDataRowData(_des_row, "arv_lev0_locate_code", _obj_order.arv_lev0_locate_code);
                KnUtil.SetDataRowData(_des_row, "arv_lev1_locate_code", _obj_order.arv_lev1_locate_code);
                KnUtil.SetDataRowData(_des_row, "arv_lev2_locate_code", _obj_order.arv_lev2_locate_code);

                KnUtil.SetDataRowData(_des_row, "arv_lev0_locate_name", _obj_order.arv_lev0_locate_name);
                KnUtil.SetDataRowData(_des_row, "arv_lev1_locate_name", _obj_order.arv_lev1_locate_name);
                KnUtil.SetDataRowData(_des_row, "arv_lev2_locate_name", _obj_order.arv_lev2_locate_name);

                KnUtil.SetDataRowData(_des_row, "arv_locate_crypt_x", _obj_order.arv_locate_crypt_x);
                KnUtil.SetDataRowData(_des_row, "arv_locate_crypt_y", _obj_order.arv_locate_crypt_y);
                KnUtil.SetDataRowData(_des_row, "arv_locate_name", _obj_order.arv_locate_name);
                KnUtil.SetDataRowData(_des_row, "arv_locate_address", _obj_order.arv_locate_address);
                KnUtil.SetDataRowData(_des_row, "arv_locate_memo", _obj_order.arv_locate_memo);

                KnUtil.SetDataRowData(_des_row, "recv_person_name", _obj_order.recv_person_name);
                KnUtil.SetDataRowData(_des_row, "recv_person_tel_num", _obj_order.recv_person_tel_num);
                KnUtil.SetDataRowData(_des_row, "recv_person_memo", _obj_order.recv_person_memo);
            }
            catch (Exception ex)
            {
                // The tag "Obj order location 1" identifies this method in the log; tags 2 and 3
                // below mark SetObj(DataRow) and LoadFromDB.
                KnLog.writeLog(KnUtil.GetErrorMessageString("Obj order location 1", ex.Message));
            }
        }

        /// <summary>
        /// Field-by-field copy from another instance with no null check, so a null argument throws
        /// NullReferenceException; string fields end up referring to the same string objects as the
        /// source, which is harmless because strings are immutable.
        /// </summary>
        public void SetObj(ObjOrderLocate _obj_order)
        {
            order_id = _obj_order.order_id;

            dpt_lev0_locate_code = _obj_order.dpt_lev0_locate_code;
            dpt_lev1_locate_code = _obj_order.dpt_lev1_locate_code;
            dpt_lev2_locate_code = _obj_order.dpt_lev2_locate_code;

            dpt_lev0_locate_name = _obj_order.dpt_lev0_locate_name;
            dpt_lev1_locate_name = _obj_order.dpt_lev1_locate_name;
            dpt_lev2_locate_name = _obj_order.dpt_lev2_locate_name;

            dpt_locate_crypt_x = _obj_order.dpt_locate_crypt_x;
            dpt_locate_crypt_y = _obj_order.dpt_locate_crypt_y;
            dpt_locate_name = _obj_order.dpt_locate_name;
            dpt_locate_address = _obj_order.dpt_locate_address; // 출발지 지점 상세 주소
            dpt_locate_pre = _obj_order.dpt_locate_pre;         // 출발지 지번 앞
            dpt_locate_tail = _obj_order.dpt_locate_tail;       // 출발지 지번 뒤
            dpt_locate_memo = _obj_order.dpt_locate_memo;

            arv_lev0_locate_code = _obj_order.arv_lev0_locate_code;
            arv_lev1_locate_code = _obj_order.arv_lev1_locate_code;
            arv_lev2_locate_code = _obj_order.arv_lev2_locate_code;

            arv_lev0_locate_name = _obj_order.arv_lev0_locate_name;
            arv_lev1_locate_name = _obj_order.arv_lev1_locate_name;
            arv_lev2_locate_name = _obj_order.arv_lev2_locate_name;

            arv_locate_crypt_x = _obj_order.arv_locate_crypt_x;
            arv_locate_crypt_y = _obj_order.arv_locate_crypt_y;
            arv_locate_name = _obj_order.arv_locate_name;
            arv_locate_address = _obj_order.arv_locate_address;
            arv_locate_memo = _obj_order.arv_locate_memo;

            recv_person_name = _obj_order.recv_person_name;
            recv_person_tel_num = _obj_order.recv_person_tel_num;
            recv_person_memo = _obj_order.recv_person_memo;
        }

        /// <summary>
        /// Reads every column of the row into the fields and reports the outcome: false for a null
        /// row, with the fields untouched, or when any read throws, in which case fields before the
        /// failing column hold new values and later ones keep their previous values; true
        /// otherwise.
        /// </summary>
        public bool SetObj(DataRow _dr)
        {
            if (_dr == null) return false;

            try
            {
                // order_id is read first, so even a row that fails on a later column has already
                // set it; LoadFromDB judges success by this field alone.
                order_id = KnUtil.GetDataRowInt64(_dr, "order_id");

                dpt_lev0_locate_code = KnUtil.GetDataRowString(_dr, "dpt_lev0_locate_code");
                dpt_lev1_locate_code = KnUtil.GetDataRowString(_dr, "dpt_lev1_locate_code");
                dpt_lev2_locate_code = KnUtil.GetDataRowString(_dr, "dpt_lev2_locate_code");

                dpt_lev0_locate_name = KnUtil.GetDataRowString(_dr, "dpt_lev0_locate_name");
                dpt_lev1_locate_name = KnUtil.GetDataRowString(_dr, "dpt_lev1_locate_name");
                dpt_lev2_locate_name = KnUtil.GetDataRowString(_dr, "dpt_lev2_locate_name");

                // Coordinates use the double getter while the text columns use the string getter;
                // the getter chosen must fit the column type in MakeTableSchema.
                dpt_locate_crypt_x = KnUtil.GetDataRowDouble(_dr, "dpt_locate_crypt_x");
                dpt_locate_crypt_y = KnUtil.GetDataRowDouble(_dr, "dpt_locate_crypt_y");
                dpt_locate_name = KnUtil.GetDataRowString(_dr, "dpt_locate_name");
                dpt_locate_address = KnUtil.GetDataRowString(_dr, "dpt_locate_address");
                dpt_locate_pre = KnUtil.GetDataRowString(_dr, "dpt_locate_pre");
                dpt_locate_tail = KnUtil.GetDataRowString(_dr, "dpt_locate_tail");
                dpt_locate_memo = KnUtil.GetDataRowString(_dr, "dpt_locate_memo");

                arv_lev0_locate_code = KnUtil.GetDataRowString(_dr, "arv_lev0_locate_code");
                arv_lev1_locate_code = KnUtil.GetDataRowString(_dr, "arv_lev1_locate_code");
                arv_lev2_locate_code = KnUtil.GetDataRowString(_dr, "arv_lev2_locate_code");

                arv_lev0_locate_name = KnUtil.GetDataRowString(_dr, "arv_lev0_locate_name");
                arv_lev1_locate_name = KnUtil.GetDataRowString(_dr, "arv_lev1_locate_name");
                arv_lev2_locate_name = KnUtil.GetDataRowString(_dr, "arv_lev2_locate_name");

                arv_locate_crypt_x = KnUtil.GetDataRowDouble(_dr, "arv_locate_crypt_x");
                arv_locate_crypt_y = KnUtil.GetDataRowDouble(_dr, "arv_locate_crypt_y");
                arv_locate_name = KnUtil.GetDataRowString(_dr, "arv_locate_name");
                arv_locate_address = KnUtil.GetDataRowString(_dr, "arv_locate_address");
                arv_locate_memo = KnUtil.GetDataRowString(_dr, "arv_locate_memo");

                recv_person_name = KnUtil.GetDataRowString(_dr, "recv_person_name");
                recv_person_tel_num = KnUtil.GetDataRowString(_dr, "recv_person_tel_num");
                recv_person_memo = KnUtil.GetDataRowString(_dr, "recv_person_memo");
            }
            catch (Exception ex)
            {
                KnLog.writeLog(KnUtil.GetErrorMessageString("Obj order location 2", ex.Message));
                return false;
            }

            return true;
        }

        /// <summary>
        /// Resets the object, asks the database for the route of _order_id and fills the fields
        /// from the result. It returns true only when order_id ends up positive: a returned row
        /// with order_id 5021 gives true, while an empty result, a null table or an exception from
        /// the query leaves order_id at 0 from InitObj and gives false.
        /// </summary>
        public bool LoadFromDB(long _order_id)
        {
            // Clearing first is what makes the final order_id test meaningful: without it, a
            // failed lookup on a reused instance would return true with the previous order's data.
            InitObj();

            try
            {
                // 주문 구간 정보 쿼리 파라미터
                Dictionary<string, object> _parm_dist = new Dictionary<string, object>();
                // The dictionary maps parameter names to values for DbConnect; this call supplies
                // only the order id.
                _parm_dist.Add("@_order_id", _order_id);

                // 주문 구간 정보 요청
                DataTable _dt_order_locate = ModelDBServer.DbConnect(_parm_dist, ModelDBServer.PROCEDURE.csp_Order_ObjLocateGet, true);

                // 결과 객체화
                if (_dt_order_locate != null && 0 < _dt_order_locate.Rows.Count)
                {
                    // SetObj's bool result is not checked here; success is decided afterwards from
                    // order_id alone, so a row that fails after order_id was read still yields
                    // true with the later fields as InitObj left them.
                    SetObj(_dt_order_locate.Rows[0]);
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(KnUtil.GetErrorMessageString("Obj order location 3", ex.Message));
            }

            return (0 < order_id);
        }
    }
}
