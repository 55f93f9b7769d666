/*
 * Loads an .xls file into a grid whose columns are fixed in code, lets the user tick rows, and on
 * save validates each ticked row, resolves its address or coordinates through ModelWebGeoAPI and
 * writes it with ObjCustomer.SaveToDB. The hidden proc_result_code column is the state the
 * handlers share: import sets it to -1, the save loop sets 0 on failure and 1 on success, any
 * other cell edit resets it to -1, and GridView_RowCellStyle colours cells from it. Import must
 * run before upload, since the upload handler reads the table that import binds to
 * gridControl.DataSource.
 */
using System.Windows.Forms;
using System.Linq;
using Lanlabex.Utility;
using TelsaVan.ShopUserPc.Model;
using TelsaVan.ShopUserPc.Object;
using System.Data;

namespace TelsaVan.ShopUserPc.FormPopup {
    /// <summary>
    /// 엑셀 파일로 customer 테이블 데이터 등록하기 위한 장치
    /// </summary>
    public partial class FormPopupCustomerExcelUpload : FormPopupBase {
        /// <summary>
        /// InitializeComponent must run first, because SetFont and InitControl both use the
        /// controls it creates.
        /// </summary>
        public FormPopupCustomerExcelUpload() {
            InitializeComponent();
            SetFont();
            InitControl();
        }
        private void SetFont() {
            Utility.KnFontManager.SetControlFont(this);
            Utility.KnFontManager.SetControlFont(textedit_excel_path);
        }
        /// <summary>
        /// Columns are defined before any data exists; at import, gridView.Columns is passed to
        /// ObjExcel.GetDataList.
        /// </summary>
        private void InitControl() {
            // Set Grid control style
            KnDevexpressFunc.GridviewSetMainStyle(gridControl, Font);

            if (null != gridView) {
                gridView.OptionsSelection.EnableAppearanceHideSelection = true;
                gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
                gridView.OptionsSelection.EnableAppearanceFocusedRow = false;

                gridView.OptionsCustomization.AllowQuickHideColumns = false;
                gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
                gridView.OptionsView.ShowFooter = false;
                gridView.OptionsMenu.EnableColumnMenu = false;
                gridView.OptionsView.ShowIndicator = true;
                gridView.IndicatorWidth = 50;      // Indicator 열의 넓이를 자동조절하기 때문에 미리 세팅해 주어야 한다
                gridView.RowHeight = 30;
                gridView.FooterPanelHeight = 40;

                gridView.Appearance.FooterPanel.Font = new System.Drawing.Font(Font.FontFamily, Font.Size + 2, System.Drawing.FontStyle.Bold);
                // These handlers are attached here rather than in the designer code, so they exist
                // only after InitControl has run.
                gridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(GridView_RowCellStyle);
                gridView.CellValueChanged += GridView_CellValueChanged;

                // Add Column
                KnDevexpressFunc.GridviewColumnClearAll(gridView);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "전화번호", "tel_num", 140, true, DevExpress.Utils.HorzAlignment.Center, true, true);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "고객상태", "state_cd", 100, true, DevExpress.Utils.HorzAlignment.Center, true, true);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "배달지명", "locate_name", 250, true, DevExpress.Utils.HorzAlignment.Near, true, true);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "지번주소", "locate_address", 250, true, DevExpress.Utils.HorzAlignment.Near, true, true);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "도로명주소", "locate_alternative_address", 250, true, DevExpress.Utils.HorzAlignment.Near, true, true);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "상세주소", "locate_memo", 150, true, DevExpress.Utils.HorzAlignment.Near, true, true);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "X좌표", "locate_crypt_x", 250, true, DevExpress.Utils.HorzAlignment.Near, true, true);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "Y좌표", "locate_crypt_y", 250, true, DevExpress.Utils.HorzAlignment.Near, true, true);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "등록날짜", "reg_datetime", 150, true, DevExpress.Utils.HorzAlignment.Center, true, false);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "수정날짜", "upd_datetime", 150, true, DevExpress.Utils.HorzAlignment.Center, true, false);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "고객번호", "customer_num", 100, true, DevExpress.Utils.HorzAlignment.Near, true, true);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "고객명", "customer_name", 100, true, DevExpress.Utils.HorzAlignment.Near, true, true);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "주문횟수", "order_count_accept", 80, true, DevExpress.Utils.HorzAlignment.Center, true, false);

                // proc_result_code is registered as the last column so the style, edit and save
                // handlers can read and write it on every bound row.
                KnDevexpressFunc.GridviewColumnAdd(gridView, "처리결과", "proc_result_code", 0, false, DevExpress.Utils.HorzAlignment.Far, false, false);
            }
        }
        /// <summary>
        /// Colours data cells only, since negative row handles are skipped. The tel_num cell turns
        /// OrangeRed when blank. Address and coordinate cells turn OrangeRed when both addresses
        /// are empty and either coordinate is empty. Otherwise, and for all other columns, the
        /// colour is Yellow for 0, LawnGreen for 1 and White for anything else. The OrangeRed
        /// checks come first, so a row with no address, x "127.0" and y "" stays OrangeRed in those
        /// cells even after it was saved.
        /// </summary>
        private void GridView_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e) {
            string[] warningColumnName = { "tel_num" };
            string[] coordColumnName = { "locate_address", "locate_alternative_address", "locate_crypt_x", "locate_crypt_y" };
            if (0 <= e.RowHandle) {
                int procResultCode = KnUtil.GetDataRowInt32(gridView.GetDataRow(e.RowHandle), "proc_result_code");
                if (warningColumnName.Contains(e.Column.FieldName) || coordColumnName.Contains(e.Column.FieldName)) {
                    string telNum = KnUtil.GetDataRowString(gridView.GetDataRow(e.RowHandle), "tel_num");
                    string locateAddress = KnUtil.GetDataRowString(gridView.GetDataRow(e.RowHandle), "locate_address");
                    string locateNewAddress = KnUtil.GetDataRowString(gridView.GetDataRow(e.RowHandle), "locate_alternative_address");
                    string coordX = KnUtil.GetDataRowString(gridView.GetDataRow(e.RowHandle), "locate_crypt_x");
                    string coordY = KnUtil.GetDataRowString(gridView.GetDataRow(e.RowHandle), "locate_crypt_y");


                    if (coordColumnName.Contains(e.Column.FieldName)) {
                        if (("" == locateAddress && "" == locateNewAddress) && ("" == coordX || "" == coordY)) {
                            e.Appearance.BackColor = System.Drawing.Color.OrangeRed;
                        } else if (0 == procResultCode) {
                            e.Appearance.BackColor = System.Drawing.Color.Yellow;
                        } else if (1 == procResultCode) {
                            e.Appearance.BackColor = System.Drawing.Color.LawnGreen;
                        } else {
                            e.Appearance.BackColor = System.Drawing.Color.White;
                        }
                    } else if (warningColumnName.Contains(e.Column.FieldName)) {
                        if ("" == e.CellValue.ToString().Trim()) {
                            e.Appearance.BackColor = System.Drawing.Color.OrangeRed;
                        } else if (0 == procResultCode) {
                            e.Appearance.BackColor = System.Drawing.Color.Yellow;
                        } else if (1 == procResultCode) {
                            e.Appearance.BackColor = System.Drawing.Color.LawnGreen;
                        } else {
                            e.Appearance.BackColor = System.Drawing.Color.White;
                        }
                    }


                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                } else {
                    if (0 == procResultCode) {
                        e.Appearance.BackColor = System.Drawing.Color.Yellow;
                    } else if (1 == procResultCode) {
                        e.Appearance.BackColor = System.Drawing.Color.LawnGreen;
                    } else {
                        e.Appearance.BackColor = System.Drawing.Color.White;
                    }
                }
            }
        }
        /// <summary>
        /// Any user edit marks the row as unprocessed (-1, white) so earlier colouring no longer
        /// claims it was saved or failed. Edits to proc_result_code itself are excluded so writing
        /// the status does not reset it.
        /// </summary>
        private void GridView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e) {
            if ("proc_result_code" != e.Column.FieldName) {
                KnUtil.SetDataRowData(gridView.GetDataRow(e.RowHandle), "proc_result_code", -1);
            }
            gridView.BestFitColumns();
        }
        /// <summary>
        /// Numbers rows in descending order: with 10 rows, handle 0 shows "10" and handle 9 shows
        /// "1". The preset IndicatorWidth keeps these numbers from resizing the column.
        /// </summary>
        private void GridView_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e) {
            if (e.Info.Kind == DevExpress.Utils.Drawing.IndicatorKind.Row) {
                if (e.RowHandle >= 0) {
                    e.Info.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    e.Info.DisplayText = (gridView.RowCount - e.RowHandle).ToString();
                }
            }
        }

        // close
        private void ButtonClose_Click(object sender, System.EventArgs e) {
            // Returns Cancel even if rows were saved earlier in this dialog.
            DialogResult = DialogResult.Cancel;
            Close();
        }
        // 엑셀 db 불러오기
        private void ButtonExcelImport_Click(object sender, System.EventArgs e) {
            // Only the .xls extension is offered by the filter.
            openFileDialog.Title = "엑셀 불러오기";
            openFileDialog.DefaultExt = "xls";
            openFileDialog.Filter = "Excel files (*.xls)|*.xls";

            if (DialogResult.OK == openFileDialog.ShowDialog()) {
                try {
                    Cursor = Cursors.WaitCursor;

                    // 엑셀 설정
                    ObjExcel objexcel = new ObjExcel();

                    // 엑셀 read
                    objexcel.GetDataList(openFileDialog.FileName, gridView.Columns);

                    // 엑셀 데이터
                    DataTable dt = objexcel.dt;

                    // ds 존재 여부
                    if (null != objexcel.dt) {
                        // init
                        dt.Columns.Add("proc_result_code");
                        // Every imported row starts as -1, so it is drawn white until a save
                        // attempt. The column is added before binding so the grid sees it.
                        foreach (DataRow r in dt.Rows) {
                            r["proc_result_code"] = -1;
                        }

                        // dt 바인딩
                        gridControl.DataSource = dt;
                        gridView.BestFitColumns();

                        // readonly
                        foreach (DataColumn c in dt.Columns) {
                            // Columns are made writable and nullable so that grid edits work and
                            // the save step can write geo results, status codes and normalized
                            // values back into rows.
                            c.ReadOnly = false;
                            c.AllowDBNull = true;
                        }

                        // 그리드 보이기
                        gridControl.Visible = true;
                    } else {
                        // A null table means the sheet did not match; the grid keeps whatever it
                        // showed before, and the path box is still set to the chosen file
                        // afterward.
                        KnDevexpressFunc.ShowMessage("양식이 맞지 않습니다.", "파일 불러오기 실패", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }

                    // 파일 위치 업데이트
                    textedit_excel_path.Text = openFileDialog.FileName;
                } catch (System.Exception ex) {
                    // On any exception the path box is cleared, but the previously bound table, if
                    // any, stays in the grid.
                    textedit_excel_path.Text = "";
                    KnDevexpressFunc.ShowMessage(ex.Message, "파일 불러오기 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                } finally {
                    // The cursor is restored in finally so it is reset on success, on a format
                    // mismatch and on an exception alike.
                    Cursor = Cursors.Default;
                }
            }
        }
        // 엑셀 db customer 테이블 데이터 등록
        private void ButtonExcelUpload_Click(object sender, System.EventArgs e) {
            DataTable dt = (DataTable)gridControl.DataSource;
            // Selection runs in checkbox mode, so these are the ticked rows. The handles are view
            // positions, which can differ from table order after sorting or filtering, so the loop
            // maps each one to its DataRow index.
            int[] selectedRows = gridView.GetSelectedRows();
            int successCount = 0;
            // failureCount covers validation errors, address failures, failed saves and one extra
            // for an exception. The two detail counters are subsets of it.
            int failureCount = 0;
            int dataErrorCount = 0;
            int addressFailureCount = 0;

            // 실행
            try {
                // Returning from inside try still runs finally, but the result messages below are
                // skipped.
                if (0 == selectedRows.Length) {
                    KnDevexpressFunc.ShowMessage("체크된 정보가 없습니다.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // 데이터 저장
                foreach (int rowindex in selectedRows.Select(h => dt.Rows.IndexOf(gridView.GetDataRow(h))).ToList()) {
                    // 데이터 검증
                    if (false == DataSaveValidationCheck(dt.Rows[rowindex]) || 0 == dt.Rows[rowindex]["tel_num"].ToString().Length) {
                        // DataSaveValidationCheck has already normalized tel_num when it succeeds,
                        // so a number that normalizes to an empty string is also rejected here.
                        dt.Rows[rowindex]["proc_result_code"] = 0;
                        failureCount++;
                        dataErrorCount++;
                        continue;
                    }

                    // 좌표 처리
                    string locateAddress = dt.Rows[rowindex]["locate_address"].ToString();
                    string locateNewAddress = dt.Rows[rowindex]["locate_alternative_address"].ToString();
                    string searchText = (0 < locateNewAddress.Length ? locateNewAddress : locateAddress);
                    int searchTextLen = searchText.Length;
                    // Blank or unreadable coordinates are taken as whatever GetDataRowDouble
                    // returns for them, and the branch below treats them as absent.
                    double posX = KnUtil.GetDataRowDouble(dt.Rows[rowindex], "locate_crypt_x");
                    double posY = KnUtil.GetDataRowDouble(dt.Rows[rowindex], "locate_crypt_y");

                    // 주소 체크
                        ModelWebGeoAPI.WORKTYPE searchType = ModelWebGeoAPI.WORKTYPE.ADDRESS;
                        // A coordinate search is used only when both values are positive, for
                        // example x 127.0 and y 37.5. With x 0 or a negative value the search
                        // falls back to addresses.
                        if (0 < posX && 0 < posY) {
                            searchType = ModelWebGeoAPI.WORKTYPE.COORD;
                        }
                        // Only exactly one match is accepted. No result, a null list or several
                        // candidates all count as an address failure.
                        System.Collections.Generic.List<ObjWebGeoMapSearchResult> searchList
                            = ModelWebGeoAPI.Instance.SearchMapLocatePos(locateAddress, locateNewAddress, searchType, posX, posY);
                        
                        // 매치되는 주소가 1개일 시
                        if (null != searchList && 1 == searchList.Count) {
                            // The matched result overwrites the imported address and coordinates,
                            // so the grid and the saved record show the geo service's values.
                            dt.Rows[rowindex]["locate_address"] = searchList[0].address;
                            dt.Rows[rowindex]["locate_alternative_address"] = searchList[0].road_address;
                            dt.Rows[rowindex]["locate_crypt_x"] = searchList[0].x;
                            dt.Rows[rowindex]["locate_crypt_y"] = searchList[0].y;
                        } else { // 매치되는 주소 없거나 중복된 주소가 있을 시
                            // 오류 변경 후 다음 Row
                            dt.Rows[rowindex]["proc_result_code"] = 0;
                            failureCount++;
                            addressFailureCount++;
                            continue;
                        }

                    // The object is filled from the row after validation and geo updates. The shop
                    // id comes from the logged-in user, and state_cd is forced to 1 whatever the
                    // sheet contained.
                    ObjCustomer data = new ObjCustomer();
                    data.SetObj(dt.Rows[rowindex]);
                    data.shop_id = AppMain.AppCore.Instance.GetLoginUserShopID();
                    data.state_cd = 1;

                    // 저장 시도
                    ObjProcedureResult result = data.SaveToDB();
                    // Only a positive ResultCode counts as saved; zero or negative marks the row
                    // failed.
                    if (0 < result.ResultCode) { // 저장 성공
                        dt.Rows[rowindex]["proc_result_code"] = 1;
                        successCount++;
                    } else { // 저장 실패
                        dt.Rows[rowindex]["proc_result_code"] = 0;
                        failureCount++;
                    }
                }
            } catch (System.Exception) {
                // An exception ends the whole loop. Rows already handled keep their codes, the
                // remaining ticked rows keep their previous codes, and the exception adds one to
                // failureCount.
                failureCount++;
            } finally {
                // Resizes columns to fit values that may have been rewritten by the geo search and
                // normalization.
                gridView.BestFitColumns();
            }

            // 결과 출력
            if (0 < successCount) {
                // Shown whenever at least one row saved. Failure details are appended only for
                // non-zero counters; for example 3 saved, 2 failed with 1 bad address gives three
                // lines.
                KnDevexpressFunc.ShowMessage(
                    successCount + " 건의 정보를 저장 하였습니다.\n"
                    + (0 < failureCount ? failureCount + " 건 정보 저장 실패\n" : "")
                    + (0 < dataErrorCount ? " - 부정확한 정보 " + dataErrorCount + " 건\n" : "")
                    + (0 < addressFailureCount ? " - 부정확한 주소 " + addressFailureCount + " 건\n" : "")
                    , "성공", MessageBoxButtons.OK, MessageBoxIcon.Information
                );
            } else if (0 < failureCount) {
                // Reached only when nothing saved. If both counters are zero, which cannot happen
                // after a non-empty selection finishes, no message is shown.
                KnDevexpressFunc.ShowMessage("저장을 실패 하였습니다.\n저장 실패 " + failureCount + " 건\n"
                    + (0 < dataErrorCount ? " - 부정확한 정보 " + dataErrorCount + " 건\n" : "")
                    + (0 < addressFailureCount ? " - 부정확한 주소 " + addressFailureCount + " 건\n" : "")
                    , "실패", MessageBoxButtons.OK, MessageBoxIcon.Error
                );
            }
        }

        /// <summary>
        /// 저장 데이터 검증
        /// </summary>
        private bool DataSaveValidationCheck(DataRow row) {
            // 검증
            string locateAddress = row["locate_address"].ToString();
            string locateNewAddress = row["locate_alternative_address"].ToString();
            string locateAddressFinal = (0 < locateNewAddress.Length ? locateNewAddress : locateAddress);
            // True only when both coordinates parse as doubles; tempD is reused and its value is
            // not needed.
            bool isLocationValueExist = double.TryParse(row["locate_crypt_x"].ToString().Trim(), out double tempD) && double.TryParse(row["locate_crypt_y"].ToString().Trim(), out tempD);

            // 주소와 좌표가 모두 없을 시
            if (locateAddress.Length == 0 && locateNewAddress.Length == 0 && !isLocationValueExist) {
                // This also writes 0 here, and the caller writes 0 again after the false return.
                row["proc_result_code"] = 0;
                return false;
            }

            // 주소가 없을 시 좌표 체크
            if (locateAddressFinal.Length == 0) {
                // Reached only when both addresses are empty, which by the check above means both
                // coordinates parsed. Parsed zeros are still rejected: x "0" with y "37.5" fails
                // here.
                if (0 == KnUtil.GetDataRowDouble(row, "locate_crypt_x")) {
                    return false;
                }
                if (0 == KnUtil.GetDataRowDouble(row, "locate_crypt_y")) {
                    return false;
                }
            }

            // 주문횟수 숫자 체크
            if (!int.TryParse(("" == KnUtil.GetDataRowString(row, "order_count_accept").Trim() ? "0" : KnUtil.GetDataRowString(row, "order_count_accept").Trim()), out int tempI)) {
                // A blank order count is read as "0"; a value such as "3.5" or "abc" fails the
                // integer parse and rejects the row.
                return false;
            }

            // 엑셀 불러오기는 db 저장까지 대신해준다.
            KnUtil.SetDataRowData(row, "tel_num", KnUtil.ParseNormalString(KnUtil.GetDataRowString(row, "tel_num")));
            // Each field is written back with what the KnUtil getters return for it, so
            // ObjCustomer.SetObj later reads these values. This happens before the address search,
            // so a row that then fails the geo lookup still keeps these rewritten values.
            KnUtil.SetDataRowData(row, "state_cd", KnUtil.GetDataRowString(row, "state_cd"));
            KnUtil.SetDataRowData(row, "locate_name", KnUtil.GetDataRowString(row, "locate_name"));
            KnUtil.SetDataRowData(row, "locate_memo", KnUtil.GetDataRowString(row, "locate_memo"));

            // Both timestamps are overwritten with the current local time as a string, replacing
            // any dates from the sheet.
            KnUtil.SetDataRowData(row, "reg_datetime", System.DateTime.Now.ToString());
            KnUtil.SetDataRowData(row, "upd_datetime", System.DateTime.Now.ToString());
            // Stores the count as the integer GetDataRowInt32 returns, replacing the imported
            // text.
            KnUtil.SetDataRowData(row, "order_count_accept", KnUtil.GetDataRowInt32(row, "order_count_accept"));
            KnUtil.SetDataRowData(row, "customer_num", KnUtil.GetDataRowString(row, "customer_num"));
            KnUtil.SetDataRowData(row, "customer_name", KnUtil.GetDataRowString(row, "customer_name"));

            // True is returned only after every check has passed and all fields above were
            // rewritten.
            return true;
        }
    }
}
