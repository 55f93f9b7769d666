// Stands in for DevExpress.XtraGrid.Views.Tile.TileView: a view that shows each row of the grid's
// data source as a tile (its template elements filled from the row's columns), laid out in rows or
// columns in a scrollable area, with the ItemCustomize event to restyle a tile and the press,
// click and double-click events of a tile.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.TableLayout;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Tile
{
    public enum HighlightFocusedTileStyle { Default, None, Border, Content, BorderAndContent }

    public enum TileViewLayoutMode { Default, List, Kanban }

    public class TileViewOptionsTiles
    {
        public int ColumnCount { get; set; }
        public int RowCount { get; set; }
        public Padding GroupTextPadding { get; set; }
        public HighlightFocusedTileStyle HighlightFocusedTileStyle { get; set; }
        public HorzAlignment HorizontalContentAlignment { get; set; }
        public int IndentBetweenGroups { get; set; } = 20;
        public int IndentBetweenItems { get; set; } = 10;
        public Padding ItemPadding { get; set; } = new Padding(8);
        public Size ItemSize { get; set; } = new Size(248, 120);
        /// <summary>
        /// LayoutMode is stored but never read in this stub, so List and Kanban tiles flow exactly
        /// like Default, unlike DevExpress, which lays Kanban tiles out in group columns.
        /// </summary>
        public TileViewLayoutMode LayoutMode { get; set; }
        public Orientation Orientation { get; set; } = Orientation.Horizontal;
        public Padding Padding { get; set; } = new Padding(10);
        /// <summary>
        /// In this stub ShowGroupText, GroupTextPadding, IndentBetweenGroups and the GroupText
        /// appearance are never read, so tiles are never grouped or given group captions, unlike
        /// DevExpress TileView, which can group tiles and draw group text.
        /// </summary>
        public bool ShowGroupText { get; set; } = true;
    }

    public class TileViewAppearances
    {
        public AppearanceObject ItemNormal { get; } = new AppearanceObject();
        public AppearanceObject ItemHovered { get; } = new AppearanceObject();
        public AppearanceObject ItemPressed { get; } = new AppearanceObject();
        public AppearanceObject ItemFocused { get; } = new AppearanceObject();
        public AppearanceObject ItemSelected { get; } = new AppearanceObject();
        public AppearanceObject ItemDisabled { get; } = new AppearanceObject();
        public AppearanceObject EmptySpace { get; } = new AppearanceObject();
        public AppearanceObject GroupText { get; } = new AppearanceObject();
    }

    /// <summary>A template element: shows the display text of its column (or its own text) on every tile.</summary>
    public class TileViewItemElement : TileItemElement
    {
        public GridColumn Column { get; set; }
    }

    public class TileViewItemElementCollection : IEnumerable<TileViewItemElement>
    {
        readonly List<TileViewItemElement> list = new List<TileViewItemElement>();
        readonly TileView view;

        internal TileViewItemElementCollection(TileView view)
        {
            this.view = view;
        }

        public int Count => list.Count;
        public TileViewItemElement this[int index] => list[index];
        public void Add(TileViewItemElement element) { list.Add(element); view.RefreshData(); }
        public void AddRange(TileViewItemElement[] elements) { list.AddRange(elements); view.RefreshData(); }
        public void Remove(TileViewItemElement element) { list.Remove(element); view.RefreshData(); }
        public void Clear() { list.Clear(); view.RefreshData(); }
        public IEnumerator<TileViewItemElement> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    /// <summary>The tile of one row.</summary>
    public class TileViewItem
    {
        internal TileViewItem(TileView view, int rowHandle)
        {
            View = view;
            RowHandle = rowHandle;
            AppearanceItem = new TileItemAppearances();
            Elements = new TileItemElementCollection();
        }

        public TileView View { get; }
        public int RowHandle { get; }
        public bool Enabled { get; set; } = true;
        public bool Checked { get; set; }
        public TileItemAppearances AppearanceItem { get; }
        public TileItemElementCollection Elements { get; }
        internal Rectangle Bounds { get; set; }
    }

    public delegate void TileViewItemClickEventHandler(object sender, TileViewItemClickEventArgs e);

    public class TileViewItemClickEventArgs : EventArgs
    {
        public TileViewItemClickEventArgs(TileViewItem item)
        {
            Item = item;
        }

        public TileViewItem Item { get; }
    }

    public delegate void TileViewItemCustomizeEventHandler(object sender, TileViewItemCustomizeEventArgs e);

    public class TileViewItemCustomizeEventArgs : EventArgs
    {
        public TileViewItemCustomizeEventArgs(TileViewItem item)
        {
            Item = item;
        }

        public TileViewItem Item { get; }
        public int RowHandle => Item.RowHandle;
    }

    public class TileView : ColumnView
    {
        static readonly Color DefaultTileBack = Color.FromArgb(240, 240, 240);

        List<TileViewItem> items;
        int hoveredHandle = GridControl.InvalidRowHandle;
        int pressedHandle = GridControl.InvalidRowHandle;

        public TileView()
        {
            TileTemplate = new TileViewItemElementCollection(this);
        }

        public TileView(GridControl gridControl) : this()
        {
            GridControl = gridControl;
        }

        public TileViewAppearances Appearance { get; } = new TileViewAppearances();
        public TileViewOptionsTiles OptionsTiles { get; } = new TileViewOptionsTiles();
        public TileViewItemElementCollection TileTemplate { get; }
        /// <summary>
        /// TileRows is kept but ignored here. DrawTile stacks elements only by their text
        /// alignment, whereas DevExpress places template elements in the cells of the tile's table
        /// layout.
        /// </summary>
        public TableRowDefinitionCollection TileRows { get; } = new TableRowDefinitionCollection();
        /// <summary>
        /// BorderStyle is never read in this stub, so no view border is drawn for any value.
        /// </summary>
        public BorderStyles BorderStyle { get; set; }
        public Color FocusBorderColor { get; set; } = Color.Empty;
        /// <summary>
        /// ColumnSet is never read in this stub, so no column drives grouping or any other tile
        /// feature.
        /// </summary>
        public GridColumn ColumnSet { get; set; }

        public event TileViewItemClickEventHandler ItemClick;
        public event TileViewItemClickEventHandler ItemDoubleClick;
        public event TileViewItemClickEventHandler ItemPress;
        public event TileViewItemCustomizeEventHandler ItemCustomize;

        protected override void OnRowsChanged()
        {
            items = null;
            base.OnRowsChanged();
        }

        public override void RefreshData()
        {
            items = null;
            base.RefreshData();
        }

        public override void LayoutChanged()
        {
            items = null;
            base.LayoutChanged();
        }

        /// <summary>The tiles of the shown rows, built with the template and then customised by ItemCustomize.</summary>
        List<TileViewItem> Items
        {
            get
            {
                if (items != null) return items;
                List<TileViewItem> built = new List<TileViewItem>();
                for (int handle = 0; handle < RowCount; handle++)
                {
                    TileViewItem item = new TileViewItem(this, handle);
                    object row = GetRowObject(handle);
                    foreach (TileViewItemElement template in TileTemplate)
                    {
                        // The stub copies only the column, alignment, text and four appearance
                        // states of each template element, so its tiles show text only, while
                        // DevExpress elements can also show images.
                        TileViewItemElement element = new TileViewItemElement { Column = template.Column, TextAlignment = template.TextAlignment };
                        element.Text = template.Column != null ? GetDisplayText(row, handle, template.Column) : template.Text;
                        element.Appearance.Normal.Assign(template.Appearance.Normal);
                        element.Appearance.Hovered.Assign(template.Appearance.Hovered);
                        element.Appearance.Pressed.Assign(template.Appearance.Pressed);
                        element.Appearance.Selected.Assign(template.Appearance.Selected);
                        item.Elements.Add(element);
                    }
                    ItemCustomize?.Invoke(this, new TileViewItemCustomizeEventArgs(item));
                    built.Add(item);
                }
                items = built;
                return items;
            }
        }

        public TileViewItem GetItem(int rowHandle) => IsValidRowHandle(rowHandle) ? Items[rowHandle] : null;

        // ---- layout ----

        bool Vertical => OptionsTiles.Orientation == Orientation.Vertical;

        int Indent => Math.Max(0, OptionsTiles.IndentBetweenItems);

        /// <summary>Number of tiles across (vertical orientation) or down (horizontal orientation).</summary>
        int PerLine(Rectangle bounds)
        {
            Padding p = OptionsTiles.Padding;
            Size s = OptionsTiles.ItemSize;
            if (Vertical)
                return OptionsTiles.ColumnCount > 0 ? OptionsTiles.ColumnCount : Math.Max(1, (bounds.Width - p.Horizontal + Indent) / Math.Max(1, s.Width + Indent));
            return OptionsTiles.RowCount > 0 ? OptionsTiles.RowCount : Math.Max(1, (bounds.Height - p.Vertical + Indent) / Math.Max(1, s.Height + Indent));
        }

        int ContentLength(Rectangle bounds)
        {
            Padding p = OptionsTiles.Padding;
            Size s = OptionsTiles.ItemSize;
            int lines = (RowCount + PerLine(bounds) - 1) / PerLine(bounds);
            return Vertical ? p.Vertical + lines * (s.Height + Indent) - (lines > 0 ? Indent : 0)
                : p.Horizontal + lines * (s.Width + Indent) - (lines > 0 ? Indent : 0);
        }

        internal override void CalcScroll(Rectangle bounds, out int vMax, out int vLarge, out int hMax, out int hLarge)
        {
            vLarge = Math.Max(1, bounds.Height);
            hLarge = Math.Max(1, bounds.Width);
            vMax = Vertical ? ContentLength(bounds) : 0;
            hMax = Vertical ? 0 : ContentLength(bounds);
        }

        int Offset => GridControl == null ? 0 : Vertical ? (GridControl.VScroll.Visible ? GridControl.VScroll.Value : 0) : (GridControl.HScroll.Visible ? GridControl.HScroll.Value : 0);

        Rectangle TileBounds(Rectangle bounds, int index, int perLine, int offset)
        {
            Padding p = OptionsTiles.Padding;
            Size s = OptionsTiles.ItemSize;
            int line = index / perLine, pos = index % perLine;
            if (Vertical)
                return new Rectangle(bounds.X + p.Left + pos * (s.Width + Indent), bounds.Y + p.Top + line * (s.Height + Indent) - offset, s.Width, s.Height);
            return new Rectangle(bounds.X + p.Left + line * (s.Width + Indent) - offset, bounds.Y + p.Top + pos * (s.Height + Indent), s.Width, s.Height);
        }

        public override void MakeRowVisible(int rowHandle)
        {
            if (GridControl == null || !IsValidRowHandle(rowHandle)) return;
            Rectangle bounds = GridControl.ViewBounds;
            Rectangle r = TileBounds(bounds, rowHandle, PerLine(bounds), 0);
            ScrollBar bar = Vertical ? (ScrollBar)GridControl.VScroll : GridControl.HScroll;
            int start = Vertical ? r.Top - bounds.Top : r.Left - bounds.Left;
            int end = Vertical ? r.Bottom - bounds.Top : r.Right - bounds.Left;
            int size = Vertical ? bounds.Height : bounds.Width;
            if (start < bar.Value) GridControl.ScrollTo(bar, start - (Vertical ? OptionsTiles.Padding.Top : OptionsTiles.Padding.Left));
            else if (end > bar.Value + size) GridControl.ScrollTo(bar, end - size + (Vertical ? OptionsTiles.Padding.Bottom : OptionsTiles.Padding.Right));
        }

        /// <summary>The row handle of the tile under the point, or InvalidRowHandle.</summary>
        public int CalcHitRowHandle(Point pt)
        {
            if (GridControl == null) return GridControl.InvalidRowHandle;
            Rectangle bounds = GridControl.ViewBounds;
            int perLine = PerLine(bounds), offset = Offset;
            for (int i = 0; i < RowCount; i++)
                if (TileBounds(bounds, i, perLine, offset).Contains(pt)) return i;
            return GridControl.InvalidRowHandle;
        }

        // ---- painting ----

        internal override void Draw(Graphics g, Rectangle bounds)
        {
            using (SolidBrush b = new SolidBrush(Appearance.EmptySpace.GetBackColor(SystemColors.Window))) g.FillRectangle(b, bounds);
            int perLine = PerLine(bounds), offset = Offset;
            List<TileViewItem> tiles = Items;
            Region oldClip = g.Clip;
            g.SetClip(bounds);
            for (int i = 0; i < tiles.Count; i++)
            {
                Rectangle r = TileBounds(bounds, i, perLine, offset);
                tiles[i].Bounds = r;
                if (r.IntersectsWith(bounds)) DrawTile(g, tiles[i], r);
            }
            g.Clip = oldClip;
        }

        AppearanceObject StateAppearance(TileItemAppearances a, int state)
        {
            switch (state)
            {
                case 1: return a.Hovered;
                case 2: return a.Pressed;
                case 3: return a.Focused;
                case 4: return a.Selected;
                default: return a.Normal;
            }
        }

        AppearanceObject ViewStateAppearance(int state)
        {
            switch (state)
            {
                case 1: return Appearance.ItemHovered;
                case 2: return Appearance.ItemPressed;
                case 3: return Appearance.ItemFocused;
                case 4: return Appearance.ItemSelected;
                case 5: return Appearance.ItemDisabled;
                default: return Appearance.ItemNormal;
            }
        }

        void DrawTile(Graphics g, TileViewItem item, Rectangle r)
        {
            int handle = item.RowHandle;
            bool focused = handle == FocusedRowHandle;
            // State 4 (Selected) is never chosen here and Checked is never read, so the selected
            // appearances never apply and no checked state is drawn.
            int state = !item.Enabled ? 5 : handle == pressedHandle ? 2 : handle == hoveredHandle ? 1 : focused ? 3 : 0;
            AppearanceObject itemState = state == 5 ? item.AppearanceItem.Normal : StateAppearance(item.AppearanceItem, state);
            AppearanceObject viewState = ViewStateAppearance(state);
            AppearanceObject itemNormal = item.AppearanceItem.Normal;
            AppearanceObject viewNormal = Appearance.ItemNormal;

            Color back = itemState.Options.UseBackColor ? itemState.BackColor : viewState.Options.UseBackColor ? viewState.BackColor
                : itemNormal.GetBackColor(viewNormal.GetBackColor(DefaultTileBack));
            Color fore = itemState.Options.UseForeColor ? itemState.ForeColor : viewState.Options.UseForeColor ? viewState.ForeColor
                : itemNormal.GetForeColor(viewNormal.GetForeColor(SystemColors.ControlText));
            if (state == 5 && !Appearance.ItemDisabled.Options.UseForeColor && !itemNormal.Options.UseForeColor) fore = SystemColors.GrayText;
            Font font = itemState.Options.UseFont ? itemState.Font : viewState.Options.UseFont ? viewState.Font
                : itemNormal.GetFont(viewNormal.GetFont(GridControl?.Font ?? Control.DefaultFont));

            using (SolidBrush b = new SolidBrush(back)) g.FillRectangle(b, r);
            // The stub draws only a focus border. Content draws nothing extra, and
            // BorderAndContent behaves like Border, unlike DevExpress, which also highlights the
            // tile's content for those styles.
            Color border = focused && GridControl.ContainsFocus && OptionsTiles.HighlightFocusedTileStyle != HighlightFocusedTileStyle.None && OptionsTiles.HighlightFocusedTileStyle != HighlightFocusedTileStyle.Content
                ? (FocusBorderColor.IsEmpty ? SystemColors.Highlight : FocusBorderColor)
                : Color.FromArgb(210, 210, 210);
            using (Pen pen = new Pen(border, focused && GridControl.ContainsFocus ? 2 : 1))
                g.DrawRectangle(pen, r.X, r.Y, r.Width - 1, r.Height - 1);

            Rectangle content = new Rectangle(r.X + OptionsTiles.ItemPadding.Left, r.Y + OptionsTiles.ItemPadding.Top,
                r.Width - OptionsTiles.ItemPadding.Horizontal, r.Height - OptionsTiles.ItemPadding.Vertical);
            if (content.Width <= 0 || content.Height <= 0) content = r;
            // Elements that share an alignment are stacked in their order.
            foreach (var group in item.Elements.Cast<TileItemElement>().Where(e => !string.IsNullOrEmpty(e.Text)).GroupBy(e => e.TextAlignment))
            {
                List<TileItemElement> elements = group.ToList();
                List<Font> fonts = elements.Select(e => ElementAppearance(e, state).GetFont(e.Appearance.Normal.GetFont(font))).ToList();
                List<int> heights = elements.Select((e, i) => TextRenderer.MeasureText(e.Text, fonts[i]).Height).ToList();
                int total = heights.Sum();
                TileItemContentAlignment align = group.Key;
                int v = VerticalPart(align);
                int y = v == 0 ? content.Y : v == 2 ? content.Bottom - total : content.Y + (content.Height - total) / 2;
                for (int i = 0; i < elements.Count; i++)
                {
                    AppearanceObject ea = ElementAppearance(elements[i], state);
                    Color color = ea.GetForeColor(elements[i].Appearance.Normal.GetForeColor(fore));
                    if (state == 5) color = fore;
                    DrawText(g, elements[i].Text, fonts[i], color, new Rectangle(content.X, y, content.Width, heights[i]), HorizontalPart(align));
                    y += heights[i];
                }
            }
        }

        static AppearanceObject ElementAppearance(TileItemElement element, int state)
        {
            switch (state)
            {
                case 1: return element.Appearance.Hovered;
                case 2: return element.Appearance.Pressed;
                case 4: return element.Appearance.Selected;
                default: return element.Appearance.Normal;
            }
        }

        static int VerticalPart(TileItemContentAlignment a)
        {
            string name = a.ToString();
            return name.StartsWith("Top") ? 0 : name.StartsWith("Bottom") ? 2 : name.StartsWith("Middle") ? 1 : 0;
        }

        HorzAlignment HorizontalPart(TileItemContentAlignment a)
        {
            string name = a.ToString();
            if (name.EndsWith("Left")) return HorzAlignment.Near;
            if (name.EndsWith("Right")) return HorzAlignment.Far;
            if (name.EndsWith("Center")) return HorzAlignment.Center;
            return OptionsTiles.HorizontalContentAlignment == HorzAlignment.Default ? HorzAlignment.Near : OptionsTiles.HorizontalContentAlignment;
        }

        // ---- input ----

        internal override void OnMouseMove(MouseEventArgs e)
        {
            int handle = CalcHitRowHandle(e.Location);
            if (handle != hoveredHandle)
            {
                hoveredHandle = handle;
                Invalidate();
            }
        }

        internal override void OnMouseLeave()
        {
            if (hoveredHandle == GridControl.InvalidRowHandle) return;
            hoveredHandle = GridControl.InvalidRowHandle;
            Invalidate();
        }

        internal override void OnMouseDown(MouseEventArgs e)
        {
            int handle = CalcHitRowHandle(e.Location);
            TileViewItem item = GetItem(handle);
            if (item == null || !item.Enabled) return;
            FocusedRowHandle = handle;
            item = GetItem(handle) ?? item;
            if (e.Button != MouseButtons.Left) return;
            pressedHandle = handle;
            Invalidate();
            ItemPress?.Invoke(this, new TileViewItemClickEventArgs(item));
            if (e.Clicks == 2) ItemDoubleClick?.Invoke(this, new TileViewItemClickEventArgs(item));
        }

        internal override void OnMouseUp(MouseEventArgs e)
        {
            int pressed = pressedHandle;
            pressedHandle = GridControl.InvalidRowHandle;
            if (pressed == GridControl.InvalidRowHandle) return;
            Invalidate();
            if (e.Button == MouseButtons.Left && CalcHitRowHandle(e.Location) == pressed)
            {
                TileViewItem item = GetItem(pressed);
                if (item != null && item.Enabled) ItemClick?.Invoke(this, new TileViewItemClickEventArgs(item));
            }
        }

        internal override void OnMouseWheel(MouseEventArgs e)
        {
            if (GridControl == null) return;
            ScrollBar bar = Vertical ? (ScrollBar)GridControl.VScroll : GridControl.HScroll;
            Size s = OptionsTiles.ItemSize;
            GridControl.ScrollTo(bar, bar.Value - Math.Sign(e.Delta) * ((Vertical ? s.Height : s.Width) + Indent));
        }

        internal override void OnKeyDown(KeyEventArgs e)
        {
            if (RowCount == 0 || GridControl == null) return;
            int perLine = PerLine(GridControl.ViewBounds);
            int handle = Math.Max(0, FocusedRowHandle);
            int across = Vertical ? 1 : perLine, down = Vertical ? perLine : 1;
            switch (e.KeyCode)
            {
                case Keys.Left: handle -= across; break;
                case Keys.Right: handle += across; break;
                case Keys.Up: handle -= down; break;
                case Keys.Down: handle += down; break;
                case Keys.Home: handle = 0; break;
                case Keys.End: handle = RowCount - 1; break;
                case Keys.Enter:
                case Keys.Space:
                    TileViewItem focused = GetItem(FocusedRowHandle);
                    if (focused != null && focused.Enabled) ItemClick?.Invoke(this, new TileViewItemClickEventArgs(focused));
                    e.Handled = true;
                    return;
                default:
                    return;
            }
            e.Handled = true;
            FocusedRowHandle = Math.Max(0, Math.Min(RowCount - 1, handle));
        }
    }
}

// The shop program names this namespace in a using directive only.
namespace DevExpress.XtraGrid.Views.Tile.ViewInfo { internal static class NamespaceMarker { } }
