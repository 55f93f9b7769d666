/*
 * Holds a shop's stored card payment registration and its pre-charge settings, loaded from
 * csp_PgCardPayShopBillPayStory_ObjLoad. New settings are saved through
 * csp_PgCardPayShopBillPayStoryPaymentReserve_ObjSave. LoadFromDB clears the object, reads the
 * first returned row through SetObj(DataRow) and reports success by whether shop_id came back
 * positive. PaymentReserveSaveToDB sends the stored shop_id, agency code and bid together with
 * settings passed as arguments, so those three fields must already be set, normally by a prior
 * load. The table helpers and the copy overload move the same eighteen fields between objects and
 * DataRows by identical names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
/* 사용자 라이브러리 */
using TelsaVan.ShopUserPc.Model;
using TelsaVan.ShopUserPc.AppMain;
using Lanlabex.Utility;

using Callalio.PcLibrary;

namespace TelsaVan.ShopUserPc.Object
{
    /// <summary>
    /// Has no constructor, so until InitObj or LoadFromDB runs, the string fields are null and
    /// reg_datetime holds DateTime.MinValue, the language default.
    /// </summary>
    class ObjPgCardPayShopBillPaystoryPayment
    {
        /// <summary>회원 사업자 매장 부모 ID</summary>
        public int shop_id;
        /// <summary>매장 카드 결제대행사 코드</summary>
        public int shop_card_charge_agency_cd;
        /// <summary>PG사에서 부여한 상점아이디</summary>
        public string mid;
        /// <summary>결제수단</summary>
        public string payMethod;
        /// <summary>인증 고유번호(취소시 필요)</summary>
        public string bid;
        /// <summary>승인날짜와 시간</summary>
        public string appDtm;
        /// <summary>카드사 승인번호</summary>
        public string appCardCd;
        /// <summary>주문 고유번호(거래번호)</summary>
        public string ordNo;
        /// <summary>구매자 성명</summary>
        public string ordNm;
        /// <summary>구매자 휴대폰번호</summary>
        public string ordTel;
        /// <summary>가맹점 카드사명</summary>
        public string fnNm;
        /// <summary>카드번호(마스킹)</summary>
        public string cardNo;
        /// <summary>카드사 코드</summary>
        public int cardTypeCd;
        /// <summary>등록일시</summary>
        public DateTime reg_datetime;

        /// <summary>선충전 사용여부(1:사용, 0:미사용)</summary>
        public int isUsePaymentReserve;
        /// <summary>선충전 최소금액</summary>
        public int paymentReserveMinAmount;
        /// <summary>선충전금액</summary>
        public int paymentReserveChargeAmount;
        /// <summary>선충전 만료 날짜</summary>
        public int paymentReserveToDate;

        /// <summary>
        /// Resets all eighteen fields. A shop_id of 0 is the value LoadFromDB treats as nothing
        /// loaded, and reg_datetime uses DateTime.MinValue as its empty value.
        /// </summary>
        public void InitObj()
        {
            shop_id = 0;
            shop_card_charge_agency_cd = 0;
            mid = "";
            payMethod = "";
            bid = "";
            appDtm = "";
            appCardCd = "";
            ordNo = "";
            ordNm = "";
            ordTel = "";
            fnNm = "";
            cardNo = "";
            cardTypeCd = 0;
            reg_datetime = DateTime.MinValue;
            // All four pre-charge values are ints, including the expiry date, so that date is
            // carried as a number here rather than as a DateTime.
            isUsePaymentReserve = 0;
            paymentReserveMinAmount = 0;
            paymentReserveChargeAmount = 0;
            paymentReserveToDate = 0;
        }

        /// <summary>
        /// Adds one column per field, using the field's own name and type; reg_datetime is the only
        /// DateTime column. The names must stay in step with SetTableData and SetObj(DataRow).
        /// </summary>
        public static void MakeTableSchema(ref DataTable _des_table)
        {
            KnUtil.InsureTableColumn(ref _des_table, "shop_id", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "shop_card_charge_agency_cd", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "mid", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "payMethod", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "bid", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "appDtm", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "appCardCd", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "ordNo", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "ordNm", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "ordTel", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "fnNm", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "cardNo", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "cardTypeCd", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "reg_datetime", typeof(DateTime));
            KnUtil.InsureTableColumn(ref _des_table, "isUsePaymentReserve", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "paymentReserveMinAmount", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "paymentReserveChargeAmount", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "paymentReserveToDate", typeof(int));
        }

