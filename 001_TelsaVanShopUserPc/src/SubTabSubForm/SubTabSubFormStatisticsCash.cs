/*
 * Defines the cash point history page on top of the period page. AddColumns lays out date, type,
 * charge, deduction, balance and memo columns with footer totals, and a search runs
 * csp_ShopCashPoint_List for the shop and the chosen range. GetColumnDisplayText formats the date
 * and the three amount columns.
 */
using System;

using DevExpress.XtraGrid.Views.Grid;

using Lanlabex.Utility;

using TelsaVan.ShopUserPc.Model;

namespace TelsaVan.ShopUserPc.SubTabSubForm
{
    /// <summary>
    /// 캐시 내역 : the shop's cash point history over a date range (csp_ShopCashPoint_List): charges, deductions and the balance after each.
    /// </summary>
    public class SubTabSubFormStatisticsCash : SubTabSubFormStatisticsPeriod
    {
        protected override void AddColumns(GridView view)
        {
            KnDevexpressFunc.GridviewColumnAdd(view, "일시", "reg_datetime", 150, true, DevExpress.Utils.HorzAlignment.Center, true, false);
            KnDevexpressFunc.GridviewColumnAdd(view, "구분", "deposit_type_name", 100, true, DevExpress.Utils.HorzAlignment.Center, true, false);
            KnDevexpressFunc.GridviewColumnAdd(view, "충전", "charge_amount", 110, true, DevExpress.Utils.HorzAlignment.Far, true, false);
            KnDevexpressFunc.GridviewColumnAdd(view, "차감", "deduct_amount", 110, true, DevExpress.Utils.HorzAlignment.Far, true, false);
            KnDevexpressFunc.GridviewColumnAdd(view, "잔액", "remain_amount", 120, true, DevExpress.Utils.HorzAlignment.Far, true, false);
            KnDevexpressFunc.GridviewColumnAdd(view, "메모", "memo", 300, true, DevExpress.Utils.HorzAlignment.Near, true, false);

            KnDevexpressFunc.GridviewViewSummaryAdd(view, "reg_datetime", DevExpress.Data.SummaryItemType.Max, "합계");
            // Only charges and deductions are summed; remain_amount gets no footer summary.
            KnDevexpressFunc.GridviewViewSummaryAdd(view, "charge_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.GridviewViewSummaryAdd(view, "deduct_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
        }

        protected override ModelDBServer.PROCEDURE SearchProcedure
        {
            get { return ModelDBServer.PROCEDURE.csp_ShopCashPoint_List; }
        }

        protected override string GetColumnDisplayText(string fieldName, object value)
        {
            switch (fieldName)
            {
                case "reg_datetime":
                    // This uses the same down-to-the-second date format as the call page, and a
                    // value that isn't a DateTime is shown as its string.
                    return (value is DateTime) ? ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss") : value.ToString();
                // The three amount columns share one money format after being parsed to an
                // integer. deposit_type_name and memo fall through to null and keep their raw
                // text.
                case "charge_amount":
                case "deduct_amount":
                case "remain_amount":
                    return KnUtil.FormatMoney(KnUtil.ParseInt32(value.ToString()));
            }
            return null;
        }
    }
}
