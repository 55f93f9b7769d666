/*
 * Shows a shop note about undeliverable areas in a read-only memo above a grid of area names. The
 * constructor builds the controls and applies fonts. InitControl then styles the grid, defines its
 * single column and ends with SearchData, so data loads as soon as the form is created. The
 * refresh button repeats that load. Custom draw handlers number the rows from the bottom up and
 * mark the selected or focused row with red lines.
 */
using Lanlabex.Utility;
using TelsaVan.ShopUserPc.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Callalio.PcLibrary;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Object;
using TelsaVan.ShopUserPc.Utility;
namespace TelsaVan.ShopUserPc.FormDialog
{
    public class FormPopupDeliveryLocateExcept : TelsaVan.ShopUserPc.FormPopup.FormPopupBase
    {
        private Pen _focusPen;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel PnBody;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private TelsaVan.ShopUserPc.Controls.ExButton BtnRefresh;
        private DevExpress.XtraEditors.MemoEdit deliveryLocateExceptMemoEdit;

        public FormPopupDeliveryLocateExcept(Form parent)
        {
            InitializeComponent();

            SetFont();

            InitControl();
        }

        #region Initializes

        private void SetFont()
        {
            KnFontManager.SetControlFont(this);
            KnFontManager.SetControlFont(BtnRefresh);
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
                gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
                gridView.OptionsView.ShowFooter = false;
                gridView.OptionsMenu.EnableColumnMenu = false;

                gridView.OptionsView.ShowIndicator = true;
                gridView.IndicatorWidth = 50; // gridView의 row indicator의 폭 수정
                gridView.RowHeight = 30;

                KnDevexpressFunc.GridviewColumnClearAll(gridView);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "배달불가능 동명", "arv_locate_name", 300, true, DevExpress.Utils.HorzAlignment.Near, true);
            }
            SearchData();
        }

        #endregion Initializes

        #region Event

        private void GridView_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.Kind == DevExpress.Utils.Drawing.IndicatorKind.Row)
            {
                if (e.RowHandle >= 0)
                {
                    e.Info.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    // Numbers run in reverse: with 5 rows, handle 0 shows "5" and handle 4 shows
                    // "1". Negative handles, which DevExpress uses for group and special rows, get
                    // no number.
                    e.Info.DisplayText = (gridView.RowCount - e.RowHandle).ToString();
                }
            }
        }

        private void GridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // The early return needs both a negative handle and a sender whose type is not exactly
            // GridView. A negative handle from a GridView still reaches the selection check.
            if (e.RowHandle < 0 && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView)) return;

            try
            {
                if (gridView.IsRowSelected(e.RowHandle) || gridView.FocusedRowHandle == e.RowHandle)
                {
                    // The bounds are widened 3 px on each side and raised 1 px. For a cell at (10,
                    // 20) sized 80x30, the lines run from x 7 to 93 at y 19 and y 50.
                    Rectangle r = e.Bounds;
                    r.Y -= 1;
                    r.X -= 3;
                    r.Width += 6;
                    r.Height += 1;

                    if (_focusPen == null)
                        _focusPen = new Pen(Color.FromArgb(229, 43, 44), 1);

                    e.Graphics.DrawLine(_focusPen, new Point(r.X, r.Y), new Point(r.X + r.Width, r.Y));
                    e.Graphics.DrawLine(_focusPen, new Point(r.X, r.Y + r.Height), new Point(r.X + r.Width, r.Y + r.Height));
                }
            }
            catch (Exception ex)
            {
                // Drawing errors are logged by message only and then swallowed, so an exception
                // never leaves the handler.
                KnLog.writeLog(ex.Message);
            }
        }

        /// <summary>
        /// 새로고침 버튼
        /// </summary>
        private void ButtonReload_Click(object sender, EventArgs e)
        {
            SearchData();
        }

        #endregion Event

        #region Methods

        /// <summary>
        /// 데이터 조회, 출력
        /// </summary>
        public void SearchData()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                ObjComapnyDeliveryLocateExceptSetup objSetup = new ObjComapnyDeliveryLocateExceptSetup();
                // The memo is filled from locate_except_memo before the list query runs. If the
                // list query returns null or throws, the memo has already been updated.
                objSetup.LoadFromDB();
                deliveryLocateExceptMemoEdit.Text = objSetup.locate_except_memo;

                DataTable dt = ModelDBServer.DbConnect(null, ModelDBServer.PROCEDURE.csp_CompanyDeliveryLocateExcept_List);
                // A null table leaves the previous DataSource bound, so a failed refresh keeps
                // showing the last result.
                if (dt != null)
                {
                    gridControl.DataSource = dt;
                    gridView.BestFitColumns();

                    foreach (DataColumn dc in dt.Columns)
                    {
                        dc.ReadOnly = false;
                        dc.AllowDBNull = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are passed to AppCore.DetectException with the message only. The
                // finally block still restores the cursor.
                AppCore.DetectException(ex.Message, false, false);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        #endregion Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Inside PnBody the memo is added after the grid, so it docks first along the top at 131
        /// px and the grid fills the rest. The refresh button is added to the form itself. It is
        /// moved to the front of the z-order so it sits over the top panel at (113, 2).
        /// </summary>
        private void InitializeComponent()
        {
            this.PnBody = new System.Windows.Forms.Panel();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.deliveryLocateExceptMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.BtnRefresh = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.PnTop.SuspendLayout();
            this.PnBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deliveryLocateExceptMemoEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // PnTop
            // 
            this.PnTop.Size = new System.Drawing.Size(400, 26);
            // 
            // LbTitle
            // 
            this.LbTitle.Size = new System.Drawing.Size(102, 15);
            this.LbTitle.Text = "배달 불가능동";
            // 
            // PnBody
            // 
            this.PnBody.Controls.Add(this.gridControl);
            this.PnBody.Controls.Add(this.deliveryLocateExceptMemoEdit);
            this.PnBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PnBody.Location = new System.Drawing.Point(0, 26);
            this.PnBody.Name = "PnBody";
            this.PnBody.Size = new System.Drawing.Size(400, 474);
            this.PnBody.TabIndex = 11;
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 131);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(400, 343);
            this.gridControl.TabIndex = 66;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.GridView_CustomDrawRowIndicator);
            this.gridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.GridView_CustomDrawCell);
            // 
            // deliveryLocateExceptMemoEdit
            // 
            this.deliveryLocateExceptMemoEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.deliveryLocateExceptMemoEdit.Location = new System.Drawing.Point(0, 0);
            this.deliveryLocateExceptMemoEdit.Name = "deliveryLocateExceptMemoEdit";
            this.deliveryLocateExceptMemoEdit.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.deliveryLocateExceptMemoEdit.Properties.Appearance.Options.UseBackColor = true;
            this.deliveryLocateExceptMemoEdit.Properties.ReadOnly = true;
            this.deliveryLocateExceptMemoEdit.Size = new System.Drawing.Size(400, 131);
            this.deliveryLocateExceptMemoEdit.TabIndex = 67;
            // 
            // BtnRefresh
            // 
            this.BtnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnRefresh.BackColor = System.Drawing.Color.FromArgb(117, 117, 117);
            this.BtnRefresh.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnRefresh.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnRefresh.Font = new System.Drawing.Font("돋움", 9F);
            this.BtnRefresh.ForeColor = System.Drawing.Color.White;
            this.BtnRefresh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnRefresh.Location = new System.Drawing.Point(113, 2);
            this.BtnRefresh.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnRefresh.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnRefresh.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnRefresh.Name = "BtnRefresh";
            this.BtnRefresh.Size = new System.Drawing.Size(70, 21);
            this.BtnRefresh.TabIndex = 250;
            this.BtnRefresh.Text = "새로고침";
            this.BtnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnRefresh.UseVisualStyleBackColor = false;
            this.BtnRefresh.Click += new System.EventHandler(this.ButtonReload_Click);
            // 
            // FormPopupDeliveryLocateExcept
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(400, 500);
            this.Controls.Add(this.BtnRefresh);
            this.Controls.Add(this.PnBody);
            this.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Name = "FormPopupDeliveryLocateExcept";
            this.Text = "배달 불가능동";
            this.Controls.SetChildIndex(this.PnTop, 0);
            this.Controls.SetChildIndex(this.PnBody, 0);
            this.Controls.SetChildIndex(this.BtnRefresh, 0);
            this.PnTop.ResumeLayout(false);
            this.PnTop.PerformLayout();
            this.PnBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deliveryLocateExceptMemoEdit.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