        /// <summary>
        /// Writes every field of the source object into the row under the same names; the row
        /// should come from a table prepared by MakeTableSchema.
        /// </summary>
        public static void SetTableData(ref DataRow _des_row, ObjPgCardPayShopBillPaystoryPayment _src_obj)
        {
            KnUtil.SetDataRowData(_des_row, "shop_id", _src_obj.shop_id);
            KnUtil.SetDataRowData(_des_row, "shop_card_charge_agency_cd", _src_obj.shop_card_charge_agency_cd);
            KnUtil.SetDataRowData(_des_row, "mid", _src_obj.mid);
            KnUtil.SetDataRowData(_des_row, "payMethod", _src_obj.payMethod);
            KnUtil.SetDataRowData(_des_row, "bid", _src_obj.bid);
            KnUtil.SetDataRowData(_des_row, "appDtm", _src_obj.appDtm);
            KnUtil.SetDataRowData(_des_row, "appCardCd", _src_obj.appCardCd);
            KnUtil.SetDataRowData(_des_row, "ordNo", _src_obj.ordNo);
            KnUtil.SetDataRowData(_des_row, "ordNm", _src_obj.ordNm);
            KnUtil.SetDataRowData(_des_row, "ordTel", _src_obj.ordTel);
            KnUtil.SetDataRowData(_des_row, "fnNm", _src_obj.fnNm);
            KnUtil.SetDataRowData(_des_row, "cardNo", _src_obj.cardNo);
            KnUtil.SetDataRowData(_des_row, "cardTypeCd", _src_obj.cardTypeCd);
            KnUtil.SetDataRowData(_des_row, "reg_datetime", _src_obj.reg_datetime);
            KnUtil.SetDataRowData(_des_row, "isUsePaymentReserve", _src_obj.isUsePaymentReserve);
            KnUtil.SetDataRowData(_des_row, "paymentReserveMinAmount", _src_obj.paymentReserveMinAmount);
            KnUtil.SetDataRowData(_des_row, "paymentReserveChargeAmount", _src_obj.paymentReserveChargeAmount);
            KnUtil.SetDataRowData(_des_row, "paymentReserveToDate", _src_obj.paymentReserveToDate);
        }

        /// <summary>
        /// Copies all eighteen fields from another instance; a null argument throws
        /// NullReferenceException because nothing checks it.
        /// </summary>
        public void SetObj(ObjPgCardPayShopBillPaystoryPayment _obj)
        {
            shop_id = _obj.shop_id;
            shop_card_charge_agency_cd = _obj.shop_card_charge_agency_cd;
            mid = _obj.mid;
            payMethod = _obj.payMethod;
            bid = _obj.bid;
            appDtm = _obj.appDtm;
            appCardCd = _obj.appCardCd;
            ordNo = _obj.ordNo;
            ordNm = _obj.ordNm;
            ordTel = _obj.ordTel;
            fnNm = _obj.fnNm;
            cardNo = _obj.cardNo;
            cardTypeCd = _obj.cardTypeCd;
            reg_datetime = _obj.reg_datetime;
            isUsePaymentReserve = _obj.isUsePaymentReserve;
            paymentReserveMinAmount = _obj.paymentReserveMinAmount;
            paymentReserveChargeAmount = _obj.paymentReserveChargeAmount;
            paymentReserveToDate = _obj.paymentReserveToDate;
        }

