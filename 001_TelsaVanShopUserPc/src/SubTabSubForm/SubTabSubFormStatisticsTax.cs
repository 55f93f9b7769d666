using System;
using System.Data;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Export;

using Lanlabex.Utility;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Utility;
using TelsaVan.ShopUserPc.Model;
using TelsaVan.ShopUserPc.Object;
using Callalio.PcLibrary;

namespace TelsaVan.ShopUserPc.SubTabSubForm
{
    public class SubTabSubFormStatisticsTax : SubTabSubFormBase
    {
        // 그리드 포커스 펜
        private Pen _focusPen;

        #region [METHOD :: CONSTRUCTOR]
        public SubTabSubFormStatisticsTax()
        {
            InitializeComponent();

            SetFont();
            InitControl();
        }
        #endregion

        #region [METHOD :: PRIVATE]
        private void SetFont()
        {
            TelsaVan.ShopUserPc.Utility.KnFontManager.SetControlFont(this);
            TelsaVan.ShopUserPc.Utility.KnFontManager.SetControlFont(this.dateedit_to);
            TelsaVan.ShopUserPc.Utility.KnFontManager.SetControlFont(this.dateedit_from);
        }

        private void InitControl()
        {
            KnDevexpressFunc.ComboBoxAddItem(CbFastFilterDate, "0",            "금일");
            KnDevexpressFunc.ComboBoxAddItem(CbFastFilterDate, "1",            "전일");
            KnDevexpressFunc.ComboBoxAddItem(CbFastFilterDate, "7",            "7일");
            KnDevexpressFunc.ComboBoxAddItem(CbFastFilterDate, "30",            "30일");
            KnDevexpressFunc.ComboBoxSetSelectByKey(CbFastFilterDate, "0", true);

            dateedit_from.DateTime = DateTime.Now;
            dateedit_to.DateTime = DateTime.Now;

            // 그리드뷰 초기화
            KnDevexpressFunc.GridviewSetMainStyle(gridControl, Font);
            if (gridView != null)
            {
                gridView.OptionsSelection.EnableAppearanceHideSelection = true; // 포커스를 잃은 상태의 엘리먼트 배경색 수정
                gridView.OptionsSelection.EnableAppearanceFocusedCell = false;  // 선택한 셀 표시 여부
                gridView.OptionsSelection.EnableAppearanceFocusedRow = false;   // 선택한 ROW 표시 여부
                gridView.OptionsCustomization.AllowQuickHideColumns = false;    // 우측 하단 숨김 여부
                gridView.FocusRectStyle = DrawFocusRectStyle.None;
                gridView.OptionsView.ShowFooter = true;                         // 하단 TOTAL 표시
                gridView.OptionsMenu.EnableColumnMenu = false;                  // 컬럼헤더에 컬럼 우클릭 메뉴 숨김
                gridView.OptionsView.ShowIndicator = true;                      // ROW NO 표시
                gridView.IndicatorWidth = 50;                                   // ROW No 사이즈
                gridView.RowHeight = 30;                                        // ROW 높이
                gridView.FooterPanelHeight = 40;                                // 하단 높이
                gridView.Appearance.FooterPanel.Font = new System.Drawing.Font(Font.FontFamily, Font.Size + 2, FontStyle.Bold); // 하단폰트

                // 컬럼 초기화
                KnDevexpressFunc.GridviewColumnClearAll(gridView);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "거래일자",       "call_date",      120, true, HorzAlignment.Center, true, false, null);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "배달용역 요청시간", "call_datetime",  180, true, HorzAlignment.Center, true, false, null);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "배달용역 완료시간", "date_6",         180, true, HorzAlignment.Center, true, false, null);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "배달용역 비용",  "shop_cost",      100, true, HorzAlignment.Far, true, false, null);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "배달용역 부가세", "shop_cost_tax_amount",      120, true, HorzAlignment.Far, true, false, null);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "라이더명",       "driver_name",      80,  true, HorzAlignment.Center, true, false, null);


                KnDevexpressFunc.GridviewViewSummaryAdd(gridView, "call_date", DevExpress.Data.SummaryItemType.Max, "합계");
                KnDevexpressFunc.GridviewViewSummaryAdd(gridView, "shop_cost", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
                KnDevexpressFunc.GridviewViewSummaryAdd(gridView, "shop_cost_tax_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            }

            if (!ObjShop.GetShopConfigFlag(TelsaVan.ShopUserPc.AppMain.AppCore.Instance.GetLoginShopObj().shop_config_flag, ObjShop.SHOP_CONFIG_FLAG.EXPORT_EXCEL))
            {
                BtnExcel.Visible = false;
            }
            else
            {
                BtnExcel.Visible = true;
            }

        }
        #endregion

        #region [METHOD :: PUBLIC]
        public override void RefreshSub() 
        {
        }

        /// <summary>
        /// 그리드뷰의 데이터 소스를 리턴하는 함수
        /// </summary>
        /// <returns></returns>
        private DataTable GetGridViewDataSource()
        {
            var dataSource = (DataTable)gridControl.DataSource;
            if (dataSource == null)
            {
                dataSource = new DataTable();

                if (dataSource != null)
                {
                    // 테이블 스키마 구성
                    ObjOrder.MakeTableSchema(ref dataSource);

                    // 그리드뷰에 데이터 지정
                    gridControl.DataSource = dataSource;

                    foreach (DataColumn col in dataSource.Columns)
                    {
                        col.ReadOnly = false;
                        col.AllowDBNull = true;
                    }
                }
            }

            return dataSource;
        }
        #endregion

        #region [EVENT]
        private void ButtonSearch_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                var iStartDate = KnUtil.GetIntDateYMD(dateedit_from.DateTime);
                var iFinishDate = KnUtil.GetIntDateYMD(dateedit_to.DateTime);

                GetGridViewDataSource().Clear();

                Dictionary<string, object> dicParam = new Dictionary<string, object>()
                {
                    { "@_fr_dt", iStartDate },
                    { "@_to_dt", iFinishDate }
                };

                var dt = ModelDBServer.DbConnect(dicParam, ModelDBServer.PROCEDURE.csp_Order_tax_List2, true);
                if (dt != null)
                {
                    gridControl.DataSource = dt;
                    this.gridView.BestFitColumns();

                    foreach (DataColumn col in dt.Columns)
                    {
                        col.ReadOnly = false;
                        col.AllowDBNull = true;
                    }
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
                KnDevexpressFunc.ShowMessage(ex.Message, "조회 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        private void GridView_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // row NO만 적용 -> 인덱스 0보다 크거나 같은 경우 실행
            if (e.Info.Kind == DevExpress.Utils.Drawing.IndicatorKind.Row && e.RowHandle >= 0)
            {
                e.Info.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                e.Info.DisplayText = (gridView.RowCount - e.RowHandle).ToString(); // "(gridView.RowCount -" forDESC / "" forASC 
            }
        }

        private void GridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // row 를 찾을수 없는 경우 리턴
            if (e.RowHandle < 0 && sender.GetType() != typeof(GridView)) return;

            try
            {
                // forcus 된 상태에서 border 를 그림
                if (gridView.IsRowSelected(e.RowHandle) || gridView.FocusedRowHandle == e.RowHandle)
                {
                    Rectangle r = e.Bounds;
                    r.Y -= 1;
                    r.X -= 3;
                    r.Width += 6;
                    r.Height += 1;

                    if (_focusPen == null) _focusPen = new Pen(Color.FromArgb(229, 43, 44), 1);

                    e.Graphics.DrawLine(_focusPen, new Point(r.X, r.Y), new Point(r.X + r.Width, r.Y));
                    e.Graphics.DrawLine(_focusPen, new Point(r.X, r.Y + r.Height), new Point(r.X + r.Width, r.Y + r.Height));
                }

                return;
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

        private void GridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // row 를 찾을수 없는 경우 리턴
            if (gridView.FocusedRowHandle < 0 && sender.GetType() != typeof(GridView)) return;

            try
            {
                // 컬럼별 값 포멧 정의
                string columnName = e.Column.FieldName;
                switch (columnName)
                {
                    case "call_datet":
                        {
                            if (e.Value != null)
                            {
                                DateTime value = (e.Value != null && e.Value.ToString().Length >= 8) ? (DateTime)e.Value : DateTime.MinValue;
                                e.DisplayText = (DateTime.MinValue == value) ? "-" : value.ToString("yyyy-MM-dd");
                            }
                            break;

                        }
                    case "call_datetime":
                    case "date_6":
                        {
                            if (e.Value != null)
                            {
                                DateTime value = (e.Value != null && e.Value.ToString().Length >= 8) ? (DateTime)e.Value : DateTime.MinValue;
                                e.DisplayText = (DateTime.MinValue == value) ? "-" : value.ToString("yyyy-MM-dd HH:mm");
                            }
                            break;

                        }

                    case "shop_cost":
                    case "shop_cost_tax_amount":
                        {
                            if (e.Value != null)
                            {
                                e.DisplayText = KnUtil.FormatMoney(KnUtil.ParseInt32(e.Value.ToString()));
                            }
                        }
                        break;
                }

                return;
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

        /// <summary>
        /// 엑셀로 목록 내보내기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonExcel_Click(object sender, EventArgs e)
        {
            saveFileDialog.Title = "엑셀 저장";
            saveFileDialog.DefaultExt = "xls";
            saveFileDialog.Filter = "Excel files (*.xls)|*.xls";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                var path = saveFileDialog.FileName;
                if (path != "")
                {
                    try
                    {
                        gridView.OptionsPrint.AutoWidth = false;
                        XlsExportOptionsEx exportOptions = new XlsExportOptionsEx();
                        exportOptions.ExportType = ExportType.DataAware;
                        exportOptions.TextExportMode = TextExportMode.Text;
                        exportOptions.CustomizeCell += (args) =>
                        {
                            if (args.AreaType != SheetAreaType.Header && args.AreaType == SheetAreaType.TotalFooter)
                            {
                                string name = args.ColumnFieldName;
                                switch (name)
                                {
                                    case "shop_cost":
                                    case "shop_cost_tax_amount":
                                        {
                                            args.Value = KnUtil.ParseInt32(args.Value.ToString());
                                            args.Handled = true;
                                            break;
                                        }
                                    case "call_date":
                                        {
                                            args.Value = "합계";
                                            args.Handled = true;
                                            break;
                                        }
                                }
                            }
                        };

                        gridControl.ExportToXls(path, exportOptions);
                        System.Diagnostics.Process.Start(path);
                    }
                    catch (Exception ex)
                    {
                        KnDevexpressFunc.ShowMessage(ex.Message, "파일저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        private void CbFastFilterDate_SelectedIndexChanged(object sender, EventArgs e)
        {
            dateedit_from.DateTime = DateTime.Now.AddDays(-KnUtil.ParseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(CbFastFilterDate)));

            if (KnDevexpressFunc.ComboBoxGetSelectedItemKey(CbFastFilterDate) == "1")
            {
                dateedit_to.DateTime = DateTime.Now.AddDays(-1);
            }
            else
            {
                dateedit_to.DateTime = DateTime.Now;
            }
        }
        #endregion

        #region [Window 디자이너에서 생성한 코드]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer support - do not edit the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode5 = new DevExpress.XtraGrid.GridLevelNode();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.PnTop = new System.Windows.Forms.Panel();
            this.CbFastFilterDate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.BtnExcel = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.BtnSearch = new TelsaVan.ShopUserPc.Controls.ExBorderButton();
            this.dateedit_to = new DevExpress.XtraEditors.DateEdit();
            this.dateedit_from = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PnTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CbFastFilterDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateedit_to.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateedit_to.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateedit_from.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateedit_from.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "xls";
            // 
            // PnTop
            // 
            this.PnTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.PnTop.Controls.Add(this.CbFastFilterDate);
            this.PnTop.Controls.Add(this.labelControl3);
            this.PnTop.Controls.Add(this.BtnExcel);
            this.PnTop.Controls.Add(this.BtnSearch);
            this.PnTop.Controls.Add(this.dateedit_to);
            this.PnTop.Controls.Add(this.dateedit_from);
            this.PnTop.Controls.Add(this.labelControl1);
            this.PnTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnTop.Location = new System.Drawing.Point(0, 0);
            this.PnTop.Name = "PnTop";
            this.PnTop.Size = new System.Drawing.Size(867, 69);
            this.PnTop.TabIndex = 3;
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
            // labelControl3
            // 
            this.labelControl3.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl3.Location = new System.Drawing.Point(292, 31);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(451, 25);
            this.labelControl3.TabIndex = 206;
            this.labelControl3.Text = "※ 세무증빙은 00시부터 24시로 일자가 구분 됩니다.";
            this.labelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BtnExcel
            // 
            this.BtnExcel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(117)))), ((int)(((byte)(117)))));
            this.BtnExcel.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnExcel.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnExcel.Font = new System.Drawing.Font("돋움", 11F);
            this.BtnExcel.ForeColor = System.Drawing.Color.White;
            this.BtnExcel.Image = global::TelsaVan.ShopUserPc.Properties.Resources.print_15x15;
            this.BtnExcel.Location = new System.Drawing.Point(749, 6);
            this.BtnExcel.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnExcel.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnExcel.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnExcel.Name = "BtnExcel";
            this.BtnExcel.Size = new System.Drawing.Size(106, 52);
            this.BtnExcel.TabIndex = 3;
            this.BtnExcel.Text = "엑셀 출력";
            this.BtnExcel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnExcel.UseVisualStyleBackColor = false;
            this.BtnExcel.Click += new System.EventHandler(this.ButtonExcel_Click);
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
            this.labelControl1.Location = new System.Drawing.Point(12, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(67, 19);
            this.labelControl1.TabIndex = 119;
            this.labelControl1.Text = "조회기간";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode5.RelationName = "Level1";
            this.gridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode5});
            this.gridControl.Location = new System.Drawing.Point(0, 69);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(867, 731);
            this.gridControl.TabIndex = 4;
            this.gridControl.TabStop = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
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
            // SubTabSubFormStatisticsTax
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(867, 800);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.PnTop);
            this.Name = "SubTabSubFormStatisticsTax";
            this.PnTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CbFastFilterDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateedit_to.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateedit_to.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateedit_from.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateedit_from.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.ComponentModel.IContainer components;
        private Controls.ExLabel labelControl3;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.Panel PnTop;
        private Controls.ExButton BtnExcel;
        private Controls.ExBorderButton BtnSearch;
        private DevExpress.XtraEditors.DateEdit dateedit_to;
        private DevExpress.XtraEditors.DateEdit dateedit_from;
        private Controls.ExLabel labelControl1;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.ComboBoxEdit CbFastFilterDate;
    }
}
