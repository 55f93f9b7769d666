using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraGrid.Views.Grid;

using Lanlabex.Utility;

using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Model;
using TelsaVan.ShopUserPc.Utility;

namespace TelsaVan.ShopUserPc.SubTabSubForm
{
    /// <summary>
    /// 기간 조회 통계 : a date range (금일/전일/7일/30일 quick filter), a search button and one grid with a
    /// footer. The search sends the shop and the range to the page's procedure and shows what comes
    /// back. Each page gives its columns and summaries, its procedure and the display text of its own
    /// columns.
    /// </summary>
    public abstract partial class SubTabSubFormStatisticsPeriod : SubTabSubFormBase
    {
        protected SubTabSubFormStatisticsPeriod()
        {
            InitializeComponent();
            // 각 페이지는 자기 클래스 이름을 폼 이름으로 갖는다
            Name = GetType().Name;
            SetFont();
            InitControl();
        }

        /// <summary>
        /// 그리드 컬럼과 하단 합계를 추가한다 (컬럼은 비워진 뒤에 불린다)
        /// </summary>
        protected abstract void AddColumns(GridView view);

        /// <summary>
        /// 조회 프로시저 (@_shop_id, @_fr_dt, @_to_dt)
        /// </summary>
        protected abstract ModelDBServer.PROCEDURE SearchProcedure { get; }

        /// <summary>
        /// 컬럼 표시 문자열. value 는 null 도 DBNull 도 아니다. null 을 돌려주면 기본 표시를 둔다.
        /// </summary>
        protected abstract string GetColumnDisplayText(string fieldName, object value);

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
                AddColumns(gridView);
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

                DataTable dataTable = ModelDBServer.DbConnect(dic, SearchProcedure, true);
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

            string displayText = GetColumnDisplayText(e.Column.FieldName, e.Value);
            if (displayText != null)
            {
                e.DisplayText = displayText;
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
