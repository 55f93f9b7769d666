/*
 * Represents one product line of an order result tied to a call, and moves it between an in-memory
 * DataTable row, another instance, and a stored procedure on the database server. InitObj resets
 * the public fields to zero or empty strings, and the constructor and both SetObj overloads call
 * it first, so a null source leaves defaults rather than stale values. MakeTableSchema prepares a
 * table's columns so SetTableData can write a row and SetObj(DataRow) can read it back. SaveToDB
 * sends the same fields as named parameters. Exceptions are logged through KnLog and reported as
 * false, except in SetTableData, where they are only logged.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Lanlabex.Utility;
using Callalio.PcLibrary;
using TelsaVan.ShopUserPc.Model;

namespace TelsaVan.ShopUserPc.Object {
    /// <summary>
    /// NJ_ShopCallProduct (상품주문결과)테이블 Object
    /// </summary>
    public class ObjShopCallProduct {
        #region 멤버 변수
        /// <summary>
        /// 콜ID
        /// </summary>
        public long call_id;
        /// <summary>
        /// ViewSeq
        /// </summary>
        public int view_seq;
        /// <summary>
        /// 상품그룹코드
        /// </summary>
        public string shop_product_group_code;
        /// <summary>
        /// 상품그룹명
        /// </summary>
        public string shop_product_group_name;
        /// <summary>
        /// 상품코드
        /// </summary>
        public string shop_product_code;
        /// <summary>
        /// 상품명
        /// </summary>
        public string shop_product_name;
        /// <summary>
        /// 상품메모
        /// </summary>
        public string shop_product_memo;
        /// <summary>
        /// 상품가격
        /// </summary>
        public int shop_product_price;
        /// <summary>
        /// 상품공급가
        /// </summary>
        public int shop_product_supply_price;
        /// <summary>
        /// 상품수량
        /// </summary>
        public int shop_product_qty;
        /// <summary>
        /// 옵션ID
        /// </summary>
        public int shop_product_option_id;
        /// <summary>
        /// 옵션명
        /// </summary>
        public string shop_product_option_name;
        /// <summary>
        /// 옵션가격
        /// </summary>
        public int shop_product_option_price;
        #endregion 멤버 변수

        #region 생성자
        /// <summary>
        /// 생성자
        /// </summary>
        public ObjShopCallProduct() {
            // Starting from InitObj means string fields are empty rather than null, so a new
            // instance can be written to a row or sent as a parameter without null values.
            InitObj();
        }
        #endregion 생성자

        #region 멤버 함수 : 데이터 초기화
        /// <summary>
        /// 멤버 데이터 초기화
        /// </summary>
        public void InitObj() {
            // Numbers go to 0 and strings to "", never null; SetObj relies on this so that a
            // failed or partial load leaves known values in the fields it did not reach.
            call_id = 0;
            view_seq = 0;
            shop_product_group_code = "";
            shop_product_group_name = "";
            shop_product_code = "";
            shop_product_name = "";
            shop_product_memo = "";
            shop_product_price = 0;
            shop_product_supply_price = 0;
            shop_product_qty = 0;
            shop_product_option_id = 0;
            shop_product_option_name = "";
            shop_product_option_price = 0;
        }
        #endregion 멤버 함수 : 데이터 초기화

        #region 멤버 함수 : 테이블 메모리 스키마 생성
        /// <summary>
        /// 메모리 테이블 스피카 생성
        /// </summary>
        /// <param name="_des_table">대상 테이블</param>
        public static void MakeTableSchema(ref DataTable _des_table) {
            // A null table is ignored silently; the caller gets no signal that no columns were
            // added.
            if (_des_table == null) {
                return;
            }

            // Each column name here matches the field name and the key used in SetObj(DataRow) and
            // SetTableData, so renaming a field means changing all three places; call_id is the
            // only long column, matching the Int64 read in SetObj(DataRow).
            KnUtil.InsureTableColumn(ref _des_table, "call_id", typeof(long));
            KnUtil.InsureTableColumn(ref _des_table, "view_seq", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "shop_product_group_code", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "shop_product_group_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "shop_product_code", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "shop_product_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "shop_product_memo", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "shop_product_price", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "shop_product_supply_price", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "shop_product_qty", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "shop_product_option_id", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "shop_product_option_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "shop_product_option_price", typeof(int));
        }
        #endregion 멤버 함수 : 테이블 메모리 스키마 생성

        #region 멤버 함수 : 오브젝트 대입
        /// <summary>
        /// 오브젝트 대입
        /// </summary>
        /// <param name="_obj">대상 오브젝트</param>
        public void SetObj(ObjShopCallProduct _obj) {
            // Resetting first means passing null turns this instance back into a default object
            // instead of keeping its previous values.
            InitObj();

            // String fields are shared by reference with the source, which is harmless because C#
            // strings are immutable; every other field is a value type and is copied.
            if (_obj != null) {
                call_id = _obj.call_id;
                view_seq = _obj.view_seq;
                shop_product_group_code = _obj.shop_product_group_code;
                shop_product_group_name = _obj.shop_product_group_name;
                shop_product_code = _obj.shop_product_code;
                shop_product_name = _obj.shop_product_name;
                shop_product_memo = _obj.shop_product_memo;
                shop_product_price = _obj.shop_product_price;
                shop_product_supply_price = _obj.shop_product_supply_price;
                shop_product_qty = _obj.shop_product_qty;
                shop_product_option_id = _obj.shop_product_option_id;
                shop_product_option_name = _obj.shop_product_option_name;
                shop_product_option_price = _obj.shop_product_option_price;
            }
        }
        #endregion 멤버 함수 : 오브젝트 대입

        #region 멤버 함수 : 데이터로에서 오브젝트 대입
        /// <summary>
        ///  데이터로에서 오브젝트 대입
        /// </summary>
        /// <param name="_dr">데이터로우</param>
        /// <returns>성공 시 true, 실패 시 false</returns>
        public bool SetObj(DataRow _dr) {
            // The reset happens before the null check, so even a false return for a null row
            // leaves this instance at defaults.
            InitObj();

            if (_dr == null) {
                return false;
            }

            // Reads run in order, so if one throws, the fields already read keep their new values
            // and the rest stay at defaults; for example, a failure on shop_product_code leaves
            // call_id, view_seq and both group fields set while the method returns false.
            try {
                // call_id is read as Int64 to match the long column type created by
                // MakeTableSchema; all other numeric fields are read as Int32.
                call_id = KnUtil.GetDataRowInt64(_dr, "call_id");
                view_seq = KnUtil.GetDataRowInt32(_dr, "view_seq");
                shop_product_group_code = KnUtil.GetDataRowString(_dr, "shop_product_group_code");
                shop_product_group_name = KnUtil.GetDataRowString(_dr, "shop_product_group_name");
                shop_product_code = KnUtil.GetDataRowString(_dr, "shop_product_code");
                shop_product_name = KnUtil.GetDataRowString(_dr, "shop_product_name");
                shop_product_memo = KnUtil.GetDataRowString(_dr, "shop_product_memo");
                shop_product_price = KnUtil.GetDataRowInt32(_dr, "shop_product_price");
                shop_product_supply_price = KnUtil.GetDataRowInt32(_dr, "shop_product_supply_price");
                shop_product_qty = KnUtil.GetDataRowInt32(_dr, "shop_product_qty");
                shop_product_option_id = KnUtil.GetDataRowInt32(_dr, "shop_product_option_id");
                shop_product_option_name = KnUtil.GetDataRowString(_dr, "shop_product_option_name");
                shop_product_option_price = KnUtil.GetDataRowInt32(_dr, "shop_product_option_price");
            } catch (Exception _ex) {
                KnLog.writeLog(_ex.Message);
                return false;
            }
            return true;
        }
        #endregion 멤버 함수 : 데이터로에서 오브젝트 대입

        #region 멤버 함수 : 테이블에 데이터 설정

        /// <summary>
        /// 테이블에 데이터 설정
        /// </summary>
        /// <param name="_des_row">대상 데이터로우</param>
        /// <param name="_src_obj">소스 오브젝트</param>
        public static void SetTableData(ref DataRow _des_row, ObjShopCallProduct _src_obj) {
            // BeginEdit and EndEdit bracket the writes so the row's changes are applied as one
            // edit rather than one column at a time.
            try {
                _des_row.BeginEdit();

                KnUtil.SetDataRowData(_des_row, "view_seq", _src_obj.view_seq);
                KnUtil.SetDataRowData(_des_row, "call_id", _src_obj.call_id);
                KnUtil.SetDataRowData(_des_row, "view_seq", _src_obj.view_seq);
                KnUtil.SetDataRowData(_des_row, "shop_product_group_code", _src_obj.shop_product_group_code);
                KnUtil.SetDataRowData(_des_row, "shop_product_group_name", _src_obj.shop_product_group_name);
                KnUtil.SetDataRowData(_des_row, "shop_product_code", _src_obj.shop_product_code);
                KnUtil.SetDataRowData(_des_row, "shop_product_name", _src_obj.shop_product_name);
                KnUtil.SetDataRowData(_des_row, "shop_product_memo", _src_obj.shop_product_memo);
                KnUtil.SetDataRowData(_des_row, "shop_product_price", _src_obj.shop_product_price);
                KnUtil.SetDataRowData(_des_row, "shop_product_supply_price", _src_obj.shop_product_supply_price);
                KnUtil.SetDataRowData(_des_row, "shop_product_qty", _src_obj.shop_product_qty);
                KnUtil.SetDataRowData(_des_row, "shop_product_option_id", _src_obj.shop_product_option_id);
                KnUtil.SetDataRowData(_des_row, "shop_product_option_name", _src_obj.shop_product_option_name);
                KnUtil.SetDataRowData(_des_row, "shop_product_option_price", _src_obj.shop_product_option_price);
            } catch (Exception _ex) {
                // The exception is only logged; this method returns nothing, so the caller cannot
                // tell that some columns were not written.
                KnLog.writeLog(_ex.Message);
            } finally {
                // EndEdit runs in finally, so after a logged exception the columns written before
                // the failure are still committed to the row.
                _des_row.EndEdit();
            }
        }
        #endregion 멤버 함수 : 테이블에 데이터 설정

        #region 멤버 함수 : DB에 저장
        /// <summary>
        /// DB에 저장
        /// </summary>
        public bool SaveToDB() {
            try {
                // Every field is sent as a parameter named with an "@_" prefix to
                // csp_ShopCallProduct_ObjSave, and any non-null result from DbConnect counts as
                // success; a null result returns false straight from here.
                return null != ModelDBServer.DbConnect(
                    new Dictionary<string, object>() {
                        // 상품주문결과
						{"@_call_id", this.call_id},
						{"@_view_seq", this.view_seq},
						{"@_shop_product_group_code", this.shop_product_group_code},
						{"@_shop_product_group_name", this.shop_product_group_name},
						{"@_shop_product_code", this.shop_product_code},
						{"@_shop_product_name", this.shop_product_name},
						{"@_shop_product_memo", this.shop_product_memo},
						{"@_shop_product_price", this.shop_product_price},
						{"@_shop_product_supply_price", this.shop_product_supply_price},
						{"@_shop_product_qty", this.shop_product_qty},
						{"@_shop_product_option_id", this.shop_product_option_id},
						{"@_shop_product_option_name", this.shop_product_option_name},
                        {"@_shop_product_option_price", this.shop_product_option_price}
                    }, ModelDBServer.PROCEDURE.csp_ShopCallProduct_ObjSave, true);
            } catch (Exception _ex) {
                // Failures are only logged, never rethrown; the caller gets false.
                KnLog.writeLog(_ex.Message);
            }
            // Reached only after an exception was caught, because both the success and the
            // null-result cases already returned inside the try.
            return false;
        }
        #endregion 멤버 함수 : DB에 저장
    }
}
