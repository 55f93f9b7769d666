/*
 * Lists notices for the logged-in user's shop in a grid that expands one notice at a time into an
 * inline detail row. The constructor defines the columns, then SearchData loads csp_Notice_List3
 * into a DataTable, numbers the rows and binds it. CellClick edits that DataTable directly: it
 * removes any open detail row, inserts a new one under the clicked notice holding its notice_body,
 * and tracks the open notice in selectedRowIndex. CellFormatting draws unread notices in red, and
 * opening an unread one sends a read record through csp_NoticeBoard_ObjRead.
 */
namespace TelsaVan.ShopUserPc.FormPopup
{
    using TelsaVan.ShopUserPc.Controls;
    using TelsaVan.ShopUserPc.Model;
    using TelsaVan.ShopUserPc.Object;
    using TelsaVan.ShopUserPc.Utility;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    /* Namespaces Information.
     * 지점 -> 사용자에서 호출하는 공지사항.
     */
    public partial class FormPopupNoticeList : FormPopupBase
    {
        /// <summary>
        /// Index of the currently expanded notice row in the DataTable, or -1 when none is open;
        /// its detail row sits at selectedRowIndex + 1.
        /// </summary>
        int selectedRowIndex = -1;

        public FormPopupNoticeList()
        {
            InitializeComponent();
            SetFont();

            if (TelsaVan.ShopUserPc.AppMain.AppCore.Instance.AppMainform != null)
            {
                Owner = TelsaVan.ShopUserPc.AppMain.AppCore.Instance.AppMainform;
            }

            SetControl();
            // Columns must exist before the data is bound, since SearchData and the handlers look
            // up cells by these column names.
            SearchData();
        }

        private void SetFont()
        {
            KnFontManager.SetControlFont(this);
        }

        private void SetControl()
        {
            DgvNoticeList.Columns.Clear();
            DgvNoticeList.AddColumn("순번", "index", 40, DataGridViewContentAlignment.MiddleCenter, true,
                ExDataGridView.CellControl.DEFAULT, ExDataGridView.CellType.DEFAULT);
            DgvNoticeList.AddColumn("제목", "notice_head", 320, DataGridViewContentAlignment.MiddleCenter, true,
                ExDataGridView.CellControl.DEFAULT, ExDataGridView.CellType.DEFAULT);
            DgvNoticeList.AddColumn("대리점명", "company_name", 155, DataGridViewContentAlignment.MiddleCenter, true,
                ExDataGridView.CellControl.DEFAULT, ExDataGridView.CellType.DEFAULT);
            DgvNoticeList.AddColumn("작성자", "reg_user_name", 100, DataGridViewContentAlignment.MiddleCenter, true,
                ExDataGridView.CellControl.DEFAULT, ExDataGridView.CellType.DEFAULT);
            DgvNoticeList.AddColumn("작성일자", "reg_datetime", 160, DataGridViewContentAlignment.MiddleCenter, true,
                ExDataGridView.CellControl.DEFAULT, ExDataGridView.CellType.DEFAULT);
            DgvNoticeList.AddColumn("", "detail_view", 40, DataGridViewContentAlignment.MiddleCenter, true,
                ExDataGridView.CellControl.DEFAULT, ExDataGridView.CellType.DEFAULT);
            // The zero-width is_read, nid and target_id columns carry per-row values for the
            // formatting and click handlers. notice_body is not a column and is read from the
            // DataTable instead.
            DgvNoticeList.AddColumn("", "is_read", 0, DataGridViewContentAlignment.MiddleCenter, false,
                ExDataGridView.CellControl.DEFAULT, ExDataGridView.CellType.DEFAULT);
            DgvNoticeList.AddColumn("", "nid", 0, DataGridViewContentAlignment.MiddleCenter, false,
                ExDataGridView.CellControl.DEFAULT, ExDataGridView.CellType.DEFAULT);
            DgvNoticeList.AddColumn("", "target_id", 0, DataGridViewContentAlignment.MiddleCenter, false,
                ExDataGridView.CellControl.DEFAULT, ExDataGridView.CellType.DEFAULT);
        }

        private void SearchData()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                Dictionary<string, object> dic = new Dictionary<string, object>
                {
                    { "@_shop_id", TelsaVan.ShopUserPc.AppMain.AppCore.Instance.GetLoginUserShopID() }
                };

                DataTable dtTable = ModelDBServer.DbConnect(
                        dic, ModelDBServer.PROCEDURE.csp_Notice_List3);

                if (dtTable != null)
                {
                    foreach (DataGridViewRow dr in DgvNoticeList.Rows)
                    {
                        dr.Cells["notice_head"].Style.WrapMode = DataGridViewTriState.True;
                    }
                }

