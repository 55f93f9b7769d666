/*
 * Shows the payment log of one order in a read-only grid. The constructor stores the order id and
 * builds four fixed columns, then the Shown event calls SearchData, which clears the bound table,
 * runs the order-log procedure for that id and rebinds the returned table. Display handlers then
 * shape what the rows show: reversed row numbers in the indicator, a red line above and below each
 * cell of the selected or focused row, and formatted date and amount text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Callalio.PcLibrary;
using Lanlabex.Utility;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Controls;
using TelsaVan.ShopUserPc.Model;
using TelsaVan.ShopUserPc.Object;
using TelsaVan.ShopUserPc.Utility;

namespace TelsaVan.ShopUserPc.FormPopup
{
    public partial class FormPopupCustomerPayInfo : FormPopupBase
    {
        /// <summary>
        /// Created on first use in GridView_CustomDrawCell and reused by every later cell draw.
        /// </summary>
        Pen _focuspen;

        #region Init function

        /// <summary>
        /// Order whose log is listed; SearchData does nothing while it is zero or negative.
        /// </summary>
        long _orderId;

        public FormPopupCustomerPayInfo(Form parent, long orderId)
        {
            // Must run before SetFont and InitControl, which both work on the controls it creates.
            InitializeComponent();
            
            SetFont();

            if (AppCore.Instance.AppMainform != null)
            {
                Owner = AppCore.Instance.AppMainform;
            }

            KnUtil.SetDlgLocationParentCenter(parent, this);

            // Stored here but first read by SearchData when the form is shown.
            this._orderId = orderId;

            InitControl();
        }

        /// <summary>
        /// 폰트 설정
        /// </summary>
        void SetFont()
        {
            KnFontManager.SetControlFont(this);
        }

        void InitControl()
        {
            KnDevexpressFunc.GridviewSetMainStyle(this.gridControl, this.Font);

            if (null != gridView)
            {
                gridView.OptionsSelection.EnableAppearanceHideSelection = true;
                gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
                gridView.OptionsSelection.EnableAppearanceFocusedRow = false;
                gridView.OptionsCustomization.AllowQuickHideColumns = false;
                gridView.FocusRectStyle = DrawFocusRectStyle.None;
                gridView.OptionsView.ShowFooter = false;
                gridView.OptionsMenu.EnableColumnMenu = false;

                gridView.OptionsView.ShowIndicator = true;
                gridView.IndicatorWidth = 50;
                gridView.RowHeight = 30;
                gridView.FooterPanelHeight = 40;
                gridView.Appearance.FooterPanel.Font = new Font(this.Font.FontFamily, this.Font.Size + 2, FontStyle.Bold);

                // Existing columns are removed first so only the four below stay; each field name
                // must match a column of the table that SearchData binds.
                KnDevexpressFunc.GridviewColumnClearAll(gridView);

                KnDevexpressFunc.GridviewColumnAdd(gridView, "결제일시", "reg_datetime", 160, true, HorzAlignment.Center, true);                
                KnDevexpressFunc.GridviewColumnAdd(gridView, "결제결과", "log_head", 100, true, HorzAlignment.Default, true);                
                KnDevexpressFunc.GridviewColumnAdd(gridView, "결제내용", "log_body", 600, true, HorzAlignment.Default, true);                
                KnDevexpressFunc.GridviewColumnAdd(gridView, "작업자명", "reg_person_name", 160, true, HorzAlignment.Default, true);
            }
        }

        #endregion

        #region Event handler - GridView

        private void GridView_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Only real data rows get a number; the header indicator and negative handles keep
            // their default text.
            if (e.Info.Kind == IndicatorKind.Row && 0 <= e.RowHandle)
            {
                e.Info.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
                // Numbers count down. With 5 rows, handle 0 shows 5 and handle 4 shows 1.
                e.Info.DisplayText = (gridView.RowCount - e.RowHandle).ToString();
            }
        }

        private void GridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.RowHandle < 0 && sender.GetType() != typeof(GridView)) return;

            try
            {
                if (gridView.IsRowSelected(e.RowHandle) == true || gridView.FocusedRowHandle == e.RowHandle)
                {
                    // The cell rectangle grows 3 px on each side and 1 px upward. For bounds
                    // (10,20,100,30) the lines run from (7,19) to (113,19) and from (7,50) to
                    // (113,50).
                    Rectangle r = e.Bounds;
                    r.Y -= 1;
                    r.X -= 3;
                    r.Width += 6;
                    r.Height += 1;

                    if (_focuspen == null) _focuspen = new Pen(Color.FromArgb(229, 43, 44), 1);
                    e.Graphics.DrawLine(_focuspen, new Point(r.X, r.Y), new Point(r.X + r.Width, r.Y));
                    e.Graphics.DrawLine(_focuspen, new Point(r.X, r.Y + r.Height), new Point(r.X + r.Width, r.Y + r.Height));
                }

                if (e.Column.FieldName == "pay_request_type_cd")   
                {
                    // A missing cancel_flag counts as 0. Only the value 2 adds the cancel prefix
                    // below.
                    int cancel_flag = gridView.GetRowCellValue(e.RowHandle, "cancel_flag") != null ? KnUtil.ParseInt32(gridView.GetRowCellValue(e.RowHandle, "cancel_flag").ToString()) : 0;

                    e.DisplayText = ObjOrder.GetCustPayTypeString(e.CellValue != null ? KnUtil.ParseInt32(e.CellValue.ToString()) : 0);
                    if(2 == cancel_flag)
                    {
                        e.DisplayText = "[취소]" + e.DisplayText;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception while drawing is logged, and the cell keeps whatever was already
                // drawn.
                KnLog.writeLog(ex.Message);
            }
        }

        private void GridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        { 
            if (gridView.FocusedRowHandle < 0 && sender.GetType() != typeof(GridView)) return;

            try
            {
                switch (e.Column.FieldName)
                {
                    case "reg_datetime":
                        if (e.Value == null) break;
                        // Values of 8 or more characters are cast to DateTime. A value that is not
                        // a DateTime throws, and the catch below logs it, leaving the default
                        // text.
                        var dt2 = e.Value != null && 8 <= e.Value.ToString().Length ? (DateTime)e.Value : DateTime.MinValue;
                        // Shorter values become DateTime.MinValue and show "-". Other values show
                        // as yyyy-MM-dd HH:mm.
                        e.DisplayText = DateTime.MinValue == dt2 ? "-" : dt2.ToString("yyyy-MM-dd HH:mm");
                        break;
                    case "pay_request_amount":
                        if (e.Value != null) e.DisplayText = KnUtil.FormatMoney(KnUtil.ParseInt32(e.Value.ToString()));
                        break;
                    default: break;
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

        #endregion

        #region Event handler - FormPopupCustomerPayInfo

        private void FormPopupCustomerPayInfo_Shown(object sender, EventArgs e)
        {
            SearchData();
        }

        #endregion

        #region GridControl function - DataSource

        /// <summary>
        /// Returns the table now bound to the grid. If none is bound, it creates an empty table
        /// with the order-log schema, binds it, and makes every column writable and nullable, so
        /// callers never get null.
        /// </summary>
        public DataTable GetGridViewDataSource()
        {
            DataTable dt = (DataTable)gridControl.DataSource;
            if (dt == null)
            {
                dt = new DataTable();
                if (dt != null)
                {
                    ObjOrderLog.MakeTableSchema(ref dt);
                    gridControl.DataSource = dt;

                    foreach (DataColumn dc in dt.Columns)
                    {
                        dc.ReadOnly = false;
                        dc.AllowDBNull = true;
                    }
                }
            }

            return dt;
        }

        /// <summary>
        /// Applies the order-log schema to the returned table, replaces the grid binding, and opens
        /// its columns to edits and nulls the same way as GetGridViewDataSource.
        /// </summary>
        public void SetGridViewDataSource(DataTable dt)
        {
            ObjOrderLog.MakeTableSchema(ref dt);
            gridControl.DataSource = dt;

            foreach (DataColumn dc in dt.Columns)
            {
                dc.ReadOnly = false;
                dc.AllowDBNull = true;
            }
        }

        #endregion

        #region Public function

        public void SearchData()
        {
            try
            {
                if (_orderId <= 0)
                {
                    return;
                }

                this.Cursor = Cursors.WaitCursor;

                // The old rows are cleared before the query, so a failed or null result leaves an
                // empty grid.
                GetGridViewDataSource().Clear();

                Dictionary<string, object> param = new Dictionary<string, object>();
                param.Add("@_order_id", _orderId);                

                // Runs the order-log stored procedure with the order id as its single parameter.
                DataTable dt = ModelDBServer.DbConnect(param, ModelDBServer.PROCEDURE.csp_OrderLog_List, true);
                if (dt != null)
                {
                    SetGridViewDataSource(dt);
                }
            }
            catch (Exception ex)
            {
                // Exceptions go to the app handler instead of the caller, and the finally block
                // restores the cursor in every case.
                AppCore.DetectException(ex.Message, false, false);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        #endregion
    }
}
