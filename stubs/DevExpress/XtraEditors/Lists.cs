// Stands in for DevExpress.XtraEditors ListBoxControl: an owner-drawn Windows Forms ListBox whose
// items, selection and DrawItem event follow the DevExpress list box.
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public delegate void ListBoxDrawItemEventHandler(object sender, ListBoxDrawItemEventArgs e);

    public class ListBoxDrawItemEventArgs : EventArgs
    {
        public ListBoxDrawItemEventArgs(Graphics graphics, AppearanceObject appearance, Rectangle bounds, object item, int index, DrawItemState state)
        {
            Graphics = graphics; Appearance = appearance; Bounds = bounds; Item = item; Index = index; State = state;
        }

        public Graphics Graphics { get; }
        public AppearanceObject Appearance { get; }
        public Rectangle Bounds { get; }
        public object Item { get; }
        public int Index { get; }
        public DrawItemState State { get; }
        /// <summary>Set by a handler that drew the item itself.</summary>
        public bool Handled { get; set; }
    }

    /// <summary>The items of a list box control, kept in step with the list on screen.</summary>
    public class ListBoxItemCollection : CollectionBase
    {
        readonly ListBox box;
        internal ListBoxItemCollection(ListBox box) { this.box = box; }

        public object this[int index] { get => List[index]; set => List[index] = value; }
        public int Add(object item) => List.Add(item);
        public void AddRange(object[] items) { foreach (object o in items) List.Add(o); }
        public void Insert(int index, object item) { List.Insert(index, item); }
        public void Remove(object item) { List.Remove(item); }
        public bool Contains(object item) => List.Contains(item);
        public int IndexOf(object item) => List.IndexOf(item);

        protected override void OnInsertComplete(int index, object value) { box.Items.Insert(index, value); }
        protected override void OnRemoveComplete(int index, object value) { box.Items.RemoveAt(index); }
        protected override void OnSetComplete(int index, object oldValue, object newValue) { box.Items[index] = newValue; }
        protected override void OnClearComplete() { box.Items.Clear(); }
    }

    public class BaseListBoxControl : BaseStyleControl
    {
        internal readonly ListBox box;

        public BaseListBoxControl()
        {
            box = new ListBox { Dock = DockStyle.Fill, DrawMode = DrawMode.OwnerDrawFixed, BorderStyle = System.Windows.Forms.BorderStyle.None, IntegralHeight = false };
            box.DrawItem += (s, e) => OnDrawListItem(e);
            box.SelectedIndexChanged += (s, e) => SelectedIndexChanged?.Invoke(this, e);
            box.Click += (s, e) => OnClick(e);
            box.DoubleClick += (s, e) => OnDoubleClick(e);
            box.KeyDown += (s, e) => OnKeyDown(e);
            box.MouseDown += (s, e) => OnMouseDown(e);
            Controls.Add(box);
            Padding = new Padding(1);
            AppearanceDisabled = ListAppearance();
            AppearanceHighlight = ListAppearance();
            AppearanceSelected = ListAppearance();
            Appearance.Changed += (s, e) => { box.Font = Appearance.GetFont(Font); box.ItemHeight = box.Font.Height + 4; box.BackColor = AppearanceBinder.Opaque(Appearance.GetBackColor(SystemColors.Window), this); box.Invalidate(); };
            Size = new Size(120, 95);
        }

        AppearanceObject ListAppearance()
        {
            AppearanceObject a = new AppearanceObject();
            a.Changed += (s, e) => box.Invalidate();
            return a;
        }

        public AppearanceObject AppearanceDisabled { get; }
        /// <summary>
        /// In this stub AppearanceHighlight and HighlightedItemStyle are only stored:
        /// OnDrawListItem never reads them, whereas DevExpress uses them to paint the hot-tracked
        /// item under the mouse.
        /// </summary>
        public AppearanceObject AppearanceHighlight { get; }
        public AppearanceObject AppearanceSelected { get; }
        public HighlightStyle HighlightedItemStyle { get; set; }
        public bool ShowFocusRect { get; set; } = true;
        public int ItemHeight { get => box.ItemHeight; set => box.ItemHeight = value; }

        public event ListBoxDrawItemEventHandler DrawItem;
        public event EventHandler SelectedIndexChanged;

        public object DataSource { get => box.DataSource; set => box.DataSource = value; }
        public string DisplayMember { get => box.DisplayMember; set => box.DisplayMember = value; }
        public string ValueMember { get => box.ValueMember; set => box.ValueMember = value; }

        public int SelectedIndex { get => box.SelectedIndex; set => box.SelectedIndex = value < box.Items.Count ? value : -1; }
        public object SelectedItem { get => box.SelectedItem; set => box.SelectedItem = value; }
        public object SelectedValue { get => box.DataSource != null ? box.SelectedValue : box.SelectedItem; set { if (box.DataSource != null) box.SelectedValue = value; else box.SelectedItem = value; } }

        public string GetItemText(object item) => box.GetItemText(item);

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); box.Focus(); }

        void OnDrawListItem(DrawItemEventArgs e)
        {
            if (e.Index < 0 || e.Index >= box.Items.Count) return;
            bool selected = (e.State & DrawItemState.Selected) != 0;
            AppearanceObject a = new AppearanceObject();
            a.Assign(Appearance);
            AppearanceObject state = !Enabled ? AppearanceDisabled : selected ? AppearanceSelected : null;
            if (state != null)
            {
                if (state.Options.UseBackColor) a.BackColor = state.BackColor;
                if (state.Options.UseForeColor) a.ForeColor = state.ForeColor;
                if (state.Options.UseFont) a.Font = state.Font;
            }
            if (selected && !a.Options.UseBackColor) a.BackColor = SystemColors.Highlight;
            if (selected && !(state?.Options.UseForeColor ?? false)) a.ForeColor = SystemColors.HighlightText;
            object item = box.Items[e.Index];
            ListBoxDrawItemEventArgs args = new ListBoxDrawItemEventArgs(e.Graphics, a, e.Bounds, item, e.Index, e.State);
            DrawItem?.Invoke(this, args);
            if (args.Handled) return;
            using (Brush b = new SolidBrush(a.GetBackColor(box.BackColor))) e.Graphics.FillRectangle(b, e.Bounds);
            Rectangle r = e.Bounds;
            r.Inflate(-3, 0);
            AppearanceBinder.Paint(e.Graphics, box, r, box.GetItemText(item), a, ContentAlignment.MiddleLeft);
            if (ShowFocusRect && (e.State & DrawItemState.Focus) != 0) e.DrawFocusRectangle();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            PaintBorder(e.Graphics);
        }
    }

    public class ListBoxControl : BaseListBoxControl
    {
        public ListBoxControl()
        {
            Items = new ListBoxItemCollection(box);
        }

        public ListBoxItemCollection Items { get; }
    }
}
