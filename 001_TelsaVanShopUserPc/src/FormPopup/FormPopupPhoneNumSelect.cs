/*
 * Looks up saved customer phone numbers for the logged-in shop and reports the chosen entry to
 * subscribers through the _phoneNumSelect event. SearchData runs the query: no match raises the
 * event with null arguments, a single match is reported at once, and several matches are bound to
 * the grid and shown so the user can pick one. A pick is made by double-clicking a row, pressing
 * Enter, or clicking the select button; each path calls SelectPhoneNum and then Close. FormClosing
 * turns every user or owner close into a hide that also empties the grid, so one instance is
 * reused across searches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Lanlabex.Utility;
using Callalio.PcLibrary;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Model;
using TelsaVan.ShopUserPc.Object;
using TelsaVan.ShopUserPc.Utility;

namespace TelsaVan.ShopUserPc.FormPopup
{
    public partial class FormPopupPhoneNumSelect : FormPopupBase
    {
        /// <summary>
        /// Lazily created in GridView_CustomDrawCell and then reused for every later cell paint
        /// instead of allocating a pen per cell.
        /// </summary>
        private Pen _focusPen = null;

        /// <summary>
        /// Raised with a null sender; a null EventArgs means the search found no saved number, so
        /// subscribers must check for null before casting to SelectedPhoneNumArgs.
        /// </summary>
        public event EventHandler _phoneNumSelect = null;

        public class SelectedPhoneNumArgs : EventArgs
        {
            public ObjPhoneNumSearchResult _selectedPhoneNum;
            public SelectedPhoneNumArgs(ObjPhoneNumSearchResult obj)
            {
                _selectedPhoneNum = obj;
            }
        }

        public FormPopupPhoneNumSelect(Form parent)
        {
            this.InitializeComponent();

            // 폰트 지정
            this.SetFont();

            // 윈도우 activate
            this.ShowInTaskbar = false;
            // Keeps the popup above the parent window; FormClosing also relies on Owner to hand
            // focus back after hiding.
            this.Owner = parent;

            // 그리드뷰 초기화
            this.InitView();
        }

        private void SetFont()
        {
            // 해당 폼 폰트 설정
            KnFontManager.SetControlFont(this);
        }

        private void FormPopupPhoneNumSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }


        // DB Data그리드뷰 초기화
        public void InitView()
        {
            // Shared styling is applied first, so the view-specific options below override
            // whatever it sets.
            KnDevexpressFunc.GridviewSetCommonStyle(this.gridControl, this.Font);

            gridView.OptionsCustomization.AllowQuickHideColumns = false;

            if (null != this.gridView)
            {
                gridView.OptionsSelection.EnableAppearanceHideSelection = true;
                gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
                gridView.OptionsSelection.EnableAppearanceFocusedRow = false;
                gridView.OptionsCustomization.AllowQuickHideColumns = false;
                gridView.FocusRectStyle = DrawFocusRectStyle.None;

                gridView.OptionsView.ShowFooter           = false;
                gridView.OptionsMenu.EnableColumnMenu     = false;
                gridView.OptionsView.ShowIndicator        = true;

                // Widened to fit the row number that GridView_CustomDrawRowIndicator writes into
                // each indicator cell.
                gridView.IndicatorWidth = 50;
                gridView.RowHeight = 30;

                KnDevexpressFunc.GridviewColumnClearAll(gridView);
                //          컬럼명      DB명                     폭     보이기  정렬                               철자자동완성  eReadOnly  formula
                KnDevexpressFunc.GridviewColumnAdd(gridView, "전화번호", "arv_person_tel_num", 120, true, HorzAlignment.Default, true, false, null);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "주소", "arv_locate_address", 200, true, HorzAlignment.Default, true, false, null);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "상세", "arv_locate_memo", 100, true, HorzAlignment.Default, true, false, null);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "횟수", "arv_person_tel_count", 50, true, HorzAlignment.Center, true, false, null);
                // Only the four columns above are visible; this and the following columns are
                // added hidden.
                KnDevexpressFunc.GridviewColumnAdd(gridView, "도로명주소", "arv_locate_alternative_address", 50, false, HorzAlignment.Center, true, false, null);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "X", "locate_crypt_x", 50, false, HorzAlignment.Center, true, false, null);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "Y", "locate_crypt_y", 50, false, HorzAlignment.Center, true, false, null);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "검색", "locate_name", 50, false, HorzAlignment.Center, true, false, null);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "도착메모", "shop_request_memo", 50, false, HorzAlignment.Center, true, false, null);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "최근주문일자", "upd_datetime", 100, false, HorzAlignment.Center, true, false, null);
            }
        }

        // 조회 그리드 넘겨주기
        public DataTable GetGridViewDataSource()
        {
            // The grid's current source table is reused when present, so callers keep clearing and
            // refilling the same table object.
            DataTable table = (DataTable)gridControl.DataSource;

            if (null == table)
            {
                table = new DataTable();

                if (null != table)
                {
                    // A missing table is created with the result schema and bound immediately, so
                    // callers such as ClearData always get a table to work on.
                    ObjPhoneNumSearchResult.MakeTableSchema(ref table);

                    gridControl.DataSource = table;

                    foreach (DataColumn column in table.Columns)
                    {
                        column.ReadOnly = false;
                        column.AllowDBNull = true;
                    }
                }
            }

            return table;
        }

        public void SetGridViewDataSource(DataTable dt)
        {
            // The incoming table is passed by reference, so the schema step may adjust or replace
            // it before it is bound.
            ObjPhoneNumSearchResult.MakeTableSchema(ref dt);
            gridControl.DataSource = dt;

            foreach (DataColumn column in dt.Columns)
            {
                column.ReadOnly = false;
                column.AllowDBNull = true;
            }
        }

        private void GridView_RowClick(object sender, RowClickEventArgs e)
        {
            // Header, group and other non-data rows have negative handles and are ignored, as are
            // right and middle clicks.
            if (e.RowHandle < 0 || MouseButtons.Left != e.Button)
            {
                return;
            }

            // 선택된 스트링 메시지로 전달
            if (MouseButtons.Left == e.Button && 2 == e.Clicks)
            {
                SelectPhoneNum();

                this.Close();
            }
        }

        private void GridView_KeyDown(object sender, KeyEventArgs e)
        {
            // 엔터키 입력시
            if (Keys.Enter == e.KeyCode)
            {
                SelectPhoneNum();

                // Close is called right after, and FormClosing clears the grid again through
                // ClearData.
                GetGridViewDataSource().Clear();
                this.Close();
            }
        }

        private void GridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // A negative ListSourceRowIndex means the text is not for a real data row, for example
            // a filter or group value, so it is left unchanged.
            if (e.ListSourceRowIndex < 0 || sender.GetType() != typeof(GridView))
            {
                return;
            }

            try
            {
                string sFieldName = e.Column.FieldName;

                switch (sFieldName)
                {
                    case "arv_person_tel_num":
                        if (null == e.Value)
                        {
                            e.DisplayText = "-";
                        }
                        else
                        {
                            string sTelNo = e.Value.ToString();

                            e.DisplayText = KnUtil.FormatTelNumber(sTelNo);
                        }
                        break;
                    case "arv_person_tel_count":
                        if (null == e.Value)
                        {
                            // A null count shows as "0"; other values are parsed to an integer and
                            // then formatted by FormatMoney.
                            e.DisplayText = "0";
                        }
                        else
                        {
                            e.DisplayText = KnUtil.FormatMoney(KnUtil.ParseInt32(e.Value.ToString()));
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // A formatting failure is only logged and the cell keeps its default text.
                KnLog.writeLog(ex.Message);
            }
        }

        private void GridView_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.Kind == DevExpress.Utils.Drawing.IndicatorKind.Row)
            {
                if (e.RowHandle >= 0)
                {
                    e.Info.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
                    // Numbering counts down from the bottom: with 5 rows, handle 0 shows "5" and
                    // handle 4 shows "1".
                    e.Info.DisplayText = (gridView.RowCount - e.RowHandle).ToString(); // 현재 번호 표시
                }
            }
        }

        private void GridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.RowHandle < 0 && sender.GetType() != typeof(GridView))
            {
                return;
            }

            try
            {
                if (gridView.IsRowSelected(e.RowHandle) || gridView.FocusedRowHandle == e.RowHandle)
                {
                    // The cell bounds are widened so lines on neighbouring cells join across the
                    // row: bounds (10, 20, 100, 30) become (7, 19, 106, 31), giving a top line at
                    // y=19 and a bottom line at y=50, both running from x=7 to x=113.
                    Rectangle Rect = e.Bounds;
                    Rect.Y -= 1;
                    Rect.X -= 3;
                    Rect.Width += 6;
                    Rect.Height += 1;

                    if (_focusPen == null)
                    {
                        _focusPen = new Pen(Color.FromArgb(229, 43, 44), 1);
                    }

                    // Only top and bottom edges are drawn, so a selected or focused row is marked
                    // by a red band instead of the hidden focus rectangle.
                    e.Graphics.DrawLine(_focusPen, new Point(Rect.X, Rect.Y), new Point(Rect.X + Rect.Width, Rect.Y));
                    e.Graphics.DrawLine(_focusPen, new Point(Rect.X, Rect.Y + Rect.Height), new Point(Rect.X + Rect.Width, Rect.Y + Rect.Height));

                }
            }
            catch
            {
            }
        }

        // 입력창에서 값이 변경될 때 조회
        public void SearchData(string searchText)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Rows left from the previous search are removed before the query, so an error
                // during the query leaves an empty grid.
                GetGridViewDataSource().Clear();

                var dicParam = new Dictionary<string, object>()
                {
                    { "@_shop_id", AppCore.Instance.GetLoginUserShopID() },
                    { "@_arv_person_tel_num", searchText }
                };

                // The procedure is called with the login shop id and the typed text; the returned
                // table decides which of the three outcomes below runs.
                DataTable dt = ModelDBServer.DbConnect(dicParam, ModelDBServer.PROCEDURE.csp_OrderCustomer_list2, true);

                // 번호를 검색하여 기존 번호 없으니 조회가 없을때
                if (null == dt || 0 == dt.Rows.Count)
                {
                    ObjPhoneNumSearchResult phoneNum = new ObjPhoneNumSearchResult();
                    phoneNum.arv_person_tel_num = searchText;

                    if (null != _phoneNumSelect)
                    {
                        // Both arguments are null here, which tells subscribers that no saved
                        // number matched.
                        _phoneNumSelect(null, null);
                    }

                    dt = null;
                    this.Hide();
                    return;
                }

                if (null != dt)
                {
                    // A single match is reported without showing the list, so the user never sees
                    // the popup for an unambiguous number.
                    if (1 == dt.Rows.Count) // 검색 row가 1건일때 히든
                    {
                        ObjPhoneNumSearchResult phoneNum = new ObjPhoneNumSearchResult();
                        phoneNum.SetObj(dt.Rows[0]);

                        if (null != _phoneNumSelect)
                        {
                            _phoneNumSelect(null, new SelectedPhoneNumArgs(phoneNum));
                        }

                        this.Hide();
                        dt = null;
                    }
                    else
                    {
                        // With two or more rows the list is shown and the grid gets focus, so
                        // Enter and double-click in the grid can pick a row at once.
                        this.SetGridViewDataSource(dt);
                        this.Show();
                        this.Focus();
                        gridView.Focus();
                    }
                }
                else
                {
                    var data = GetGridViewDataSource();
                    if (null != data)
                    {
                        data.Clear();
                    }

                    this.Show();
                    this.Focus();
                }


            }
            catch (Exception ex)
            {
                // A query failure is passed to the application's exception handler and the popup
                // keeps its current visibility.
                AppCore.DetectException(ex.Message, false, false);
            }
            finally
            {
                // Restores the cursor on every path, including the early returns above.
                this.Cursor = Cursors.Default;
            }
        }

        private void FormPopupPhoneNumSearch_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Form.Close called from code reports UserClosing, so each Close call in this form
            // ends up in this branch.
            if (CloseReason.UserClosing == e.CloseReason ||
                CloseReason.FormOwnerClosing == e.CloseReason)
            {
                try
                {
                    if (this.IsHandleCreated)
                    {
                        // The close is cancelled and the form hidden, so the same instance and
                        // grid survive; only the rows are dropped.
                        ClearData();

                        e.Cancel = true;
                        this.Hide();
                        Owner.Focus();
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        private void SelectPhoneNum()
        {
            // Only the focused row is used, even when several rows are selected; nothing is raised
            // when no row has focus.
            var dr = gridView.GetFocusedDataRow();
            if (dr != null)
            {
                ObjPhoneNumSearchResult phoneNum = new ObjPhoneNumSearchResult();
                // The full DataRow is copied, hidden columns included, so subscribers receive
                // every field of the record.
                phoneNum.SetObj(dr);

                if (null != _phoneNumSelect)
                {
                    _phoneNumSelect(null, new SelectedPhoneNumArgs(phoneNum));
                }
            }
        }

        private void ClearData()
        {
            GetGridViewDataSource().Clear();
        }

        private void BtnSelect_Click(object sender, EventArgs e)
        {
            SelectPhoneNum();

            // Closing after selection hides the popup and clears the grid through FormClosing.
            this.Close();
        }
    }
}
