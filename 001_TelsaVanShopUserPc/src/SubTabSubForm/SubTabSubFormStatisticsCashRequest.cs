/*
 * Lists cash point payout requests for a chosen date range in a DevExpress grid and lets the user
 * file a new request. The constructor builds the controls, applies fonts, then fills the
 * quick-range combo, sets both date editors to now and defines the grid columns and footer
 * summaries. SearchData sends the two dates as integers to a stored procedure and binds the
 * returned DataTable. It runs from the search button, and after a successful request when the
 * range touches today. Grid events number rows in reverse, outline selected or focused rows in
 * red, and reformat amount, datetime and state cells.
 */
namespace TelsaVan.ShopUserPc.SubTabSubForm
{
  using DevExpress.XtraGrid.Views.Base;
  using DevExpress.XtraGrid.Views.Grid;
  using Lanlabex.Utility;
  using Callalio.PcLibrary;
  using TelsaVan.ShopUserPc.AppMain;
  using TelsaVan.ShopUserPc.FormPopup;
  using TelsaVan.ShopUserPc.Model;
  using TelsaVan.ShopUserPc.Object;
  using TelsaVan.ShopUserPc.Utility;
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Data;
  using System.Drawing;
  using System.Windows.Forms;

  public class SubTabSubFormStatisticsCashRequest : SubTabSubFormBase
  {
    /// <summary>
    /// Created on the first selected or focused cell draw and reused for every later draw.
    /// </summary>
    private Pen _focusPen = null;
    private IContainer components;
    private SaveFileDialog saveFileDialog;
    private GridView gridView;
    private DevExpress.XtraGrid.GridControl gridControl;
    private Controls.ExBorderButton BtnSearch;
    private DevExpress.XtraEditors.DateEdit dateedit_to;
    private DevExpress.XtraEditors.DateEdit dateedit_from;
    private Controls.ExLabel labelControl1;
    private Panel PnTop;
    private Controls.ExBorderButton BtnCashRequest;
    private DevExpress.XtraEditors.ComboBoxEdit CbFastFilterDate;

    public SubTabSubFormStatisticsCashRequest()
    {
      // Must run first: SetFont and InitControl use the controls that InitializeComponent creates.
      this.InitializeComponent();
      this.SetFont();
      this.InitControl();
    }

    private void SetFont()
    {
      DevExpress.XtraEditors.XtraForm c = this;
      KnFontManager.SetControlFont(c);
      KnFontManager.SetControlFont(this.dateedit_to);
      KnFontManager.SetControlFont(this.dateedit_from);
    }

