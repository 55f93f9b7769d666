using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Controls;
using TelsaVan.ShopUserPc.Model;
using TelsaVan.ShopUserPc.Object;
using TelsaVan.ShopUserPc.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TelsaVan.ShopUserPc.SubTabSubForm
{
    /// <summary>
    /// Lists the shop's notices, marks unread ones, and shows a clicked notice in the side panel.
    /// </summary>
    public class SubTabSubFormMessageNotice : SubTabSubFormBase
    {
        /// <summary>
        /// One ObjNotice is reused for every notice. It holds the last notice opened until InitObj
        /// resets it.
        /// </summary>
        private ObjNotice _objNotice = new ObjNotice();
        #region [Field 효과 처리]
        private Pen _focusPen;
        private Font _fontGridBold;
        #endregion

        #region [생성자 및 초기화]
        public SubTabSubFormMessageNotice()
        {
            InitializeComponent();

            this.SetFont();
            this.InitControl();
        }

        /// <summary>
        /// 폼에서 사용되는 폰트를 일괄 적용한다.
        /// </summary>
        private void SetFont()
        {
            KnFontManager.SetControlFont(this);

            KnFontManager.SetControlFont(this.textedit_reg_datetime);
            KnFontManager.SetControlFont(this.memoedit_notice_body);
            KnFontManager.SetControlFont(this.textedit_notice_head);
            KnFontManager.SetControlFont(this.textedit_reg_user_name);
            KnFontManager.SetControlFont(this.textedit_company_name);
            KnFontManager.SetControlFont(this.xtraScrollableControl);
        }


        private void InitControl()
        {
            // Starts with empty fields and the detail panel hidden until a row is clicked.
            SetNoticeInfo(0, false);

            // The bold font is built from this.Font as it is at this moment. SetFont must run
            // first, or the bold font will not match the regular rows.
            _fontGridBold = new Font(this.Font, FontStyle.Bold);

            Lanlabex.Utility.KnDevexpressFunc.GridviewSetMainStyle(gridControl, this.Font);

            if (gridView != null)
            {
                gridView.OptionsSelection.EnableAppearanceHideSelection = true;
                gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
                gridView.OptionsSelection.EnableAppearanceFocusedRow = false;
                gridView.OptionsCustomization.AllowQuickHideColumns = false;
                gridView.FocusRectStyle = DrawFocusRectStyle.None;
                gridView.OptionsView.ShowFooter = false;
                gridView.OptionsMenu.EnableColumnMenu = false;
                gridView.OptionsView.ShowIndicator = true;
                gridView.IndicatorWidth = 80;
                gridView.RowHeight = 30;

                Lanlabex.Utility.KnDevexpressFunc.GridviewColumnClearAll(gridView);
                Lanlabex.Utility.KnDevexpressFunc.GridviewColumnAdd(gridView, "NID", "nid", 60, false, HorzAlignment.Center, true, false);
                Lanlabex.Utility.KnDevexpressFunc.GridviewColumnAdd(gridView, "제목", "notice_head", 450, true, HorzAlignment.Near, true, false);
                Lanlabex.Utility.KnDevexpressFunc.GridviewColumnAdd(gridView, "작성대리점", "company_name", 150, true, HorzAlignment.Near, true, false);
                Lanlabex.Utility.KnDevexpressFunc.GridviewColumnAdd(gridView, "작성자", "reg_user_name", 100, true, HorzAlignment.Near, true, false);
                Lanlabex.Utility.KnDevexpressFunc.GridviewColumnAdd(gridView, "작성일", "reg_datetime", 100, true, HorzAlignment.Center, true, false);
            }
        }
        #endregion

        #region [상속 메소드]
        /// <summary>
        /// SubForm에 Refresh를 요청한다.
        /// </summary>
        public override void RefreshSub()
        {
            //데이터 검색
            SearchData();

            //공지사항 내용 초기화
            SetNoticeInfo(0, false);
        }
        #endregion       

        #region [공지사항]
        /// <summary>
        /// 공지사항 목록을 검색한다.
        /// </summary>
        private void SearchData()
        {
            Dictionary<string, object> dicParam = new Dictionary<string, object>();

            try
            {
                this.Cursor = Cursors.WaitCursor;

                // The old rows are cleared before the query. If the query fails or returns null,
                // the grid shows an empty list and not stale notices. Errors are swallowed here.
                GetGridViewDataSource().Clear();

                dicParam.Add("@_shop_id", AppCore.Instance.GetLoginUserShopID());

                DataTable dt = ModelDBServer.DbConnect(dicParam, ModelDBServer.PROCEDURE.csp_Notice_List3, true);

                if (dt != null)
                {
                    gridControl.DataSource = dt;
                    gridView.BestFitColumns();

                    foreach (DataColumn dc in dt.Columns)
                    {
                        // Tables from the database may come with read-only or non-null columns.
                        // These are opened up so the row click can write is_read into the row.
                        dc.ReadOnly = false;
                        dc.AllowDBNull = true;
                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 화면에 보여지는 공지사항 Table을 반환한다.
        /// </summary>
        /// <returns>화면에 보여지는 공지사항 Table</returns>
        private DataTable GetGridViewDataSource()
        {
            // If nothing is bound yet, an empty table with the notice schema is bound. This way
            // Clear and row access always have a table to work on.
            DataTable dt = (DataTable)gridControl.DataSource;

            if (dt == null)
            {
                dt = new DataTable();
                if (dt != null)
                {
                    ObjNotice.MakeTableSchema(ref dt);

                    gridControl.DataSource = dt;

                    foreach (DataColumn dc in dt.Columns)
                    {
                        // Same rule as for the queried table, so the empty schema table also takes
                        // local edits.
                        dc.ReadOnly = false;
                        dc.AllowDBNull = true;
                    }
                }
            }

            return dt;
        }

        /// <summary>
        /// RowIndicator 표시 내용과 색상을 변경한다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridView_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Only data rows get a number or "New". Header and negative handles are left as drawn.
            if (e.Info.Kind == IndicatorKind.Row && 0 <= e.RowHandle)
            {
                e.Info.Appearance.TextOptions.HAlignment = HorzAlignment.Far;

                int intIsRead = Lanlabex.Utility.KnUtil.GetDataRowInt32(gridView.GetDataRow(e.RowHandle), "is_read");

                // Any is_read above zero counts as read. Zero or less shows "New" in red instead
                // of a number.
                if (0 < intIsRead)
                {
                    // Numbers count down from the top. With 5 rows, handle 0 shows 5 and handle 4
                    // shows 1, so the oldest row at the bottom gets 1 when the list is newest
                    // first.
                    e.Info.DisplayText = (gridView.RowCount - e.RowHandle).ToString();
                    e.Info.Appearance.ForeColor = Color.FromArgb(80, 80, 80);
                }
                else
                {
                    e.Info.DisplayText = "New";
                    e.Info.Appearance.ForeColor = Color.FromArgb(229, 43, 44);
                }
            }
        }

        private void GridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if ((e.RowHandle < 0) && (sender.GetType() != typeof(GridView))) return;

            try
            {
                //포커스 Focus Rect 대용 라인 그리기
                if (gridView.IsRowSelected(e.RowHandle) || gridView.FocusedRowHandle == e.RowHandle)
                {
                    // The lines take the place of the focus rectangle turned off in InitControl.
                    // For a cell at X=10 with width 100, the line runs from 7 to 113. The top line
                    // sits 1 px above the cell and the bottom line on Y + Height.
                    var r = e.Bounds;
                    r.Y -= 1;
                    r.X -= 3;
                    r.Width += 6;
                    r.Height += 1;
                    if (_focusPen == null) _focusPen = new Pen(Color.FromArgb(229, 43, 44), 1);

                    e.Graphics.DrawLine(_focusPen, new Point(r.X, r.Y), new Point(r.X + r.Width, r.Y)); //Top Horizon Line
                    e.Graphics.DrawLine(_focusPen, new Point(r.X, r.Y + r.Height), new Point(r.X + r.Width, r.Y + r.Height)); //Bottom Horizon Line
                }

                //읽음 여부에 대한 폰트처리
                int intIsRead = Lanlabex.Utility.KnUtil.GetDataRowInt32(gridView.GetDataRow(e.RowHandle), "is_read");
                if (0 < intIsRead)
                {
                    e.Appearance.Font = this.Font;
                }
                else
                {
                    if (_fontGridBold != null) e.Appearance.Font = _fontGridBold;
                }
            }
            catch (Exception ex)
            {
                Callalio.PcLibrary.KnLog.writeLog(ex.Message);
            }
        }

        private void GridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if ((gridView.FocusedRowHandle < 0) && (sender.GetType() != typeof(GridView))) return;

            try
            {
                //작성일 표시 형식
                if (e.Column.FieldName == "reg_datetime" && e.Value != null)
                {
                    // A value whose text is shorter than 8 characters is treated as no date and
                    // shown as "-". Any longer value must be a DateTime. If it is not, the cast
                    // throws, the error is logged and the default text stays.
                    DateTime dt = (e.Value == null || 8 > e.Value.ToString().Length ? DateTime.MinValue : (DateTime)e.Value);
                    if (DateTime.MinValue == dt)
                        e.DisplayText = "-";
                    else
                        e.DisplayText = dt.ToString("yyyy-MM-dd HH:mm");
                }
            }
            catch (Exception ex)
            {
                Callalio.PcLibrary.KnLog.writeLog(ex.Message);
            }
        }

        private void GridView_RowClick(object sender, RowClickEventArgs e)
        {
            if ((gridView.FocusedRowHandle < 0) && (sender.GetType() != typeof(GridView))) return;

            // Only a left click opens a notice and marks it read.
            if (MouseButtons.Left == e.Button)
            {
                long _lngNID = Lanlabex.Utility.KnUtil.ParseInt64(gridView.GetDataRow(e.RowHandle)["nid"].ToString());

                // A zero or negative nid is ignored, because SetNoticeInfo reads 0 as "clear the
                // panel".
                if (0 < _lngNID)
                {
                    // is_read is set in the bound row itself, so the "New" mark and the bold font
                    // go away at once, without another query. This works only because the columns
                    // were made writable when the table was bound.
                    Lanlabex.Utility.KnUtil.SetDataRowData(gridView.GetDataRow(e.RowHandle), "is_read", 1);

                    SetNoticeInfo(_lngNID, true);
                }
            }
        }

        /// <summary>
        /// 공지사항 내용을 화면에 표시한다
        /// </summary>
        /// <param name="nid">nid</param>
        private void SetNoticeInfo(long nid, bool show)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                if (0 < nid)
                {
                    _objNotice.LoadFromDB(nid);

                    textedit_company_name.Text = _objNotice.company_name;
                    textedit_reg_user_name.Text = _objNotice.reg_user_name;
                    textedit_reg_datetime.Text = _objNotice.reg_datetime.ToString("yyyy-MM-dd HH:mm:ss");
                    textedit_notice_head.Text = _objNotice.notice_head;
                    memoedit_notice_body.Text = _objNotice.notice_body;

                    // The read mark is written only after the notice has loaded and been shown. If
                    // LoadFromDB throws, nothing is recorded and the panel keeps its old
                    // visibility.
                    _objNotice.SetReadToDB();
                }
                else
                {
                    _objNotice.InitObj();

                    textedit_company_name.Text = "";
                    textedit_reg_user_name.Text = "";
                    textedit_reg_datetime.Text = "";
                    textedit_notice_head.Text = "";
                    memoedit_notice_body.Text = "";
                }

                // The show flag alone sets panel visibility. Reload and close always pass false.
                PnNoticeInfo.Visible = show;
            }
            catch (Exception)
            {
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void ButtonNoticeInfoClose_Click(object sender, EventArgs e)
        {
            SetNoticeInfo(0, false);
        }

        #endregion

        #region [┌──────── 버튼 이벤트 ────────┐]
        private void ButtonReload_Click(object sender, EventArgs e)
        {
            RefreshSub();
        }
        #endregion

        #region [Windows Form 디자이너에서 생성한 코드]
        private System.ComponentModel.IContainer components = null;
        private GridView gridView;
        private GridControl gridControl;
        private Panel PnNoticeInfo;
        private MemoEdit memoedit_notice_body;
        private ExTextBox textedit_notice_head;
        private ExTextBox textedit_reg_datetime;
        private ExLabel labelControl6;
        private ExTextBox textedit_reg_user_name;
        private ExLabel labelControl4;
        private ExTextBox textedit_company_name;
        private ExLabel labelControl2;
        private ExLabel labelControl3;
        public XtraScrollableControl xtraScrollableControl;
        private ExButton BtnNoticeInfoClose;
        private Panel PnTop;
        private ExButton BtnReload;
        private ExLabel labelControl1;
        private ExLabel LbReceiveTitle;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            GridLevelNode gridLevelNode1 = new GridLevelNode();
            this.gridView = new GridView();
            this.gridControl = new GridControl();
            this.PnNoticeInfo = new Panel();
            this.xtraScrollableControl = new XtraScrollableControl();
            this.textedit_reg_user_name = new ExTextBox();
            this.memoedit_notice_body = new MemoEdit();
            this.textedit_company_name = new ExTextBox();
            this.LbReceiveTitle = new ExLabel();
            this.labelControl3 = new ExLabel();
            this.labelControl2 = new ExLabel();
            this.BtnNoticeInfoClose = new ExButton();
            this.textedit_notice_head = new ExTextBox();
            this.labelControl4 = new ExLabel();
            this.textedit_reg_datetime = new ExTextBox();
            this.labelControl6 = new ExLabel();
            this.PnTop = new Panel();
            this.labelControl1 = new ExLabel();
            this.BtnReload = new ExButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            this.PnNoticeInfo.SuspendLayout();
            this.xtraScrollableControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoedit_notice_body.Properties)).BeginInit();
            this.PnTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridView
            // 
            this.gridView.DetailHeight = 379;
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.RowClick += new RowClickEventHandler(this.GridView_RowClick);
            this.gridView.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(this.GridView_CustomDrawRowIndicator);
            this.gridView.CustomDrawCell += new RowCellCustomDrawEventHandler(this.GridView_CustomDrawCell);
            this.gridView.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(this.GridView_CustomColumnDisplayText);
            // 
            // gridControl
            // 
            this.gridControl.Dock = DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.gridControl.LevelTree.Nodes.AddRange(new GridLevelNode[] {
            gridLevelNode1});
            this.gridControl.Location = new Point(0, 60);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new Size(302, 740);
            this.gridControl.TabIndex = 8;
            this.gridControl.TabStop = false;
            this.gridControl.ViewCollection.AddRange(new BaseView[] {
            this.gridView});
            // 
            // PnNoticeInfo
            // 
            this.PnNoticeInfo.Controls.Add(this.xtraScrollableControl);
            this.PnNoticeInfo.Dock = DockStyle.Right;
            this.PnNoticeInfo.Location = new Point(302, 60);
            this.PnNoticeInfo.Name = "PnNoticeInfo";
            this.PnNoticeInfo.Size = new Size(498, 740);
            this.PnNoticeInfo.TabIndex = 9;
            // 
            // xtraScrollableControl
            // 
            this.xtraScrollableControl.AlwaysScrollActiveControlIntoView = false;
            this.xtraScrollableControl.Appearance.BackColor = Color.FromArgb(230, 230, 230);
            this.xtraScrollableControl.Appearance.Options.UseBackColor = true;
            this.xtraScrollableControl.Controls.Add(this.textedit_reg_user_name);
            this.xtraScrollableControl.Controls.Add(this.memoedit_notice_body);
            this.xtraScrollableControl.Controls.Add(this.textedit_company_name);
            this.xtraScrollableControl.Controls.Add(this.LbReceiveTitle);
            this.xtraScrollableControl.Controls.Add(this.labelControl3);
            this.xtraScrollableControl.Controls.Add(this.labelControl2);
            this.xtraScrollableControl.Controls.Add(this.BtnNoticeInfoClose);
            this.xtraScrollableControl.Controls.Add(this.textedit_notice_head);
            this.xtraScrollableControl.Controls.Add(this.labelControl4);
            this.xtraScrollableControl.Controls.Add(this.textedit_reg_datetime);
            this.xtraScrollableControl.Controls.Add(this.labelControl6);
            this.xtraScrollableControl.Dock = DockStyle.Fill;
            this.xtraScrollableControl.Font = new Font("돋움", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.xtraScrollableControl.Location = new Point(0, 0);
            this.xtraScrollableControl.Name = "xtraScrollableControl";
            this.xtraScrollableControl.Size = new Size(498, 740);
            this.xtraScrollableControl.TabIndex = 246;
            // 
            // textedit_reg_user_name
            // 
            this.textedit_reg_user_name.BackColor = Color.White;
            this.textedit_reg_user_name.Font = new Font("돋움", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.textedit_reg_user_name.Location = new Point(94, 39);
            this.textedit_reg_user_name.Name = "textedit_reg_user_name";
            this.textedit_reg_user_name.PlaceHolderText = "";
            this.textedit_reg_user_name.ReadOnly = true;
            this.textedit_reg_user_name.Size = new Size(153, 25);
            this.textedit_reg_user_name.TabIndex = 237;
            // 
            // memoedit_notice_body
            // 
            this.memoedit_notice_body.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)));
            this.memoedit_notice_body.Location = new Point(9, 158);
            this.memoedit_notice_body.Name = "memoedit_notice_body";
            this.memoedit_notice_body.Properties.Appearance.Font = new Font("돋움", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.memoedit_notice_body.Properties.Appearance.Options.UseFont = true;
            this.memoedit_notice_body.Properties.ReadOnly = true;
            this.memoedit_notice_body.Properties.ScrollBars = ScrollBars.Both;
            this.memoedit_notice_body.Properties.UseReadOnlyAppearance = false;
            this.memoedit_notice_body.Size = new Size(475, 546);
            this.memoedit_notice_body.TabIndex = 240;
            // 
            // textedit_company_name
            // 
            this.textedit_company_name.BackColor = Color.White;
            this.textedit_company_name.Font = new Font("돋움", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.textedit_company_name.Location = new Point(94, 8);
            this.textedit_company_name.Name = "textedit_company_name";
            this.textedit_company_name.PlaceHolderText = "";
            this.textedit_company_name.ReadOnly = true;
            this.textedit_company_name.Size = new Size(153, 25);
            this.textedit_company_name.TabIndex = 236;
            // 
            // LbReceiveTitle
            // 
            this.LbReceiveTitle.BackColor = Color.White;
            this.LbReceiveTitle.Font = new Font("돋움", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.LbReceiveTitle.Location = new Point(9, 125);
            this.LbReceiveTitle.Name = "LbReceiveTitle";
            this.LbReceiveTitle.Size = new Size(475, 30);
            this.LbReceiveTitle.TabIndex = 260;
            this.LbReceiveTitle.Text = "내용";
            this.LbReceiveTitle.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labelControl3
            // 
            this.labelControl3.BackColor = Color.Transparent;
            this.labelControl3.Font = new Font("돋움", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.labelControl3.Location = new Point(6, 11);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(82, 17);
            this.labelControl3.TabIndex = 245;
            this.labelControl3.Text = "작성대리점";
            this.labelControl3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelControl2
            // 
            this.labelControl2.BackColor = Color.Transparent;
            this.labelControl2.Font = new Font("돋움", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.labelControl2.Location = new Point(6, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(52, 17);
            this.labelControl2.TabIndex = 244;
            this.labelControl2.Text = "작성자";
            this.labelControl2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // BtnNoticeInfoClose
            // 
            this.BtnNoticeInfoClose.BackColor = Color.FromArgb(117, 117, 117);
            this.BtnNoticeInfoClose.DisableBackColor = Color.Empty;
            this.BtnNoticeInfoClose.DisableForeColor = Color.Empty;
            this.BtnNoticeInfoClose.FlatStyle = FlatStyle.Flat;
            this.BtnNoticeInfoClose.Font = new Font("돋움", 11F);
            this.BtnNoticeInfoClose.ForeColor = Color.White;
            this.BtnNoticeInfoClose.Location = new Point(424, 6);
            this.BtnNoticeInfoClose.MouseHoveredBackColor = Color.Empty;
            this.BtnNoticeInfoClose.MouseHoveredForeColor = Color.Empty;
            this.BtnNoticeInfoClose.MousePressedBackColor = Color.Empty;
            this.BtnNoticeInfoClose.Name = "BtnNoticeInfoClose";
            this.BtnNoticeInfoClose.Size = new Size(60, 24);
            this.BtnNoticeInfoClose.TabIndex = 14;
            this.BtnNoticeInfoClose.Text = "닫기";
            this.BtnNoticeInfoClose.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.BtnNoticeInfoClose.UseVisualStyleBackColor = false;
            this.BtnNoticeInfoClose.Click += new EventHandler(this.ButtonNoticeInfoClose_Click);
            // 
            // textedit_notice_head
            // 
            this.textedit_notice_head.BackColor = Color.White;
            this.textedit_notice_head.Font = new Font("돋움", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.textedit_notice_head.Location = new Point(9, 92);
            this.textedit_notice_head.Name = "textedit_notice_head";
            this.textedit_notice_head.PlaceHolderText = "";
            this.textedit_notice_head.ReadOnly = true;
            this.textedit_notice_head.Size = new Size(475, 25);
            this.textedit_notice_head.TabIndex = 239;
            // 
            // labelControl4
            // 
            this.labelControl4.Font = new Font("돋움", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.labelControl4.Location = new Point(253, 42);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(67, 17);
            this.labelControl4.TabIndex = 243;
            this.labelControl4.Text = "작성일시";
            this.labelControl4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // textedit_reg_datetime
            // 
            this.textedit_reg_datetime.BackColor = Color.White;
            this.textedit_reg_datetime.Font = new Font("돋움", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.textedit_reg_datetime.Location = new Point(326, 39);
            this.textedit_reg_datetime.Name = "textedit_reg_datetime";
            this.textedit_reg_datetime.PlaceHolderText = "";
            this.textedit_reg_datetime.ReadOnly = true;
            this.textedit_reg_datetime.Size = new Size(158, 25);
            this.textedit_reg_datetime.TabIndex = 238;
            // 
            // labelControl6
            // 
            this.labelControl6.Font = new Font("돋움", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.labelControl6.Location = new Point(6, 72);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new Size(37, 17);
            this.labelControl6.TabIndex = 242;
            this.labelControl6.Text = "제목";
            this.labelControl6.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // PnTop
            // 
            this.PnTop.BackColor = Color.White;
            this.PnTop.Controls.Add(this.labelControl1);
            this.PnTop.Controls.Add(this.BtnReload);
            this.PnTop.Dock = DockStyle.Top;
            this.PnTop.Location = new Point(0, 0);
            this.PnTop.Name = "PnTop";
            this.PnTop.Size = new Size(800, 60);
            this.PnTop.TabIndex = 16;
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new Font("돋움", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.labelControl1.Location = new Point(12, 22);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(67, 17);
            this.labelControl1.TabIndex = 247;
            this.labelControl1.Text = "공지사항";
            this.labelControl1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // BtnReload
            // 
            this.BtnReload.BackColor = Color.FromArgb(117, 117, 117);
            this.BtnReload.DisableBackColor = Color.Empty;
            this.BtnReload.DisableForeColor = Color.Empty;
            this.BtnReload.FlatStyle = FlatStyle.Flat;
            this.BtnReload.Font = new Font("돋움", 11F);
            this.BtnReload.ForeColor = Color.White;
            this.BtnReload.Image = global::TelsaVan.ShopUserPc.Properties.Resources.refresh_22x22;
            this.BtnReload.Location = new Point(86, 15);
            this.BtnReload.MouseHoveredBackColor = Color.Empty;
            this.BtnReload.MouseHoveredForeColor = Color.Empty;
            this.BtnReload.MousePressedBackColor = Color.Empty;
            this.BtnReload.Name = "BtnReload";
            this.BtnReload.Size = new Size(102, 31);
            this.BtnReload.TabIndex = 0;
            this.BtnReload.Text = "새로고침";
            this.BtnReload.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.BtnReload.UseVisualStyleBackColor = false;
            this.BtnReload.Click += new EventHandler(this.ButtonReload_Click);
            // 
            // SubTabSubFormMessageNotice
            // 
            this.Appearance.BackColor = Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(800, 800);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.PnNoticeInfo);
            this.Controls.Add(this.PnTop);
            this.Name = "SubTabSubFormMessageNotice";
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            this.PnNoticeInfo.ResumeLayout(false);
            this.xtraScrollableControl.ResumeLayout(false);
            this.xtraScrollableControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoedit_notice_body.Properties)).EndInit();
            this.PnTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