        public void SetObj(DataRow _dr)
        {
            // A null row is ignored and leaves the fields unchanged.
            if (_dr == null)
            {
                return;
            }
            // Fields are read in declaration order. A failing read leaves earlier fields updated
            // and later ones untouched, and the exception is reported rather than thrown, so
            // LoadFromDB's own catch never sees it.
            try
            {
                shop_id = KnUtil.GetDataRowInt32(_dr, "shop_id");
                shop_card_charge_agency_cd = KnUtil.GetDataRowInt32(_dr, "shop_card_charge_agency_cd");
                mid = KnUtil.GetDataRowString(_dr, "mid");
                payMethod = KnUtil.GetDataRowString(_dr, "payMethod");
                bid = KnUtil.GetDataRowString(_dr, "bid");
                appDtm = KnUtil.GetDataRowString(_dr, "appDtm");
                appCardCd = KnUtil.GetDataRowString(_dr, "appCardCd");
                ordNo = KnUtil.GetDataRowString(_dr, "ordNo");
                ordNm = KnUtil.GetDataRowString(_dr, "ordNm");
                ordTel = KnUtil.GetDataRowString(_dr, "ordTel");
                fnNm = KnUtil.GetDataRowString(_dr, "fnNm");
                cardNo = KnUtil.GetDataRowString(_dr, "cardNo");
                cardTypeCd = KnUtil.GetDataRowInt32(_dr, "cardTypeCd");
                reg_datetime = KnUtil.GetDataRowDateTime(_dr, "reg_datetime");
                isUsePaymentReserve = KnUtil.GetDataRowInt32(_dr, "isUsePaymentReserve");
                paymentReserveMinAmount = KnUtil.GetDataRowInt32(_dr, "paymentReserveMinAmount");
                paymentReserveChargeAmount = KnUtil.GetDataRowInt32(_dr, "paymentReserveChargeAmount");
                paymentReserveToDate = KnUtil.GetDataRowInt32(_dr, "paymentReserveToDate");
            }
            catch (System.Exception ex)
            {
                AppCore.DetectException(ex.Message);
            }
        }

        /// <summary>
        /// The four parameters share their names with fields, so in the dictionary those four
        /// entries take the arguments, not the object's fields, and the fields themselves are left
        /// unchanged. shop_id, shop_card_charge_agency_cd and bid do come from the fields, so they
        /// must already hold the shop's values. Only SqlException is caught; in that case the
        /// returned result is unfilled, and any other exception reaches the caller.
        /// </summary>
        public ObjProcedureResult PaymentReserveSaveToDB(int isUsePaymentReserve, int paymentReserveMinAmount, int paymentReserveChargeAmount, int paymentReserveToDate)
        {
            ObjProcedureResult objResult = new ObjProcedureResult();

            try
            {
                /* DB 연결 */
                DataTable dataResult
                = ModelDBServer.DbConnect(new Dictionary<string, object>
                {
                    {"@_shop_id", shop_id},
                    {"@_shop_card_charge_agency_cd", shop_card_charge_agency_cd},
                    {"@_bid", bid},
                    {"@_isUsePaymentReserve", isUsePaymentReserve},
                    {"@_paymentReserveMinAmount", paymentReserveMinAmount},
                    {"@_paymentReserveChargeAmount", paymentReserveChargeAmount},
                    {"@_paymentReserveToDate", paymentReserveToDate},
                },
                  ModelDBServer.PROCEDURE.csp_PgCardPayShopBillPayStoryPaymentReserve_ObjSave, true);
                objResult.SetResult(dataResult);
            }
            catch (SqlException sqlEx)
            {
                AppCore.DetectException(sqlEx.Message);
            }
            return objResult;
        }

        /// <summary>
        /// Calls the load procedure with no parameters and fills this object from the first
        /// returned row, if there is one.
        /// </summary>
        public bool LoadFromDB()
        {
            // Clearing first makes a failed or empty load end with shop_id 0, instead of keeping
            // values from an earlier load.
            InitObj();
            try
            {
                DataTable dataResult
                = ModelDBServer.DbConnect(null
                , ModelDBServer.PROCEDURE.csp_PgCardPayShopBillPayStory_ObjLoad, true);
                // Rows after the first are ignored; with zero rows nothing is read and the object
                // stays cleared.
                if (dataResult != null && 0 < dataResult.Rows.Count)
                {
                    SetObj(dataResult.Rows[0]);
                }
            }
            catch (System.Exception ex)
            {
                AppCore.DetectException(ex.Message);
            }

            // Success means a positive shop_id. No rows, or a row whose shop_id is 0 or negative,
            // gives false. A row with shop_id 17 gives true even if a later field in that row
            // failed to read.
            return 0 < shop_id;
        }
    }
}
