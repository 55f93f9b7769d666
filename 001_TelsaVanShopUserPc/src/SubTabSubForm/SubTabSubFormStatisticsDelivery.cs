using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraGrid.Views.Grid;

using Lanlabex.Utility;

using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Model;
using TelsaVan.ShopUserPc.Object;
using TelsaVan.ShopUserPc.Utility;

namespace TelsaVan.ShopUserPc.SubTabSubForm
{
    /// <summary>
    /// 배달 통계 : the shop's delivery orders per day over a date range (csp_OrderTodayReport): counts by outcome and the fees and product amounts of the completed ones.
    /// </summary>
    public partial class SubTabSubFormStatisticsDelivery : SubTabSubFormBase
    {
        public SubTabSubFormStatisticsDelivery()
        {
            InitializeComponent();
            SetFont();
            InitControl();
        }

        private void SetFont()
        {
            KnFontManager.SetControlFont(this);
        }

        private void InitControl()
        {
            KnDevexpressFunc.ComboBoxAddItem(CbFastFilterDate, "0", "금일");
            KnDevexpressFunc.ComboBoxAddItem(CbFastFilterDate, "1", "전일");
            KnDevexpressFunc.ComboBoxAddItem(CbFastFilterDate, "7", "7일");
            KnDevexpressFunc.ComboBoxAddItem(CbFastFilterDate, "30", "30일");
            KnDevexpressFunc.ComboBoxSetSelectByKey(CbFastFilterDate, "0", true);
            KnDevexpressFunc.GridviewSetMainStyle(gridControl, this.Font);

            if (gridView != null)
            {
                gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
                gridView.OptionsCustomization.AllowQuickHideColumns = false;
                gridView.OptionsView.ShowFooter = true;
                gridView.OptionsMenu.EnableColumnMenu = false;
                gridView.OptionsView.ShowIndicator = true;
                gridView.IndicatorWidth = 50;
                gridView.RowHeight = 30;
                gridView.FooterPanelHeight = 40;

                KnDevexpressFunc.GridviewColumnClearAll(gridView);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "일자", "order_date", 110, true, DevExpress.Utils.HorzAlignment.Center, true, false);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "전체", "order_count", 80, true, DevExpress.Utils.HorzAlignment.Far, true, false);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "완료", "done_count", 80, true, DevExpress.Utils.HorzAlignment.Far, true, false);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "취소", "cancel_count", 80, true, DevExpress.Utils.HorzAlignment.Far, true, false);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "배달요금", "shop_cost", 120, true, DevExpress.Utils.HorzAlignment.Far, true, false);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "부가세", "shop_cost_tax_amount", 100, true, DevExpress.Utils.HorzAlignment.Far, true, false);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "상품금액", "customer_cost", 120, true, DevExpress.Utils.HorzAlignment.Far, true, false);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "현금", "cash_amount", 110, true, DevExpress.Utils.HorzAlignment.Far, true, false);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "카드", "card_amount", 110, true, DevExpress.Utils.HorzAlignment.Far, true, false);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "선결제", "prepay_amount", 110, true, DevExpress.Utils.HorzAlignment.Far, true, false);

                KnDevexpressFunc.GridviewViewSummaryAdd(gridView, "order_date", DevExpress.Data.SummaryItemType.Max, "합계");
                KnDevexpressFunc.GridviewViewSummaryAdd(gridView, "order_count", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
                KnDevexpressFunc.GridviewViewSummaryAdd(gridView, "done_count", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
                KnDevexpressFunc.GridviewViewSummaryAdd(gridView, "cancel_count", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
                KnDevexpressFunc.GridviewViewSummaryAdd(gridView, "shop_cost", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
                KnDevexpressFunc.GridviewViewSummaryAdd(gridView, "shop_cost_tax_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
                KnDevexpressFunc.GridviewViewSummaryAdd(gridView, "customer_cost", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
                KnDevexpressFunc.GridviewViewSummaryAdd(gridView, "cash_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
                KnDevexpressFunc.GridviewViewSummaryAdd(gridView, "card_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
                KnDevexpressFunc.GridviewViewSummaryAdd(gridView, "prepay_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            }
        }

        public override void RefreshSub()
        {
            SearchData();
        }

        private void ButtonSearch_Click(object sender, EventArgs e)
        {
            SearchData();
        }

        public void SearchData()
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                Dictionary<string, object> dic = new Dictionary<string, object>()
                {
                    { "@_shop_id", AppCore.Instance.GetLoginUserShopID() },
                    { "@_fr_dt", KnUtil.GetIntDateYMD(dateedit_from.DateTime) },
                    { "@_to_dt", KnUtil.GetIntDateYMD(dateedit_to.DateTime) },
                };

                DataTable dataTable = ModelDBServer.DbConnect(dic, ModelDBServer.PROCEDURE.csp_OrderTodayReport, true);
                if (dataTable != null)
                {
                    gridControl.DataSource = dataTable;
                }
            }
            catch (Exception ex)
            {
                AppCore.DetectException(ex.Message, false, true);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void GridView_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.Kind == DevExpress.Utils.Drawing.IndicatorKind.Row && e.RowHandle >= 0)
            {
                e.Info.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        private void GridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == null || e.Value == null || DBNull.Value == e.Value)
            {
                return;
            }

            switch (e.Column.FieldName)
            {
                case "order_date":
                    e.DisplayText = (e.Value is DateTime) ? ((DateTime)e.Value).ToString("yyyy-MM-dd") : e.Value.ToString();
                    break;
                case "shop_cost":
                case "shop_cost_tax_amount":
                case "customer_cost":
                case "cash_amount":
                case "card_amount":
                case "prepay_amount":
                    e.DisplayText = KnUtil.FormatMoney(KnUtil.ParseInt32(e.Value.ToString()));
                    break;

            }
        }

        private void CbFastFilterDate_SelectedIndexChanged(object sender, EventArgs e)
        {
            dateedit_from.DateTime = System.DateTime.Now.AddDays(KnUtil.ParseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(CbFastFilterDate)) * (-1));

            if (KnDevexpressFunc.ComboBoxGetSelectedItemKey(CbFastFilterDate) == "1")
            {
                dateedit_to.DateTime = System.DateTime.Now.AddDays(-1);
            }
            else
            {
                dateedit_to.DateTime = System.DateTime.Now;
            }
        }
    }
}
