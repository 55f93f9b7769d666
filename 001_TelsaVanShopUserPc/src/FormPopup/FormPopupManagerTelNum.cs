/*
 * Shows a popup grid of names and contact numbers for the manager group of the logged-in user. The
 * constructor builds the form, applies the font, defines two grid columns and then runs the query
 * at once, so the data is loaded when the form is constructed. GetManagerTelNum first empties the
 * grid's table, creating an empty table with the manager schema when none is bound yet. It then
 * calls a stored procedure with the group id and binds the result. A failed or null query leaves
 * the emptied table in place, and exceptions are swallowed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Lanlabex.Utility;
using TelsaVan.ShopUserPc.Model;
using TelsaVan.ShopUserPc.Object;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Utility;

namespace TelsaVan.ShopUserPc.FormPopup
{
    public class FormPopupManagerTelNum : FormPopupBase
    {
        public FormPopupManagerTelNum(Form parent)
        {
            InitializeComponent();
            SetFont();
            // Columns must be defined before GetManagerTelNum binds data, so the field names
            // manager_name and manager_tel_num match the result columns.
            InitControl();
            GetManagerTelNum();
        }

        private void SetFont()
        {
            KnFontManager.SetControlFont(this);
        }

        private void InitControl()
        {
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
                gridView.OptionsView.ShowIndicator = false;
                gridView.IndicatorWidth = 80;
                gridView.RowHeight = 30;

                // Existing columns are removed so only these two remain. Their widths, 190 and
                // 104, add up to 294, which fits the 296-pixel grid.
                KnDevexpressFunc.GridviewColumnClearAll(gridView);

                KnDevexpressFunc.GridviewColumnAdd(gridView
                    , "직원명"
                    , "manager_name"
                    , 190
                    , true
                    , HorzAlignment.Center
                    , true
                    , false
                    , null);

                KnDevexpressFunc.GridviewColumnAdd(gridView
                    , "연락처"
                    , "manager_tel_num"
                    , 104
                    , true
                    , HorzAlignment.Center
                    , true
                    , false
                    , null);
            }
        }

        private void GetManagerTelNum()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // On a new form DataSource is still null, so this call creates and binds an empty
                // schema table before clearing it.
                GetGridViewDataSource().Clear();

                Dictionary<string, object> parameters = new Dictionary<string, object>
                {
                    { "@_group_id", AppCore.Instance.GetLoginUserObj().shopManagerGroupId }
                };
                DataTable dt = ModelDBServer.DbConnect(parameters, ModelDBServer.PROCEDURE.csp_ShopManagerGroupContactNum_List, true);
                // A null result keeps the emptied table bound, so the grid shows no rows.
                if (dt != null)
                {
                    gridControl.DataSource = dt;
                    // Making every result column writable and nullable keeps cell values from
                    // being rejected by column constraints.
                    foreach (DataColumn col in dt.Columns)
                    {
                        col.ReadOnly = false;
                        col.AllowDBNull = true;
                    }
                }
            }
            catch (System.Exception)
            {
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private DataTable GetGridViewDataSource()
        {
            DataTable dt = (DataTable)gridControl.DataSource;

            if (dt == null)
            {
                dt = new DataTable();
                if (dt != null)
                {
                    // MakeTableSchema fills the new table's columns through the ref parameter
                    // before it is bound.
                    ObjShopManager.MakeTableSchema(ref dt);
                    gridControl.DataSource = dt;

                    foreach (DataColumn col in dt.Columns)
                    {
                        col.ReadOnly = false;
                        col.AllowDBNull = true;
                    }
                }
            }
            return dt;
        }

        #region Designer

        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid sits below the inherited PnTop header panel, and SetChildIndex puts PnTop at
        /// the front of the control order.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // PnTop
            // 
            this.PnTop.Size = new Size(320, 26);
            // 
            // gridControl
            // 
            gridLevelNode1.RelationName = "Level1";
            this.gridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl.Location = new Point(12, 32);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new Size(296, 299);
            this.gridControl.TabIndex = 251;
            this.gridControl.TabStop = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.DetailHeight = 379;
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            // 
            // FormPopupManagerTelNum
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(320, 343);
            this.Controls.Add(this.gridControl);
            this.Name = "FormPopupManagerTelNum";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "관리자 연락처";
            this.Controls.SetChildIndex(this.gridControl, 0);
            this.Controls.SetChildIndex(this.PnTop, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
