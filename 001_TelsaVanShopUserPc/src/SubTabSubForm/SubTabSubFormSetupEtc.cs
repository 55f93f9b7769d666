/*
 * Runs the miscellaneous settings sub-tab: it starts remote help, opens the password change
 * dialog, clears auto login, toggles HTTPS use, and shows the riders this shop has refused for
 * dispatch. The constructor configures the grid that the designer created. RefreshSub then reloads
 * the settings, showing the refused-rider panel and loading its list only when two company flags
 * allow it. The search and release buttons both end in LoadDenyDriverList. That method asks the
 * database for the list for the logged-in shop and rebinds the grid. The HTTPS checkbox saves
 * straight to ModelProgramSetup on every change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using Lanlabex.Utility;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Controls;
using TelsaVan.ShopUserPc.FormDialog;
using TelsaVan.ShopUserPc.Model;
using TelsaVan.ShopUserPc.Object;
using TelsaVan.ShopUserPc.Utility;
using DevExpress.XtraGrid.Views.Grid;

namespace TelsaVan.ShopUserPc.SubTabSubForm
{
    public partial class SubTabSubFormSetupEtc : SubTabSubFormBase
    {
        /// <summary>
        /// Created on the first highlighted cell drawn and then reused for every later draw, so no
        /// pen is allocated per paint.
        /// </summary>
        private Pen focus_pen = null;

        public SubTabSubFormSetupEtc()
        {
            InitializeComponent();
            // Has to follow InitializeComponent because it configures the gridControl and gridView
            // instances that are created there.
            this.InitControl();

            SetFont();
        }

        private void SetFont()
        {
            KnFontManager.SetControlFont(this);
        }

        public override void RefreshSub()
        {
            LoadProgramSetup();
        }

        private void LoadProgramSetup()
        {
            // The panel is shown only when the main form exists and both deny-driver company flags
            // are set. If either flag is off, or there is no main form, the panel is hidden and
            // the list is never queried.
            if (AppCore.Instance.AppMainform != null &&
                AppCore.Instance.AppMainform.ShopConfigAndCallState.GetCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.USING_SHOP_DENY_DRIVER) &&
                AppCore.Instance.AppMainform.ShopConfigAndCallState.GetCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.USING_SHOP_DENY_DRIVER_SHOP_ABLE))
            {
                PnDenyDriver.Enabled = true;
                PnDenyDriver.Visible = true;
                LoadDenyDriverList();
            }
            else
            {
                PnDenyDriver.Enabled = false;
                PnDenyDriver.Visible = false;
            }

            // Assigning Checked raises CheckedChanged when the value differs, which writes the
            // loaded value back through SaveIsUseHttps.
            ChkIsUseHttps.Checked = ModelProgramSetup.Instance._useHttps;
        }

        #region 그리드 컨트롤 및 뷰 초기화

        /// <summary> 
        /// 그리드 컨트롤 및 뷰 초기화 : 공통적인 설정을 한 곳에서 해준다. 
        /// </summary> 
        private void InitControl()
        {
            #region Grid
            //
            // gridView
            //
            KnDevexpressFunc.GridviewSetMainStyle(gridControl, this.Font);
            if (gridView != null)
            {
                gridView.OptionsSelection.EnableAppearanceHideSelection = true;
                gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
                gridView.OptionsSelection.EnableAppearanceFocusedRow = false;
                gridView.OptionsCustomization.AllowQuickHideColumns = false;
                gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
                gridView.OptionsView.ShowFooter = false;
                gridView.OptionsMenu.EnableColumnMenu = false;

                // The indicator column holds the row numbers that GridView_CustomDrawRowIndicator
                // fills in.
                gridView.OptionsView.ShowIndicator = true;
                gridView.IndicatorWidth = 50;
                gridView.RowHeight = 30;
                gridView.FooterPanelHeight = 40;
                gridView.Appearance.FooterPanel.Font = new Font(this.Font.FontFamily, this.Font.Size + 2, FontStyle.Bold);

                // Menu Columns Clear
                KnDevexpressFunc.GridviewColumnClearAll(gridView);
                // Menu Columns add
                //기본컬럼
                KnDevexpressFunc.GridviewColumnAdd(gridView, "소속대리점", "company_name", 155, true, HorzAlignment.Near, true, false, null);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "라이더번호", "driver_num", 100, true, HorzAlignment.Near, true, false, null);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "라이더명", "driver_name", 100, true, HorzAlignment.Near, true, false, null);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "메모", "deny_memo", 155, true, HorzAlignment.Near, true, false, null);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "등록자", "reg_person_name", 100, true, HorzAlignment.Near, true, false, null);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "등록일", "reg_datetime", 100, true, HorzAlignment.Center, true, false, null);

                // Rows are sorted oldest first. Combined with the reversed indicator numbering,
                // the newest row shows 1 and the oldest shows the row count.
                if (gridView.Columns["reg_datetime"] != null)
                {
                    gridView.Columns["reg_datetime"].SortOrder = ColumnSortOrder.Ascending;
                }
            }

            #endregion
        }

        #endregion

        private void BtnRemoteHelp_Click(object sender, EventArgs e)
        {

            string helperUrl = AppCore.Instance.GetRemoteHelperUrl();
            // A null or empty address shows an error message, and nothing is launched.
            if ((helperUrl != null) && (helperUrl != ""))
            {
                try
                {
                    System.Diagnostics.Process.Start(helperUrl);
                }
                catch (Exception ex)
                {
                    KnDevexpressFunc.DetectException(ex.Message);
                    // After the exception is reported, it is rethrown to the click dispatcher
                    // rather than swallowed.
                    throw;
                }
            }
            else
            {
                KnDevexpressFunc.DetectError("원격지원 주소를 찾지 못하였습니다.");
            }

        }

        private void BtnPasswordChange_Click(object sender, EventArgs e)
        {
            FormDlgChangePassword frmDialog = new FormDlgChangePassword(this);
            frmDialog.ShowDialog(this);
        }

        private void BtnAutoLoginClear_Click(object sender, EventArgs e)
        {
            if (ModelProgramSetup.ClearAutoLogin())
            {
                KnDevexpressFunc.ShowMessage("자동로그인이 해제되었습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void GridView_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Only data-row indicators are numbered; header and group indicators, which have
            // negative handles, keep their default drawing.
            if (e.Info.Kind != DevExpress.Utils.Drawing.IndicatorKind.Row || e.RowHandle < 0) return;

            e.Info.Appearance.TextOptions.HAlignment = HorzAlignment.Far;

            // Numbers count down from the total. With 5 rows, handle 0 shows 5 and handle 4 shows
            // 1.
            e.Info.DisplayText = (this.gridView.RowCount - e.RowHandle).ToString();
        }

        private void GridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Returns only when the handle is negative and the sender is not exactly a GridView.
            // Negative handles raised by a GridView still continue to the selection check.
            if (e.RowHandle < 0 && sender.GetType() != typeof(GridView))
                return;

            try
            {
                // For a selected or focused row, draws red lines above and below the cell, widened
                // 3px on each side and 1px upward so the lines of neighbouring cells join.
                // Example: bounds (10,20,100,30) become (7,19,106,31), so lines run from x=7 to
                // x=113 at y=19 and at y=50.
                if (gridView.IsRowSelected(e.RowHandle) || gridView.FocusedRowHandle == e.RowHandle)
                {
                    System.Drawing.Rectangle rect = e.Bounds;
                    rect.Y -= 1;
                    rect.X -= 3;
                    rect.Width += 6;
                    rect.Height += 1;

                    if (focus_pen == null)
                    {
                        focus_pen = new Pen(Color.FromArgb(229, 43, 44), 1f);
                    }

                    e.Graphics.DrawLine(focus_pen, new Point(rect.X, rect.Y), new Point(rect.X + rect.Width, rect.Y));
                    e.Graphics.DrawLine(focus_pen, new Point(rect.X, rect.Y + rect.Height), new Point(rect.X + rect.Width, rect.Y + rect.Height));

                }
            }
            catch (Exception ex)
            {
                // Drawing failures are only logged, so a paint error does not interrupt the grid.
                Callalio.PcLibrary.KnLog.writeLog(ex.Message);
            }
        }

        private void BtnDenyDriverDelete_Click(object sender, EventArgs e)
        {
            // With no focused row the click does nothing.
            DataRow drFocusedRow = gridView.GetFocusedDataRow();
            if (drFocusedRow != null)
            {
                // The row's deny_driver_id is what the delete uses; driver_name is only used in
                // the confirmation text.
                int denyDriverDbID = KnUtil.GetDataRowInt32(drFocusedRow, "deny_driver_id");
                string driverName = KnUtil.GetDataRowString(drFocusedRow, "driver_name");

                if (DialogResult.Yes == KnDevexpressFunc.ShowMessage(String.Format("[{0}] 라이더의 배차거부를 해제 하시겠습니까?", driverName), "배차거부 라이더 해제", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    ObjShopDenyDriver obj = new ObjShopDenyDriver();
                    ObjProcedureResult result = obj.DeleteFromDB(denyDriverDbID);

                    // A result code of zero or below counts as failure and its message is shown.
                    // The list is reloaded whether the delete succeeded or not.
                    if (0 >= result.ResultCode)
                    {
                        KnDevexpressFunc.ShowMessage(result.ResultMessage, "실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    LoadDenyDriverList();
                }
            }
        }

        private void BtnSearchDenyRider_Click(object sender, EventArgs e)
        {
            LoadDenyDriverList();
        }

        private void ChkIsUseHttps_CheckedChanged(object sender, EventArgs e)
        {
            ModelProgramSetup.SaveIsUseHttps(ChkIsUseHttps.Checked);
        }

        private void LoadDenyDriverList()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // The stored procedure receives the logged-in user's shop id as @_shop_id.
                var param = new Dictionary<String, object>() { { "@_shop_id", AppCore.Instance.GetLoginUserShopID() } };
                DataTable dt = ModelDBServer.DbConnect(param, ModelDBServer.PROCEDURE.csp_ShopDenyDriver_List, true);
                // A null result leaves the previous data source and rows in place.
                if (dt != null)
                {
                    gridControl.DataSource = dt;

                    // Removes the read-only and not-null constraints the table has after loading,
                    // so its rows can be changed or hold nulls.
                    foreach (DataColumn col in dt.Columns)
                    {
                        col.ReadOnly = false;
                        col.AllowDBNull = true;
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.DetectException(ex.Message);
            }
            finally
            {
                // Runs even when the query throws, so the wait cursor never stays on.
                this.Cursor = Cursors.Default;
            }
        }
    }
}
