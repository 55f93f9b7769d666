/*
 * Shows point transfer records for a date range, narrowed to the logged-in shop's side of each
 * transfer. The constructor fills the combo boxes and defines the grid's columns and footer
 * totals. The search button fetches rows for the two dates through ModelDBServer.DbConnect and
 * binds them to the grid, then GridViewFilter applies column filters built from the type combo and
 * the radio buttons. Filtering runs on the rows already bound, so changing the combo or a radio
 * button re-filters without a new fetch, while new dates only take effect on the next search.
 */
using Lanlabex.Utility;
using Callalio.PcLibrary;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Model;
using TelsaVan.ShopUserPc.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;

namespace TelsaVan.ShopUserPc.SubTabSubForm
{
    public partial class SubTabSubFormStatisticsMisu : SubTabSubFormBase
    {
        /// <summary>
        /// Created on the first draw of a selected or focused cell and reused for every later draw.
        /// </summary>
        private Pen _focusPen;

        #region 폼 초기화

        /// <summary>
        /// InitializeComponent must run first, because SetFont and InitControl work on the controls
        /// it creates.
        /// </summary>
        public SubTabSubFormStatisticsMisu()
        {
            InitializeComponent();
            SetFont();
            InitControl();
        }

        private void SetFont()
        {
            KnFontManager.SetControlFont(this);

            KnFontManager.SetControlFont(CbFilterType);
        }