                if (dtTable != null)
                {
                    // Adds the display-only columns when the result lacks them, so the fill loop
                    // below can write to them.
                    if (!dtTable.Columns.Contains("index"))
                    {
                        dtTable.Columns.Add("index");
                    }

                    if (!dtTable.Columns.Contains("detail_view"))
                    {
                        dtTable.Columns.Add("detail_view");
                    }

                    // Rows are numbered from 1. Detail rows inserted later leave index empty,
                    // which is how CellClick tells them apart.
                    int index = 1;

                    foreach (DataRow dr in dtTable.Rows)
                    {
                        dr["index"] = index++;
                        dr["detail_view"] = "▼";
                    }

                    DgvNoticeList.DataSource = dtTable;
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // Restored in finally, so a failed query, whose exception is swallowed, still
                // leaves the default cursor and an unfilled grid.
                this.Cursor = Cursors.Default;
            }
        }

        private void DgvNoticeList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks (row -1) are ignored.
            if (e.RowIndex < 0)
            {
                return;
            }

            // Grid row indices are used directly as DataTable row indices throughout this handler.
            DataTable dt = DgvNoticeList.DataSource as DataTable;

            // Clicks on a detail row do nothing, because its index cell is empty.
            if (dt.Rows[e.RowIndex]["index"].ToString().Length == 0)
            {
                return;
            }

            // 펼침버튼 리셋.
            if (selectedRowIndex >= 0)
            {
                dt.Rows.Remove(dt.Rows[selectedRowIndex + 1]);
                dt.Rows[selectedRowIndex]["detail_view"] = "▼";
            }

            // 해당 행 상세정보 펴기.
            if (selectedRowIndex != e.RowIndex)
            {
                // If the open notice was above the clicked row, removing its detail row moved the
                // clicked notice to e.RowIndex - 1, and its detail goes at e.RowIndex. Otherwise
                // the notice stays put and its detail goes right after it. Example: with row 2
                // open, a click on row 5 removes row 3, so the notice is now at 4 and its detail
                // is inserted at 5. A click on row 1 instead leaves the notice at 1 and puts its
                // detail at 2.
                int dNewRowIndex = (selectedRowIndex >= 0 && selectedRowIndex < e.RowIndex) ? e.RowIndex : e.RowIndex + 1;
                int dOldRow = (selectedRowIndex >= 0 && selectedRowIndex < e.RowIndex) ? e.RowIndex - 1 : e.RowIndex;;

                dt.Rows[dOldRow]["detail_view"] = "▲";

                DataRow dr = dt.NewRow();
                dr["notice_head"] = dt.Rows[dOldRow]["notice_body"].ToString();
                dt.Rows.InsertAt(dr, dNewRowIndex);

                DgvNoticeList.Rows[dNewRowIndex].Height = 200;
                DataGridViewCellStyle dgvcs = new DataGridViewCellStyle();
                dgvcs.BackColor = Color.FromArgb(224, 224, 224);
                DgvNoticeList.Rows[dNewRowIndex].DefaultCellStyle = dgvcs;
                DataGridViewCell cell = DgvNoticeList.Rows[dNewRowIndex].Cells["notice_head"];
                cell.Style.WrapMode = DataGridViewTriState.True;
                cell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

                // 읽지 않았으면 읽은 시간 update 반영.
                ObjProcedureResult result = new ObjProcedureResult();
                // Only real notice rows (index above 0) that are still unread send the read
                // record. Failures are reported through DetectException and do not stop the
                // expansion.
                if (Lanlabex.Utility.KnUtil.GetDataRowInt32(dt.Rows[dOldRow], "index") > 0
                    && Lanlabex.Utility.KnUtil.GetDataRowInt32(dt.Rows[dOldRow], "is_read") == 0)
                {
                    try
                    {
                        DataTable dTable = TelsaVan.ShopUserPc.Model.ModelDBServer.DbConnect(new Dictionary<string, object>
                            {
                                 { "@_notice_nid", Lanlabex.Utility.KnUtil.GetDataRowInt64(dt.Rows[dOldRow], "nid")},
                                 { "@_target_type_cd", 20},
                                 { "@_target_id", Lanlabex.Utility.KnUtil.GetDataRowInt32(dt.Rows[dOldRow], "target_id")},
                            },
                            TelsaVan.ShopUserPc.Model.ModelDBServer.PROCEDURE.csp_NoticeBoard_ObjRead);
                        result.SetResult(dTable);
                    }
                    catch (Exception ex)
                    {
                        TelsaVan.ShopUserPc.AppMain.AppCore.DetectException(ex.Message);
                    }
                }

                // The notice's position after any shift is stored, so the next click removes the
                // row at dOldRow + 1.
                selectedRowIndex = dOldRow;
            }
            else
            {
                // Clicking the open notice again only collapses it.
                selectedRowIndex = -1;
            }
        }

        private void DgvNoticeList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == DgvNoticeList.Columns["notice_head"].Index && e.RowIndex >= 0)
            {
                // Unread titles (is_read "0") stay red even when selected. Detail rows have an
                // empty is_read and keep the default colour.
                if (DgvNoticeList.Rows[e.RowIndex].Cells["is_read"].Value.ToString() == "0")
                {
                    e.CellStyle.ForeColor = Color.Red;
                    e.CellStyle.SelectionForeColor = Color.Red;
                }
            }
        }
    }
}
