/*
 * Defines the daily delivery statistics page on top of the period page. AddColumns lays out one
 * row per date with count and money columns, a search runs csp_OrderTodayReport for the shop and
 * the chosen range, and GetColumnDisplayText formats the date and money columns. Every count and
 * money column is summed in the footer, and the date column's footer carries the 합계 label.
 */
using System;

using DevExpress.XtraGrid.Views.Grid;

using Lanlabex.Utility;

using TelsaVan.ShopUserPc.Model;

namespace TelsaVan.ShopUserPc.SubTabSubForm
{
    /// <summary>
    /// 배달 통계 : the shop's delivery orders per day over a date range (csp_OrderTodayReport): counts by outcome and the fees and product amounts of the completed ones.
    /// </summary>
    public class SubTabSubFormStatisticsDelivery : SubTabSubFormStatisticsPeriod
    {
        protected override void AddColumns(GridView view)
        {
            // Captions are Korean labels, but the field names must match the column names the
            // procedure returns, or the cells stay empty.
            KnDevexpressFunc.GridviewColumnAdd(view, "일자", "order_date", 110, true, DevExpress.Utils.HorzAlignment.Center, true, false);
            KnDevexpressFunc.GridviewColumnAdd(view, "전체", "order_count", 80, true, DevExpress.Utils.HorzAlignment.Far, true, false);
            KnDevexpressFunc.GridviewColumnAdd(view, "완료", "done_count", 80, true, DevExpress.Utils.HorzAlignment.Far, true, false);
            KnDevexpressFunc.GridviewColumnAdd(view, "취소", "cancel_count", 80, true, DevExpress.Utils.HorzAlignment.Far, true, false);
            KnDevexpressFunc.GridviewColumnAdd(view, "배달요금", "shop_cost", 120, true, DevExpress.Utils.HorzAlignment.Far, true, false);
            KnDevexpressFunc.GridviewColumnAdd(view, "부가세", "shop_cost_tax_amount", 100, true, DevExpress.Utils.HorzAlignment.Far, true, false);
            KnDevexpressFunc.GridviewColumnAdd(view, "상품금액", "customer_cost", 120, true, DevExpress.Utils.HorzAlignment.Far, true, false);
            KnDevexpressFunc.GridviewColumnAdd(view, "현금", "cash_amount", 110, true, DevExpress.Utils.HorzAlignment.Far, true, false);
            KnDevexpressFunc.GridviewColumnAdd(view, "카드", "card_amount", 110, true, DevExpress.Utils.HorzAlignment.Far, true, false);
            KnDevexpressFunc.GridviewColumnAdd(view, "선결제", "prepay_amount", 110, true, DevExpress.Utils.HorzAlignment.Far, true, false);

            KnDevexpressFunc.GridviewViewSummaryAdd(view, "order_date", DevExpress.Data.SummaryItemType.Max, "합계");
            // The three count columns use the #,##0 pattern with no unit, so 1500 orders show as
            // 1,500.
            KnDevexpressFunc.GridviewViewSummaryAdd(view, "order_count", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.GridviewViewSummaryAdd(view, "done_count", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.GridviewViewSummaryAdd(view, "cancel_count", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            // The six money columns from here on are summed with the same pattern.
            KnDevexpressFunc.GridviewViewSummaryAdd(view, "shop_cost", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.GridviewViewSummaryAdd(view, "shop_cost_tax_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.GridviewViewSummaryAdd(view, "customer_cost", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.GridviewViewSummaryAdd(view, "cash_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.GridviewViewSummaryAdd(view, "card_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.GridviewViewSummaryAdd(view, "prepay_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
        }

        protected override ModelDBServer.PROCEDURE SearchProcedure
        {
            get { return ModelDBServer.PROCEDURE.csp_OrderTodayReport; }
        }

        /// <summary>
        /// The base grid event calls this only with a value that is neither null nor DBNull, and a
        /// null return keeps the default text.
        /// </summary>
        protected override string GetColumnDisplayText(string fieldName, object value)
        {
            switch (fieldName)
            {
                case "order_date":
                    // Only the date part shows here, unlike the call and cash pages, which include
                    // the time; a value that isn't a DateTime is shown as its string.
                    return (value is DateTime) ? ((DateTime)value).ToString("yyyy-MM-dd") : value.ToString();
                // The count columns are not listed, so order_count, done_count and cancel_count
                // reach the null return and keep the grid's own text.
                case "shop_cost":
                case "shop_cost_tax_amount":
                case "customer_cost":
                case "cash_amount":
                case "card_amount":
                case "prepay_amount":
                    return KnUtil.FormatMoney(KnUtil.ParseInt32(value.ToString()));
            }
            return null;
        }
    }
}