        /// <summary>
        /// The quick-date keys are day offsets read by CbFastFilterDate_SelectedIndexChanged. The
        /// CbFilterType keys decide whether GridViewFilter matches the shop against the charge side
        /// (key 0) or the deposit side (any other key).
        /// </summary>
        private void InitControl()
        {
            KnDevexpressFunc.ComboBoxAddItem(CbFastFilterDate, "0", "금일");
            KnDevexpressFunc.ComboBoxAddItem(CbFastFilterDate, "1", "전일");
            KnDevexpressFunc.ComboBoxAddItem(CbFastFilterDate, "7", "7일");
            KnDevexpressFunc.ComboBoxAddItem(CbFastFilterDate, "30", "30일");
            KnDevexpressFunc.ComboBoxSetSelectByKey(CbFastFilterDate, "0", true);
            KnDevexpressFunc.ComboBoxAddItem(CbFilterType, "0", "보내야 할 적립금(차감)");
            KnDevexpressFunc.ComboBoxAddItem(CbFilterType, "1", "받아야 할 적립금(충전)");
            KnDevexpressFunc.ComboBoxSetSelectByKey(CbFilterType, "0", true);
            KnDevexpressFunc.GridviewSetMainStyle(gridControl, this.Font);

            if (gridView != null)
            {
                gridView.OptionsSelection.EnableAppearanceHideSelection = true;
                gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
                gridView.OptionsSelection.EnableAppearanceFocusedRow = false;
                gridView.OptionsCustomization.AllowQuickHideColumns = false;
                gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
                gridView.OptionsView.ShowFooter = true;
                gridView.OptionsMenu.EnableColumnMenu = false;
                gridView.OptionsView.ShowIndicator = true;
                // Leaves room for the row numbers drawn by GridView_CustomDrawRowIndicator.
                gridView.IndicatorWidth = 50;
                gridView.RowHeight = 30;
                gridView.FooterPanelHeight = 40;
                gridView.Appearance.FooterPanel.Font = new Font(this.Font.FontFamily, this.Font.Size + 2, FontStyle.Bold);

                KnDevexpressFunc.GridviewColumnClearAll(gridView);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "등록일시", "reg_datetime", 100, true, DevExpress.Utils.HorzAlignment.Center, true, false);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "충전대상", "deposit_user_name", 150, true, DevExpress.Utils.HorzAlignment.Center, true, false);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "차감대상", "charge_user_name", 150, true, DevExpress.Utils.HorzAlignment.Center, true, false);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "금액", "charge_amount", 80, true, DevExpress.Utils.HorzAlignment.Far, true, false);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "메모", "charge_memo", 300, true, DevExpress.Utils.HorzAlignment.Near, true, false);

                // These columns have width 0 and are not visible; they exist so GridViewFilter can
                // filter on them, and it applies no filter unless all three are present.
                KnDevexpressFunc.GridviewColumnAdd(gridView, "보내야 할 적립금(차감) ID", "charge_user_id", 0, false, DevExpress.Utils.HorzAlignment.Default, true, false);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "받아야 할 적립금(충전) ID", "deposit_user_id", 0, false, DevExpress.Utils.HorzAlignment.Default, true, false);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "타입", "charge_type", 0, false, DevExpress.Utils.HorzAlignment.Default, true, false);

                if (gridView.Columns["reg_datetime"] != null)
                    gridView.Columns["reg_datetime"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

                // 합계
                KnDevexpressFunc.GridviewViewSummaryAdd(gridView, "reg_datetime", DevExpress.Data.SummaryItemType.Max, "합계");
                // The first summary's format string has no placeholder, so that footer cell shows
                // only its text. The second shows the sum with thousands separators, e.g. 1234567
                // becomes "1,234,567".
                KnDevexpressFunc.GridviewViewSummaryAdd(gridView, "charge_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            }
        }

        /// <summary>
        /// Empty override: a refresh request through the base class does nothing here, and data
        /// loads only from the search button.
        /// </summary>
        public override void RefreshSub()
        {
        }

        #endregion        

        #region 조회/갱신

        private void ButtonSearch_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = System.Windows.Forms.Cursors.WaitCursor;

                // Only the integers KnUtil.GetIntDateYMD returns for each date are sent, not the
                // editors' times of day.
                int df = KnUtil.GetIntDateYMD(dateedit_from.DateTime);
                int dt = KnUtil.GetIntDateYMD(dateedit_to.DateTime);

                Dictionary<string, object> dic = new Dictionary<string, object>()
                {
                    {"@_search_df", df},
                    {"@_search_dt", dt},
                };

                DataTable dataTable = ModelDBServer.DbConnect(dic, ModelDBServer.PROCEDURE.csp_CashPointMisu_List3, true);

                if (dataTable != null)
                {
                    gridControl.DataSource = dataTable;
                    gridView.BestFitColumns();

                    // Lifts read-only and non-null constraints on the returned table, so later
                    // writes or nulls in these columns don't throw ReadOnlyException or
                    // NoNullAllowedException.
                    foreach (DataColumn item in dataTable.Columns)
                    {
                        item.ReadOnly = false;
                        item.AllowDBNull = true;
                    }
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
                // On failure the grid is emptied rather than left showing the previous search's
                // rows.
                gridControl.DataSource = null;
                KnDevexpressFunc.ShowMessage(ex.Message, "조회", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = System.Windows.Forms.Cursors.Default;
            }

            // Runs after the fetch even when it failed or returned null, so the filter always
            // matches the current controls. After a null result the grid keeps whatever data it
            // showed before; after a failure it is cleared.
            GridViewFilter();
        }

        #endregion

        #region 그리드뷰

        private void GridView_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.Kind == DevExpress.Utils.Drawing.IndicatorKind.Row)
            {
                if (e.RowHandle >= 0)
                {
                    e.Info.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    // Numbers count down in display order: with 5 rows, handle 0 shows 5 and
                    // handle 4 shows 1.
                    e.Info.DisplayText = (gridView.RowCount - e.RowHandle).ToString();
                }
            }
        }

        private void GridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Returns only when the handle is negative and the sender's type is not exactly
            // GridView; for a GridView sender, negative handles still go on to the check below.
            if (e.RowHandle < 0 && sender.GetType() != typeof(GridView))
                return;

            try
            {
                if (gridView.IsRowSelected(e.RowHandle) || gridView.FocusedRowHandle == e.RowHandle)
                {
                    // The rectangle is widened 3 px on each side and raised 1 px, so the red lines
                    // drawn at its top and bottom span the gaps between cells and the row reads as
                    // one outlined band.
                    Rectangle r = e.Bounds;
                    r.Y -= 1;
                    r.X -= 3;
                    r.Width += 6;
                    r.Height += 1;

                    if (_focusPen == null)
                        _focusPen = new Pen(Color.FromArgb(229, 43, 44), 1.0f);

                    e.Graphics.DrawLine(_focusPen, new Point(r.X, r.Y), new Point(r.X + r.Width, r.Y));
                    e.Graphics.DrawLine(_focusPen, new Point(r.X, r.Y + r.Height), new Point(r.X + r.Width, r.Y + r.Height));
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

        private void GridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // This guard looks at the grid's focused row, not at the row being formatted.
            if (gridView.FocusedRowHandle < 0 && sender.GetType() != typeof(GridView))
                return;

            try
            {
                switch (e.Column.FieldName)
                {
                    case "charge_amount":
                        // Null or empty values show as blank; anything else is converted with
                        // KnUtil.FormatInt32 and then formatted with KnUtil.FormatMoney.
                        e.DisplayText = e.Value == null || e.Value.ToString().Length == 0 ? "" : KnUtil.FormatMoney(KnUtil.FormatInt32(e.Value.ToString()));
                        break;
                    case "reg_datetime":

                        // DBNull turns into an empty string, which is shorter than 8, so it shows
                        // blank. A value that is not a DateTime fails the cast; the catch below
                        // logs it and leaves the grid's default text.
                        DateTime dt = e.Value == null || e.Value.ToString().Length < 8 ? DateTime.MinValue : (DateTime)e.Value;
                        e.DisplayText = DateTime.MinValue == dt ? "" : dt.ToString("yyyy-MM-dd HH:mm:ss");
                        break;
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

        #endregion

        #region 컨트롤 이벤트

        /// <summary>
        /// Filters on different columns combine. For example, type key 1 with the second radio
        /// button checked keeps only rows whose deposit_user_id equals the login shop ID and whose
        /// charge_type is 1.
        /// </summary>
        private void GridViewFilter()
        {
            var gridviewFocused = (GridView)gridControl.MainView;

            if (gridviewFocused != null)
            {
                if (gridviewFocused.Columns["charge_user_id"] != null &&
                    gridviewFocused.Columns["deposit_user_id"] != null &&
                    gridviewFocused.Columns["charge_type"] != null)
                {
                    // The key is parsed as an integer, so any key other than 0 takes the
                    // deposit-side branch.
                    if (KnUtil.ParseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(CbFilterType)) == 0)
                    {
                        //보내야 할 적립금(차감)
                        gridviewFocused.Columns["charge_user_id"].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo("charge_user_id = " + AppCore.Instance.GetLoginUserShopID().ToString());
                        // Clearing the other side's filter is needed when the type changes;
                        // otherwise both shop-ID filters would stay active at once.
                        gridviewFocused.Columns["deposit_user_id"].ClearFilter();
                    }
                    else
                    {
                        //받아야 할 적립금(충전)
                        gridviewFocused.Columns["charge_user_id"].ClearFilter();
                        gridviewFocused.Columns["deposit_user_id"].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo("deposit_user_id = " + AppCore.Instance.GetLoginUserShopID().ToString());
                    }

                    if (ChkBtnUnpaid.Checked)
                    {
                        gridviewFocused.Columns["charge_type"].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo("charge_type = 0");
                    }
                    else if (ChkBtnPaid.Checked)
                    {
                        gridviewFocused.Columns["charge_type"].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo("charge_type = 1");
                    }
                    else
                    {
                        // With "all" checked, charge_type is not filtered, so rows of every type
                        // stay visible.
                        gridviewFocused.Columns["charge_type"].ClearFilter();
                    }
                }
            }
        }

        #endregion

        private void CbSearchType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the radio captions change with the type; the charge_type values 0 and 1 that
            // GridViewFilter uses stay the same.
            if (KnUtil.ParseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(CbFilterType)) == 0)
            {
                ChkBtnUnpaid.Text = "미납";
                ChkBtnPaid.Text = "지급";
            }
            else
            {
                ChkBtnUnpaid.Text = "예정";
                ChkBtnPaid.Text = "완료";
            }

            GridViewFilter();
        }

        private void ChkBtnAll_CheckedChanged(object sender, EventArgs e)
        {
            // A radio switch raises CheckedChanged on both the button losing its check and the one
            // gaining it, so the filter runs twice; the second run applies the same filters.
            GridViewFilter();
        }

        private void ChkBtnUnpaid_CheckedChanged(object sender, EventArgs e)
        {
            GridViewFilter();
        }

        private void ChkBtnPaid_CheckedChanged(object sender, EventArgs e)
        {
            GridViewFilter();
        }

        private void CbFastFilterDate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The from date is now minus the key in days: "7" gives seven days ago, and "0" gives
            // today. Picking an entry only sets the editors and does not start a search.
            dateedit_from.DateTime = System.DateTime.Now.AddDays(KnUtil.ParseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(CbFastFilterDate)) * (-1));

            // Only key "1" moves the end date back as well, so that choice covers yesterday alone;
            // every other key ends the range today.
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
