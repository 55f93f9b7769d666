/*
 * Shows a shop's customers in a grid and lets the user view, add and edit one customer in a side
 * panel. The search button calls a stored procedure with the chosen date range and date type,
 * binds the returned table to the grid, and then re-applies the text filter and the state filter
 * from the top-bar controls. Clicking a row loads that customer into the shared _objCustomer and
 * fills the side panel. Address searches in a popup write their result back into the same object
 * and recentre an embedded web map. Saving copies the panel fields into the object and stores it.
 * The grid can also be exported to an Excel file, and a separate upload form can be opened.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Controls;
using TelsaVan.ShopUserPc.FormPopup;
using TelsaVan.ShopUserPc.Model;
using TelsaVan.ShopUserPc.Object;
using TelsaVan.ShopUserPc.Properties;
using TelsaVan.ShopUserPc.Utility;
using DevExpress.Export;
using DevExpress.XtraPrinting;
using Lanlabex.Utility;
using Callalio.PcLibrary;

namespace TelsaVan.ShopUserPc.SubTabSubForm
{
    /// <summary>
    /// Tab page built on SubTabSubFormBase. The grid and the side panel share one ObjCustomer
    /// instance, so every load, address pick and save works on the same object.
    /// </summary>
    public class SubTabSubFormStatisticsCustomer : SubTabSubFormBase
    {
        #region :: 멤버 ::

        /// <summary>
        /// Red pen for the focused-row lines. It is created the first time a selected or focused
        /// cell is drawn and then reused for every later cell.
        /// </summary>
        private Pen _focusPen;
        /// <summary>
        /// Address search popup. It is created in InitControl and again in PopupAddressSelect if it
        /// is null, and its selection event feeds AddressSelectEvent.
        /// </summary>
        private FormPopupAdressSelect _dlgPopupAddress;
        /// <summary>
        /// Customer being edited. SetCustomerInfo resets and reloads it, AddressSelectEvent changes
        /// its location fields, and the save handler fills the remaining fields from the panel
        /// before storing it.
        /// </summary>
        private ObjCustomer _objCustomer = new ObjCustomer();

        private System.ComponentModel.IContainer components;
        private Panel PnTop;
        private ExButton BtnExcelDownload;
        private ExBorderButton BtnSearch;
        private DateEdit dateedit_to;
        private DateEdit dateedit_from;
        private SaveFileDialog saveFileDialog;
        private GridControl gridControl;
        private GridView gridView;
        private ComboBoxEdit combo_search_date_type;
        private ComboBoxEdit combo_filter_type;
        private TextEdit textedit_filter_string;
        private ExLabel labelControl22;
        private ExCheckButton ChkState2;
        private ExCheckButton ChkState1;
        private ExBorderButton BtnCustomerAdd;
        private Panel PnCustomerInfo;
        public XtraScrollableControl xtraScrollableControl;
        private TextEdit textedit_customer_num;
        private ExLabel labelControl3;
        private TextEdit textedit_customer_tel_num;
        private ExLabel labelControl5;
        private TextEdit textedit_customer_name;
        private ExLabel labelControl4;
        private ExLabel labelControl2;
        private TextEdit textedit_customer_locate_name;
        private ExLabel labelControl7;
        private ExButton BtnCustomerAddressSearch;
        private TextEdit memoedit_customer_address_memo;
        private TextEdit memoedit_customer_alternative_address;
        private TextEdit memoedit_customer_address;
        private ExLabel labelControl10;
        private ExLabel labelControl9;
        private ExLabel labelControl8;
        private WebBrowser web_map;
        private ExButton BtnCustomerInfoSave;
        private ExButton BtnCustomerInfoClose;
        private ComboBoxEdit combo_customer_state;
        private ExButton BtnExcelUpload;
        private ExButton BtnCustomerKeyWordSearch;
        private ExLabel labelControl1;
        private ExLabel exLabel1;
        private ExLabel exLabel3;
        private TextEdit TbxOrderCountDone;
        private ExLabel exLabel2;

        #endregion

        #region :: 생성자 ::

        /// <summary>
        /// The order matters: controls must exist before fonts are applied, and InitControl fills
        /// combos and grid columns that SetFont has already styled.
        /// </summary>
        public SubTabSubFormStatisticsCustomer()
        {
            InitializeComponent();
            SetFont();
            InitControl();
        }

        /// <summary>
        /// Applies the shared font setting to the form and to each editor that the form-level call
        /// alone may not reach.
        /// </summary>
        private void SetFont()
        {
            KnFontManager.SetControlFont(this);
            KnFontManager.SetControlFont(textedit_filter_string);
            KnFontManager.SetControlFont(combo_filter_type);
            KnFontManager.SetControlFont(combo_search_date_type);
            KnFontManager.SetControlFont(dateedit_to);
            KnFontManager.SetControlFont(dateedit_from);
            KnFontManager.SetControlFont(xtraScrollableControl);
            KnFontManager.SetControlFont(combo_customer_state);
            KnFontManager.SetControlFont(memoedit_customer_address_memo);
            KnFontManager.SetControlFont(memoedit_customer_alternative_address);
            KnFontManager.SetControlFont(memoedit_customer_address);
            KnFontManager.SetControlFont(textedit_customer_locate_name);
            KnFontManager.SetControlFont(textedit_customer_tel_num);
            KnFontManager.SetControlFont(textedit_customer_name);
            KnFontManager.SetControlFont(textedit_customer_num);
        }

        #endregion

        #region :: 컨트롤 이벤트 ::

        /// <summary>
        /// One-time setup. It hooks up the address popup, hides the side panel, fills the two
        /// search combos, sets both dates to today, defines the grid columns, and shows the Excel
        /// export button according to the shop's config flag.
        /// </summary>
        private void InitControl()
        {

            // The popup gets this form as its owner, and its selection event is subscribed once
            // here. PopupAddressSelect subscribes again only when it has to create a new popup.
            _dlgPopupAddress = new FormPopupAdressSelect(this);
            _dlgPopupAddress._addressSelect += AddressSelectEvent;

            // initialize controls
            SetCustomerInfo(0, false);
            
            // Each combo item is a key and a caption. ButtonSearch_Click parses the key of this
            // date-type combo ("0" or "1") into the @_dt_flag parameter.
            KnDevexpressFunc.ComboBoxAddItem(combo_search_date_type, "0", "최종 주문일");
            KnDevexpressFunc.ComboBoxAddItem(combo_search_date_type, "1", "최초 등록일");
            KnDevexpressFunc.ComboBoxSetSelectByKey(combo_search_date_type, "0", true);

            // Keys 0 to 5 pick the branch in SetFilterString: 0 searches every column through the
            // find filter, and 1 to 5 each filter a single column.
            KnDevexpressFunc.ComboBoxAddItem(combo_filter_type, "0", "전체검색");
            KnDevexpressFunc.ComboBoxAddItem(combo_filter_type, "1", "전화번호");
            KnDevexpressFunc.ComboBoxAddItem(combo_filter_type, "2", "주소");
            KnDevexpressFunc.ComboBoxAddItem(combo_filter_type, "3", "상세");
            KnDevexpressFunc.ComboBoxAddItem(combo_filter_type, "4", "고객번호");
            KnDevexpressFunc.ComboBoxAddItem(combo_filter_type, "5", "고객명");
            KnDevexpressFunc.ComboBoxSetSelectByKey(combo_filter_type, "0", true);

            // Both ends start at the current date, so the first search covers today only.
            dateedit_from.DateTime = DateTime.Now;
            dateedit_to.DateTime = DateTime.Now;
            KnDevexpressFunc.GridviewSetMainStyle(gridControl, Font);
            if (null != gridView)
            {
                // The grid keeps row highlighting off and draws its own focus lines in
                // GridView_CustomDrawCell.
                gridView.OptionsSelection.EnableAppearanceHideSelection = true;
                gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
                gridView.OptionsSelection.EnableAppearanceFocusedRow = false;
                gridView.OptionsCustomization.AllowQuickHideColumns = false;
                gridView.FocusRectStyle = DrawFocusRectStyle.None;
                gridView.OptionsView.ShowFooter = false;
                gridView.OptionsMenu.EnableColumnMenu = false;
                // The row indicator is shown 50 px wide so GridView_CustomDrawRowIndicator has
                // room for right-aligned row numbers.
                gridView.OptionsView.ShowIndicator = true;
                gridView.IndicatorWidth = 50;
                gridView.RowHeight = 30;
                gridView.FooterPanelHeight = 40;
                gridView.Appearance.FooterPanel.Font = new Font(Font.FontFamily, Font.Size + 2, FontStyle.Bold);
                // The columns are rebuilt from scratch. Each field name must match a column of the
                // procedure's result table, and SetFilterString and SetFilterCustomerState look up
                // columns by these same names.
                KnDevexpressFunc.GridviewColumnClearAll(gridView);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "전화번호", "tel_num", 140, true, DevExpress.Utils.HorzAlignment.Center, true, false, null);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "고객상태", "state_cd", 100, true, DevExpress.Utils.HorzAlignment.Center, true, false, null);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "배달지명", "locate_name", 250, true, DevExpress.Utils.HorzAlignment.Near, true, false, null);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "지번주소", "locate_address", 250, true, DevExpress.Utils.HorzAlignment.Near, true, false, null);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "도로명주소", "locate_alternative_address", 250, true, DevExpress.Utils.HorzAlignment.Near, true, false, null);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "상세주소", "locate_memo", 150, true, DevExpress.Utils.HorzAlignment.Near, true, false, null);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "X좌표", "locate_crypt_x", 250, true, DevExpress.Utils.HorzAlignment.Near, true, false, null);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "Y좌표", "locate_crypt_y", 250, true, DevExpress.Utils.HorzAlignment.Near, true, false, null);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "등록날짜", "reg_datetime", 150, true, DevExpress.Utils.HorzAlignment.Center, true, false, null);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "수정날짜", "upd_datetime", 150, true, DevExpress.Utils.HorzAlignment.Center, true, false, null);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "고객번호", "customer_num", 100, true, DevExpress.Utils.HorzAlignment.Center, true, false, null);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "고객명", "customer_name", 100, true, DevExpress.Utils.HorzAlignment.Center, true, false, null);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "주문횟수", "order_count_accept", 80, true, DevExpress.Utils.HorzAlignment.Center, true, false, null);
            }
            
            // config에 따른 엑셀출력 권한 확인
            if(!ObjShop.GetShopConfigFlag(AppCore.Instance.GetLoginShopObj().shop_config_flag, ObjShop.SHOP_CONFIG_FLAG.EXPORT_EXCEL))
            {
                BtnExcelDownload.Visible = false;
            }
            else
            {
                BtnExcelDownload.Visible = true;
            }
        }

        /// <summary>
        /// Left empty, so switching to this tab does not reload anything. Data is fetched only when
        /// the search button is clicked.
        /// </summary>
        public override void RefreshSub()
        {
        }

        /// <summary>
        /// Runs the customer list query and binds its result to the grid. Any exception is
        /// swallowed, and the finally block restores the cursor.
        /// </summary>
        private void ButtonSearch_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                // The chosen dates are converted to integers for the procedure's date parameters.
                // The date-type key chooses which customer date the range is applied to.
                int date_from = KnUtil.GetIntDateYMD(dateedit_from.DateTime);
                int date_to = KnUtil.GetIntDateYMD(dateedit_to.DateTime);
                int dt_flag = KnUtil.ParseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(combo_search_date_type));

                Dictionary<string, object> procParams = new Dictionary<string, object>
                {
                    {"@_shop_id", AppCore.Instance.GetLoginUserShopID()},
                    {"@_fr_dt", date_from},
                    {"@_to_dt", date_to},
                    {"@_dt_flag", dt_flag}
                };
                // Returns the result table, or null. On null the grid keeps whatever it showed
                // before.
                var result = ModelDBServer.DbConnect(procParams, ModelDBServer.PROCEDURE.csp_Customer_list2, true);
                if (null != result)
                {
                    gridControl.DataSource = result;
                    gridView.BestFitColumns();
                    // The returned columns are made writable and nullable, so values in the bound
                    // table can be changed or left empty.
                    foreach (DataColumn column in result.Columns)
                    {
                        column.ReadOnly = false;
                        column.AllowDBNull = true;
                    }

                    // Both filters are re-applied after rebinding so the grid matches the current
                    // filter controls.
                    SetFilterString();
                    SetFilterCustomerState();
                }
            }
            catch (Exception)
            {
                // ignored
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Numbers rows in reverse. With RowCount 10, handle 0 shows "10" and handle 9 shows "1".
        /// Group and header indicators (handle below 0) keep their default text.
        /// </summary>
        private void GridView_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.Kind == DevExpress.Utils.Drawing.IndicatorKind.Row && e.RowHandle >= 0)
            {
                e.Info.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                e.Info.DisplayText = (gridView.RowCount - e.RowHandle).ToString(); // 역순으로
            }
        }

        //행 구분선 긋기
        private void GridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Returns early only when the handle is negative and the sender is not a plain
            // GridView. Every other case goes on to the drawing step.
            if (e.RowHandle < 0 && typeof(GridView) != sender.GetType())
                return;

            try
            {
                // For a selected or focused cell, draws one line above it and one below it. The
                // rectangle is widened 3 px on each side so the lines of neighbouring cells join
                // into one bar across the row. For example, bounds X=100,Y=40,W=80,H=30 become
                // X=97,Y=39,W=86,H=31, giving lines at y=39 and y=70 from x=97 to x=183. The
                // default cell content is left to draw as usual.
                if (gridView.IsRowSelected(e.RowHandle) || gridView.FocusedRowHandle == e.RowHandle)
                {
                    Rectangle tempRect = e.Bounds;
                    tempRect.Y -= 1;
                    tempRect.X -= 3;
                    tempRect.Width += 6;
                    tempRect.Height += 1;
                    if (null == _focusPen)
                    {
                        _focusPen = new Pen(Color.FromArgb(229, 43, 44), 1);
                    }
                    e.Graphics.DrawLine(_focusPen, new Point(tempRect.X, tempRect.Y), new Point(tempRect.X + tempRect.Width, tempRect.Y));
                    e.Graphics.DrawLine(_focusPen, new Point(tempRect.X, tempRect.Y + tempRect.Height), new Point(tempRect.X + tempRect.Width, tempRect.Y + tempRect.Height));
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

        /// <summary>
        /// Changes only the displayed text and leaves the bound values as they are. The state code
        /// becomes a state name, date columns become "yyyy-MM-dd HH:mm", and phone numbers are
        /// formatted. Failures are logged and the default text stays.
        /// </summary>
        private void GridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (0 > gridView.FocusedRowHandle && typeof(GridView) != sender.GetType())
                return;
            
            try
            {
                switch (e.Column.FieldName)
                {
                    case "state_cd":
                        if (null != e.Value)
                        {
                            e.DisplayText = ObjCustomer.GetStateString((int)e.Value);
                        }
                        break;
                    case "reg_datetime":
                    case "upd_datetime":
                        if (null != e.Value)
                        {
                            // A value whose text is shorter than 8 characters is treated as no
                            // date and shown as "-". Longer values are cast straight to DateTime.
                            DateTime datetime = null != e.Value && 8 <= e.Value.ToString().Length ? (DateTime)e.Value : DateTime.MinValue;
                            e.DisplayText = DateTime.MinValue == datetime ? "-" : datetime.ToString("yyyy-MM-dd HH:mm");
                        }
                        break;
                    case "tel_num":
                        if(null != e.Value)
                        { 
                            e.DisplayText = KnUtil.FormatTelNumber(e.Value.ToString());
                        }
                        break;
                }
                
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

        /// <summary>
        /// Only a left click opens a customer. The id comes from the row's customer_id field, which
        /// is in the result table but has no visible grid column.
        /// </summary>
        private void GridView_RowClick(object sender, RowClickEventArgs e)
        {
            if (0 > gridView.FocusedRowHandle && typeof(GridView) != sender.GetType())
                return;

            // MouseButtons and the event's button are both cast to int so their values can be
            // compared directly.
            if ((int)MouseButtons.Left == (int)e.Button)
            {
                long customerId = KnUtil.ParseInt64(gridView.GetDataRow(e.RowHandle)["customer_id"].ToString());
                SetCustomerInfo(customerId, true);
            }
        }

        private void ComboFilterType_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetFilterString();
        }

        /// <summary>
        /// When the text is emptied, EditValue is set to null so the editor holds null rather than
        /// an empty string.
        /// </summary>
        private void TexteditFilterString_TextChanged(object sender, EventArgs e)
        {
            if (string.Empty == textedit_filter_string.Text)
            {
                textedit_filter_string.EditValue = null;
            }
        }

        /// <summary>
        /// Enter applies the filter. Escape clears the text and re-applies, which removes every
        /// text filter.
        /// </summary>
        private void TexteditFilterString_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    SetFilterString();
                    break;
                case Keys.Escape:
                    textedit_filter_string.Text = "";
                    textedit_filter_string.EditValue = null;
                    SetFilterString();
                    break;
            }
        }

        private void TexteditFilterString_Leave(object sender, EventArgs e)
        {
            SetFilterString();
        }

        /// <summary>
        /// Rebuilds the text filter from scratch. It first clears the five filterable columns and
        /// the find filter, so switching the filter type never leaves an old filter active. Then,
        /// if there is any text, it applies one filter chosen by the combo key. Key 0 searches all
        /// columns, and keys 1 to 5 set a LIKE '%text%' filter on a single column.
        /// </summary>
        private void SetFilterString()
        {
            int filter_key = KnUtil.ParseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(combo_filter_type));
            string filter_string = textedit_filter_string.Text;
            // Single quotes are doubled so the text stays inside the quoted LIKE literal. For
            // example, O'Neil becomes O''Neil.
            string filter_literal = filter_string.Replace("'", "''");
            
            if (null != gridView.Columns["tel_num"])
            {
                gridView.Columns["tel_num"].ClearFilter();
            }
            if (null != gridView.Columns["locate_address"])
            {
                gridView.Columns["locate_address"].ClearFilter();
            }
            if (null != gridView.Columns["locate_memo"])
            {
                gridView.Columns["locate_memo"].ClearFilter();
            }
            if (null != gridView.Columns["customer_num"])
            {
                gridView.Columns["customer_num"].ClearFilter();
            }
            if (null != gridView.Columns["customer_name"])
            {
                gridView.Columns["customer_name"].ClearFilter();
            }
            // An empty find string removes any find filter left over from key 0.
            gridView.ApplyFindFilter("");
            
            if (string.Empty != filter_string)
            {
                switch (filter_key)
                {
                    case 0:
                        gridView.ApplyFindFilter(filter_string);
                        break;
                    case 1:
                        if (null != gridView.Columns["tel_num"])
                        {
                            // Hyphens are removed from a phone search: "010-1234" becomes LIKE
                            // '%0101234%'. This assumes the tel_num values are stored without
                            // hyphens and only formatted with them for display.
                            gridView.Columns["tel_num"].FilterInfo = 
                                new ColumnFilterInfo("([tel_num] LIKE '%" + filter_literal.Replace("-", "") + "%')");
                        }
                        break;
                    case 2:
                        if (null != gridView.Columns["locate_address"])
                        {
                            gridView.Columns["locate_address"].FilterInfo =
                                new ColumnFilterInfo("([locate_address] LIKE '%" + filter_literal + "%')");
                        }
                        break;
                    case 3:
                        if (null != gridView.Columns["locate_memo"])
                        {
                            gridView.Columns["locate_memo"].FilterInfo =
                                new ColumnFilterInfo("([locate_memo] LIKE '%" + filter_literal + "%')");
                        }
                        break;
                    case 4:
                        if (null != gridView.Columns["customer_num"])
                        {
                            gridView.Columns["customer_num"].FilterInfo =
                                new ColumnFilterInfo("([customer_num] LIKE '%" + filter_literal + "%')");
                        }
                        break;
                    case 5:
                        if (null != gridView.Columns["customer_name"])
                        {
                            gridView.Columns["customer_name"].FilterInfo =
                                new ColumnFilterInfo("([customer_name] LIKE '%" + filter_literal + "%')");
                        }
                        break;
                }
            }
            
        }

        private void CheckState1_CheckedChanged(object sender, EventArgs e)
        {
            SetFilterCustomerState();
        }

        private void CheckState2_CheckedChanged(object sender, EventArgs e)
        {
            SetFilterCustomerState();
        }

        /// <summary>
        /// Builds a comma list of the checked state codes and filters state_cd with it. With both
        /// boxes checked, which is the designer default, the filter is "[state_cd] in (1,2)". With
        /// only ChkState2 checked it is "[state_cd] in (2)".
        /// </summary>
        private void SetFilterCustomerState()
        {
            string state_string = "";
            if(ChkState1.Checked )
            {
                if (0 < state_string.Length)
                {
                    state_string += ",";
                }
                state_string += "1";
            }
            if( ChkState2.Checked )
            {
                if (0 < state_string.Length )
                {
                    state_string += ",";
                }
                state_string += "2";
            }

            try
            {
                Cursor = Cursors.WaitCursor;

                if (gridView.Columns["state_cd"] != null)
                {
                    var filterStr = string.Format("[state_cd] in ({0})", state_string);
                    gridView.Columns["state_cd"].FilterInfo = new ColumnFilterInfo(filterStr);
                }
            }
            catch (Exception)
            {
                // ignored
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the panel empty for a new customer (id 0).
        /// </summary>
        private void ButtonCustomerAdd_Click(object sender, EventArgs e)
        {
            SetCustomerInfo(0, true);
        }

        /// <summary>
        /// Resets _objCustomer and fills the side panel, either from the database when customerId
        /// is above 0 or with empty fields for a new customer. It then points the map at a
        /// coordinate and shows or hides the panel. Any exception is swallowed.
        /// </summary>
        private void SetCustomerInfo(long customerId, bool show)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                double x = 0, y = 0;

                // The shop id is set after the reset, so both loaded customers and new ones belong
                // to the logged-in shop.
                _objCustomer.initObj();
                _objCustomer.shop_id = AppCore.Instance.GetLoginUserShopID();
                
                if (0 < customerId)
                {
                    _objCustomer.LoadFromDB(customerId);

                    // title
                    textedit_customer_num.Text = _objCustomer.customer_num;
                    textedit_customer_name.Text = _objCustomer.customer_name;
                    textedit_customer_tel_num.Text = _objCustomer.tel_num;
                    TbxOrderCountDone.Text = _objCustomer.order_count_accept.ToString();

                    // state
                    combo_customer_state.Properties.Items.Clear();
                    KnDevexpressFunc.ComboBoxAddItem(combo_customer_state, "1", "기존고객");
                    KnDevexpressFunc.ComboBoxAddItem(combo_customer_state, "2", "차단고객");
                    KnDevexpressFunc.ComboBoxSetSelectByKey(combo_customer_state, _objCustomer.state_cd.ToString(), true);

                    // address
                    textedit_customer_locate_name.Text = _objCustomer.locate_name;
                    memoedit_customer_address.Text = _objCustomer.locate_address;
                    memoedit_customer_alternative_address.Text = _objCustomer.locate_alternative_address;
                    memoedit_customer_address_memo.Text = _objCustomer.locate_memo;

                    // address coord
                    if (0 != _objCustomer.locate_crypt_x && 0 != _objCustomer.locate_crypt_y)
                    {
                        x = _objCustomer.locate_crypt_x;
                        y = _objCustomer.locate_crypt_y;
                    }
                    else
                    {
                        if( 0 != AppCore.Instance.GetLoginShopObj().locate_crypt_x && 0 != AppCore.Instance.GetLoginShopObj().locate_crypt_y)
                        {
                            x = AppCore.Instance.GetLoginShopObj().locate_crypt_x;
                            y = AppCore.Instance.GetLoginShopObj().locate_crypt_y;
                        }
                        else if (0 != AppCore.Instance.GetLoginCompanyObj().locate_crypt_x && 0 != AppCore.Instance.GetLoginCompanyObj().locate_crypt_y)
                        {
                            x = AppCore.Instance.GetLoginCompanyObj().locate_crypt_x;
                            y = AppCore.Instance.GetLoginCompanyObj().locate_crypt_y;
                        }
                    }
                }
                else
                {
                    // title
                    textedit_customer_num.Text = "";
                    textedit_customer_name.Text = "";
                    textedit_customer_tel_num.Text = "";
                    TbxOrderCountDone.Text = "";

                    // state
                    combo_customer_state.Properties.Items.Clear();
                    KnDevexpressFunc.ComboBoxAddItem(combo_customer_state, "0", "신규고객");
                    KnDevexpressFunc.ComboBoxSetSelectByKey(combo_customer_state, "0", true);

                    // address
                    textedit_customer_locate_name.Text = "";
                    memoedit_customer_address.Text = "";
                    memoedit_customer_alternative_address.Text = "";
                    memoedit_customer_address_memo.Text = "";

                    // address coord
                    if (show)
                    {
                        if (0 != AppCore.Instance.GetLoginShopObj().locate_crypt_x &&
                            0 != AppCore.Instance.GetLoginShopObj().locate_crypt_y)
                        {
                            x = AppCore.Instance.GetLoginShopObj().locate_crypt_x;
                            y = AppCore.Instance.GetLoginShopObj().locate_crypt_y;
                        }
                        else if (0 != AppCore.Instance.GetLoginCompanyObj().locate_crypt_x &&
                                 0 != AppCore.Instance.GetLoginCompanyObj().locate_crypt_y)
                        {
                            x = AppCore.Instance.GetLoginCompanyObj().locate_crypt_x;
                            y = AppCore.Instance.GetLoginCompanyObj().locate_crypt_y;
                        }
                    }
                }

                // The map page gets lat=y, lng=x and lev=5, plus an mv value taken from the
                // current time. Calls in different seconds therefore produce different URLs. If
                // building the URI throws, the map control is hidden.
                if (0 != x && 0 != y)
                {
                    var webMapUrl = "";
                    try
                    {
                        webMapUrl = string.Format("{0}?{1}={2}&{3}={4}&{5}={6}&mv={7}"
                            , AppCore.Instance.GetWebMapUrl()
                            , "lat", y
                            , "lng", x
                            , "lev", 5
                            , DateTime.Now.ToString("yyyyMMddHHmmss"));

                        web_map.Url = new Uri(webMapUrl);
                    }
                    catch (Exception)
                    {
                        web_map.Visible = false;
                    }
                }

                // Hides any open address popup so it is not left over from the previous customer.
                if (null != _dlgPopupAddress)
                {
                    _dlgPopupAddress.Visible = false;
                }
                PnCustomerInfo.Visible = show;
            }
            catch (Exception)
            {
                // ignored
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Copies the panel fields into _objCustomer and saves it. The coordinates are not read
        /// from any field. They stay as LoadFromDB or AddressSelectEvent left them.
        /// </summary>
        private void ButtonCustomerInfoSave_Click(object sender, EventArgs e)
        {
            _objCustomer.customer_num = textedit_customer_num.Text.Trim();
            _objCustomer.customer_name = textedit_customer_name.Text.Trim();
            // The phone text is trimmed and passed through KnUtil.ParseNormalString before
            // storing.
            _objCustomer.tel_num = KnUtil.ParseNormalString(textedit_customer_tel_num.Text.Trim());
            _objCustomer.order_count_accept = KnUtil.ParseInt32(TbxOrderCountDone.Text.Trim());
            int state = KnUtil.ParseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(combo_customer_state));
            // A state key of 0 or less, such as the new-customer key "0" or an unparsable key, is
            // stored as 1.
            if (0 >= state)
            {
                state = 1;
            }
            _objCustomer.state_cd = state;
            _objCustomer.locate_name = textedit_customer_locate_name.Text.Trim();
            _objCustomer.locate_address = memoedit_customer_address.Text.Trim();
            _objCustomer.locate_alternative_address = memoedit_customer_alternative_address.Text.Trim();
            _objCustomer.locate_memo = memoedit_customer_address_memo.Text.Trim();

            var result = _objCustomer.SaveToDB();
            // A positive ResultCode with a positive ResultValue shows success and closes the
            // panel. A positive code with a ResultValue of 0 or less shows nothing and leaves the
            // panel open. A code of 0 or less shows the server message if there is one, or a
            // generic failure text.
            if (0 < result.ResultCode)
            {
                if (0 < result.ResultValue)
                {
                    KnDevexpressFunc.ShowMessage("저장 하였습니다.", "성공", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    SetCustomerInfo(0, false);
                }
            }
            else
            {
                if (string.Empty != result.ResultMessage)
                {
                    KnDevexpressFunc.ShowMessage(result.ResultMessage, "실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    KnDevexpressFunc.ShowMessage("저장이 실패 하였습니다.", "실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void ButtonCustomerInfoClose_Click(object sender, EventArgs e)
        {
            SetCustomerInfo(0, false);
        }

        /// <summary>
        /// Runs an address search with the location-name text. The keyword button below does the
        /// same with the KEYWORD work type.
        /// </summary>
        private void ButtonCustomerAddressSearch_Click(object sender, EventArgs e)
        {
            PopupAddressSelect(textedit_customer_locate_name.Text.Trim(), ModelWebGeoAPI.WORKTYPE.ADDRESS);
        }

        private void ButtonCustomerKeywordSearch_Click(object sender, EventArgs e)
        {
            PopupAddressSelect(textedit_customer_locate_name.Text.Trim(), ModelWebGeoAPI.WORKTYPE.KEYWORD);
        }

        /// <summary>
        /// Enter runs the address search. Escape empties the field and keeps focus in it for new
        /// input.
        /// </summary>
        private void TexteditCustomerLocateName_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    PopupAddressSelect(textedit_customer_locate_name.Text.Trim(), ModelWebGeoAPI.WORKTYPE.ADDRESS);
                    break;
                case Keys.Escape:
                    textedit_customer_locate_name.Text = "";
                    textedit_customer_locate_name.Focus();
                    textedit_customer_locate_name.SelectAll();
                    break;
            }
        }
        
        /// <summary>
        /// Positions the popup at the screen point of the grid's top-left corner and starts a
        /// search of the given type. The popup is re-created and re-subscribed if it has been set
        /// to null.
        /// </summary>
        private void PopupAddressSelect(string searchText, ModelWebGeoAPI.WORKTYPE workType)
        {
            if (null == _dlgPopupAddress)
            {
                _dlgPopupAddress = new FormPopupAdressSelect(this);
                _dlgPopupAddress._addressSelect += AddressSelectEvent;
            }
            if (null != _dlgPopupAddress)
            {
                Point point = PointToScreen(gridControl.Location);
                _dlgPopupAddress.Location = point;
                _dlgPopupAddress.SearchMap(searchText, workType);
            }
        }

        /// <summary>
        /// Handles the popup result. A chosen address fills the object's name, both addresses and
        /// both coordinates. A cancelled choice (null address) clears them and the memo. The text
        /// boxes are then refreshed, and the map is recentred only when both coordinates are
        /// non-zero.
        /// </summary>
        private void AddressSelectEvent(object sender, EventArgs e)
        {
            if (null == e) return;
            // The EventArgs is cast directly to the popup's SelectedAddressArgs type. The popup is
            // expected to always raise the event with that type.
            var args = (FormPopupAdressSelect.SelectedAddressArgs)e;
            if (null != args._selectedAddress)  // 주소가 선택 되었을때
            {
                _objCustomer.locate_name = args._selectedAddress.name;
                _objCustomer.locate_address = args._selectedAddress.address;
                _objCustomer.locate_alternative_address = args._selectedAddress.road_address;
                _objCustomer.locate_crypt_x = args._selectedAddress.x;
                _objCustomer.locate_crypt_y = args._selectedAddress.y;
            }
            else        // 주소선택이 취소됬을때
            {
                _objCustomer.locate_name = "";
                _objCustomer.locate_address = "";
                _objCustomer.locate_alternative_address = "";
                _objCustomer.locate_memo = "";
                _objCustomer.locate_crypt_x = 0;
                _objCustomer.locate_crypt_y = 0;
            }

            // title
            textedit_customer_locate_name.Text = _objCustomer.locate_name;

            memoedit_customer_address.Text = _objCustomer.locate_address;
            memoedit_customer_alternative_address.Text = _objCustomer.locate_alternative_address;

            // map
            if (0 != _objCustomer.locate_crypt_x && 0 != _objCustomer.locate_crypt_y)
            {
                SetMapCenter(_objCustomer.locate_crypt_x, _objCustomer.locate_crypt_y);
            }
            
        }

        /// <summary>
        /// Calls the page's setCenter script with x then y. It does nothing until the browser has a
        /// loaded document with a body.
        /// </summary>
        private void SetMapCenter(double x, double y)
        {
            if (null != web_map.Document && null != web_map.Document.Body)
            {
                web_map.Document.InvokeScript("setCenter", new object[] { x, y });
            }
        }

        /// <summary>
        /// Exports the grid as it is currently filtered to an .xls file chosen by the user, then
        /// opens the file with its default program. Errors are shown in a message box.
        /// </summary>
        private void ButtonExcelDownload_Click(object sender, EventArgs e)
        {
            saveFileDialog.Title = "엑셀 저장";
            saveFileDialog.DefaultExt = "xls";
            saveFileDialog.Filter = @"Excel files (*.xls)|*.xls";
            
            if (DialogResult.OK == saveFileDialog.ShowDialog())
            {
                var filepath = saveFileDialog.FileName;
                if ("" != filepath)
                {
                    try
                    {
                        // Print auto-width is turned off so exported columns keep their grid
                        // widths and are not squeezed to fit a page.
                        gridView.OptionsPrint.AutoWidth = false;
                        XlsExportOptionsEx options = new XlsExportOptionsEx()
                        {
                            ExportType = ExportType.DataAware,
                            TextExportMode = TextExportMode.Text
                        };
                        // A data-aware export writes raw values, so the state code would appear as
                        // a number. This hook swaps in the state name for each data cell, centres
                        // it, and marks the cell handled so the exporter keeps the new value.
                        options.CustomizeCell += (args) =>
                        {
                            if (args.AreaType == SheetAreaType.DataArea)
                            {
                                if (args.ColumnFieldName == "state_cd")
                                {
                                    int state = KnUtil.ParseInt32(gridView.GetDataRow(args.RowHandle)["state_cd"].ToString());
                                    args.Value = ObjCustomer.GetStateString(state);
                                    args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment()
                                    {
                                        HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center
                                    };
                                    args.Handled = true;
                                }
                            }
                        };

                        gridView.ExportToXls(filepath, options);
                        System.Diagnostics.Process.Start(filepath);

                    }
                    catch (Exception ex)
                    {
                        KnDevexpressFunc.ShowMessage(ex.Message, "파일저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        private void ButtonExcelUpload_Click(object sender, EventArgs e)
        {
            // Looks up an open upload form by its Name, so only one instance exists. An existing
            // one is restored, activated, brought to front and moved again.
            System.Windows.Forms.Form formPopupCustomerExcelUpload = Application.OpenForms["FormPopupCustomerExcelUpload"];

            // Centres the popup using this form's size inside the main window. For example, main
            // X=100 and width 1200 with this width 865 gives 100 + 335/2 = 267, using integer
            // division.
            int locationX = AppCore.Instance.AppMainform.Location.X + (AppCore.Instance.AppMainform.Width - Width) / 2;
            int locationY = AppCore.Instance.AppMainform.Location.Y + (AppCore.Instance.AppMainform.Height - Height) / 2;

            if (null == formPopupCustomerExcelUpload)
            {
                FormPopupCustomerExcelUpload formPopup = new FormPopupCustomerExcelUpload
                {
                    TopMost = true
                };
                // The location is set after Show, so the form's own start position does not
                // override it.
                formPopup.Show();
                formPopup.Location = new Point(locationX, locationY);
            }
            else
            {
                formPopupCustomerExcelUpload.WindowState = FormWindowState.Normal;
                formPopupCustomerExcelUpload.Activate(); //이미 생성되어 있을 경우 WindowState를 Normal로 바꾸고 해당 폼 핸들 가져와서..
                formPopupCustomerExcelUpload.BringToFront(); //popup을 전면으로 가져옴..
                formPopupCustomerExcelUpload.Location = new Point(locationX, locationY);
            }
        }
        #endregion

        #region :: 디자이너 ::

        /// <summary>
        /// Disposes the designer component container before the base class disposes the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The top panel holds the date, filter, state and action controls. The
        /// grid fills the remaining space, and the customer panel is docked right with its fields
        /// inside a scrollable area. Both state check buttons start checked, so the first state
        /// filter includes codes 1 and 2. All event handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.PnTop = new System.Windows.Forms.Panel();
            this.BtnExcelUpload = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.ChkState2 = new TelsaVan.ShopUserPc.Controls.ExCheckButton();
            this.ChkState1 = new TelsaVan.ShopUserPc.Controls.ExCheckButton();
            this.labelControl1 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl22 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.textedit_filter_string = new DevExpress.XtraEditors.TextEdit();
            this.combo_filter_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.combo_search_date_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.BtnCustomerAdd = new TelsaVan.ShopUserPc.Controls.ExBorderButton();
            this.BtnExcelDownload = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.BtnSearch = new TelsaVan.ShopUserPc.Controls.ExBorderButton();
            this.dateedit_to = new DevExpress.XtraEditors.DateEdit();
            this.dateedit_from = new DevExpress.XtraEditors.DateEdit();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PnCustomerInfo = new System.Windows.Forms.Panel();
            this.xtraScrollableControl = new DevExpress.XtraEditors.XtraScrollableControl();
            this.exLabel3 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.TbxOrderCountDone = new DevExpress.XtraEditors.TextEdit();
            this.exLabel2 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.exLabel1 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.BtnCustomerKeyWordSearch = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.combo_customer_state = new DevExpress.XtraEditors.ComboBoxEdit();
            this.web_map = new System.Windows.Forms.WebBrowser();
            this.memoedit_customer_address_memo = new DevExpress.XtraEditors.TextEdit();
            this.memoedit_customer_alternative_address = new DevExpress.XtraEditors.TextEdit();
            this.memoedit_customer_address = new DevExpress.XtraEditors.TextEdit();
            this.BtnCustomerInfoSave = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.BtnCustomerInfoClose = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.labelControl10 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.textedit_customer_locate_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl8 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.textedit_customer_tel_num = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.BtnCustomerAddressSearch = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.labelControl5 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.textedit_customer_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.textedit_customer_num = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl3 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.PnTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_filter_string.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_filter_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_search_date_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateedit_to.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateedit_to.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateedit_from.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateedit_from.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.PnCustomerInfo.SuspendLayout();
            this.xtraScrollableControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbxOrderCountDone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_customer_state.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoedit_customer_address_memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoedit_customer_alternative_address.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoedit_customer_address.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_customer_locate_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_customer_tel_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_customer_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_customer_num.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // PnTop
            // 
            this.PnTop.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.PnTop.Controls.Add(this.BtnExcelUpload);
            this.PnTop.Controls.Add(this.ChkState2);
            this.PnTop.Controls.Add(this.ChkState1);
            this.PnTop.Controls.Add(this.labelControl1);
            this.PnTop.Controls.Add(this.labelControl22);
            this.PnTop.Controls.Add(this.textedit_filter_string);
            this.PnTop.Controls.Add(this.combo_filter_type);
            this.PnTop.Controls.Add(this.combo_search_date_type);
            this.PnTop.Controls.Add(this.BtnCustomerAdd);
            this.PnTop.Controls.Add(this.BtnExcelDownload);
            this.PnTop.Controls.Add(this.BtnSearch);
            this.PnTop.Controls.Add(this.dateedit_to);
            this.PnTop.Controls.Add(this.dateedit_from);
            this.PnTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnTop.Location = new System.Drawing.Point(0, 0);
            this.PnTop.Name = "PnTop";
            this.PnTop.Size = new System.Drawing.Size(865, 63);
            this.PnTop.TabIndex = 5;
            // 
            // BtnExcelUpload
            // 
            this.BtnExcelUpload.BackColor = System.Drawing.Color.FromArgb(117, 117, 117);
            this.BtnExcelUpload.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnExcelUpload.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnExcelUpload.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnExcelUpload.Font = new System.Drawing.Font("돋움", 11F);
            this.BtnExcelUpload.ForeColor = System.Drawing.Color.White;
            this.BtnExcelUpload.Image = global::TelsaVan.ShopUserPc.Properties.Resources.upload_22x22;
            this.BtnExcelUpload.Location = new System.Drawing.Point(670, 8);
            this.BtnExcelUpload.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnExcelUpload.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnExcelUpload.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnExcelUpload.Name = "BtnExcelUpload";
            this.BtnExcelUpload.Size = new System.Drawing.Size(92, 47);
            this.BtnExcelUpload.TabIndex = 302;
            this.BtnExcelUpload.Text = "엑셀\r\n업로드";
            this.BtnExcelUpload.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnExcelUpload.UseVisualStyleBackColor = false;
            this.BtnExcelUpload.Click += new System.EventHandler(this.ButtonExcelUpload_Click);
            // 
            // ChkState2
            // 
            this.ChkState2.AllowFocus = false;
            this.ChkState2.AppearancePressed.ForeColor = System.Drawing.Color.White;
            this.ChkState2.AppearancePressed.Options.UseForeColor = true;
            this.ChkState2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ChkState2.Checked = true;
            this.ChkState2.Location = new System.Drawing.Point(506, 33);
            this.ChkState2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.ChkState2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ChkState2.Margin = new System.Windows.Forms.Padding(0);
            this.ChkState2.Name = "ChkState2";
            this.ChkState2.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ChkState2.Size = new System.Drawing.Size(75, 22);
            this.ChkState2.TabIndex = 7;
            this.ChkState2.TabStop = false;
            this.ChkState2.Text = "차단고객";
            this.ChkState2.CheckedChanged += new System.EventHandler(this.CheckState2_CheckedChanged);
            // 
            // ChkState1
            // 
            this.ChkState1.AllowFocus = false;
            this.ChkState1.AppearancePressed.ForeColor = System.Drawing.Color.White;
            this.ChkState1.AppearancePressed.Options.UseForeColor = true;
            this.ChkState1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ChkState1.Checked = true;
            this.ChkState1.Location = new System.Drawing.Point(506, 8);
            this.ChkState1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.ChkState1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ChkState1.Margin = new System.Windows.Forms.Padding(0);
            this.ChkState1.Name = "ChkState1";
            this.ChkState1.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ChkState1.Size = new System.Drawing.Size(75, 22);
            this.ChkState1.TabIndex = 6;
            this.ChkState1.TabStop = false;
            this.ChkState1.Text = "기존고객";
            this.ChkState1.CheckedChanged += new System.EventHandler(this.CheckState1_CheckedChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl1.IsAutoFontSize = false;
            this.labelControl1.Location = new System.Drawing.Point(12, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(72, 17);
            this.labelControl1.TabIndex = 301;
            this.labelControl1.Text = "조회기간";
            // 
            // labelControl22
            // 
            this.labelControl22.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl22.IsAutoFontSize = false;
            this.labelControl22.Location = new System.Drawing.Point(311, 10);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(72, 17);
            this.labelControl22.TabIndex = 301;
            this.labelControl22.Text = "조건 검색";
            // 
            // textedit_filter_string
            // 
            this.textedit_filter_string.Location = new System.Drawing.Point(383, 32);
            this.textedit_filter_string.Name = "textedit_filter_string";
            this.textedit_filter_string.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textedit_filter_string.Properties.Appearance.Options.UseFont = true;
            this.textedit_filter_string.Properties.AutoHeight = false;
            this.textedit_filter_string.Properties.Mask.EditMask = "\\d?\\d?\\d?-\\d\\d\\d\\d-\\d\\d\\d\\d";
            this.textedit_filter_string.Properties.NullValuePrompt = "입력 후 엔터";
            this.textedit_filter_string.Size = new System.Drawing.Size(120, 23);
            this.textedit_filter_string.TabIndex = 5;
            this.textedit_filter_string.TextChanged += new System.EventHandler(this.TexteditFilterString_TextChanged);
            this.textedit_filter_string.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TexteditFilterString_KeyDown);
            this.textedit_filter_string.Leave += new System.EventHandler(this.TexteditFilterString_Leave);
            // 
            // combo_filter_type
            // 
            this.combo_filter_type.Location = new System.Drawing.Point(383, 8);
            this.combo_filter_type.Name = "combo_filter_type";
            this.combo_filter_type.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.combo_filter_type.Properties.Appearance.Options.UseFont = true;
            this.combo_filter_type.Properties.AppearanceDropDown.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.combo_filter_type.Properties.AppearanceDropDown.Options.UseFont = true;
            this.combo_filter_type.Properties.AppearanceItemHighlight.BackColor = System.Drawing.Color.FromArgb(253, 224, 220);
            this.combo_filter_type.Properties.AppearanceItemHighlight.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.combo_filter_type.Properties.AppearanceItemHighlight.ForeColor = System.Drawing.Color.Black;
            this.combo_filter_type.Properties.AppearanceItemHighlight.Options.UseBackColor = true;
            this.combo_filter_type.Properties.AppearanceItemHighlight.Options.UseFont = true;
            this.combo_filter_type.Properties.AppearanceItemHighlight.Options.UseForeColor = true;
            this.combo_filter_type.Properties.AppearanceItemSelected.BackColor = System.Drawing.Color.FromArgb(253, 224, 220);
            this.combo_filter_type.Properties.AppearanceItemSelected.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.combo_filter_type.Properties.AppearanceItemSelected.ForeColor = System.Drawing.Color.Black;
            this.combo_filter_type.Properties.AppearanceItemSelected.Options.UseBackColor = true;
            this.combo_filter_type.Properties.AppearanceItemSelected.Options.UseFont = true;
            this.combo_filter_type.Properties.AppearanceItemSelected.Options.UseForeColor = true;
            this.combo_filter_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.combo_filter_type.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.combo_filter_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.combo_filter_type.Size = new System.Drawing.Size(120, 22);
            this.combo_filter_type.TabIndex = 4;
            this.combo_filter_type.SelectedIndexChanged += new System.EventHandler(this.ComboFilterType_SelectedIndexChanged);
            // 
            // combo_search_date_type
            // 
            this.combo_search_date_type.Location = new System.Drawing.Point(12, 32);
            this.combo_search_date_type.Name = "combo_search_date_type";
            this.combo_search_date_type.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.combo_search_date_type.Properties.Appearance.Options.UseFont = true;
            this.combo_search_date_type.Properties.AppearanceDropDown.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.combo_search_date_type.Properties.AppearanceDropDown.Options.UseFont = true;
            this.combo_search_date_type.Properties.AppearanceItemHighlight.BackColor = System.Drawing.Color.FromArgb(253, 224, 220);
            this.combo_search_date_type.Properties.AppearanceItemHighlight.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.combo_search_date_type.Properties.AppearanceItemHighlight.ForeColor = System.Drawing.Color.Black;
            this.combo_search_date_type.Properties.AppearanceItemHighlight.Options.UseBackColor = true;
            this.combo_search_date_type.Properties.AppearanceItemHighlight.Options.UseFont = true;
            this.combo_search_date_type.Properties.AppearanceItemHighlight.Options.UseForeColor = true;
            this.combo_search_date_type.Properties.AppearanceItemSelected.BackColor = System.Drawing.Color.FromArgb(253, 224, 220);
            this.combo_search_date_type.Properties.AppearanceItemSelected.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.combo_search_date_type.Properties.AppearanceItemSelected.ForeColor = System.Drawing.Color.Black;
            this.combo_search_date_type.Properties.AppearanceItemSelected.Options.UseBackColor = true;
            this.combo_search_date_type.Properties.AppearanceItemSelected.Options.UseFont = true;
            this.combo_search_date_type.Properties.AppearanceItemSelected.Options.UseForeColor = true;
            this.combo_search_date_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.combo_search_date_type.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.combo_search_date_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.combo_search_date_type.Size = new System.Drawing.Size(102, 22);
            this.combo_search_date_type.TabIndex = 0;
            // 
            // BtnCustomerAdd
            // 
            this.BtnCustomerAdd.BackColor = System.Drawing.Color.White;
            this.BtnCustomerAdd.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnCustomerAdd.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnCustomerAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnCustomerAdd.Font = new System.Drawing.Font("돋움", 11F);
            this.BtnCustomerAdd.Image = global::TelsaVan.ShopUserPc.Properties.Resources.person_plus_20x20;
            this.BtnCustomerAdd.Location = new System.Drawing.Point(584, 8);
            this.BtnCustomerAdd.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnCustomerAdd.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnCustomerAdd.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnCustomerAdd.Name = "BtnCustomerAdd";
            this.BtnCustomerAdd.Size = new System.Drawing.Size(80, 47);
            this.BtnCustomerAdd.TabIndex = 8;
            this.BtnCustomerAdd.Text = "고객\r\n등록";
            this.BtnCustomerAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnCustomerAdd.UseVisualStyleBackColor = false;
            this.BtnCustomerAdd.Click += new System.EventHandler(this.ButtonCustomerAdd_Click);
            // 
            // BtnExcelDownload
            // 
            this.BtnExcelDownload.BackColor = System.Drawing.Color.FromArgb(117, 117, 117);
            this.BtnExcelDownload.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnExcelDownload.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnExcelDownload.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnExcelDownload.Font = new System.Drawing.Font("돋움", 11F);
            this.BtnExcelDownload.ForeColor = System.Drawing.Color.White;
            this.BtnExcelDownload.Image = global::TelsaVan.ShopUserPc.Properties.Resources.print_15x15;
            this.BtnExcelDownload.Location = new System.Drawing.Point(765, 8);
            this.BtnExcelDownload.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnExcelDownload.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnExcelDownload.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnExcelDownload.Name = "BtnExcelDownload";
            this.BtnExcelDownload.Size = new System.Drawing.Size(92, 47);
            this.BtnExcelDownload.TabIndex = 9;
            this.BtnExcelDownload.Text = "엑셀\r\n출력";
            this.BtnExcelDownload.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnExcelDownload.UseVisualStyleBackColor = false;
            this.BtnExcelDownload.Click += new System.EventHandler(this.ButtonExcelDownload_Click);
            // 
            // BtnSearch
            // 
            this.BtnSearch.BackColor = System.Drawing.Color.White;
            this.BtnSearch.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnSearch.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSearch.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnSearch.Image = global::TelsaVan.ShopUserPc.Properties.Resources.search_20x20;
            this.BtnSearch.Location = new System.Drawing.Point(229, 7);
            this.BtnSearch.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnSearch.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnSearch.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnSearch.Name = "BtnSearch";
            this.BtnSearch.Size = new System.Drawing.Size(80, 47);
            this.BtnSearch.TabIndex = 3;
            this.BtnSearch.Text = "조회";
            this.BtnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnSearch.UseVisualStyleBackColor = false;
            this.BtnSearch.Click += new System.EventHandler(this.ButtonSearch_Click);
            // 
            // dateedit_to
            // 
            this.dateedit_to.EditValue = null;
            this.dateedit_to.Location = new System.Drawing.Point(116, 32);
            this.dateedit_to.Name = "dateedit_to";
            this.dateedit_to.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateedit_to.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dateedit_to.Properties.Appearance.Options.UseFont = true;
            this.dateedit_to.Properties.AutoHeight = false;
            this.dateedit_to.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateedit_to.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateedit_to.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dateedit_to.Size = new System.Drawing.Size(110, 22);
            this.dateedit_to.TabIndex = 2;
            this.dateedit_to.TabStop = false;
            // 
            // dateedit_from
            // 
            this.dateedit_from.EditValue = null;
            this.dateedit_from.Location = new System.Drawing.Point(116, 7);
            this.dateedit_from.Name = "dateedit_from";
            this.dateedit_from.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateedit_from.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dateedit_from.Properties.Appearance.Options.UseFont = true;
            this.dateedit_from.Properties.AutoHeight = false;
            this.dateedit_from.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateedit_from.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateedit_from.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dateedit_from.Size = new System.Drawing.Size(110, 22);
            this.dateedit_from.TabIndex = 1;
            this.dateedit_from.TabStop = false;
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "xls";
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.gridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl.Location = new System.Drawing.Point(0, 63);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(461, 477);
            this.gridControl.TabIndex = 6;
            this.gridControl.TabStop = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.DetailHeight = 379;
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.GridView_RowClick);
            this.gridView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.GridView_CustomDrawRowIndicator);
            this.gridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.GridView_CustomDrawCell);
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.GridView_CustomColumnDisplayText);
            // 
            // PnCustomerInfo
            // 
            this.PnCustomerInfo.BackColor = System.Drawing.Color.White;
            this.PnCustomerInfo.Controls.Add(this.xtraScrollableControl);
            this.PnCustomerInfo.Dock = System.Windows.Forms.DockStyle.Right;
            this.PnCustomerInfo.Location = new System.Drawing.Point(461, 63);
            this.PnCustomerInfo.Name = "PnCustomerInfo";
            this.PnCustomerInfo.Size = new System.Drawing.Size(404, 477);
            this.PnCustomerInfo.TabIndex = 7;
            // 
            // xtraScrollableControl
            // 
            this.xtraScrollableControl.AlwaysScrollActiveControlIntoView = false;
            this.xtraScrollableControl.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.xtraScrollableControl.Appearance.Options.UseBackColor = true;
            this.xtraScrollableControl.Controls.Add(this.exLabel3);
            this.xtraScrollableControl.Controls.Add(this.TbxOrderCountDone);
            this.xtraScrollableControl.Controls.Add(this.exLabel2);
            this.xtraScrollableControl.Controls.Add(this.exLabel1);
            this.xtraScrollableControl.Controls.Add(this.BtnCustomerKeyWordSearch);
            this.xtraScrollableControl.Controls.Add(this.combo_customer_state);
            this.xtraScrollableControl.Controls.Add(this.web_map);
            this.xtraScrollableControl.Controls.Add(this.memoedit_customer_address_memo);
            this.xtraScrollableControl.Controls.Add(this.memoedit_customer_alternative_address);
            this.xtraScrollableControl.Controls.Add(this.memoedit_customer_address);
            this.xtraScrollableControl.Controls.Add(this.BtnCustomerInfoSave);
            this.xtraScrollableControl.Controls.Add(this.BtnCustomerInfoClose);
            this.xtraScrollableControl.Controls.Add(this.labelControl10);
            this.xtraScrollableControl.Controls.Add(this.textedit_customer_locate_name);
            this.xtraScrollableControl.Controls.Add(this.labelControl9);
            this.xtraScrollableControl.Controls.Add(this.labelControl8);
            this.xtraScrollableControl.Controls.Add(this.textedit_customer_tel_num);
            this.xtraScrollableControl.Controls.Add(this.labelControl7);
            this.xtraScrollableControl.Controls.Add(this.BtnCustomerAddressSearch);
            this.xtraScrollableControl.Controls.Add(this.labelControl5);
            this.xtraScrollableControl.Controls.Add(this.textedit_customer_name);
            this.xtraScrollableControl.Controls.Add(this.labelControl4);
            this.xtraScrollableControl.Controls.Add(this.textedit_customer_num);
            this.xtraScrollableControl.Controls.Add(this.labelControl2);
            this.xtraScrollableControl.Controls.Add(this.labelControl3);
            this.xtraScrollableControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.xtraScrollableControl.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl.Name = "xtraScrollableControl";
            this.xtraScrollableControl.Size = new System.Drawing.Size(404, 477);
            this.xtraScrollableControl.TabIndex = 8;
            // 
            // exLabel3
            // 
            this.exLabel3.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.exLabel3.IsAutoFontSize = false;
            this.exLabel3.Location = new System.Drawing.Point(371, 104);
            this.exLabel3.Name = "exLabel3";
            this.exLabel3.Size = new System.Drawing.Size(21, 17);
            this.exLabel3.TabIndex = 249;
            this.exLabel3.Text = "건";
            // 
            // TbxOrderCountDone
            // 
            this.TbxOrderCountDone.Location = new System.Drawing.Point(299, 102);
            this.TbxOrderCountDone.Name = "TbxOrderCountDone";
            this.TbxOrderCountDone.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.TbxOrderCountDone.Properties.Appearance.Options.UseFont = true;
            this.TbxOrderCountDone.Properties.AutoHeight = false;
            this.TbxOrderCountDone.Properties.Mask.EditMask = "\\d?\\d?\\d?-\\d\\d\\d\\d-\\d\\d\\d\\d";
            this.TbxOrderCountDone.Size = new System.Drawing.Size(66, 23);
            this.TbxOrderCountDone.TabIndex = 3;
            // 
            // exLabel2
            // 
            this.exLabel2.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.exLabel2.IsAutoFontSize = false;
            this.exLabel2.Location = new System.Drawing.Point(234, 104);
            this.exLabel2.Name = "exLabel2";
            this.exLabel2.Size = new System.Drawing.Size(72, 17);
            this.exLabel2.TabIndex = 247;
            this.exLabel2.Text = "주문횟수";
            // 
            // exLabel1
            // 
            this.exLabel1.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.exLabel1.Image = global::TelsaVan.ShopUserPc.Properties.Resources.person_plus_24x24;
            this.exLabel1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.exLabel1.IsAutoFontSize = false;
            this.exLabel1.Location = new System.Drawing.Point(6, 13);
            this.exLabel1.Name = "exLabel1";
            this.exLabel1.Size = new System.Drawing.Size(105, 17);
            this.exLabel1.TabIndex = 246;
            this.exLabel1.Text = "고객등록";
            this.exLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // BtnCustomerKeyWordSearch
            // 
            this.BtnCustomerKeyWordSearch.BackColor = System.Drawing.Color.FromArgb(117, 117, 117);
            this.BtnCustomerKeyWordSearch.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnCustomerKeyWordSearch.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnCustomerKeyWordSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnCustomerKeyWordSearch.Font = new System.Drawing.Font("돋움", 11F);
            this.BtnCustomerKeyWordSearch.ForeColor = System.Drawing.Color.White;
            this.BtnCustomerKeyWordSearch.Location = new System.Drawing.Point(310, 138);
            this.BtnCustomerKeyWordSearch.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnCustomerKeyWordSearch.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnCustomerKeyWordSearch.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnCustomerKeyWordSearch.Name = "BtnCustomerKeyWordSearch";
            this.BtnCustomerKeyWordSearch.Size = new System.Drawing.Size(78, 24);
            this.BtnCustomerKeyWordSearch.TabIndex = 9;
            this.BtnCustomerKeyWordSearch.Text = "건물검색";
            this.BtnCustomerKeyWordSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnCustomerKeyWordSearch.UseVisualStyleBackColor = false;
            this.BtnCustomerKeyWordSearch.Click += new System.EventHandler(this.ButtonCustomerKeywordSearch_Click);
            // 
            // combo_customer_state
            // 
            this.combo_customer_state.Location = new System.Drawing.Point(299, 72);
            this.combo_customer_state.Name = "combo_customer_state";
            this.combo_customer_state.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.combo_customer_state.Properties.Appearance.Options.UseFont = true;
            this.combo_customer_state.Properties.AppearanceDropDown.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.combo_customer_state.Properties.AppearanceDropDown.Options.UseFont = true;
            this.combo_customer_state.Properties.AppearanceItemHighlight.BackColor = System.Drawing.Color.FromArgb(253, 224, 220);
            this.combo_customer_state.Properties.AppearanceItemHighlight.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.combo_customer_state.Properties.AppearanceItemHighlight.ForeColor = System.Drawing.Color.Black;
            this.combo_customer_state.Properties.AppearanceItemHighlight.Options.UseBackColor = true;
            this.combo_customer_state.Properties.AppearanceItemHighlight.Options.UseFont = true;
            this.combo_customer_state.Properties.AppearanceItemHighlight.Options.UseForeColor = true;
            this.combo_customer_state.Properties.AppearanceItemSelected.BackColor = System.Drawing.Color.FromArgb(253, 224, 220);
            this.combo_customer_state.Properties.AppearanceItemSelected.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.combo_customer_state.Properties.AppearanceItemSelected.ForeColor = System.Drawing.Color.Black;
            this.combo_customer_state.Properties.AppearanceItemSelected.Options.UseBackColor = true;
            this.combo_customer_state.Properties.AppearanceItemSelected.Options.UseFont = true;
            this.combo_customer_state.Properties.AppearanceItemSelected.Options.UseForeColor = true;
            this.combo_customer_state.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.combo_customer_state.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.combo_customer_state.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.combo_customer_state.Size = new System.Drawing.Size(89, 22);
            this.combo_customer_state.TabIndex = 243;
            // 
            // web_map
            // 
            this.web_map.AccessibleDescription = "";
            this.web_map.IsWebBrowserContextMenuEnabled = false;
            this.web_map.Location = new System.Drawing.Point(9, 255);
            this.web_map.MinimumSize = new System.Drawing.Size(20, 20);
            this.web_map.Name = "web_map";
            this.web_map.ScrollBarsEnabled = false;
            this.web_map.Size = new System.Drawing.Size(379, 175);
            this.web_map.TabIndex = 242;
            this.web_map.TabStop = false;
            this.web_map.Url = new System.Uri("", System.UriKind.Relative);
            this.web_map.WebBrowserShortcutsEnabled = false;
            // 
            // memoedit_customer_address_memo
            // 
            this.memoedit_customer_address_memo.Location = new System.Drawing.Point(99, 226);
            this.memoedit_customer_address_memo.Name = "memoedit_customer_address_memo";
            this.memoedit_customer_address_memo.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.memoedit_customer_address_memo.Properties.Appearance.Options.UseFont = true;
            this.memoedit_customer_address_memo.Size = new System.Drawing.Size(289, 22);
            this.memoedit_customer_address_memo.TabIndex = 11;
            // 
            // memoedit_customer_alternative_address
            // 
            this.memoedit_customer_alternative_address.Location = new System.Drawing.Point(99, 197);
            this.memoedit_customer_alternative_address.Name = "memoedit_customer_alternative_address";
            this.memoedit_customer_alternative_address.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.memoedit_customer_alternative_address.Properties.Appearance.Options.UseFont = true;
            this.memoedit_customer_alternative_address.Size = new System.Drawing.Size(289, 22);
            this.memoedit_customer_alternative_address.TabIndex = 10;
            // 
            // memoedit_customer_address
            // 
            this.memoedit_customer_address.Location = new System.Drawing.Point(99, 168);
            this.memoedit_customer_address.Name = "memoedit_customer_address";
            this.memoedit_customer_address.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.memoedit_customer_address.Properties.Appearance.Options.UseFont = true;
            this.memoedit_customer_address.Size = new System.Drawing.Size(289, 22);
            this.memoedit_customer_address.TabIndex = 9;
            // 
            // BtnCustomerInfoSave
            // 
            this.BtnCustomerInfoSave.BackColor = System.Drawing.Color.FromArgb(221, 25, 29);
            this.BtnCustomerInfoSave.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnCustomerInfoSave.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnCustomerInfoSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnCustomerInfoSave.Font = new System.Drawing.Font("돋움", 11F);
            this.BtnCustomerInfoSave.ForeColor = System.Drawing.Color.White;
            this.BtnCustomerInfoSave.Location = new System.Drawing.Point(215, 436);
            this.BtnCustomerInfoSave.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnCustomerInfoSave.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnCustomerInfoSave.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnCustomerInfoSave.Name = "BtnCustomerInfoSave";
            this.BtnCustomerInfoSave.Size = new System.Drawing.Size(150, 30);
            this.BtnCustomerInfoSave.TabIndex = 12;
            this.BtnCustomerInfoSave.Text = "저장";
            this.BtnCustomerInfoSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnCustomerInfoSave.UseVisualStyleBackColor = false;
            this.BtnCustomerInfoSave.Click += new System.EventHandler(this.ButtonCustomerInfoSave_Click);
            // 
            // BtnCustomerInfoClose
            // 
            this.BtnCustomerInfoClose.BackColor = System.Drawing.Color.FromArgb(117, 117, 117);
            this.BtnCustomerInfoClose.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnCustomerInfoClose.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnCustomerInfoClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnCustomerInfoClose.Font = new System.Drawing.Font("돋움", 11F);
            this.BtnCustomerInfoClose.ForeColor = System.Drawing.Color.White;
            this.BtnCustomerInfoClose.Location = new System.Drawing.Point(59, 436);
            this.BtnCustomerInfoClose.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnCustomerInfoClose.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnCustomerInfoClose.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnCustomerInfoClose.Name = "BtnCustomerInfoClose";
            this.BtnCustomerInfoClose.Size = new System.Drawing.Size(150, 30);
            this.BtnCustomerInfoClose.TabIndex = 13;
            this.BtnCustomerInfoClose.Text = "닫기";
            this.BtnCustomerInfoClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnCustomerInfoClose.UseVisualStyleBackColor = false;
            this.BtnCustomerInfoClose.Click += new System.EventHandler(this.ButtonCustomerInfoClose_Click);
            // 
            // labelControl10
            // 
            this.labelControl10.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl10.IsAutoFontSize = false;
            this.labelControl10.Location = new System.Drawing.Point(6, 227);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(67, 17);
            this.labelControl10.TabIndex = 235;
            this.labelControl10.Text = "상세주소";
            // 
            // textedit_customer_locate_name
            // 
            this.textedit_customer_locate_name.Location = new System.Drawing.Point(99, 139);
            this.textedit_customer_locate_name.Name = "textedit_customer_locate_name";
            this.textedit_customer_locate_name.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textedit_customer_locate_name.Properties.Appearance.Options.UseFont = true;
            this.textedit_customer_locate_name.Properties.AutoHeight = false;
            this.textedit_customer_locate_name.Properties.Mask.EditMask = "\\d?\\d?\\d?-\\d\\d\\d\\d-\\d\\d\\d\\d";
            this.textedit_customer_locate_name.Size = new System.Drawing.Size(121, 23);
            this.textedit_customer_locate_name.TabIndex = 7;
            this.textedit_customer_locate_name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TexteditCustomerLocateName_KeyDown);
            // 
            // labelControl9
            // 
            this.labelControl9.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl9.IsAutoFontSize = false;
            this.labelControl9.Location = new System.Drawing.Point(6, 198);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(87, 17);
            this.labelControl9.TabIndex = 235;
            this.labelControl9.Text = "도로명주소";
            // 
            // labelControl8
            // 
            this.labelControl8.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl8.IsAutoFontSize = false;
            this.labelControl8.Location = new System.Drawing.Point(6, 169);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(70, 17);
            this.labelControl8.TabIndex = 235;
            this.labelControl8.Text = "지번주소";
            // 
            // textedit_customer_tel_num
            // 
            this.textedit_customer_tel_num.Location = new System.Drawing.Point(99, 101);
            this.textedit_customer_tel_num.Name = "textedit_customer_tel_num";
            this.textedit_customer_tel_num.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textedit_customer_tel_num.Properties.Appearance.Options.UseFont = true;
            this.textedit_customer_tel_num.Properties.AutoHeight = false;
            this.textedit_customer_tel_num.Properties.Mask.EditMask = "\\d?\\d?\\d?-\\d\\d\\d\\d-\\d\\d\\d\\d";
            this.textedit_customer_tel_num.Size = new System.Drawing.Size(129, 23);
            this.textedit_customer_tel_num.TabIndex = 2;
            // 
            // labelControl7
            // 
            this.labelControl7.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl7.IsAutoFontSize = false;
            this.labelControl7.Location = new System.Drawing.Point(6, 141);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(67, 17);
            this.labelControl7.TabIndex = 235;
            this.labelControl7.Text = "배달지명";
            // 
            // BtnCustomerAddressSearch
            // 
            this.BtnCustomerAddressSearch.BackColor = System.Drawing.Color.FromArgb(117, 117, 117);
            this.BtnCustomerAddressSearch.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnCustomerAddressSearch.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnCustomerAddressSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnCustomerAddressSearch.Font = new System.Drawing.Font("돋움", 11F);
            this.BtnCustomerAddressSearch.ForeColor = System.Drawing.Color.White;
            this.BtnCustomerAddressSearch.Location = new System.Drawing.Point(226, 138);
            this.BtnCustomerAddressSearch.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnCustomerAddressSearch.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnCustomerAddressSearch.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnCustomerAddressSearch.Name = "BtnCustomerAddressSearch";
            this.BtnCustomerAddressSearch.Size = new System.Drawing.Size(78, 24);
            this.BtnCustomerAddressSearch.TabIndex = 8;
            this.BtnCustomerAddressSearch.Text = "주소검색";
            this.BtnCustomerAddressSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnCustomerAddressSearch.UseVisualStyleBackColor = false;
            this.BtnCustomerAddressSearch.Click += new System.EventHandler(this.ButtonCustomerAddressSearch_Click);
            // 
            // labelControl5
            // 
            this.labelControl5.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl5.IsAutoFontSize = false;
            this.labelControl5.Location = new System.Drawing.Point(234, 75);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(72, 17);
            this.labelControl5.TabIndex = 235;
            this.labelControl5.Text = "고객상태";
            // 
            // textedit_customer_name
            // 
            this.textedit_customer_name.Location = new System.Drawing.Point(99, 43);
            this.textedit_customer_name.Name = "textedit_customer_name";
            this.textedit_customer_name.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textedit_customer_name.Properties.Appearance.Options.UseFont = true;
            this.textedit_customer_name.Properties.AutoHeight = false;
            this.textedit_customer_name.Properties.Mask.EditMask = "\\d?\\d?\\d?-\\d\\d\\d\\d-\\d\\d\\d\\d";
            this.textedit_customer_name.Size = new System.Drawing.Size(129, 23);
            this.textedit_customer_name.TabIndex = 0;
            // 
            // labelControl4
            // 
            this.labelControl4.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl4.IsAutoFontSize = false;
            this.labelControl4.Location = new System.Drawing.Point(6, 103);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(67, 17);
            this.labelControl4.TabIndex = 235;
            this.labelControl4.Text = "전화번호";
            // 
            // textedit_customer_num
            // 
            this.textedit_customer_num.Location = new System.Drawing.Point(99, 72);
            this.textedit_customer_num.Name = "textedit_customer_num";
            this.textedit_customer_num.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textedit_customer_num.Properties.Appearance.Options.UseFont = true;
            this.textedit_customer_num.Properties.AutoHeight = false;
            this.textedit_customer_num.Properties.Mask.EditMask = "\\d?\\d?\\d?-\\d\\d\\d\\d-\\d\\d\\d\\d";
            this.textedit_customer_num.Size = new System.Drawing.Size(129, 23);
            this.textedit_customer_num.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl2.IsAutoFontSize = false;
            this.labelControl2.Location = new System.Drawing.Point(6, 45);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(52, 17);
            this.labelControl2.TabIndex = 235;
            this.labelControl2.Text = "고객명";
            // 
            // labelControl3
            // 
            this.labelControl3.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl3.IsAutoFontSize = false;
            this.labelControl3.Location = new System.Drawing.Point(6, 74);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(67, 17);
            this.labelControl3.TabIndex = 235;
            this.labelControl3.Text = "고객번호";
            // 
            // SubTabSubFormStatisticsCustomer
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(865, 540);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.PnCustomerInfo);
            this.Controls.Add(this.PnTop);
            this.Name = "SubTabSubFormStatisticsCustomer";
            this.PnTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textedit_filter_string.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_filter_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_search_date_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateedit_to.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateedit_to.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateedit_from.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateedit_from.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.PnCustomerInfo.ResumeLayout(false);
            this.xtraScrollableControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TbxOrderCountDone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_customer_state.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoedit_customer_address_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoedit_customer_alternative_address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoedit_customer_address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_customer_locate_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_customer_tel_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_customer_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_customer_num.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
