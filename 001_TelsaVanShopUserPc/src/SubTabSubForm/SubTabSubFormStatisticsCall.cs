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
    /// 접수 통계 : the shop's call orders (phone orders) over a date range (csp_ShopCall_List_Past2), with counts and amounts.
    /// </summary>
    public partial class SubTabSubFormStatisticsCall : SubTabSubFormBase
    {
        public SubTabSubFormStatisticsCall()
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
                KnDevexpressFunc.GridviewColumnAdd(gridView, "접수일시", "call_datetime", 150, true, DevExpress.Utils.HorzAlignment.Center, true, false);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "접수번호", "call_num", 80, true, DevExpress.Utils.HorzAlignment.Center, true, false);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "상태", "call_state_cd", 70, true, DevExpress.Utils.HorzAlignment.Center, true, false);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "배달요청", "call_state_flag", 80, true, DevExpress.Utils.HorzAlignment.Center, true, false);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "고객전화", "caller_id", 130, true, DevExpress.Utils.HorzAlignment.Center, true, false);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "배달지명", "arv_locate_name", 140, true, DevExpress.Utils.HorzAlignment.Near, true, false);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "지번주소", "arv_locate_address", 200, true, DevExpress.Utils.HorzAlignment.Near, true, false);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "결제방법", "customer_pay_type_cd", 80, true, DevExpress.Utils.HorzAlignment.Center, true, false);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "상품금액", "customer_cost", 110, true, DevExpress.Utils.HorzAlignment.Far, true, false);

                KnDevexpressFunc.GridviewViewSummaryAdd(gridView, "call_datetime", DevExpress.Data.SummaryItemType.Max, "합계");
                KnDevexpressFunc.GridviewViewSummaryAdd(gridView, "call_num", DevExpress.Data.SummaryItemType.Count, "{0:#,##0}건");
                KnDevexpressFunc.GridviewViewSummaryAdd(gridView, "customer_cost", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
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

                DataTable dataTable = ModelDBServer.DbConnect(dic, ModelDBServer.PROCEDURE.csp_ShopCall_List_Past2, true);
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
                case "call_datetime":
                    e.DisplayText = (e.Value is DateTime) ? ((DateTime)e.Value).ToString("yyyy-MM-dd HH:mm:ss") : e.Value.ToString();
                    break;
                case "call_state_cd":
                    e.DisplayText = ObjShopCall.GetStateString(KnUtil.ParseInt32(e.Value.ToString()));
                    break;
                case "call_state_flag":
                    e.DisplayText = 0 < KnUtil.ParseInt32(e.Value.ToString()) ? "요청완료" : "";
                    break;
                case "caller_id":
                    e.DisplayText = KnUtil.FormatTelNumber(e.Value.ToString());
                    break;
                case "customer_pay_type_cd":
                    e.DisplayText = ObjShopCall.GetCustPayTypeString(KnUtil.ParseInt32(e.Value.ToString()));
                    break;
                case "customer_cost":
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
