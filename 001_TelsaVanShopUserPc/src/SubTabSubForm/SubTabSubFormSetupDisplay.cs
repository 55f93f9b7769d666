/*
 * A settings tab for how order data is shown: tile or list view and, for list view, the font size,
 * row height and which order columns appear. The constructor fills the combo boxes and grid
 * columns once, and RefreshSub reloads the saved setup from ModelProgramSetup into the controls.
 * Each control's change handler writes its value back through a ModelProgramSetup save call.
 * Column visibility changes also go to the main form, and the list-settings panel is enabled only
 * while the list view type is selected.
 */
using DevExpress.XtraEditors;
using Lanlabex.Utility;
using TelsaVan.ShopUserPc.AppMain;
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

namespace TelsaVan.ShopUserPc.SubTabSubForm {
    public partial class SubTabSubFormSetupDisplay : SubTabSubFormBase {
        public SubTabSubFormSetupDisplay() {
            InitializeComponent();
            SetFont();
            InitControl();
        }

        void SetFont() {
            KnFontManager.SetControlFont(ChkViewTypeGrid);
            KnFontManager.SetControlFont(ChkViewTypeTile);
            KnFontManager.SetControlFont(CbFontSize);
            KnFontManager.SetControlFont(CbRowHeight);
        }

        void InitControl() {
            // Item keys are the plain numbers "8" to "20", so they can be selected and parsed by
            // value. Only 10 carries the default label, the same value the reset button restores.
            for (int i = 8; i <= 20; i++) {
                if (i == 10) {
                    KnDevexpressFunc.ComboBoxAddItem(CbFontSize, i.ToString(), i.ToString() + " (기본값)");
                } else {
                    KnDevexpressFunc.ComboBoxAddItem(CbFontSize, i.ToString(), i.ToString());
                }
            }

            // Row heights run from 23 to 50, and 25 is marked as the default to match the reset
            // button.
            for (int i = 23; i <= 50; i++) {
                if (i == 25) {
                    KnDevexpressFunc.ComboBoxAddItem(CbRowHeight, i.ToString(), i.ToString() + " (기본값)");
                } else {
                    KnDevexpressFunc.ComboBoxAddItem(CbRowHeight, i.ToString(), i.ToString());
                }
            }

            // The grid is made editable so the checkbox column can be toggled, while the
            // header-text column is locked again below.
            DgvOrderColumnSettingList.ReadOnly = false;
            // The Id column travels with each row so the checkbox handler can rebuild the column
            // object and report its Id to the main form.
            DgvOrderColumnSettingList.AddColumn("Id" , "Id" , 0 , DataGridViewContentAlignment.MiddleCenter , false , ExDataGridView.CellControl.DEFAULT , ExDataGridView.CellType.DEFAULT);
            DgvOrderColumnSettingList.AddColumn("컬럼명", "HeaderText", 120, DataGridViewContentAlignment.MiddleLeft, true, ExDataGridView.CellControl.DEFAULT, ExDataGridView.CellType.DEFAULT);
            DgvOrderColumnSettingList.AddColumn("표시 여부", "Use", 80, DataGridViewContentAlignment.MiddleCenter, true, ExDataGridView.CellControl.CHECKBOX, ExDataGridView.CellType.DEFAULT);
            DgvOrderColumnSettingList.Columns["HeaderText"].ReadOnly = true;
        }

        public override void RefreshSub() {
            LoadDisplaySetup();
        }

