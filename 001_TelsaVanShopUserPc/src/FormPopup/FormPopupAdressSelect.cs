using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

using TelsaVan.ShopUserPc.Properties;
using TelsaVan.ShopUserPc.Utility;
using TelsaVan.ShopUserPc.Model;
using TelsaVan.ShopUserPc.AppMain;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace TelsaVan.ShopUserPc.FormPopup
{
    public class FormPopupAdressSelect : FormPopupBase
    {
        public event EventHandler _addressSelect;

        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private Controls.ExButton BtnSelect;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemAddressEdit;
        private Controls.ExButton BtnClose;

        private Pen _focusPen = null;

        public FormPopupAdressSelect(Form parent)
        {
            InitializeComponent();
            SetFont();
            this.ShowInTaskbar = false;
            this.Owner = parent;
            InitView();
            this.TopLevel = true;
        }

        private void SetFont()
        {
            KnFontManager.SetControlFont(this);
            KnFontManager.SetControlFont(this.repositoryItemAddressEdit);
        }

        private void FormPopupAdressSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        #region Init

        public void InitView()
        {
            Lanlabex.Utility.KnDevexpressFunc.GridviewSetCommonStyle(gridControl, this.Font);

            this.gridView.OptionsCustomization.AllowQuickHideColumns = false;

            if (gridView != null)
            {
                gridView.OptionsSelection.EnableAppearanceHideSelection = true;
                gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
                gridView.OptionsSelection.EnableAppearanceFocusedRow = false;
                gridView.OptionsCustomization.AllowQuickHideColumns = false;
                gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
                gridView.OptionsView.ShowFooter = false;
                gridView.OptionsMenu.EnableColumnMenu = false;
                gridView.OptionsView.ShowIndicator = true;
                gridView.IndicatorWidth = 47;
                gridView.RowHeight = 30;
                this.gridView.OptionsView.RowAutoHeight = true;

                Lanlabex.Utility.KnDevexpressFunc.GridviewColumnClearAll(gridView);
                Lanlabex.Utility.KnDevexpressFunc.GridviewColumnAdd(gridView, "구분", "source_type", 70, true, DevExpress.Utils.HorzAlignment.Center, true);
                Lanlabex.Utility.KnDevexpressFunc.GridviewColumnAdd(gridView, "주소", "total_address", 350);
                Lanlabex.Utility.KnDevexpressFunc.GridviewColumnAdd(gridView, "건물명", "name", 200, true, DevExpress.Utils.HorzAlignment.Default);
                Lanlabex.Utility.KnDevexpressFunc.GridviewColumnAdd(gridView, "X", "x", 50, false, DevExpress.Utils.HorzAlignment.Default);
                Lanlabex.Utility.KnDevexpressFunc.GridviewColumnAdd(gridView, "Y", "y", 50, false, DevExpress.Utils.HorzAlignment.Default);
            }
        }

        /// <summary>
        /// 주소 검색 결과를 저장할 DataTable을 반환
        /// </summary>
        /// <returns></returns>
        public DataTable GetGridViewDataSource()
        {
            DataTable dataTable = (DataTable)gridControl.DataSource;
            if (dataTable == null)
            {
                dataTable = new DataTable();
                if (dataTable != null)
                {
                    ObjWebGeoMapSearchResult.MakeTableSchema(ref dataTable);
                    gridControl.DataSource = dataTable;
                    foreach (DataColumn column in dataTable.Columns)
                    {
                        column.ReadOnly = false;
                        column.AllowDBNull = true;
                    }
                }
            }
            return dataTable;
        }

        /// <summary>
        /// Data Table을 GridView에 바인딩한다.
        /// </summary>
        /// <param name="result_list"></param>
        public void SetListViewData(DataTable result_list)
        {
            this.gridControl.DataSource = result_list;

            foreach (DataColumn column in result_list.Columns)
            {
                column.ReadOnly = false;
                column.AllowDBNull = true;
            }
        }

        /// <summary>
        /// GridView - Click Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridView_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            if (e.RowHandle < 0 || e.Button != MouseButtons.Left)
            {
                return;
            }

            if (e.Button == MouseButtons.Left && e.Clicks == 2)
            {
                SelectAddress();
                this.Close();
            }
        }

        /// <summary>
        /// GridView KeyDown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SelectAddress();
                GetGridViewDataSource().Clear();
                this.Close();   // Close

            }
        }

        /// <summary>
        /// GridView Custom Column Display Text
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex < 0)
            {
                return;
            }

            if (sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
            {
                return;
            }

            try
            {
                if (e.Column.FieldName == "source_type")
                {
                    if (e.Value == null)
                    {
                        e.DisplayText = "-";
                    }
                    else
                    {
                        switch (e.Value.ToString())
                        {
                            case "DB":
                                e.DisplayText = "등록";
                                break;
                            case "Kakao":
                                e.DisplayText = "카카오";
                                break;
                            case "Google":
                                e.DisplayText = "구글";
                                break;
                            case "Naver":
                                e.DisplayText = "네이버";
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Callalio.PcLibrary.KnLog.writeLog(ex.Message);
            }
        }

        #endregion

        #region Map - Search, View

        public bool SearchMap(string searchText, ModelWebGeoAPI.WORKTYPE workType)
        {
            if (searchText == null || searchText.Length < 2) return false;

            this.Show();
            this.Focus();
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            double x = AppCore.Instance.GetLoginShopObj().locate_crypt_x;
            double y = AppCore.Instance.GetLoginShopObj().locate_crypt_y;

            if (AppCore.Instance.GetLoginUserShopID() == 0 || (x == 0 && y == 0))
            {
                x = AppCore.Instance.GetLoginCompanyObj().locate_crypt_x;
                y = AppCore.Instance.GetLoginCompanyObj().locate_crypt_y;
            }

            List<ObjWebGeoMapSearchResult> resultList = ModelWebGeoAPI.Instance.SearchMapLocatePos(searchText, "", workType, x, y, 0, "WGS84", "WGS84", true);

            SetListViewData(resultList);

            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridView.Focus();

            return false;
        }

        private void SetListViewData(List<ObjWebGeoMapSearchResult> dataList)
        {
            DataTable result = GetGridViewDataSource();
            result.Clear();

            if (dataList != null)
            {
                foreach (ObjWebGeoMapSearchResult searchResult in dataList)
                {
                    DataRow row = result.NewRow();
                    ObjWebGeoMapSearchResult.SetTableData(ref row, searchResult);
                    result.Rows.Add(row);
                }
            }

            SetListViewData(result);

            gridView.RefreshData();
        }

        #endregion

        #region Event

        private void FormPopupAdressSearch_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing || e.CloseReason == CloseReason.FormOwnerClosing)
            {
                try
                {
                    if (this.IsHandleCreated)
                    {
                        ClearData();
                        e.Cancel = true;
                        this.Hide();
                        this.Owner.Focus();
                    }
                }
                catch (Exception)
                {
                    // ignore.
                }
            }
        }

        private void GridView_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.Kind == DevExpress.Utils.Drawing.IndicatorKind.Row)
            {
                if (e.RowHandle >= 0)
                {
                    e.Info.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    e.Info.DisplayText = (gridView.RowCount - e.RowHandle).ToString();
                }
            }
        }

        private void GridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.RowHandle < 0 && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
            {
                return;
            }

            try
            {
                if (gridView.IsRowSelected(e.RowHandle) || gridView.FocusedRowHandle == e.RowHandle)
                {
                    Rectangle bounds = e.Bounds;

                    bounds.Y -= 1;
                    bounds.X -= 3;
                    bounds.Width += 6;
                    bounds.Height += 1;

                    if (_focusPen == null)
                    {
                        _focusPen = new Pen(Color.FromArgb(229, 43, 44), 1);    // Red
                    }

                    e.Graphics.DrawLine(_focusPen, new Point(bounds.X, bounds.Y), new Point(bounds.X + bounds.Width, bounds.Y));
                    e.Graphics.DrawLine(_focusPen, new Point(bounds.X, bounds.Y + bounds.Height), new Point(bounds.X + bounds.Width, bounds.Y + bounds.Height));
                }
            }
            catch
            { }

        }
        #endregion

        #region Utility
        public class SelectedAddressArgs : EventArgs
        {
            public ObjWebGeoMapSearchResult _selectedAddress;
            public SelectedAddressArgs(ObjWebGeoMapSearchResult obj)
            {
                _selectedAddress = obj;
            }
        }
        /// <summary>
        /// 선택된 배송지 타겟을 선택함
        /// </summary>
        private void SelectAddress()
        {
            DataRow dr = gridView.GetFocusedDataRow();
            if (dr == null)
            {
                return;
            }

            ObjWebGeoMapSearchResult focusedAddress = new ObjWebGeoMapSearchResult();
            focusedAddress.SetObj(dr);
            if (focusedAddress != null && _addressSelect != null)
            {
                _addressSelect(null, new SelectedAddressArgs(focusedAddress));
            }
        }
        #endregion

        private void ButtonSelect_Click(object sender, EventArgs e)
        {
            SelectAddress();
            this.Close();
        }

        private void ButtonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ClearData()
        {
            GetGridViewDataSource().Clear();
        }

        private void GridView_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            if (this.gridView.FocusedRowHandle < 0 && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
            {
                return;
            }

            try
            {
                if (e.Column.FieldName == "total_address")
                {
                    e.RepositoryItem = this.repositoryItemAddressEdit;
                    this.repositoryItemAddressEdit.ReadOnly = true;
                }
            }
            catch (Exception ex)
            {
                Callalio.PcLibrary.KnLog.writeLog(Lanlabex.Utility.KnUtil.GetErrorMessageString("Form delivery list 4", ex.Message));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemAddressEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.BtnSelect = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.BtnClose = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.PnTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemAddressEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // PnTop
            // 
            this.PnTop.Size = new System.Drawing.Size(634, 26);
            // 
            // LbTitle
            // 
            this.LbTitle.Size = new System.Drawing.Size(72, 15);
            this.LbTitle.Text = "주소 선택";
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 26);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemAddressEdit});
            this.gridControl.Size = new System.Drawing.Size(634, 235);
            this.gridControl.TabIndex = 1;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.GridView_RowClick);
            this.gridView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.GridView_CustomDrawRowIndicator);
            this.gridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.GridView_CustomDrawCell);
            this.gridView.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.GridView_CustomRowCellEdit);
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.GridView_CustomColumnDisplayText);
            this.gridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridView_KeyDown);
            // 
            // repositoryItemAddressEdit
            // 
            this.repositoryItemAddressEdit.Name = "repositoryItemAddressEdit";
            this.repositoryItemAddressEdit.ReadOnly = true;
            this.repositoryItemAddressEdit.WordWrap = false;
            // 
            // BtnSelect
            // 
            this.BtnSelect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(117)))), ((int)(((byte)(117)))));
            this.BtnSelect.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnSelect.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnSelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSelect.Font = new System.Drawing.Font("돋움", 8F);
            this.BtnSelect.ForeColor = System.Drawing.Color.White;
            this.BtnSelect.Location = new System.Drawing.Point(85, 3);
            this.BtnSelect.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnSelect.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnSelect.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnSelect.Name = "BtnSelect";
            this.BtnSelect.Size = new System.Drawing.Size(66, 20);
            this.BtnSelect.TabIndex = 14;
            this.BtnSelect.Text = "선택하기";
            this.BtnSelect.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnSelect.UseVisualStyleBackColor = false;
            this.BtnSelect.Click += new System.EventHandler(this.ButtonSelect_Click);
            // 
            // BtnClose
            // 
            this.BtnClose.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnClose.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnClose.Font = new System.Drawing.Font("돋움", 11F);
            this.BtnClose.Image = global::TelsaVan.ShopUserPc.Properties.Resources.close_12x12;
            this.BtnClose.Location = new System.Drawing.Point(608, 0);
            this.BtnClose.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnClose.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnClose.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(26, 26);
            this.BtnClose.TabIndex = 15;
            this.BtnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnClose.Click += new System.EventHandler(this.ButtonClose_Click);
            // 
            // FormPopupAdressSelect
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(634, 261);
            this.Controls.Add(this.BtnSelect);
            this.Controls.Add(this.gridControl);
            this.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Name = "FormPopupAdressSelect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "주소 선택";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormPopupAdressSearch_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormPopupAdressSearch_KeyDown);
            this.Controls.SetChildIndex(this.PnTop, 0);
            this.Controls.SetChildIndex(this.gridControl, 0);
            this.Controls.SetChildIndex(this.BtnSelect, 0);
            this.PnTop.ResumeLayout(false);
            this.PnTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemAddressEdit)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
