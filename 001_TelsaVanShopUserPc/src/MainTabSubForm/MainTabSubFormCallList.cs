/*
 * Shows one day's call orders for the logged-in shop in a DevExpress grid, and opens a call-menu
 * popup for the row that is clicked. The constructor builds the grid's style and columns before
 * the form loads. Load, the search button and RefreshSub all run SearchData. SearchData picks a
 * procedure for today or for a past day from the date editor, then binds the returned table. The
 * bound table keeps raw codes: display text and the state cell's colors are worked out per cell by
 * the view events. A row click disposes any earlier popup before it creates a new one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using Lanlabex.Utility;

using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.FormPopup;
using TelsaVan.ShopUserPc.Model;
using TelsaVan.ShopUserPc.Object;
using TelsaVan.ShopUserPc.Utility;

namespace TelsaVan.ShopUserPc.MainTabSubForm
{
    /// <summary>
    /// 접수목록 : the shop's call orders (phone orders taken in FormOrderCall) of one day. A row opens
    /// the call menu (edit, request delivery, print).
    /// </summary>
    public partial class MainTabSubFormCallList : MainTabSubFormBase
    {
        private readonly IEventAggregator _eventAggregator;

        /// <summary>
        /// The popup for the latest row click; it is replaced and disposed on the next click.
        /// </summary>
        private FormPopupCallMenu _popupCallMenu = null;

        public MainTabSubFormCallList(IEventAggregator eventAggregator)
        {
            // Must run first, because SetFont and InitControl both touch the controls that the
            // designer creates.
            InitializeComponent();

            _eventAggregator = eventAggregator;

            SetFont();
            InitControl();
        }

        private void SetFont()
        {
            KnFontManager.SetControlFont(this);
        }

        private void InitControl()
        {
            // The search date starts at today, so the first SearchData takes the
            // csp_ShopCall_List_Today branch.
            dateedit_search.DateTime = DateTime.Now;

            KnDevexpressFunc.GridviewSetMainStyle(gridControl, this.Font);
            gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView.OptionsCustomization.AllowQuickHideColumns = false;
            gridView.OptionsMenu.EnableColumnMenu = false;
            gridView.OptionsView.ShowFooter = true;

            // Removes any existing columns so the grid shows only the ones added below, in this
            // order; call_id is added last with width 0 and is not visible.
            KnDevexpressFunc.GridviewColumnClearAll(gridView);
            KnDevexpressFunc.GridviewColumnAdd(gridView, "상태", "call_state_cd", 60, true, DevExpress.Utils.HorzAlignment.Center);
            KnDevexpressFunc.GridviewColumnAdd(gridView, "배달요청", "call_state_flag", 80, true, DevExpress.Utils.HorzAlignment.Center);
            KnDevexpressFunc.GridviewColumnAdd(gridView, "접수번호", "call_num", 80, true, DevExpress.Utils.HorzAlignment.Center);
            KnDevexpressFunc.GridviewColumnAdd(gridView, "접수시간", "call_datetime", 100, true, DevExpress.Utils.HorzAlignment.Center);
            KnDevexpressFunc.GridviewColumnAdd(gridView, "고객전화", "caller_id", 140, true, DevExpress.Utils.HorzAlignment.Center);
            KnDevexpressFunc.GridviewColumnAdd(gridView, "배달지명", "arv_locate_name", 140, true, DevExpress.Utils.HorzAlignment.Near);
            KnDevexpressFunc.GridviewColumnAdd(gridView, "지번주소", "arv_locate_address", 200, true, DevExpress.Utils.HorzAlignment.Near);
            KnDevexpressFunc.GridviewColumnAdd(gridView, "상세주소", "arv_locate_memo", 160, true, DevExpress.Utils.HorzAlignment.Near);
            KnDevexpressFunc.GridviewColumnAdd(gridView, "결제방법", "customer_pay_type_cd", 80, true, DevExpress.Utils.HorzAlignment.Center);
            KnDevexpressFunc.GridviewColumnAdd(gridView, "상품금액", "customer_cost", 100, true, DevExpress.Utils.HorzAlignment.Far);
            KnDevexpressFunc.GridviewColumnAdd(gridView, "요청사항", "customer_request_memo", 200, true, DevExpress.Utils.HorzAlignment.Near);
            KnDevexpressFunc.GridviewColumnAdd(gridView, "", "call_id", 0, false);
            // Footer totals: a row count under call_num (1234 rows shows as "1,234건") and the sum
            // of customer_cost (45000 shows as "45,000").
            KnDevexpressFunc.GridviewViewSummaryAdd(gridView, "call_num", DevExpress.Data.SummaryItemType.Count, "{0:#,##0}건");
            KnDevexpressFunc.GridviewViewSummaryAdd(gridView, "customer_cost", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");

            // Applies the data-view font size and row height from ModelProgramSetup to the grid
            // rows.
            SetViewTypeChangeDelegate();
        }

        public override void RefreshSub()
        {
            SearchData();
        }

        private void MainTabSubFormCallList_Load(object sender, EventArgs e)
        {
            SearchData();
        }

        /// <summary>
        /// Today's calls come from csp_ShopCall_List_Today, another day's from csp_ShopCall_List_Past2.
        /// </summary>
        public void SearchData()
        {
            // When called from a non-UI thread, the search is queued to the UI thread with
            // BeginInvoke and this call returns at once, before any data is loaded.
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(SearchData));
                return;
            }

            try
            {
                Cursor = Cursors.WaitCursor;

                Dictionary<string, object> dic = new Dictionary<string, object>()
                {
                    { "@_shop_id", AppCore.Instance.GetLoginUserShopID() },
                };

                DataTable dt = null;
                // Only the date parts are compared. Any other day passes the same date as both
                // @_fr_dt and @_to_dt, so the past query covers exactly that one day.
                if (dateedit_search.DateTime.Date == DateTime.Now.Date)
                {
                    dt = ModelDBServer.DbConnect(dic, ModelDBServer.PROCEDURE.csp_ShopCall_List_Today, true);
                }
                else
                {
                    dic.Add("@_fr_dt", KnUtil.GetIntDateYMD(dateedit_search.DateTime));
                    dic.Add("@_to_dt", KnUtil.GetIntDateYMD(dateedit_search.DateTime));
                    dt = ModelDBServer.DbConnect(dic, ModelDBServer.PROCEDURE.csp_ShopCall_List_Past2, true);
                }

                // On a null result the grid keeps whatever it showed before.
                if (dt != null)
                {
                    // The table is adjusted in place by ObjShopCall before binding, so the grid
                    // and SetObj see the same columns.
                    ObjShopCall.MakeTableSchema(ref dt);
                    gridControl.DataSource = dt;
                }
            }
            catch (Exception ex)
            {
                // Errors are reported instead of thrown; the finally block still restores the
                // cursor.
                AppCore.DetectException(ex.Message, false, true);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        public void SetViewTypeChangeDelegate()
        {
            gridView.Appearance.Row.Font = new Font(this.Font.FontFamily, ModelProgramSetup.Instance._dataViewFontSize);
            gridView.RowHeight = ModelProgramSetup.Instance._dataViewRowHeight;
        }

        private void BtnSearch_Click(object sender, EventArgs e)
        {
            SearchData();
        }

        private void BtnNewCall_Click(object sender, EventArgs e)
        {
            // An empty argument asks the main form to open a new, blank call order.
            AppCore.Instance.AppMainform.CallOrderCallback("");
        }

        private void GridView_RowClick(object sender, RowClickEventArgs e)
        {
            // GetDataRow gives null for handles that are not data rows, such as group rows; those
            // clicks are ignored.
            DataRow dr = gridView.GetDataRow(e.RowHandle);
            if (dr == null)
            {
                return;
            }

            ObjShopCall obj = new ObjShopCall();
            obj.SetObj(dr);

            // The earlier popup is disposed first, so at most one call menu from this list is open
            // at a time.
            if (_popupCallMenu != null)
            {
                _popupCallMenu.Dispose();
            }
            _popupCallMenu = new FormPopupCallMenu();
            // Owned by the main form, so the popup stays in front of it and closes along with it.
            _popupCallMenu.Owner = AppCore.Instance.AppMainform;
            _popupCallMenu.ShowPopupMenu(obj, AppCore.Instance.AppMainform);
        }

        private void GridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Any exception while formatting is caught below, and that cell keeps its default
            // display text.
            try
            {
                switch (e.Column.FieldName)
                {
                    case "call_state_cd":
                        e.DisplayText = ObjShopCall.GetStateString(KnUtil.ParseInt32(Convert.ToString(e.Value)));
                        break;
                    case "call_state_flag":
                        // A positive flag (for example 1) shows "요청완료"; a flag of 0 shows an empty
                        // cell.
                        e.DisplayText = 0 < KnUtil.ParseInt32(Convert.ToString(e.Value)) ? "요청완료" : "";
                        break;
                    case "call_datetime":
                        // Only the time of day is shown, since the list covers a single day;
                        // values that are not a DateTime, such as DBNull, show as blank.
                        e.DisplayText = (e.Value is DateTime) ? ((DateTime)e.Value).ToString("HH:mm:ss") : "";
                        break;
                    case "caller_id":
                        e.DisplayText = KnUtil.FormatTelNumber(Convert.ToString(e.Value));
                        break;
                    case "customer_pay_type_cd":
                        e.DisplayText = ObjShopCall.GetCustPayTypeString(KnUtil.ParseInt32(Convert.ToString(e.Value)));
                        break;
                    case "customer_cost":
                        // The amount is parsed as an Int32 and then formatted as money for
                        // display.
                        e.DisplayText = KnUtil.FormatMoney(KnUtil.ParseInt32(Convert.ToString(e.Value)));
                        break;
                }
            }
            catch (Exception)
            {
            }
        }

        private void GridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Only the state column is colored; every other cell keeps the grid's default
            // appearance.
            if (e.Column == null || "call_state_cd" != e.Column.FieldName)
            {
                return;
            }
            // The state code is read from the row by field name. Color.Empty from GetStateColor
            // means the state has no color, so the cell keeps its default look.
            Color color = ObjShopCall.GetStateColor(KnUtil.ParseInt32(Convert.ToString(gridView.GetRowCellValue(e.RowHandle, "call_state_cd"))));
            if (Color.Empty != color)
            {
                e.Appearance.BackColor = color;
                e.Appearance.ForeColor = Color.White;
            }
        }
    }
}