        void LoadDisplaySetup() {
            Cursor = System.Windows.Forms.Cursors.WaitCursor;
            // The stored setup is reloaded first, since every control value below is read from
            // ModelProgramSetup.Instance.
            ModelProgramSetup.LoadFromLocalSetup_AfterLogin();
      
            // Setting Checked here raises CheckViewType_CheckedChanged, which does not save again
            // because the type already matches the stored one. A type other than TILE or GRID
            // leaves both buttons and the panel unchanged.
            switch (ModelProgramSetup.Instance._dataViewType) {
                case ModelProgramSetup.DATA_VIEW_TYPE.TILE:
                    ChkViewTypeTile.Checked = true;
                    SetPanelView(false);
                    break;

                case ModelProgramSetup.DATA_VIEW_TYPE.GRID:
                    ChkViewTypeGrid.Checked = true;
                    SetPanelView(true);
                    break;
            }

            KnDevexpressFunc.ComboBoxSetSelectByKey(CbFontSize, ModelProgramSetup.Instance._dataViewFontSize.ToString(), true);
            KnDevexpressFunc.ComboBoxSetSelectByKey(CbRowHeight, ModelProgramSetup.Instance._dataViewRowHeight.ToString(), true);

            // Only columns flagged Visible are offered; the Use field is what the checkbox edits.
            List<ObjColumnDisplay> arr = ObjColumnDisplay.GetOrderColumnList().Where(w => w.Visible).ToList();
            DgvOrderColumnSettingList.DataSource = ObjColumnDisplay.ToDataTable(arr);
            Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// The grid colours are switched together with Enabled so it also looks inactive in tile
        /// mode.
        /// </summary>
        void SetPanelView(bool enable) {
            if (enable == true) {
                PnListViewSetting.Enabled = true;
                DgvOrderColumnSettingList.BackgroundColor = Color.White;
                DgvOrderColumnSettingList.DefaultCellStyle.BackColor = Color.White;
                DgvOrderColumnSettingList.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(242 , 242 , 242);
                DgvOrderColumnSettingList.DefaultCellStyle.ForeColor = Color.Black;
            } else {
                PnListViewSetting.Enabled = false;
                DgvOrderColumnSettingList.BackgroundColor = Color.Gray;
                DgvOrderColumnSettingList.DefaultCellStyle.BackColor = Color.Gray;
                DgvOrderColumnSettingList.ColumnHeadersDefaultCellStyle.BackColor = Color.Gray;
                DgvOrderColumnSettingList.DefaultCellStyle.ForeColor = Color.DarkGray;
            }
        }

        #region Checked Change

        /// <summary>
        /// Both radio buttons share this handler and read ChkViewTypeTile rather than sender, so
        /// either button's event gives the same type. The final comparison skips saving when
        /// nothing changed.
        /// </summary>
        void CheckViewType_CheckedChanged(object sender, EventArgs e) {
            ModelProgramSetup.DATA_VIEW_TYPE type;
            if (ChkViewTypeTile.Checked == true) {
                type = ModelProgramSetup.DATA_VIEW_TYPE.TILE;
                SetPanelView(false);
            } else {
                type = ModelProgramSetup.DATA_VIEW_TYPE.GRID;
                SetPanelView(true);
            }

            if (ModelProgramSetup.Instance._dataViewType != type) {
                ModelProgramSetup.SaveDataViewTypeSetup(type);
            }
        }
        #endregion

        #region Value Change

        //글자 크기
        void ComboFontSize_SelectedIndexChanged(object sender, EventArgs e) {
            // A disabled parent panel makes this report false, so selections are not saved in tile
            // mode. In list mode, the selection made during loading saves the same value again.
            if (CbFontSize.Enabled == true) {
                ModelProgramSetup.SaveDataViewFontSizeSetup(KnUtil.ParseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(CbFontSize)));
            }
        }

        //행 높이
        void ComboRowHeight_SelectedIndexChanged(object sender, EventArgs e) {
            if (CbRowHeight.Enabled == true) {
                ModelProgramSetup.SaveDataViewRowHeightSetup(KnUtil.ParseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(CbRowHeight)));
            }
        }

        void BtnListTypeReset_Click(object sender, EventArgs e) {
            DialogResult result = KnDevexpressFunc.ShowMessage("[글자크기], [행높이]를 초기화 하시겠습니까?", "뷰타입 리스트 설정 초기화", MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
            if (result == System.Windows.Forms.DialogResult.Yes) {
                // Selecting 10 and 25 raises the SelectedIndexChanged handlers, which save these
                // defaults.
                KnDevexpressFunc.ComboBoxSetSelectByKey(CbFontSize, 10, true);
                KnDevexpressFunc.ComboBoxSetSelectByKey(CbRowHeight, 25, true);
            }
        }

        void DgvOrderColumnSettingList_CheckBoxValueCommitted(object sender, ExDataGridView.CheckBoxCellChangedEventArgs e) {
            // Rows are DataRowViews because DataSource is a DataTable; any other item is ignored.
            DataRowView drv = e.DataItem as DataRowView;
            if (drv == null) { return; }

            ObjColumnDisplay orderColumn = new ObjColumnDisplay(drv.Row);
            ModelProgramSetup.SaveOrderColumnInfo(orderColumn);

            // The stored setting is saved before the main form is told to show or hide the column.
            AppCore.Instance.AppMainform.RemoteOrderColumnVisibleRefresh(orderColumn.Id, orderColumn.Use);
        }

        #endregion
    }
}