    private void InitControl()
    {
      // Each key is a count of days back from today, read by CbFastFilterDate_SelectedIndexChanged
      // to set the date range.
      KnDevexpressFunc.ComboBoxAddItem(this.CbFastFilterDate, "0", "금일");
      KnDevexpressFunc.ComboBoxAddItem(this.CbFastFilterDate, "1", "전일");
      KnDevexpressFunc.ComboBoxAddItem(this.CbFastFilterDate, "7", "7일");
      KnDevexpressFunc.ComboBoxAddItem(this.CbFastFilterDate, "30", "30일");
      KnDevexpressFunc.ComboBoxSetSelectByKey(this.CbFastFilterDate, "0", true);
      this.dateedit_from.DateTime = DateTime.Now;
      this.dateedit_to.DateTime = DateTime.Now;
      KnDevexpressFunc.GridviewSetMainStyle(this.gridControl, this.Font);
      if (this.gridView != null)
      {
        this.gridView.OptionsSelection.EnableAppearanceHideSelection = true;
        this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
        this.gridView.OptionsSelection.EnableAppearanceFocusedRow = false;
        this.gridView.OptionsCustomization.AllowQuickHideColumns = false;
        this.gridView.FocusRectStyle = DrawFocusRectStyle.None;
        this.gridView.OptionsView.ShowFooter = true;
        this.gridView.OptionsMenu.EnableColumnMenu = false;
        this.gridView.OptionsView.ShowIndicator = true;
        this.gridView.IndicatorWidth = 50;
        this.gridView.RowHeight = 30;
        this.gridView.FooterPanelHeight = 40;
        this.gridView.Appearance.FooterPanel.Font = new Font(this.Font.FontFamily, this.Font.Size + 2f, FontStyle.Bold);

        // The field names must match the columns returned by csp_CashPointRequest_List and the
        // cases in GridView_CustomColumnDisplayText.
        KnDevexpressFunc.GridviewColumnClearAll(this.gridView);
        KnDevexpressFunc.GridviewColumnAdd(this.gridView, "요청일시", "reg_datetime", 160, true, DevExpress.Utils.HorzAlignment.Center, true);
        KnDevexpressFunc.GridviewColumnAdd(this.gridView, "요청금액", "req_cash_point_amount", 160, true, DevExpress.Utils.HorzAlignment.Far, true);
        KnDevexpressFunc.GridviewColumnAdd(this.gridView, "처리상태", "proc_state", 80, true, DevExpress.Utils.HorzAlignment.Center, true);
        KnDevexpressFunc.GridviewColumnAdd(this.gridView, "처리일시", "proc_datetime", 160, true, DevExpress.Utils.HorzAlignment.Center, true);
        KnDevexpressFunc.GridviewColumnAdd(this.gridView, "처리메모", "proc_memo", 200, true, DevExpress.Utils.HorzAlignment.Center, true);
        KnDevexpressFunc.GridviewColumnAdd(this.gridView, "은행명", "account_bank_name", 100, true, DevExpress.Utils.HorzAlignment.Center, true);
        KnDevexpressFunc.GridviewColumnAdd(this.gridView, "계좌번호", "account_num", 160, true, DevExpress.Utils.HorzAlignment.Center, true);
        KnDevexpressFunc.GridviewColumnAdd(this.gridView, "예금주", "account_person_name", 100, true, DevExpress.Utils.HorzAlignment.Center, true);
        KnDevexpressFunc.GridviewColumnAdd(this.gridView, "요청메모", "reg_memo", 200, true, DevExpress.Utils.HorzAlignment.Center, true);
        // With an ascending sort and the reversed indicator numbers, the oldest request is at the
        // top and carries the highest number.
        if (this.gridView.Columns["reg_datetime"] != null)
          this.gridView.Columns["reg_datetime"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
        // The format string has no placeholder, so this footer cell shows only the fixed label,
        // not the max date.
        KnDevexpressFunc.GridviewViewSummaryAdd(this.gridView, "reg_datetime", DevExpress.Data.SummaryItemType.Max, "합계");
        KnDevexpressFunc.GridviewViewSummaryAdd(this.gridView, "req_cash_point_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
      }
    }

    /// <summary>
    /// Does nothing on refresh, so the grid reloads only through SearchData.
    /// </summary>
    public override void RefreshSub()
    {
    }

    private void ButtonSearch_Click(object sender, EventArgs e)
    {
      this.SearchData();
    }

    private void SearchData()
    {
      DataTable reDt = null;
      try
      {
        this.Cursor = Cursors.WaitCursor;
        // Both ends of the range go to the procedure as the integer form from GetIntDateYMD.
        int frdt = KnUtil.GetIntDateYMD(this.dateedit_from.DateTime);
        int todt = KnUtil.GetIntDateYMD(this.dateedit_to.DateTime);
        Dictionary<string, object> paramInfo = new Dictionary<string, object>()
        {
          {"@_fr_dt", frdt }
          ,{"@_to_dt", todt }
        };
        reDt = ModelDBServer.DbConnect(paramInfo, ModelDBServer.PROCEDURE.csp_CashPointRequest_List, true);

        // A null result leaves whatever the grid showed before.
        if (reDt != null)
        {
          this.gridControl.DataSource = reDt;
          this.gridView.BestFitColumns();

          foreach (DataColumn c in reDt.Columns)
          {
            c.ReadOnly = false;
            c.AllowDBNull = true;
          }
        }
      }
      catch (Exception ex)
      {
        // Failures are logged and shown in a dialog, and the finally block always restores the
        // cursor.
        KnLog.writeLog(ex.Message);
        KnDevexpressFunc.ShowMessage(ex.Message, "조회", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      finally
      {
        this.Cursor = Cursors.Default;
      }
    }

    private void GridView_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
    {
      // Only data rows with a handle of zero or more are numbered, so group and header indicators
      // keep their default text.
      if (e.Info.Kind == DevExpress.Utils.Drawing.IndicatorKind.Row && e.RowHandle >= 0)
      {
        e.Info.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        // Counts down from the row count: with 5 rows, handle 0 shows "5" and handle 4 shows "1".
        e.Info.DisplayText = (this.gridView.RowCount - e.RowHandle).ToString();
      }
    }

    private void GridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
    {
      // Returns early only when the handle is negative and the sender is not a plain GridView.
      if (e.RowHandle < 0 && sender.GetType() != typeof(GridView))
        return;

      try
      {
        if (this.gridView.IsRowSelected(e.RowHandle) || this.gridView.FocusedRowHandle == e.RowHandle)
        {
          // Widens the cell 3 px on each side and moves it up 1 px, so adjacent cells' lines join
          // into one band: X=10, Width=100 gives a line from 7 to 113.
          Rectangle r = e.Bounds;
          r.Y -= 1;
          r.X -= 3;
          r.Width += 6;
          r.Height += 1;

          if (_focusPen == null)
            _focusPen = new Pen(Color.FromArgb(229, 43, 44), 1f);

          // 상단 라인
          e.Graphics.DrawLine(_focusPen, new Point(r.X, r.Y), new Point(r.X + r.Width, r.Y));

          // 하단 라인
          e.Graphics.DrawLine(_focusPen, new Point(r.X, r.Y + r.Height), new Point(r.X + r.Width, r.Y + r.Height));
        }
      }
      catch (Exception ex)
      {
        KnLog.writeLog(ex.Message);
      }
    }

    private void GridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
    {
      // Same guard pattern as in CustomDrawCell, but tested on the focused row handle.
      if (this.gridView.FocusedRowHandle < 0 && sender.GetType() != typeof(GridView))
        return;

      try
      {
        string colName = e.Column.FieldName;

        switch (colName)
        {
          case "req_cash_point_amount":
            // Null or empty values show blank; otherwise the value is parsed to an int and shown
            // as money.
            e.DisplayText = e.Value != null && e.Value.ToString().Length > 0  ? KnUtil.FormatMoney(KnUtil.FormatInt32(e.Value.ToString())) : "";
            break;
          case "reg_datetime":
          case "proc_datetime":
            // Values whose text is at least 8 characters are cast to DateTime. Shorter or null
            // values become DateTime.MinValue, which is then shown as blank.
            DateTime dt = e.Value != null && 8 <= e.Value.ToString().Length ? (DateTime)e.Value : DateTime.MinValue;
            e.DisplayText = DateTime.MinValue == dt ? "" : dt.ToString("yyyy-MM-dd HH:mm:ss");
            break;
          case "proc_state":
            // A null or empty state is treated as code 0 before it is mapped to its text.
            int intCnt = e.Value != null && e.Value.ToString().Length > 0 ? KnUtil.FormatInt32(e.Value.ToString()) : 0;
            string cntStr = ObjCashPointRequest.GetStateString(intCnt);
            e.DisplayText = cntStr;
            break;
        }
      }
      catch (Exception ex)
      {
        KnLog.writeLog(ex.Message);
      }
    }

    private void ButtonRequest_Click(object sender, EventArgs e)
    {
      bool isHas = false;
      // All three bit tests must pass: bit 4 of the company flag, bit 64 of the level-1 shop flag
      // and bit 128 of the shop flag. For example, a company flag of 6 passes the first test.
      if ((0 < (AppCore.Instance.AppMainform.ShopConfigAndCallState.company_config_flag & 4))
        && (0 < (AppCore.Instance.AppMainform.ShopConfigAndCallState.my_level_1_company_shop_config_flag & 64))
        && (0 < (AppCore.Instance.AppMainform.ShopConfigAndCallState.company_shop_config_flag & 128)))
      {
        isHas = true;
      }
      if (isHas)
      {
        FormPopupCashRequest frm = new FormPopupCashRequest();
        if (DialogResult.OK == frm.ShowDialog())
        {
          int frdt = KnUtil.GetIntDateYMD(this.dateedit_from.DateTime);
          int todt = KnUtil.GetIntDateYMD(this.dateedit_to.DateTime);
          int nowdt = KnUtil.GetIntDateYMD(DateTime.Now);
          // Reloads only when the from or to date equals today; any other range is left untouched.
          if (frdt == nowdt || todt == nowdt)
            this.SearchData();
        }
      }
      else
      {
        KnDevexpressFunc.ShowMessage("적립금 지급 요청 권한이 없습니다.\n소속 대리점에 문의 바랍니다.", "적립금 지급 요청", MessageBoxButtons.OK, MessageBoxIcon.Stop);
      }
    }

    private void CbFastFilterDate_SelectedIndexChanged(object sender, EventArgs e)
    {
      // The from date is now minus the selected key: "7" gives seven days ago through now, "0"
      // gives today only, and "1" sets both ends to yesterday.
      this.dateedit_from.DateTime = DateTime.Now.AddDays(-KnUtil.ParseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.CbFastFilterDate)));
      if (KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.CbFastFilterDate) == "1")
        this.dateedit_to.DateTime = DateTime.Now.AddDays(-1);
      else
        this.dateedit_to.DateTime = DateTime.Now;
    }

    protected override void Dispose(bool disposing)
    {
      // Only the designer container is disposed here, and the base class handles the rest.
      if (disposing && (components != null))
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout: the top panel docks above the grid and holds the date, combo and button
    /// controls, and the grid fills the rest. This method also attaches every event handler used
    /// above.
    /// </summary>
    private void InitializeComponent()
    {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.BtnSearch = new TelsaVan.ShopUserPc.Controls.ExBorderButton();
            this.dateedit_to = new DevExpress.XtraEditors.DateEdit();
            this.dateedit_from = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.PnTop = new System.Windows.Forms.Panel();
            this.CbFastFilterDate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.BtnCashRequest = new TelsaVan.ShopUserPc.Controls.ExBorderButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateedit_to.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateedit_to.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateedit_from.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateedit_from.Properties)).BeginInit();
            this.PnTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CbFastFilterDate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "xls";
            // 
            // gridView
            // 
            this.gridView.DetailHeight = 379;
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.GridView_CustomDrawRowIndicator);
            this.gridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.GridView_CustomDrawCell);
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.GridView_CustomColumnDisplayText);
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.gridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl.Location = new System.Drawing.Point(0, 65);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(800, 735);
            this.gridControl.TabIndex = 6;
            this.gridControl.TabStop = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // BtnSearch
            // 
            this.BtnSearch.BackColor = System.Drawing.Color.White;
            this.BtnSearch.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnSearch.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSearch.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnSearch.Image = global::TelsaVan.ShopUserPc.Properties.Resources.search_20x20;
            this.BtnSearch.Location = new System.Drawing.Point(211, 8);
            this.BtnSearch.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnSearch.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnSearch.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnSearch.Name = "BtnSearch";
            this.BtnSearch.Size = new System.Drawing.Size(80, 47);
            this.BtnSearch.TabIndex = 2;
            this.BtnSearch.Text = "조회";
            this.BtnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnSearch.UseVisualStyleBackColor = false;
            this.BtnSearch.Click += new System.EventHandler(this.ButtonSearch_Click);
            // 
            // dateedit_to
            // 
            this.dateedit_to.EditValue = null;
            this.dateedit_to.Location = new System.Drawing.Point(85, 33);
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
            this.dateedit_to.Size = new System.Drawing.Size(120, 22);
            this.dateedit_to.TabIndex = 1;
            this.dateedit_to.TabStop = false;
            // 
            // dateedit_from
            // 
            this.dateedit_from.EditValue = null;
            this.dateedit_from.Location = new System.Drawing.Point(85, 9);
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
            this.dateedit_from.Size = new System.Drawing.Size(120, 22);
            this.dateedit_from.TabIndex = 0;
            this.dateedit_from.TabStop = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl1.Location = new System.Drawing.Point(12, 10);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(67, 17);
            this.labelControl1.TabIndex = 119;
            this.labelControl1.Text = "조회기간";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PnTop
            // 
            this.PnTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.PnTop.Controls.Add(this.CbFastFilterDate);
            this.PnTop.Controls.Add(this.BtnCashRequest);
            this.PnTop.Controls.Add(this.BtnSearch);
            this.PnTop.Controls.Add(this.dateedit_to);
            this.PnTop.Controls.Add(this.dateedit_from);
            this.PnTop.Controls.Add(this.labelControl1);
            this.PnTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnTop.Location = new System.Drawing.Point(0, 0);
            this.PnTop.Name = "PnTop";
            this.PnTop.Size = new System.Drawing.Size(800, 65);
            this.PnTop.TabIndex = 5;
            // 
            // CbFastFilterDate
            // 
            this.CbFastFilterDate.Location = new System.Drawing.Point(12, 33);
            this.CbFastFilterDate.Name = "CbFastFilterDate";
            this.CbFastFilterDate.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CbFastFilterDate.Properties.Appearance.Options.UseFont = true;
            this.CbFastFilterDate.Properties.AppearanceDropDown.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CbFastFilterDate.Properties.AppearanceDropDown.Options.UseFont = true;
            this.CbFastFilterDate.Properties.AppearanceItemHighlight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(224)))), ((int)(((byte)(220)))));
            this.CbFastFilterDate.Properties.AppearanceItemHighlight.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CbFastFilterDate.Properties.AppearanceItemHighlight.ForeColor = System.Drawing.Color.Black;
            this.CbFastFilterDate.Properties.AppearanceItemHighlight.Options.UseBackColor = true;
            this.CbFastFilterDate.Properties.AppearanceItemHighlight.Options.UseFont = true;
            this.CbFastFilterDate.Properties.AppearanceItemHighlight.Options.UseForeColor = true;
            this.CbFastFilterDate.Properties.AppearanceItemSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(224)))), ((int)(((byte)(220)))));
            this.CbFastFilterDate.Properties.AppearanceItemSelected.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CbFastFilterDate.Properties.AppearanceItemSelected.ForeColor = System.Drawing.Color.Black;
            this.CbFastFilterDate.Properties.AppearanceItemSelected.Options.UseBackColor = true;
            this.CbFastFilterDate.Properties.AppearanceItemSelected.Options.UseFont = true;
            this.CbFastFilterDate.Properties.AppearanceItemSelected.Options.UseForeColor = true;
            this.CbFastFilterDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CbFastFilterDate.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.CbFastFilterDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.CbFastFilterDate.Size = new System.Drawing.Size(67, 22);
            this.CbFastFilterDate.TabIndex = 324;
            this.CbFastFilterDate.SelectedIndexChanged += new System.EventHandler(this.CbFastFilterDate_SelectedIndexChanged);
            // 
            // BtnCashRequest
            // 
            this.BtnCashRequest.BackColor = System.Drawing.Color.White;
            this.BtnCashRequest.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnCashRequest.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnCashRequest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnCashRequest.Font = new System.Drawing.Font("돋움", 11F);
            this.BtnCashRequest.Image = global::TelsaVan.ShopUserPc.Properties.Resources.cash_request_20x20;
            this.BtnCashRequest.Location = new System.Drawing.Point(297, 8);
            this.BtnCashRequest.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnCashRequest.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnCashRequest.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnCashRequest.Name = "BtnCashRequest";
            this.BtnCashRequest.Size = new System.Drawing.Size(98, 47);
            this.BtnCashRequest.TabIndex = 206;
            this.BtnCashRequest.Text = "지급요청";
            this.BtnCashRequest.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnCashRequest.UseVisualStyleBackColor = false;
            this.BtnCashRequest.Click += new System.EventHandler(this.ButtonRequest_Click);
            // 
            // SubTabSubFormStatisticsCashRequest
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(800, 800);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.PnTop);
            this.Name = "SubTabSubFormStatisticsCashRequest";
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateedit_to.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateedit_to.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateedit_from.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateedit_from.Properties)).EndInit();
            this.PnTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CbFastFilterDate.Properties)).EndInit();
            this.ResumeLayout(false);

    }
  }
}
