/*
 * Collects the values for one card payment or billing-key request and records them through
 * csp_PgCardPayShopBillPayStoryRequest_ObjSave. The caller fills the public fields, normally after
 * InitObj, then calls SaveToDB and receives the procedure's result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
/* 사용자 라이브러리 */
using TelsaVan.ShopUserPc.Model;
using TelsaVan.ShopUserPc.AppMain;

namespace TelsaVan.ShopUserPc.Object
{
    class ObjPgCardPayShopBillPaystoryRequest
    {
        /// <summary>결제대행사 코드</summary>
        public string cpCd;
        /// <summary>카드사 코드</summary>
        public string cardTypeCd;
        /// <summary>카드 번호</summary>
        public string cardNo;
        /// <summary>카드 유효일자</summary>
        public string expireYymm;
        /// <summary>인증 번호(사업자번호, 생년월일)</summary>
        public string ordAuthNo;
        /// <summary>카드 비밀번호(앞 2자리)</summary>
        public string cardPw;
        /// <summary>결제자 휴대폰번호</summary>
        public string ordTel;
        /// <summary>결제자 성명</summary>
        public string ordNm;
        /// <summary>요청구분코드[일반:WP010100, 빌링키 요청:WP010200, 빌링키 통한 결제:WP010300]</summary>
        public string reqTypeCode;
        /// <summary>할부개월(일시불:00)</summary>
        public string quotaMon;
        /// <summary>상품금액</summary>
        public int goodsAmt;
        /// <summary>확장필드(POC1~POC4:빌링키)</summary>
        public string extra_char_value;

        /// <summary>
        /// The class has no constructor, so this method is what turns the null string defaults into
        /// empty strings; goodsAmt, the only numeric field, becomes 0.
        /// </summary>
        public void InitObj()
        {
            cpCd = "";
            cardTypeCd = "";
            cardNo = "";
            expireYymm = "";
            ordAuthNo = "";
            cardPw = "";
            ordTel = "";
            ordNm = "";
            reqTypeCode = "";
            quotaMon = "";
            goodsAmt = 0;
            extra_char_value = "";
        }

        public ObjProcedureResult SaveToDB()
        {
            ObjProcedureResult objResult = new ObjProcedureResult();

            try
            {
                /* DB 연결 */
                DataTable dataResult
                = ModelDBServer.DbConnect(new Dictionary<string, object>
                {
                    {"@_cpCd", cpCd},
                    {"@_cardTypeCd", cardTypeCd},
                    {"@_cardNo", cardNo},
                    {"@_expireYymm", expireYymm},
                    {"@_ordAuthNo", ordAuthNo},
                    {"@_cardPw", cardPw},
                    {"@_ordTel", ordTel},
                    {"@_ordNm", ordNm},
                    {"@_reqTypeCode", reqTypeCode},
                    {"@_quotaMon", quotaMon},
                    {"@_goodsAmt", goodsAmt},
                    {"@_extra_char_value", extra_char_value},
                },
                  ModelDBServer.PROCEDURE.csp_PgCardPayShopBillPayStoryRequest_ObjSave, true);
                objResult.SetResult(dataResult);
            }
            catch (SqlException sqlEx)
            {
                AppCore.DetectException(sqlEx.Message);
            }
            return objResult;
        }
    }
}
