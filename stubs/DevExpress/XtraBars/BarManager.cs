// Stands in for DevExpress.XtraBars bars (BarManager, Bar, BarStaticItem, BarButtonItem, their
// appearances and ItemClick) on Windows Forms: each bar of a manager becomes a ToolStrip on the
// manager's Form (a StatusStrip when docked at the bottom) and each item a ToolStrip item.
//
// Designer use: `barManager.Form = this; barManager.Bars.Add(bar); bar.DockStyle = BarDockStyle.Bottom;
// bar.AddItems(new BarItem[] { item1, item2 });` and `item.ItemClick += handler`.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never }

    public enum BarDockStyle { None, Left, Top, Right, Bottom }

    public enum BarStaticItemSize { None, Content, Spring }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarAppearance
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }

    public class BarManagerOptionsStubGlyphs
    {
        public Font Font { get; set; } = DevExpress.XtraEditors.WindowsFormsSettings.DefaultFont ?? Control.DefaultFont;
    }

    public class BarsCollection : Collection<Bar>
    {
        readonly BarManager manager;

        internal BarsCollection(BarManager manager) { this.manager = manager; }

        public void AddRange(Bar[] bars)
        {
            foreach (Bar bar in bars) Add(bar);
        }

        protected override void InsertItem(int index, Bar item)
        {
            base.InsertItem(index, item);
            item.Manager = manager;
        }

        protected override void RemoveItem(int index)
        {
            Bar bar = this[index];
            base.RemoveItem(index);
            bar.Manager = null;
        }
    }

    public class BarManager : Component, ISupportInitialize
    {
        Control form;

        public BarManager()
        {
            Bars = new BarsCollection(this);
        }

        public BarManager(IContainer container) : this()
        {
            container?.Add(this);
        }

        public BarsCollection Bars { get; }

        public BarManagerOptionsStubGlyphs OptionsStubGlyphs { get; } = new BarManagerOptionsStubGlyphs();

        public Font DockWindowTabFont { get; set; } = DevExpress.XtraEditors.WindowsFormsSettings.DefaultFont ?? Control.DefaultFont;

        /// <summary>The control (form) whose edges carry the bars.</summary>
        public Control Form
        {
            get => form;
            set
            {
                if (form == value) return;
                foreach (Bar bar in Bars) bar.Detach();
                if (form != null) form.HandleCreated -= Form_HandleCreated;
                form = value;
                if (form != null) form.HandleCreated += Form_HandleCreated;
                foreach (Bar bar in Bars) bar.Attach();
            }
        }

        /// <summary>The bar shown as the status bar; it is docked at the bottom.</summary>
        public Bar StatusBar
        {
            get
            {
                foreach (Bar bar in Bars) if (bar.DockStyle == BarDockStyle.Bottom) return bar;
                return null;
            }
            set
            {
                if (value == null) return;
                value.DockStyle = BarDockStyle.Bottom;
                if (!Bars.Contains(value)) Bars.Add(value);
            }
        }

        void Form_HandleCreated(object sender, EventArgs e)
        {
            // The bars take the outer edges of the form, whatever was docked after them.
            foreach (Bar bar in Bars) bar.Strip?.SendToBack();
            foreach (Bar bar in Bars) bar.ApplyAppearance();
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Form = null;
            base.Dispose(disposing);
        }
    }

    public class Bar
    {
        readonly Collection<BarItem> items = new Collection<BarItem>();
        BarManager manager;
        BarDockStyle dockStyle = BarDockStyle.Top;

        public Bar() { }

        public Bar(BarManager manager) : this()
        {
            manager?.Bars.Add(this);
        }

        public string BarName { get; set; }
        public string Text { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BarAppearance BarAppearance { get; } = new BarAppearance();

        public BarManager Manager
        {
            get => manager;
            internal set { Detach(); manager = value; Attach(); }
        }

        public BarDockStyle DockStyle
        {
            get => dockStyle;
            set { if (dockStyle == value) return; Detach(); dockStyle = value; Attach(); }
        }

        internal ToolStrip Strip { get; private set; }

        public void AddItem(BarItem item)
        {
            items.Add(item);
            item.Bar = this;
            if (Strip != null) Strip.Items.Add(item.GetStripItem());
        }

        public void AddItems(BarItem[] items)
        {
            foreach (BarItem item in items) AddItem(item);
        }

        internal void Attach()
        {
            Control host = manager?.Form;
            if (host == null || Strip != null || dockStyle == BarDockStyle.None) return;
            Strip = dockStyle == BarDockStyle.Bottom ? new StatusStrip() : new ToolStrip();
            Strip.Dock = dockStyle == BarDockStyle.Bottom ? System.Windows.Forms.DockStyle.Bottom
                : dockStyle == BarDockStyle.Left ? System.Windows.Forms.DockStyle.Left
                : dockStyle == BarDockStyle.Right ? System.Windows.Forms.DockStyle.Right
                : System.Windows.Forms.DockStyle.Top;
            Strip.Text = Text;
            Strip.GripStyle = ToolStripGripStyle.Hidden;
            Strip.ShowItemToolTips = false;
            foreach (BarItem item in items) Strip.Items.Add(item.GetStripItem());
            ApplyAppearance();
            host.Controls.Add(Strip);
            Strip.SendToBack();
        }

        internal void Detach()
        {
            if (Strip == null) return;
            Strip.Items.Clear();
            Strip.Parent?.Controls.Remove(Strip);
            Strip.Dispose();
            Strip = null;
        }

        internal void ApplyAppearance()
        {
            if (Strip == null) return;
            Appearance.ApplyTo(Strip);
            foreach (BarItem item in items) item.ApplyAppearance(false, false);
        }
    }

    public abstract class BarItem : Component
    {
        string caption = "";
        BarItemVisibility visibility = BarItemVisibility.Always;
        ToolStripItem stripItem;
        bool hovered, pressed;

        public event ItemClickEventHandler ItemClick;

        public string Name { get; set; }
        public int Id { get; set; }
        public object Tag { get; set; }

        public string Caption
        {
            get => caption;
            set { caption = value ?? ""; if (stripItem != null) stripItem.Text = caption; }
        }

        public BarItemVisibility Visibility
        {
            get => visibility;
            set { visibility = value; if (stripItem != null) stripItem.Visible = value == BarItemVisibility.Always; }
        }

        public StateAppearances ItemAppearance { get; } = new StateAppearances();

        internal Bar Bar { get; set; }

        protected abstract ToolStripItem CreateStripItem();

        internal ToolStripItem GetStripItem()
        {
            if (stripItem != null) return stripItem;
            stripItem = CreateStripItem();
            stripItem.Name = Name;
            stripItem.Text = caption;
            stripItem.Visible = visibility == BarItemVisibility.Always;
            stripItem.Click += (s, e) => PerformClick();
            stripItem.MouseEnter += (s, e) => { hovered = true; ApplyAppearance(hovered, pressed); };
            stripItem.MouseLeave += (s, e) => { hovered = pressed = false; ApplyAppearance(hovered, pressed); };
            stripItem.MouseDown += (s, e) => { pressed = true; ApplyAppearance(hovered, pressed); };
            stripItem.MouseUp += (s, e) => { pressed = false; ApplyAppearance(hovered, pressed); };
            foreach (AppearanceObject a in new[] { ItemAppearance.Normal, ItemAppearance.Hovered, ItemAppearance.Pressed, ItemAppearance.Disabled })
            {
                a.Changed += (s, e) => ApplyAppearance(hovered, pressed);
            }
            ApplyAppearance(false, false);
            return stripItem;
        }

        public void PerformClick()
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs(this));
        }

        /// <summary>Sets the strip item's font and colours from the bar's appearance overlaid by the item's, for its state.</summary>
        internal void ApplyAppearance(bool hover, bool press)
        {
            if (stripItem == null) return;
            Font font = null;
            Color fore = Color.Empty, back = Color.Empty;
            void Layer(AppearanceObject a)
            {
                if (a.Options.UseFont) font = a.Font;
                if (a.Options.UseForeColor) fore = a.ForeColor;
                if (a.Options.UseBackColor) back = a.BackColor;
            }
            BarAppearance barLook = Bar?.BarAppearance;
            if (Bar != null) Layer(Bar.Appearance);
            if (barLook != null) Layer(barLook.Normal);
            Layer(ItemAppearance.Normal);
            if (!stripItem.Enabled)
            {
                if (barLook != null) Layer(barLook.Disabled);
                Layer(ItemAppearance.Disabled);
            }
            else if (press)
            {
                if (barLook != null) Layer(barLook.Pressed);
                Layer(ItemAppearance.Pressed);
            }
            else if (hover)
            {
                if (barLook != null) Layer(barLook.Hovered);
                Layer(ItemAppearance.Hovered);
            }
            if (font != null) stripItem.Font = font;
            stripItem.ForeColor = fore;
            stripItem.BackColor = back;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && stripItem != null)
            {
                stripItem.Dispose();
                stripItem = null;
            }
            base.Dispose(disposing);
        }
    }

    public class BarStaticItem : BarItem
    {
        public BarStaticItemSize AutoSize { get; set; } = BarStaticItemSize.Content;

        protected override ToolStripItem CreateStripItem()
        {
            ToolStripStatusLabel label = new ToolStripStatusLabel();
            if (AutoSize == BarStaticItemSize.Spring)
            {
                label.Spring = true;
                label.TextAlign = ContentAlignment.MiddleLeft;
            }
            return label;
        }
    }

    public class BarButtonItem : BarItem
    {
        public StateAppearances ItemInMenuAppearance { get; } = new StateAppearances();

        protected override ToolStripItem CreateStripItem()
        {
            return new ToolStripButton { DisplayStyle = ToolStripItemDisplayStyle.Text };
        }
    }
}
