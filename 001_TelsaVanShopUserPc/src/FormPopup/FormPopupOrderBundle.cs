/*
 * Lists the orders from the given table whose state_cd and bind_order_id both parse to 0 in a
 * checkbox grid, and submits two or more selected ones to the server as one bundle. The
 * constructor stores the table, and InitControl configures the grid's columns, then copies the
 * qualifying rows into a table that the grid owns. On the register button, OrderSave asks for a
 * request time in a second popup, joins the selected order_id values with commas and sends them
 * with that time to a stored procedure. Row clicks toggle selection and update the title count,
 * while the draw handlers colour selected rows and the payment column.
 */
using System;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using Callalio.PcLibrary;
using Lanlabex.Utility;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using TelsaVan.ShopUserPc.Utility;
using TelsaVan.ShopUserPc.Object;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Model;

namespace TelsaVan.ShopUserPc.FormPopup
{
    public partial class FormPopupOrderBundle : FormPopupBase
    {
        /// <summary>
        /// The constructor replaces this initial empty table with the caller's. Its rows are only
        /// read here; the grid shows copies of them.
        /// </summary>
        public DataTable _dtOrder = new DataTable();
        private List<ObjOrder> _selectOrderList = new List<ObjOrder>();

        /// <summary>
        /// The order matters: _dtOrder must be assigned before InitControl, because InitControl
        /// fills the grid from it.
        /// </summary>
        public FormPopupOrderBundle(DataTable order)
        {
            InitializeComponent();
            SetFont();

            _dtOrder = order;

            InitControl();
        }

        private void SetFont()
        {
            KnFontManager.SetControlFont(this);
        }

