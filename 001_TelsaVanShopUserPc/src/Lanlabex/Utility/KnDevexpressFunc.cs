using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using TelsaVan.ShopUserPc.AppMain;

namespace Lanlabex.Utility
{
    /// <summary>
    /// Helpers around the DevExpress controls: message boxes, key/value combo boxes, grid columns,
    /// summaries and styles, and error reporting.
    /// </summary>
    internal static class KnDevexpressFunc
    {
        private const string DEFAULT_CAPTION = "알림";

        #region ## message ##
        public static DialogResult ShowMessage(string message)
        {
            return ShowMessage(false, message, DEFAULT_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static DialogResult ShowMessage(string message, string caption)
        {
            return ShowMessage(false, message, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static DialogResult ShowMessage(string message, MessageBoxIcon icon)
        {
            return ShowMessage(false, message, DEFAULT_CAPTION, MessageBoxButtons.OK, icon);
        }

        public static DialogResult ShowMessage(string message, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return ShowMessage(false, message, DEFAULT_CAPTION, buttons, icon);
        }

        public static DialogResult ShowMessage(string message, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return ShowMessage(false, message, caption, buttons, icon);
        }

        /// <summary>
        /// Shows a message box and returns the user's answer. With isTopMost the box is owned by a
        /// topmost window, so it stays above every other window.
        /// </summary>
        public static DialogResult ShowMessage(bool isTopMost, string message, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            if (false == isTopMost)
                return MessageBox.Show(message, caption, buttons, icon);

            using (Form owner = new Form())
            {
                owner.TopMost = true;
                return MessageBox.Show(owner, message, caption, buttons, icon);
            }
        }

        public static void DetectException(string message, bool isShow = true, bool isSaveLog = true)
        {
            if (isSaveLog)
                Callalio.PcLibrary.KnLog.writeLog("[EXCEPTION] " + message);
            if (isShow)
                ShowMessage(message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void DetectError(string message, bool isShow = true, bool isSaveLog = true)
        {
            if (isSaveLog)
                Callalio.PcLibrary.KnLog.writeLog("[ERROR] " + message);
            if (isShow)
                ShowMessage(message, DEFAULT_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        #endregion

        #region ## combo box ##
        // Each item is a ZenComboBoxItem: the key stays hidden and the value is what the box shows.
        public static void ComboBoxAddItem(this ComboBoxEdit combo, string key, string value)
        {
            combo.Properties.Items.Add(new ZenComboBoxItem(key, value));
        }

        /// <summary>
        /// The selected item's key, "" when nothing is selected, or null for an item added without a key.
        /// </summary>
        public static string ComboBoxGetSelectedItemKey(this ComboBoxEdit combo)
        {
            ZenComboBoxItem item = GetSelectedItem(combo);
            if (null == item)
                return "";
            return null == item.Key ? null : item.Key.ToString();
        }

        public static string ComboBoxGetSelectedItemValue(this ComboBoxEdit combo)
        {
            ZenComboBoxItem item = GetSelectedItem(combo);
            if (null == item)
                return "";
            return item.Value;
        }

        /// <summary>
        /// Selects the item whose key has the text of key and returns true. When none has it,
        /// returns false and, with isSelectFirstWhenNotFound, selects the first item.
        /// </summary>
        public static bool ComboBoxSetSelectByKey(this ComboBoxEdit combo, object key, bool isSelectFirstWhenNotFound = false)
        {
            string keyText = null == key ? null : key.ToString();
            for (int i = 0; i < combo.Properties.Items.Count; i++)
            {
                ZenComboBoxItem item = combo.Properties.Items[i] as ZenComboBoxItem;
                if (null != item && keyText == (null == item.Key ? null : item.Key.ToString()))
                {
                    combo.SelectedIndex = i;
                    return true;
                }
            }

            if (isSelectFirstWhenNotFound && 0 < combo.Properties.Items.Count)
                combo.SelectedIndex = 0;
            return false;
        }

        private static ZenComboBoxItem GetSelectedItem(ComboBoxEdit combo)
        {
            int index = combo.SelectedIndex;
            if (0 > index || index >= combo.Properties.Items.Count)
                return null;
            return combo.Properties.Items[index] as ZenComboBoxItem;
        }
        #endregion

        #region ## grid ##
        public static void GridviewSetMainStyle(GridControl gridControl, Font font)
        {
            GridviewSetCommonStyle(gridControl, font);
        }

        /// <summary>
        /// Gives the grid's rows, column headers and footer the font passed in.
        /// </summary>
        public static void GridviewSetCommonStyle(GridControl gridControl, Font font)
        {
            GridView gridView = gridControl.MainView as GridView;
            if (null == gridView)
                return;

            gridView.Appearance.Row.Font = font;
            gridView.Appearance.Row.Options.UseFont = true;
            gridView.Appearance.HeaderPanel.Font = font;
            gridView.Appearance.HeaderPanel.Options.UseFont = true;
            gridView.Appearance.FooterPanel.Font = font;
            gridView.Appearance.FooterPanel.Options.UseFont = true;
        }

        // No grid layout is saved by the program, so there is none to reset.
        public static void GridviewLayoutInit()
        {
        }

        public static void GridviewColumnClearAll(GridView gridView)
        {
            gridView.Columns.Clear();
        }

        /// <summary>
        /// Adds a column bound to fieldName; only with isEdit can its cells be changed.
        /// isIncrementalSearch (typing jumps to a matching row) is left to the grid's own setting.
        /// </summary>
        public static GridColumn GridviewColumnAdd(GridView gridView, string caption, string fieldName, int width, bool isVisible = true,
            HorzAlignment hAlignment = HorzAlignment.Default, bool isIncrementalSearch = true, bool isEdit = false, RepositoryItem columnEdit = null)
        {
            GridColumn column = new GridColumn();
            column.Caption = caption;
            column.FieldName = fieldName;
            column.Width = width;
            column.AppearanceCell.TextOptions.HAlignment = hAlignment;
            column.AppearanceCell.Options.UseTextOptions = true;
            column.OptionsColumn.AllowEdit = isEdit;
            if (null != columnEdit)
                column.ColumnEdit = columnEdit;

            gridView.Columns.Add(column);
            column.Visible = isVisible;
            return column;
        }

        public static GridColumn GridviewCheckColumnAdd(GridView gridView, string caption, string fieldName, int width, bool isVisible,
            HorzAlignment hAlignment, bool isIncrementalSearch, bool isEdit)
        {
            return GridviewColumnAdd(gridView, caption, fieldName, width, isVisible, hAlignment, isIncrementalSearch, isEdit, new RepositoryItemCheckEdit());
        }

        /// <summary>
        /// Puts a footer summary of the given type under the column of fieldName, shown through
        /// displayFormat (for example "{0:#,##0}").
        /// </summary>
        public static void GridviewViewSummaryAdd(GridView gridView, string fieldName, SummaryItemType summaryType, string displayFormat)
        {
            GridColumn column = gridView.Columns[fieldName];
            if (null == column)
                return;

            column.SummaryItem.SummaryType = summaryType;
            column.SummaryItem.DisplayFormat = displayFormat;
        }
        #endregion
    }
}
