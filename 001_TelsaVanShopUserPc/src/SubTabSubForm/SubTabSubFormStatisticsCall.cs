/*
 * Defines the call-order statistics page on top of the period page. The base constructor clears
 * the grid and calls AddColumns, a search runs csp_ShopCall_List_Past2 for the shop and the chosen
 * range, and the grid's display-text event hands each non-null cell to GetColumnDisplayText. Code
 * columns are parsed as integers and turned into state, request and pay-type text. The footer
 * shows a label, a row count and the amount sum.
 */
using System;

using DevExpress.XtraGrid.Views.Grid;

using Lanlabex.Utility;

using TelsaVan.ShopUserPc.Model;
using TelsaVan.ShopUserPc.Object;

namespace TelsaVan.ShopUserPc.SubTabSubForm
{
    /// <summary>
    /// 접수 통계 : the shop's call orders (phone orders) over a date range (csp_ShopCall_List_Past2), with counts and amounts.
    /// </summary>
    public class SubTabSubFormStatisticsCall : SubTabSubFormStatisticsPeriod
    {
        protected override void AddColumns(GridView view)
        {
            KnDevexpressFunc.GridviewColumnAdd(view, "접수일시", "call_datetime", 150, true, DevExpress.Utils.HorzAlignment.Center, true, false);
            KnDevexpressFunc.GridviewColumnAdd(view, "접수번호", "call_num", 80, true, DevExpress.Utils.HorzAlignment.Center, true, false);
            KnDevexpressFunc.GridviewColumnAdd(view, "상태", "call_state_cd", 70, true, DevExpress.Utils.HorzAlignment.Center, true, false);
            KnDevexpressFunc.GridviewColumnAdd(view, "배달요청", "call_state_flag", 80, true, DevExpress.Utils.HorzAlignment.Center, true, false);
            KnDevexpressFunc.GridviewColumnAdd(view, "고객전화", "caller_id", 130, true, DevExpress.Utils.HorzAlignment.Center, true, false);
            KnDevexpressFunc.GridviewColumnAdd(view, "배달지명", "arv_locate_name", 140, true, DevExpress.Utils.HorzAlignment.Near, true, false);
            KnDevexpressFunc.GridviewColumnAdd(view, "지번주소", "arv_locate_address", 200, true, DevExpress.Utils.HorzAlignment.Near, true, false);
            KnDevexpressFunc.GridviewColumnAdd(view, "결제방법", "customer_pay_type_cd", 80, true, DevExpress.Utils.HorzAlignment.Center, true, false);
            KnDevexpressFunc.GridviewColumnAdd(view, "상품금액", "customer_cost", 110, true, DevExpress.Utils.HorzAlignment.Far, true, false);

            // The Max summary's format has no {0}, so the footer cell under the date column shows
            // only the label 합계.
            KnDevexpressFunc.GridviewViewSummaryAdd(view, "call_datetime", DevExpress.Data.SummaryItemType.Max, "합계");
            // This counts rows, not distinct call numbers: 1234 rows show as 1,234건.
            KnDevexpressFunc.GridviewViewSummaryAdd(view, "call_num", DevExpress.Data.SummaryItemType.Count, "{0:#,##0}건");
            KnDevexpressFunc.GridviewViewSummaryAdd(view, "customer_cost", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
        }

        protected override ModelDBServer.PROCEDURE SearchProcedure
        {
            get { return ModelDBServer.PROCEDURE.csp_ShopCall_List_Past2; }
        }

        /// <summary>
        /// The base grid event calls this only for non-null, non-DBNull cells, and returning null
        /// keeps the grid's own text.
        /// </summary>
        protected override string GetColumnDisplayText(string fieldName, object value)
        {
            switch (fieldName)
            {
                case "call_datetime":
                    // A DateTime shows down to the second; any other value, such as a text date,
                    // is shown as its string.
                    return (value is DateTime) ? ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss") : value.ToString();
                case "call_state_cd":
                    return ObjShopCall.GetStateString(KnUtil.ParseInt32(value.ToString()));
                case "call_state_flag":
                    // Any positive flag, for example 1, reads 요청완료, while 0 or a negative value
                    // leaves the cell blank.
                    return 0 < KnUtil.ParseInt32(value.ToString()) ? "요청완료" : "";
                case "caller_id":
                    return KnUtil.FormatTelNumber(value.ToString());
                case "customer_pay_type_cd":
                    return ObjShopCall.GetCustPayTypeString(KnUtil.ParseInt32(value.ToString()));
                case "customer_cost":
                    return KnUtil.FormatMoney(KnUtil.ParseInt32(value.ToString()));
            }
            return null;
        }
    }
}