        private void InitControl()
        {
            KnDevexpressFunc.GridviewSetCommonStyle(gridControl, Font);

            if (gridView != null)
            {
                gridView.OptionsView.EnableAppearanceOddRow = false;
                gridView.OptionsView.EnableAppearanceEvenRow = false;
                gridView.OptionsSelection.EnableAppearanceHideSelection = true;
                gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
                gridView.OptionsSelection.EnableAppearanceFocusedRow = false;
                gridView.OptionsCustomization.AllowQuickHideColumns = false;
                gridView.FocusRectStyle = DrawFocusRectStyle.None;
                gridView.OptionsView.ShowFooter = false;
                gridView.OptionsMenu.EnableColumnMenu = false;
                gridView.OptionsHint.ShowCellHints = false;
                gridView.RowHeight = 30;

                // Six columns are bound by field name. Payment type and cost get their text from
                // the CustomDrawCell and CustomColumnDisplayText handlers below.
                KnDevexpressFunc.GridviewColumnClearAll(gridView);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "연동 채널", "reg_user_login_id", 100, true, DevExpress.Utils.HorzAlignment.Near, true, false, null);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "고객전화", "arv_person_tel_num", 140, true, DevExpress.Utils.HorzAlignment.Near, true, false, null);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "지번주소", "arv_locate_address", 200, true, DevExpress.Utils.HorzAlignment.Near, true, false, null);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "상세주소", "arv_locate_memo", 200, true, DevExpress.Utils.HorzAlignment.Near, true, false, null);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "결제방법", "customer_pay_type_cd", 100, true, DevExpress.Utils.HorzAlignment.Center, true, false, null);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "상품금액", "customer_cost", 120, true, DevExpress.Utils.HorzAlignment.Far, true, false, null);
            }

            SetGridViewDataSource();
        }

        void SetGridViewDataSource()
        {
            DataTable dt = GetGridViewDataSource();
            foreach (DataRow dr in _dtOrder.Rows)
            {
                // A row is copied only when both codes parse to 0. For example, state 0 with
                // bind_order_id 0 is listed, but state 0 with bind_order_id 57 is skipped.
                if (dr["state_cd"] != null && KnUtil.ParseInt32(dr["state_cd"].ToString()) == 0 
                    && dr["bind_order_id"] != null && KnUtil.ParseInt32(dr["bind_order_id"].ToString()) == 0)
                {
                    // ImportRow copies the row's values into dt by column name. Because dt is
                    // already the grid's DataSource, the copies appear without rebinding.
                    dt.ImportRow(dr);
                }
            }
        }

        DataTable GetGridViewDataSource()
        {
            // Reuses the table already bound to the grid. Otherwise it builds one from ObjOrder's
            // schema, binds it, and makes every column writable and nullable so imported rows may
            // hold DBNull values.
            DataTable dt = (DataTable)gridControl.DataSource;
            if (dt == null)
            {
                dt = new DataTable();
                if (dt != null)
                {
                    ObjOrder.MakeTableSchema(ref dt);
                    gridControl.DataSource = dt;
                    foreach (DataColumn dcol in dt.Columns)
                    {
                        dcol.ReadOnly = false;
                        dcol.AllowDBNull = true;
                    }
                }
            }

            return dt;
        }

        void BtnState2_Click(object sender, EventArgs e)
        {
            OrderSave();
        }

        private void OrderSave()
        {
            // At least two rows must be ticked before the time popup opens.
            if (gridView.SelectedRowsCount < 2)
            {
                KnDevexpressFunc.ShowMessage("묶음배송은 2개 이상의 주문을 선택해야 합니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // If the time popup is not closed with OK, nothing is sent and this form stays open.
            int requestTime = 0;
            FormPopupRequestTimeSelect popup = new FormPopupRequestTimeSelect();
            if(popup.ShowDialog() == DialogResult.OK)
            {
                requestTime = popup._requestTime;

                // Selected order_id values 101, 205 and 310 become "101,205,310". The check above
                // guarantees at least two rows, so Aggregate without a seed always has items.
                string orderIdText = gridView.GetSelectedRows().ToList().Select(s => ((DataRowView)gridView.GetRow(s))["order_id"].ToString()).Aggregate((a, b) => a + "," + b);

                // Starts with code 0 and an empty message; SetResult overwrites these from the
                // returned table.
                ObjProcedureResult callResult = new ObjProcedureResult(0, 0, "");
                try
                {
                    var parameters = new Dictionary<string, object>
                    {
{ "@_order_id_split_text", orderIdText },
{ "@_shop_request_time", requestTime }
                    };

                    // Sends the comma-separated order list and the chosen request time to the bind
                    // procedure.
                    DataTable resultTable = ModelDBServer.DbConnect(parameters, ModelDBServer.PROCEDURE.csp_Order_BindOrderChange, true);
                    // A reply with code 0 and a non-empty message keeps the popup open, as does a
                    // failed call. Otherwise the form closes with OK.
                    if (callResult.SetResult(resultTable) == true && callResult.ResultCode == 0 && callResult.ResultMessage.Length > 0)
                    {
                        FormPopupNotify.Show(this, callResult.ResultMessage, "오류", 0, false);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions are passed to AppCore, and the form stays open so the user can
                    // retry.
                    AppCore.DetectException(ex.Message, false, false);
                    return;
                }

                // Setting DialogResult on a modal form closes it and returns OK to the caller.
                DialogResult = DialogResult.OK;
            }
        }

        void GridView_RowClick(object sender, RowClickEventArgs e)
        {
            // Returns only when both conditions hold: a negative focused handle and a sender that
            // is not exactly a GridView.
            if (gridView.FocusedRowHandle < 0 && sender.GetType() != typeof(GridView))
            {
                return;
            }

            try
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Left)
                {
                    // Clicks on the column at visible index 0 are left to the grid; any other cell
                    // toggles the row. Clicking an unselected row's address selects it, and
                    // clicking it again unselects it. Exceptions, including a hit with no column,
                    // are swallowed.
                    GridHitInfo hitInfo = gridView.CalcHitInfo(e.Location);

                    if (gridView.GetSelectedRows().ToList().Where(w => w == e.RowHandle).Count() == 0)
                    {
                        if (hitInfo.Column.VisibleIndex != 0)
                        {
                            gridView.SelectRow(e.RowHandle);
                        }
                    }
                    else
                    {
                        if (hitInfo.Column.VisibleIndex != 0)
                        {
                            gridView.UnselectRow(e.RowHandle);
                        }
                    }

                    // Pads the count to two digits: 3 gives "(03)건 선택", while 123 stays "(123)".
                    LbTitle.Text = "(" + gridView.SelectedRowsCount.ToString().PadLeft(2, '0') + ")건 선택";
                }
            }
            catch (Exception) { }
        }

        void GridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (0 > e.RowHandle && sender.GetType() != typeof(GridView))
            {
                return;
            }

            // Selected rows are blue with white text while this view has focus and light grey
            // otherwise. Unselected rows keep the default look.
            if(gridView.GetSelectedRows().Contains(e.RowHandle) == true)
            {
                if(((GridView)sender).IsFocusedView == true)
                {
                    e.Appearance.BackColor = Color.FromArgb(23,107,209);
                    e.Appearance.ForeColor = Color.White;
                }
                else
                {
                    e.Appearance.BackColor = Color.FromArgb(222,222,222);
                }
            }
        }

        void GridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.RowHandle < 0 && sender.GetType() != typeof(GridView))
            {
                return;
            }

            try
            {
                // Each of the five row values falls back to 0 when null. The text depends on all
                // five, but the background depends only on the current pay type.
                if(e.Column.FieldName == "customer_pay_type_cd")
                {
                    int originalPayType = gridView.GetRowCellValue(e.RowHandle, "original_customer_pay_type_cd") == null ?  0 : KnUtil.ParseInt32(gridView.GetRowCellValue(e.RowHandle, "original_customer_pay_type_cd").ToString());
                    int payType = gridView.GetRowCellValue(e.RowHandle, "customer_pay_type_cd") == null ? 0 : KnUtil.ParseInt32(gridView.GetRowCellValue(e.RowHandle, "customer_pay_type_cd").ToString());
                    int state = gridView.GetRowCellValue(e.RowHandle, "state_cd") == null ? 0 : KnUtil.ParseInt32(gridView.GetRowCellValue(e.RowHandle, "state_cd").ToString());
                    int cash = gridView.GetRowCellValue(e.RowHandle, "customer_pay_cash_amount") == null ? 0 : KnUtil.ParseInt32(gridView.GetRowCellValue(e.RowHandle, "customer_pay_cash_amount").ToString());
                    int card = gridView.GetRowCellValue(e.RowHandle, "customer_pay_card_amount") == null ? 0 : KnUtil.ParseInt32(gridView.GetRowCellValue(e.RowHandle, "customer_pay_card_amount").ToString());

                    e.DisplayText = ObjOrder.GetCustPayTypeStringWithOriginal(originalPayType, payType, state, cash, card);
                    Color backColor = ObjOrder.GetCustPayTypeColor(payType);

                    e.Appearance.BackColor = backColor;
                    e.Appearance.ForeColor = Color.White;
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

        void GridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Unlike the other handlers, this guard uses ||. It skips negative list indexes and
            // any sender that is not exactly a GridView.
            if (e.ListSourceRowIndex < 0 || sender.GetType() != typeof(GridView))
            {
                return;
            }

            try
            {
                if (e.Column.FieldName == "customer_cost")
                {
                    // Parses the cost as an integer and replaces the cell text with the
                    // money-formatted value.
                    e.DisplayText = KnUtil.FormatMoney(KnUtil.ParseInt32(e.Value.ToString()));
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }
    }
}
