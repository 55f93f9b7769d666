// Stands in for DevExpress.XtraGrid.Views.Grid.GridView: the table view of a GridControl. It paints
// a header, the rows of its columns (with the row indicator and the footer of summaries), raises
// the style and custom-draw events so that handlers set what a cell shows, focuses and selects rows
// on click and key, raises the click events with the row and column, and edits cells in place
// (text, combo box, button edit and check edit columns).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : ColumnView
    {
        static readonly Color LineColor = Color.FromArgb(218, 218, 218);
        static readonly Color PanelColor = Color.FromArgb(242, 242, 242);
        static readonly Color FocusedBackColor = Color.FromArgb(204, 228, 247);
        static readonly Color HideSelectionBackColor = Color.FromArgb(232, 232, 232);

        int rowHeight = -1, indicatorWidth = -1, footerPanelHeight = -1, columnPanelRowHeight = -1;
        int selectionAnchor = GridControl.InvalidRowHandle;
        Control editor;
        GridColumn editorColumn;
        int editorRowHandle = GridControl.InvalidRowHandle;
        readonly GridColumn checkBoxSelectorColumn = new GridColumn { FieldName = "DX$CheckboxSelectorColumn", Caption = "" };

        public GridView()
        {
            checkBoxSelectorColumn.Visible = true;
            checkBoxSelectorColumn.View = this;
            foreach (AppearanceObject a in Appearance.All) a.Changed += (s, e) => LayoutChanged();
        }

        public GridView(GridControl gridControl) : this()
        {
            GridControl = gridControl;
        }

        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsHint OptionsHint { get; } = new GridOptionsHint();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();

        /// <summary>
        /// RowFullFocus draws no focus rectangle in this stub, because DrawRow and PaintCell only
        /// test for RowFocus and CellFocus. DevExpress outlines the focused row for that style.
        /// </summary>
        public DrawFocusRectStyle FocusRectStyle { get; set; } = DrawFocusRectStyle.CellFocus;
        public ScrollVisibility HorzScrollVisibility { get; set; } = ScrollVisibility.Auto;
        public ScrollVisibility VertScrollVisibility { get; set; } = ScrollVisibility.Auto;
        public int DetailHeight { get; set; } = 350;
        public string NewItemRowText { get; set; } = "";

        public int RowHeight { get => rowHeight; set { rowHeight = value; LayoutChanged(); } }
        public int IndicatorWidth { get => indicatorWidth; set { indicatorWidth = value; LayoutChanged(); } }
        public int FooterPanelHeight { get => footerPanelHeight; set { footerPanelHeight = value; LayoutChanged(); } }
        public int ColumnPanelRowHeight { get => columnPanelRowHeight; set { columnPanelRowHeight = value; LayoutChanged(); } }

        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowStyleEventHandler RowStyle;
        public event RowClickEventHandler RowClick;
        public event RowCellClickEventHandler RowCellClick;
        public event CustomRowCellEditEventHandler CustomRowCellEdit;
        public event EventHandler ShownEditor;
        public event EventHandler HiddenEditor;

        protected override bool IsMultiSelect => OptionsSelection.MultiSelect;

        bool CheckBoxSelector => OptionsSelection.MultiSelect && OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect;

        protected override int VisibleIndexOffset => CheckBoxSelector ? 1 : 0;

        // The check box column of CheckBoxRowSelect mode comes first.
        internal override int GetVisibleIndex(GridColumn column) => column == checkBoxSelectorColumn ? 0 : base.GetVisibleIndex(column);

        public int TopRowIndex
        {
            get => GridControl != null && GridControl.VScroll.Visible ? GridControl.VScroll.Value : 0;
            set { if (GridControl != null) GridControl.ScrollTo(GridControl.VScroll, value); }
        }

        // ---- layout ----

        Font ViewFont => Appearance.Row.GetFont(GridControl?.Font ?? Control.DefaultFont);

        int RealRowHeight => rowHeight > 0 ? rowHeight : ViewFont.Height + 8;
        int RealHeaderHeight => !OptionsView.ShowColumnHeaders ? 0 : columnPanelRowHeight > 0 ? columnPanelRowHeight : Appearance.HeaderPanel.GetFont(ViewFont).Height + 10;
        int RealIndicatorWidth => !OptionsView.ShowIndicator ? 0 : indicatorWidth > 0 ? indicatorWidth : 20;
        int RealFooterHeight => !OptionsView.ShowFooter ? 0 : footerPanelHeight > 0 ? footerPanelHeight : Appearance.FooterPanel.GetFont(ViewFont).Height + 12;
        int SelectorWidth => CheckBoxSelector ? OptionsSelection.CheckBoxSelectorColumnWidth : 0;

        struct ColumnBox
        {
            public GridColumn Column;
            public int X, Width;
        }

        /// <summary>The columns with their left edge (before horizontal scrolling) and width.</summary>
        List<ColumnBox> CalcColumns(Rectangle bounds)
        {
            List<ColumnBox> boxes = new List<ColumnBox>();
            int x = bounds.X + RealIndicatorWidth;
            if (CheckBoxSelector)
            {
                boxes.Add(new ColumnBox { Column = checkBoxSelectorColumn, X = x, Width = SelectorWidth });
                x += SelectorWidth;
            }
            List<GridColumn> cols = VisibleColumns;
            int total = cols.Sum(c => c.Width);
            int available = bounds.Right - x;
            bool scale = OptionsView.ColumnAutoWidth && total > 0 && available > 0;
            int used = 0;
            for (int i = 0; i < cols.Count; i++)
            {
                int w = cols[i].Width;
                if (scale) w = i == cols.Count - 1 ? available - used : (int)((long)cols[i].Width * available / total);
                boxes.Add(new ColumnBox { Column = cols[i], X = x + used, Width = Math.Max(0, w) });
                used += Math.Max(0, w);
            }
            return boxes;
        }

        int ContentWidth(Rectangle bounds)
        {
            List<ColumnBox> boxes = CalcColumns(bounds);
            return boxes.Count == 0 ? RealIndicatorWidth : boxes.Last().X + boxes.Last().Width - bounds.X;
        }

        // The new-item row: an empty row under the header whose first edit adds a row to the bound table.
        bool NewItemRowShown => OptionsView.NewItemRowPosition != NewItemRowPosition.None && OptionsBehavior.Editable && CanAddRows;

        /// <summary>
        /// The new-item row is always placed directly under the header, so
        /// NewItemRowPosition.Bottom also shows it at the top here. DevExpress places it at the
        /// bottom of the view for Bottom.
        /// </summary>
        int NewItemRowTop(Rectangle bounds) => bounds.Y + RealHeaderHeight;

        int DataTop(Rectangle bounds) => bounds.Y + RealHeaderHeight + (NewItemRowShown ? RealRowHeight : 0);
        int DataBottom(Rectangle bounds) => bounds.Bottom - RealFooterHeight;
        int FullRowsFit(Rectangle bounds) => Math.Max(1, (DataBottom(bounds) - DataTop(bounds)) / RealRowHeight);

        internal override void CalcScroll(Rectangle bounds, out int vMax, out int vLarge, out int hMax, out int hLarge)
        {
            vLarge = FullRowsFit(bounds);
            vMax = VertScrollVisibility == ScrollVisibility.Never ? 0 : RowCount;
            hLarge = Math.Max(1, bounds.Width);
            hMax = HorzScrollVisibility == ScrollVisibility.Never || OptionsView.ColumnAutoWidth ? 0 : ContentWidth(bounds);
        }

        int HOffset => GridControl != null && GridControl.HScroll.Visible ? GridControl.HScroll.Value : 0;

        public override void MakeRowVisible(int rowHandle)
        {
            if (GridControl == null || !IsValidRowHandle(rowHandle)) return;
            int fit = FullRowsFit(GridControl.ViewBounds);
            if (rowHandle < TopRowIndex) TopRowIndex = rowHandle;
            else if (rowHandle >= TopRowIndex + fit) TopRowIndex = rowHandle - fit + 1;
        }

        // ---- hit test ----

        public GridHitInfo CalcHitInfo(int x, int y) => CalcHitInfo(new Point(x, y));

        public GridHitInfo CalcHitInfo(Point pt)
        {
            GridHitInfo hit = new GridHitInfo { HitPoint = pt };
            if (GridControl == null) return hit;
            Rectangle bounds = GridControl.ViewBounds;
            if (!bounds.Contains(pt)) return hit;
            GridColumn column = null;
            bool inIndicator = pt.X < bounds.X + RealIndicatorWidth;
            if (!inIndicator)
                foreach (ColumnBox box in CalcColumns(bounds))
                {
                    int left = box.X - HOffset;
                    if (pt.X >= left && pt.X < left + box.Width) { column = box.Column; break; }
                }
            hit.Column = column;
            if (NewItemRowShown && pt.Y >= NewItemRowTop(bounds) && pt.Y < DataTop(bounds))
            {
                hit.RowHandle = GridControl.NewItemRowHandle;
                hit.HitTest = inIndicator ? GridHitTest.RowIndicator : column != null && column != checkBoxSelectorColumn ? GridHitTest.RowCell : GridHitTest.Row;
                return hit;
            }
            if (pt.Y < DataTop(bounds))
            {
                hit.HitTest = column != null ? GridHitTest.Column : GridHitTest.ColumnPanel;
                return hit;
            }
            if (pt.Y >= DataBottom(bounds))
            {
                hit.HitTest = GridHitTest.Footer;
                return hit;
            }
            int handle = TopRowIndex + (pt.Y - DataTop(bounds)) / RealRowHeight;
            if (!IsValidRowHandle(handle))
            {
                hit.HitTest = GridHitTest.EmptyRow;
                return hit;
            }
            hit.RowHandle = handle;
            hit.HitTest = inIndicator ? GridHitTest.RowIndicator : column == checkBoxSelectorColumn ? GridHitTest.CheckBoxSelector : column != null ? GridHitTest.RowCell : GridHitTest.Row;
            return hit;
        }

        // ---- painting ----

        internal override void Draw(Graphics g, Rectangle bounds)
        {
            Color empty = Appearance.Empty.GetBackColor(SystemColors.Window);
            using (SolidBrush b = new SolidBrush(empty)) g.FillRectangle(b, bounds);
            List<ColumnBox> boxes = CalcColumns(bounds);
            int hOffset = HOffset;
            Region oldClip = g.Clip;
            g.SetClip(bounds);

            if (RealHeaderHeight > 0) DrawHeader(g, bounds, boxes, hOffset);

            if (NewItemRowShown) DrawNewItemRow(g, bounds, boxes, hOffset);

            int y = DataTop(bounds);
            int bottom = DataBottom(bounds);
            g.SetClip(Rectangle.FromLTRB(bounds.X, y, bounds.Right, bottom));
            for (int handle = TopRowIndex; handle < RowCount && y < bottom; handle++, y += RealRowHeight)
                DrawRow(g, bounds, boxes, hOffset, handle, y);
            g.SetClip(bounds);

            if (RealFooterHeight > 0) DrawFooter(g, bounds, boxes, hOffset);
            g.Clip = oldClip;
        }

        void DrawHeader(Graphics g, Rectangle bounds, List<ColumnBox> boxes, int hOffset)
        {
            int h = RealHeaderHeight;
            Font headerFont = Appearance.HeaderPanel.GetFont(ViewFont);
            Color back = Appearance.HeaderPanel.GetBackColor(PanelColor);
            Color fore = Appearance.HeaderPanel.GetForeColor(SystemColors.ControlText);
            using (SolidBrush brush = new SolidBrush(back)) g.FillRectangle(brush, bounds.X, bounds.Y, bounds.Width, h);
            if (RealIndicatorWidth > 0)
                DrawIndicator(g, new Rectangle(bounds.X, bounds.Y, RealIndicatorWidth, h), GridControl.InvalidRowHandle, IndicatorKind.Header, false);
            using (Pen pen = new Pen(LineColor))
            {
                g.SetClip(Rectangle.FromLTRB(bounds.X + RealIndicatorWidth, bounds.Y, bounds.Right, bounds.Y + h));
                foreach (ColumnBox box in boxes)
                {
                    Rectangle r = new Rectangle(box.X - hOffset, bounds.Y, box.Width, h);
                    AppearanceObject ha = box.Column.AppearanceHeader;
                    if (ha.Options.UseBackColor)
                        using (SolidBrush brush = new SolidBrush(ha.BackColor)) g.FillRectangle(brush, r);
                    g.DrawLine(pen, r.Right - 1, r.Y, r.Right - 1, r.Bottom - 1);
                    HorzAlignment align = ha.TextOptions.HAlignment != HorzAlignment.Default ? ha.TextOptions.HAlignment : Appearance.HeaderPanel.TextOptions.HAlignment;
                    if (box.Column == checkBoxSelectorColumn)
                    {
                        DrawCheck(g, r, RowCount > 0 && SelectedRowsCount == RowCount);
                        continue;
                    }
                    Rectangle textRect = Rectangle.Inflate(r, -4, 0);
                    if (box.Column.SortOrder != ColumnSortOrder.None)
                    {
                        DrawSortGlyph(g, new Rectangle(r.Right - 14, r.Y, 10, r.Height), box.Column.SortOrder, fore);
                        textRect.Width -= 12;
                    }
                    DrawText(g, box.Column.GetCaption(), ha.GetFont(headerFont), ha.GetForeColor(fore), textRect, align);
                }
                g.SetClip(bounds);
                g.DrawLine(pen, bounds.X, bounds.Y + h - 1, bounds.Right, bounds.Y + h - 1);
            }
        }

        static void DrawSortGlyph(Graphics g, Rectangle r, ColumnSortOrder order, Color color)
        {
            int cx = r.X + r.Width / 2, cy = r.Y + r.Height / 2;
            Point[] pts = order == ColumnSortOrder.Ascending
                ? new[] { new Point(cx - 4, cy + 2), new Point(cx + 4, cy + 2), new Point(cx, cy - 3) }
                : new[] { new Point(cx - 4, cy - 2), new Point(cx + 4, cy - 2), new Point(cx, cy + 3) };
            using (SolidBrush b = new SolidBrush(color)) g.FillPolygon(b, pts);
        }

        static void DrawCheck(Graphics g, Rectangle cell, bool isChecked)
        {
            int size = Math.Min(13, Math.Min(cell.Width, cell.Height) - 2);
            if (size <= 2) return;
            Rectangle r = new Rectangle(cell.X + (cell.Width - size) / 2, cell.Y + (cell.Height - size) / 2, size, size);
            ControlPaint.DrawCheckBox(g, r, (isChecked ? ButtonState.Checked : ButtonState.Normal) | ButtonState.Flat);
        }

        /// <summary>The row's appearance before the style events: plain, odd/even, focused, selected.</summary>
        AppearanceObject CalcRowAppearance(int handle)
        {
            AppearanceObject a = new AppearanceObject();
            a.BackColor = Appearance.Row.GetBackColor(SystemColors.Window);
            a.ForeColor = Appearance.Row.GetForeColor(SystemColors.WindowText);
            a.Font = ViewFont;
            a.TextOptions.HAlignment = Appearance.Row.TextOptions.HAlignment;
            if (OptionsView.EnableAppearanceOddRow && handle % 2 == 0) Merge(a, Appearance.OddRow);
            if (OptionsView.EnableAppearanceEvenRow && handle % 2 == 1) Merge(a, Appearance.EvenRow);
            bool focusedView = GridControl != null && GridControl.ContainsFocus;
            bool focused = handle == FocusedRowHandle;
            bool selected = IsMultiSelect && IsRowSelected(handle);
            if (!focusedView && (focused && OptionsSelection.EnableAppearanceFocusedRow || selected) && OptionsSelection.EnableAppearanceHideSelection)
            {
                a.BackColor = Appearance.HideSelectionRow.GetBackColor(HideSelectionBackColor);
                a.ForeColor = Appearance.HideSelectionRow.GetForeColor(a.ForeColor);
            }
            else if (focused && OptionsSelection.EnableAppearanceFocusedRow)
            {
                a.BackColor = Appearance.FocusedRow.GetBackColor(FocusedBackColor);
                a.ForeColor = Appearance.FocusedRow.GetForeColor(a.ForeColor);
                a.Font = Appearance.FocusedRow.GetFont(a.Font);
            }
            else if (selected)
            {
                a.BackColor = Appearance.SelectedRow.GetBackColor(FocusedBackColor);
                a.ForeColor = Appearance.SelectedRow.GetForeColor(a.ForeColor);
            }
            return a;
        }

        static void Merge(AppearanceObject target, AppearanceObject source)
        {
            if (source.Options.UseBackColor) target.BackColor = source.BackColor;
            if (source.Options.UseForeColor) target.ForeColor = source.ForeColor;
            if (source.Options.UseFont) target.Font = source.Font;
            if (source.TextOptions.HAlignment != HorzAlignment.Default) target.TextOptions.HAlignment = source.TextOptions.HAlignment;
        }

        static AppearanceObject Copy(AppearanceObject source)
        {
            AppearanceObject a = new AppearanceObject();
            a.BackColor = source.BackColor;
            a.ForeColor = source.ForeColor;
            a.Font = source.Font;
            a.TextOptions.HAlignment = source.TextOptions.HAlignment;
            return a;
        }

        /// <summary>Paints a row: each cell with the appearance and text the style and display-text
        /// events give it, the grid lines, then the CustomDrawCell handlers over it; a handler's
        /// changed appearance or text repaints its cell.</summary>
        void DrawRow(Graphics g, Rectangle bounds, List<ColumnBox> boxes, int hOffset, int handle, int y)
        {
            int h = RealRowHeight;
            AppearanceObject rowAppearance = CalcRowAppearance(handle);
            if (RowStyle != null) RowStyle(this, new RowStyleEventArgs(handle, rowAppearance));
            bool hLines = OptionsView.ShowHorizontalLines != DefaultBoolean.False;
            bool vLines = OptionsView.ShowVerticalLines != DefaultBoolean.False;
            object row = GetRowObject(handle);
            int dataLeft = bounds.X + RealIndicatorWidth;

            using (SolidBrush brush = new SolidBrush(rowAppearance.BackColor))
                g.FillRectangle(brush, dataLeft, y, bounds.Right - dataLeft, h);
            Region clip = g.Clip;
            Rectangle area = Rectangle.Round(clip.GetBounds(g));
            g.SetClip(Rectangle.Intersect(Rectangle.FromLTRB(dataLeft, y, bounds.Right, y + h), area));
            List<CellPaint> cells = new List<CellPaint>();
            foreach (ColumnBox box in boxes)
            {
                Rectangle cell = new Rectangle(box.X - hOffset, y, box.Width - (vLines ? 1 : 0), h - (hLines ? 1 : 0));
                if (cell.Right < dataLeft || cell.X > bounds.Right) continue;
                if (box.Column == checkBoxSelectorColumn)
                {
                    DrawCheck(g, cell, IsRowSelected(handle));
                    continue;
                }
                CellPaint paint = PrepareCell(cell, handle, row, box.Column, rowAppearance);
                PaintCell(g, paint, paint.Appearance, paint.Text);
                cells.Add(paint);
            }
            // Vertical and horizontal grid lines both take the HorzLine color here, and
            // Appearance.VertLine is never read. In DevExpress, vertical lines use VertLine.
            using (Pen pen = new Pen(Appearance.HorzLine.GetBackColor(LineColor)))
            {
                if (vLines)
                    foreach (ColumnBox box in boxes) g.DrawLine(pen, box.X - hOffset + box.Width - 1, y, box.X - hOffset + box.Width - 1, y + h - 1);
                if (hLines) g.DrawLine(pen, dataLeft, y + h - 1, bounds.Right, y + h - 1);
            }
            // Here the cell is already painted before CustomDrawCell is raised. DevExpress raises
            // the event before its default painting. As a result, a handler that draws without
            // setting Handled keeps its drawing in this stub, unless it also changes the
            // appearance or text; in that case PaintCell paints over the drawing.
            if (CustomDrawCell != null)
            {
                // Handlers may draw just outside the cell (lines over the row's borders).
                Rectangle handlerClip = Rectangle.Intersect(Rectangle.FromLTRB(dataLeft, y - 1, bounds.Right, y + h), area);
                foreach (CellPaint paint in cells)
                {
                    g.SetClip(handlerClip);
                    AppearanceObject a = Copy(paint.Appearance);
                    RowCellCustomDrawEventArgs e = new RowCellCustomDrawEventArgs(g, paint.Bounds, a, handle, paint.Column, paint.Value, paint.Text);
                    CustomDrawCell(this, e);
                    if (!e.Handled && (e.DisplayText != paint.Text || a.BackColor != paint.Appearance.BackColor || a.ForeColor != paint.Appearance.ForeColor
                        || !Equals(a.Font, paint.Appearance.Font) || a.TextOptions.HAlignment != paint.Appearance.TextOptions.HAlignment))
                    {
                        g.SetClip(Rectangle.Intersect(paint.Bounds, area));
                        PaintCell(g, paint, a, e.DisplayText);
                    }
                }
            }
            g.SetClip(Rectangle.Intersect(Rectangle.FromLTRB(dataLeft, y, bounds.Right, y + h), area));
            if (FocusRectStyle == DrawFocusRectStyle.RowFocus && handle == FocusedRowHandle && GridControl.ContainsFocus)
                ControlPaint.DrawFocusRectangle(g, Rectangle.FromLTRB(dataLeft, y, bounds.Right, y + h - 1));
            g.Clip = clip;
            if (RealIndicatorWidth > 0)
                DrawIndicator(g, new Rectangle(bounds.X, y, RealIndicatorWidth, h), handle, IndicatorKind.Row, handle == FocusedRowHandle);
        }

        void DrawNewItemRow(Graphics g, Rectangle bounds, List<ColumnBox> boxes, int hOffset)
        {
            int y = NewItemRowTop(bounds), h = RealRowHeight;
            int dataLeft = bounds.X + RealIndicatorWidth;
            using (SolidBrush brush = new SolidBrush(Appearance.Row.GetBackColor(SystemColors.Window)))
                g.FillRectangle(brush, dataLeft, y, bounds.Right - dataLeft, h);
            DrawText(g, NewItemRowText, ViewFont, SystemColors.GrayText, Rectangle.FromLTRB(dataLeft, y, bounds.Right, y + h), HorzAlignment.Center);
            using (Pen pen = new Pen(LineColor))
            {
                foreach (ColumnBox box in boxes) g.DrawLine(pen, box.X - hOffset + box.Width - 1, y, box.X - hOffset + box.Width - 1, y + h - 1);
                g.DrawLine(pen, dataLeft, y + h - 1, bounds.Right, y + h - 1);
            }
            if (RealIndicatorWidth > 0)
            {
                Rectangle r = new Rectangle(bounds.X, y, RealIndicatorWidth, h);
                using (SolidBrush brush = new SolidBrush(Appearance.HeaderPanel.GetBackColor(PanelColor))) g.FillRectangle(brush, r);
                DrawText(g, "*", ViewFont, SystemColors.ControlText, r, HorzAlignment.Center);
            }
        }

        class CellPaint
        {
            public Rectangle Bounds;
            public int Handle;
            public GridColumn Column;
            public object Value;
            public string Text;
            public AppearanceObject Appearance;
            public RepositoryItem Editor;
        }

        CellPaint PrepareCell(Rectangle cell, int handle, object row, GridColumn column, AppearanceObject rowAppearance)
        {
            AppearanceObject a = Copy(rowAppearance);
            Merge(a, column.AppearanceCell);
            // The FocusedCell color is used only when EnableAppearanceFocusedRow is off. In
            // DevExpress, the focused cell takes the FocusedCell appearance over the focused row's
            // appearance even when both are enabled.
            if (handle == FocusedRowHandle && !OptionsSelection.EnableAppearanceFocusedRow && OptionsSelection.EnableAppearanceFocusedCell && column == FocusedColumn && GridControl.ContainsFocus)
                a.BackColor = Appearance.FocusedCell.GetBackColor(FocusedBackColor);
            object value = GetRowCellValue(handle, column);
            if (RowCellStyle != null) RowCellStyle(this, new RowCellStyleEventArgs(handle, column, value, a));
            RepositoryItem editorItem = GetRowCellRepositoryItem(handle, column);
            string text = editorItem is RepositoryItemCheckEdit ? "" : GetDisplayText(row, handle, column);
            return new CellPaint { Bounds = cell, Handle = handle, Column = column, Value = value, Text = text, Appearance = a, Editor = editorItem };
        }

        void PaintCell(Graphics g, CellPaint paint, AppearanceObject a, string text)
        {
            Rectangle cell = paint.Bounds;
            using (SolidBrush brush = new SolidBrush(a.BackColor)) g.FillRectangle(brush, cell);
            if (paint.Editor is RepositoryItemCheckEdit check)
                DrawCheck(g, cell, IsChecked(paint.Value, check));
            else
                DrawText(g, text, a.Font, a.ForeColor, Rectangle.Inflate(cell, -3, 0), a.TextOptions.HAlignment);
            if (FocusRectStyle == DrawFocusRectStyle.CellFocus && paint.Handle == FocusedRowHandle && paint.Column == FocusedColumn && GridControl.ContainsFocus)
                ControlPaint.DrawFocusRectangle(g, cell);
        }

        void DrawIndicator(Graphics g, Rectangle r, int handle, IndicatorKind kind, bool focused)
        {
            AppearanceObject a = new AppearanceObject();
            a.BackColor = Appearance.HeaderPanel.GetBackColor(PanelColor);
            a.ForeColor = Appearance.HeaderPanel.GetForeColor(SystemColors.ControlText);
            a.Font = Appearance.HeaderPanel.GetFont(ViewFont);
            a.TextOptions.HAlignment = HorzAlignment.Center;
            IndicatorObjectInfoArgs info = new IndicatorObjectInfoArgs(kind, r, a);
            RowIndicatorCustomDrawEventArgs e = new RowIndicatorCustomDrawEventArgs(g, handle, info);
            CustomDrawRowIndicator?.Invoke(this, e);
            if (e.Handled) return;
            using (SolidBrush brush = new SolidBrush(a.GetBackColor(PanelColor))) g.FillRectangle(brush, r);
            using (Pen pen = new Pen(LineColor))
            {
                g.DrawLine(pen, r.Right - 1, r.Y, r.Right - 1, r.Bottom - 1);
                g.DrawLine(pen, r.X, r.Bottom - 1, r.Right - 1, r.Bottom - 1);
            }
            if (!string.IsNullOrEmpty(info.DisplayText))
                DrawText(g, info.DisplayText, a.Font, a.GetForeColor(SystemColors.ControlText), Rectangle.Inflate(r, -3, 0), a.TextOptions.HAlignment);
            else if (focused)
            {
                int cx = r.X + r.Width / 2, cy = r.Y + r.Height / 2;
                using (SolidBrush b = new SolidBrush(a.GetForeColor(SystemColors.ControlText)))
                    g.FillPolygon(b, new[] { new Point(cx - 2, cy - 4), new Point(cx - 2, cy + 4), new Point(cx + 3, cy) });
            }
        }

        void DrawFooter(Graphics g, Rectangle bounds, List<ColumnBox> boxes, int hOffset)
        {
            int top = DataBottom(bounds);
            Rectangle panel = new Rectangle(bounds.X, top, bounds.Width, RealFooterHeight);
            Color back = Appearance.FooterPanel.GetBackColor(PanelColor);
            Color fore = Appearance.FooterPanel.GetForeColor(SystemColors.ControlText);
            Font font = Appearance.FooterPanel.GetFont(ViewFont);
            using (SolidBrush brush = new SolidBrush(back)) g.FillRectangle(brush, panel);
            using (Pen pen = new Pen(LineColor)) g.DrawLine(pen, panel.X, panel.Y, panel.Right, panel.Y);
            foreach (ColumnBox box in boxes)
            {
                if (box.Column.Summary.Count == 0) continue;
                string text = string.Join(" ", box.Column.Summary.Select(s => s.GetDisplayText()).Where(t => t.Length > 0));
                HorzAlignment align = Appearance.FooterPanel.TextOptions.HAlignment != HorzAlignment.Default ? Appearance.FooterPanel.TextOptions.HAlignment
                    : box.Column.AppearanceCell.TextOptions.HAlignment != HorzAlignment.Default ? box.Column.AppearanceCell.TextOptions.HAlignment : HorzAlignment.Far;
                DrawText(g, text, font, fore, new Rectangle(box.X - hOffset + 3, top + 1, box.Width - 6, RealFooterHeight - 2), align);
            }
        }

        // ---- editors ----

        /// <summary>The editor a cell uses: the column's, or the one a CustomRowCellEdit handler picks.</summary>
        public RepositoryItem GetRowCellRepositoryItem(int rowHandle, GridColumn column)
        {
            RepositoryItem item = column?.ColumnEdit;
            if (CustomRowCellEdit != null && column != null && IsValidRowHandle(rowHandle))
            {
                CustomRowCellEditEventArgs e = new CustomRowCellEditEventArgs(rowHandle, column, item);
                CustomRowCellEdit(this, e);
                item = e.RepositoryItem;
            }
            return item;
        }

        static bool IsChecked(object value, RepositoryItemCheckEdit item)
        {
            if (value == null || value is DBNull) return false;
            if (item.ValueChecked is bool vc && vc && Equals(item.ValueUnchecked, false))
            {
                if (value is bool b) return b;
                if (value is string s) return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase) || s.Equals("Y", StringComparison.OrdinalIgnoreCase);
                try { return Convert.ToDecimal(value) != 0; } catch (Exception) { return false; }
            }
            return Convert.ToString(value) == Convert.ToString(item.ValueChecked);
        }

        bool CanEdit(int rowHandle, GridColumn column)
        {
            if (column == null || column == checkBoxSelectorColumn || !OptionsBehavior.Editable || OptionsBehavior.ReadOnly) return false;
            if (!column.OptionsColumn.AllowEdit || column.OptionsColumn.ReadOnly) return false;
            RepositoryItem item = GetRowCellRepositoryItem(rowHandle, column);
            return item == null || !item.ReadOnly;
        }

        public bool IsEditing => editor != null;

        /// <summary>Opens the in-place editor on the focused cell when it can be edited.</summary>
        public void ShowEditor() => ShowEditor(FocusedRowHandle, FocusedColumn);

        void ShowEditor(int handle, GridColumn column)
        {
            CloseEditor();
            bool newItem = handle == GridControl.NewItemRowHandle && NewItemRowShown;
            if (GridControl == null || !IsValidRowHandle(handle) && !newItem || !CanEdit(handle, column)) return;
            RepositoryItem item = GetRowCellRepositoryItem(handle, column);
            if (item is RepositoryItemCheckEdit) return;
            Rectangle bounds = GridControl.ViewBounds;
            ColumnBox box = CalcColumns(bounds).FirstOrDefault(b => b.Column == column);
            if (box.Column == null) return;
            MakeRowVisible(handle);
            int top = newItem ? NewItemRowTop(bounds) : DataTop(bounds) + (handle - TopRowIndex) * RealRowHeight;
            Rectangle cell = new Rectangle(box.X - HOffset, top, box.Width - 1, RealRowHeight - 1);
            object value = newItem ? null : GetRowCellValue(handle, column);
            Control c;
            if (item is RepositoryItemComboBox combo)
            {
                ComboBox cb = new ComboBox { DropDownStyle = combo.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList };
                foreach (object o in combo.Items) cb.Items.Add(o);
                string text = Convert.ToString(value);
                int index = -1;
                for (int i = 0; i < cb.Items.Count; i++) if (Equals(cb.Items[i], value) || Convert.ToString(cb.Items[i]) == text) { index = i; break; }
                if (index >= 0) cb.SelectedIndex = index; else if (cb.DropDownStyle == ComboBoxStyle.DropDown) cb.Text = text;
                cb.SelectionChangeCommitted += (s, e) => { if (editor == cb) CloseEditor(); };
                c = cb;
            }
            else
            {
                // Every repository item other than a combo box, including date, spin or lookup
                // editors, is edited in a plain WinForms text box here. DevExpress opens the
                // item's own editor for the cell.
                TextBox tb = new TextBox { BorderStyle = BorderStyle.None, Text = ColumnView.FormatValue(value), Multiline = false };
                if (item is RepositoryItemTextEdit te)
                {
                    if (te.MaxLength > 0) tb.MaxLength = te.MaxLength;
                    if (te.UseSystemPasswordChar) tb.UseSystemPasswordChar = true;
                    // DisableTextEditor and HideTextEditor both give a read-only text box here.
                    // DevExpress hides the text area entirely for HideTextEditor, leaving only the
                    // buttons.
                    if (item is RepositoryItemButtonEdit be && be.TextEditStyle != TextEditStyles.Standard) tb.ReadOnly = true;
                }
                tb.SelectAll();
                c = tb;
            }
            c.Font = column.AppearanceCell.GetFont(ViewFont);
            if (item is RepositoryItemButtonEdit buttons && !(item is RepositoryItemComboBox) && buttons.Buttons.Count > 0)
            {
                // The text box with the editor's buttons to its right; a button click raises ButtonClick.
                Panel host = new Panel { BackColor = SystemColors.Window };
                int bw = Math.Min(22, cell.Width / 2);
                int x = cell.Width;
                foreach (EditorButton eb in buttons.Buttons)
                {
                    if (!eb.Visible) continue;
                    x -= bw;
                    Button b = new Button { Text = string.IsNullOrEmpty(eb.Caption) ? "…" : eb.Caption, Bounds = new Rectangle(x, 0, bw, cell.Height), Enabled = eb.Enabled, TabStop = false };
                    EditorButton pressed = eb;
                    b.Click += (s, e) => buttons.RaiseButtonClick(new ButtonPressedEventArgs(pressed));
                    host.Controls.Add(b);
                }
                c.Bounds = new Rectangle(0, Math.Max(0, (cell.Height - c.PreferredSize.Height) / 2), Math.Max(10, x), c.PreferredSize.Height);
                host.Controls.Add(c);
                host.Bounds = cell;
                AttachEditor(host, c, column, handle);
            }
            else
            {
                c.Bounds = new Rectangle(cell.X, cell.Y + Math.Max(0, (cell.Height - c.PreferredSize.Height) / 2), cell.Width, Math.Min(cell.Height, c.PreferredSize.Height));
                AttachEditor(c, c, column, handle);
            }
        }

        void AttachEditor(Control host, Control input, GridColumn column, int handle)
        {
            editor = host;
            editorColumn = column;
            editorRowHandle = handle;
            input.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter) { e.Handled = true; CloseEditor(); GridControl?.Focus(); }
                else if (e.KeyCode == Keys.Escape) { e.Handled = true; HideEditor(); GridControl?.Focus(); }
            };
            input.Leave += (s, e) => { if (editor == host && !host.ContainsFocus) CloseEditor(); };
            input.Tag = column;
            GridControl.Controls.Add(host);
            host.BringToFront();
            input.Focus();
            ShownEditor?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Writes the editor's value into the cell and closes it.</summary>
        public void CloseEditor()
        {
            if (editor == null) return;
            Control host = editor;
            GridColumn column = editorColumn;
            int handle = editorRowHandle;
            editor = null;
            Control input = host is Panel ? host.Controls.OfType<Control>().First(c => !(c is Button)) : host;
            object newValue;
            if (input is ComboBox cb)
                newValue = cb.SelectedItem != null ? cb.SelectedItem : cb.Text;
            else
                newValue = input.Text;
            if (handle == GridControl.NewItemRowHandle)
            {
                if (newValue != null && Convert.ToString(newValue).Length > 0) AddNewRow(column, newValue is string ? newValue : newValue.ToString());
                RemoveEditor(host);
                return;
            }
            object oldValue = GetRowCellValue(handle, column);
            if (newValue != null && !(newValue is string) && IsStringField(handle, column)) newValue = newValue.ToString();
            if (Convert.ToString(newValue) != ColumnView.FormatValue(oldValue) && IsValidRowHandle(handle))
                SetRowCellValue(handle, column, newValue);
            RemoveEditor(host);
        }

        public void HideEditor()
        {
            if (editor == null) return;
            Control host = editor;
            editor = null;
            RemoveEditor(host);
        }

        /// <summary>
        /// This stub always returns true and runs no validation, and CloseEditor raises no
        /// validating event. In DevExpress, PostEditor returns false when the editor's value fails
        /// validation and is not posted.
        /// </summary>
        public bool PostEditor()
        {
            CloseEditor();
            return true;
        }

        /// <summary>
        /// This only closes the editor. In DevExpress, UpdateCurrentRow also validates the focused
        /// row and saves its values to the data source.
        /// </summary>
        public void UpdateCurrentRow() => CloseEditor();

        void RemoveEditor(Control host)
        {
            GridControl?.Controls.Remove(host);
            host.Dispose();
            HiddenEditor?.Invoke(this, EventArgs.Empty);
            LayoutChanged();
        }

        bool IsStringField(int handle, GridColumn column)
        {
            System.Data.DataRow row = GetDataRow(handle);
            return row == null || row.Table.Columns.Contains(column.FieldName) && row.Table.Columns[column.FieldName].DataType == typeof(string);
        }

        // ---- input ----

        internal override void OnMouseDown(MouseEventArgs e)
        {
            GridHitInfo hit = CalcHitInfo(e.Location);
            if (hit.HitTest == GridHitTest.Column && e.Button == MouseButtons.Left && e.Clicks == 1)
            {
                CloseEditor();
                if (hit.Column == checkBoxSelectorColumn)
                {
                    if (SelectedRowsCount == RowCount) ClearSelection(); else SelectAll();
                }
                else if (OptionsCustomization.AllowSort && hit.Column.OptionsColumn.AllowSort)
                {
                    ColumnSortOrder next = hit.Column.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
                    if ((Control.ModifierKeys & Keys.Shift) == 0)
                        foreach (GridColumn c in Columns.Where(c => c != hit.Column && c.SortOrder != ColumnSortOrder.None).ToList()) c.SortOrder = ColumnSortOrder.None;
                    hit.Column.SortOrder = next;
                }
                return;
            }
            if (!hit.InRow) return;
            CloseEditor();
            if (hit.RowHandle == GridControl.NewItemRowHandle)
            {
                if (e.Button == MouseButtons.Left && hit.HitTest == GridHitTest.RowCell) ShowEditor(GridControl.NewItemRowHandle, hit.Column);
                return;
            }
            int handle = hit.RowHandle;
            bool wasFocusedCell = handle == FocusedRowHandle && hit.Column != null && hit.Column == FocusedColumn;
            FocusedRowHandle = handle;
            if (hit.Column != null && hit.Column != checkBoxSelectorColumn) FocusedColumn = hit.Column;
            handle = FocusedRowHandle;

            if (IsMultiSelect)
            {
                Keys mods = Control.ModifierKeys;
                if (CheckBoxSelector)
                {
                    if (hit.HitTest == GridHitTest.CheckBoxSelector && e.Button == MouseButtons.Left)
                    {
                        if (IsRowSelected(handle)) UnselectRow(handle); else SelectRow(handle);
                    }
                }
                else if (e.Button == MouseButtons.Left || !IsRowSelected(handle))
                {
                    if ((mods & Keys.Control) != 0) { if (IsRowSelected(handle)) UnselectRow(handle); else SelectRow(handle); selectionAnchor = handle; }
                    else if ((mods & Keys.Shift) != 0 && IsValidRowHandle(selectionAnchor)) { ClearSelection(); SelectRange(selectionAnchor, handle); }
                    else { ClearSelection(); SelectRow(handle); selectionAnchor = handle; }
                }
            }

            bool editorActivated = false;
            if (e.Button == MouseButtons.Left && hit.HitTest == GridHitTest.RowCell && CanEdit(handle, hit.Column))
            {
                RepositoryItem item = GetRowCellRepositoryItem(handle, hit.Column);
                if (item is RepositoryItemCheckEdit check)
                {
                    SetRowCellValue(handle, hit.Column, IsChecked(GetRowCellValue(handle, hit.Column), check) ? check.ValueUnchecked : check.ValueChecked);
                    editorActivated = true;
                }
                else if (wasFocusedCell && e.Clicks == 1)
                {
                    ShowEditor();
                    editorActivated = editor != null;
                }
            }
            if (editorActivated) return;
            if (hit.HitTest == GridHitTest.RowCell && RowCellClick != null)
                RowCellClick(this, new RowCellClickEventArgs(e, handle, hit.Column, GetRowCellValue(handle, hit.Column)));
            RowClick?.Invoke(this, new RowClickEventArgs(e, hit));
        }

        internal override void OnMouseWheel(MouseEventArgs e)
        {
            CloseEditor();
            TopRowIndex = TopRowIndex - Math.Sign(e.Delta) * SystemInformation.MouseWheelScrollLines;
        }

        internal override void OnScroll()
        {
            HideEditor();
            base.OnScroll();
        }

        internal override void OnKeyDown(KeyEventArgs e)
        {
            int page = GridControl == null ? 10 : FullRowsFit(GridControl.ViewBounds);
            int handle = FocusedRowHandle;
            switch (e.KeyCode)
            {
                case Keys.Up: handle = Math.Max(0, handle - 1); break;
                case Keys.Down: handle = handle + 1; break;
                case Keys.PageUp: handle = Math.Max(0, handle - page); break;
                case Keys.PageDown: handle = handle + page; break;
                case Keys.Home: if (e.Control) handle = 0; else { MoveFocusedColumn(int.MinValue); e.Handled = true; return; } break;
                case Keys.End: if (e.Control) handle = RowCount - 1; else { MoveFocusedColumn(int.MaxValue); e.Handled = true; return; } break;
                case Keys.Left: MoveFocusedColumn(-1); e.Handled = true; return;
                case Keys.Right: MoveFocusedColumn(1); e.Handled = true; return;
                case Keys.F2:
                case Keys.Enter:
                    if (FocusedColumn != null && CanEdit(FocusedRowHandle, FocusedColumn)) { ShowEditor(); e.Handled = true; }
                    return;
                case Keys.Space:
                    if (CheckBoxSelector && IsValidRowHandle(handle)) { if (IsRowSelected(handle)) UnselectRow(handle); else SelectRow(handle); e.Handled = true; }
                    return;
                default:
                    return;
            }
            e.Handled = true;
            if (RowCount == 0) return;
            FocusedRowHandle = Math.Min(RowCount - 1, Math.Max(0, handle));
            if (IsMultiSelect && !CheckBoxSelector)
            {
                if (e.Shift && IsValidRowHandle(selectionAnchor)) { ClearSelection(); SelectRange(selectionAnchor, FocusedRowHandle); }
                else if (!e.Control) { ClearSelection(); SelectRow(FocusedRowHandle); selectionAnchor = FocusedRowHandle; }
            }
        }

        void MoveFocusedColumn(int step)
        {
            List<GridColumn> cols = VisibleColumns;
            if (cols.Count == 0) return;
            int i = FocusedColumn == null ? 0 : cols.IndexOf(FocusedColumn);
            i = step == int.MinValue ? 0 : step == int.MaxValue ? cols.Count - 1 : Math.Max(0, Math.Min(cols.Count - 1, i + step));
            FocusedColumn = cols[i];
            LayoutChanged();
        }

        // ---- sizes ----

        internal override void BestFitColumn(GridColumn column)
        {
            if (column == null) return;
            Font cellFont = column.AppearanceCell.GetFont(ViewFont);
            int width = TextRenderer.MeasureText(column.GetCaption(), column.AppearanceHeader.GetFont(Appearance.HeaderPanel.GetFont(ViewFont))).Width + 16;
            if (column.SortOrder != ColumnSortOrder.None) width += 12;
            int count = Math.Min(RowCount, 1000);
            for (int handle = 0; handle < count; handle++)
            {
                string text = GetDisplayText(GetRowObject(handle), handle, column);
                width = Math.Max(width, TextRenderer.MeasureText(text, cellFont).Width + 10);
            }
            if (column.Summary.Count > 0)
                width = Math.Max(width, TextRenderer.MeasureText(string.Join(" ", column.Summary.Select(s => s.GetDisplayText())), Appearance.FooterPanel.GetFont(ViewFont)).Width + 10);
            column.Width = Math.Max(column.MinWidth, width);
        }

        protected override void OnRowsChanged()
        {
            if (editor != null && !IsValidRowHandle(editorRowHandle)) HideEditor();
            base.OnRowsChanged();
        }

        internal override bool ExportFooter => OptionsView.ShowFooter;
    }
}
