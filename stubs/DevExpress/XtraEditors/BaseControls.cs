// Stands in for DevExpress.XtraEditors base controls, forms and containers on Windows Forms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public enum FormBorderEffect { Default, None, Shadow, Glow }
    public enum HighlightStyle { Default, Standard, Skinned }
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    public static class WindowsFormsSettings
    {
        /// <summary>The font that appearances without their own font fall back to.</summary>
        public static Font DefaultFont { get; set; }
    }

    /// <summary>Copies an appearance onto its control whenever the appearance changes.</summary>
    internal static class AppearanceBinder
    {
        public static AppearanceObject Bind(Control control)
        {
            AppearanceObject a = new AppearanceObject();
            a.Changed += (s, e) => { a.ApplyTo(control); control.Invalidate(); };
            return a;
        }

        /// <summary>The colour, or the first opaque back colour of the parents when it is see-through.</summary>
        public static Color Opaque(Color c, Control control)
        {
            for (Control p = control.Parent; c.A < 255 && p != null; p = p.Parent) c = p.BackColor;
            return c.A < 255 ? SystemColors.Window : c;
        }

        public static void Paint(Graphics g, Control c, Rectangle r, string text, AppearanceObject a, ContentAlignment defaultAlign)
        {
            if (string.IsNullOrEmpty(text)) return;
            TextFormatFlags flags = TextFormatFlags.EndEllipsis;
            HorzAlignment h = a.TextOptions.HAlignment;
            VertAlignment v = a.TextOptions.VAlignment;
            if (h == HorzAlignment.Default) h = (defaultAlign & (ContentAlignment.TopCenter | ContentAlignment.MiddleCenter | ContentAlignment.BottomCenter)) != 0 ? HorzAlignment.Center : HorzAlignment.Near;
            flags |= h == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter : h == HorzAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.Left;
            flags |= v == VertAlignment.Top ? TextFormatFlags.Top : v == VertAlignment.Bottom ? TextFormatFlags.Bottom : TextFormatFlags.VerticalCenter;
            flags |= a.TextOptions.WordWrap == WordWrap.Wrap || text.IndexOf('\n') >= 0 ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine;
            Color fore = c.Enabled ? a.GetForeColor(c.ForeColor) : SystemColors.GrayText;
            TextRenderer.DrawText(g, text, a.GetFont(c.Font), r, fore, flags);
        }
    }

    [ToolboxItem(false)]
    public class BaseControl : Control, ISupportInitialize
    {
        int initCount;

        public BaseControl()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.SupportsTransparentBackColor, true);
            LookAndFeel = new UserLookAndFeel(this);
        }

        public UserLookAndFeel LookAndFeel { get; }
        protected bool IsInitializing => initCount > 0;

        public virtual void BeginInit() { initCount++; }
        public virtual void EndInit() { if (initCount > 0 && --initCount == 0) OnEndInit(); }
        protected virtual void OnEndInit() { Invalidate(); }
    }

    public class BaseStyleControl : BaseControl
    {
        BorderStyles borderStyle = BorderStyles.Default;

        public BaseStyleControl()
        {
            Appearance = AppearanceBinder.Bind(this);
        }

        public AppearanceObject Appearance { get; }

        public virtual BorderStyles BorderStyle { get => borderStyle; set { borderStyle = value; Invalidate(); } }

        protected void PaintBorder(Graphics g)
        {
            if (borderStyle == BorderStyles.NoBorder) return;
            ControlPaint.DrawBorder(g, ClientRectangle, Appearance.Options.UseBorderColor ? Appearance.BorderColor : SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }
    }

    public class XtraForm : Form
    {
        public XtraForm()
        {
            Appearance = AppearanceBinder.Bind(this);
            LookAndFeel = new UserLookAndFeel(this);
        }

        public AppearanceObject Appearance { get; }
        public UserLookAndFeel LookAndFeel { get; }
        public FormBorderEffect FormBorderEffect { get; set; }
    }

    public class XtraUserControl : UserControl
    {
        public XtraUserControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Appearance = AppearanceBinder.Bind(this);
            LookAndFeel = new UserLookAndFeel(this);
        }

        public AppearanceObject Appearance { get; }
        public UserLookAndFeel LookAndFeel { get; }
    }

    public class XtraScrollableControl : ScrollableControl
    {
        public XtraScrollableControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            AutoScroll = true;
            Appearance = AppearanceBinder.Bind(this);
            LookAndFeel = new UserLookAndFeel(this);
        }

        public AppearanceObject Appearance { get; }
        public UserLookAndFeel LookAndFeel { get; }
        public bool AllowTouchScroll { get; set; }
        public bool AlwaysScrollActiveControlIntoView { get; set; } = true;

        protected override Point ScrollToControl(Control activeControl)
        {
            return AlwaysScrollActiveControlIntoView ? base.ScrollToControl(activeControl) : DisplayRectangle.Location;
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles borderStyle = BorderStyles.Default;

        public PanelControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            Appearance = AppearanceBinder.Bind(this);
            LookAndFeel = new UserLookAndFeel(this);
        }

        public AppearanceObject Appearance { get; }
        public UserLookAndFeel LookAndFeel { get; }
        public new BorderStyles BorderStyle { get => borderStyle; set { borderStyle = value; Invalidate(); } }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (borderStyle != BorderStyles.NoBorder)
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }
    }

    public class GroupControl : PanelControl
    {
        public GroupControl()
        {
            AppearanceCaption = new AppearanceObject();
            AppearanceCaption.Changed += (s, e) => { Invalidate(); };
        }

        public AppearanceObject AppearanceCaption { get; }

        int CaptionHeight => AppearanceCaption.GetFont(Font).Height + 8;

        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = base.DisplayRectangle;
                return new Rectangle(r.X + 2, r.Y + CaptionHeight, Math.Max(0, r.Width - 4), Math.Max(0, r.Height - CaptionHeight - 2));
            }
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle cap = new Rectangle(0, 0, Width, CaptionHeight);
            using (Brush b = new SolidBrush(AppearanceCaption.GetBackColor(SystemColors.ControlLight)))
                e.Graphics.FillRectangle(b, cap);
            cap.Inflate(-4, 0);
            AppearanceBinder.Paint(e.Graphics, this, cap, Text, AppearanceCaption, ContentAlignment.MiddleLeft);
        }
    }

    public class LabelControl : BaseStyleControl
    {
        LabelAutoSizeMode autoSizeMode = LabelAutoSizeMode.Default;

        public LabelControl()
        {
            SetStyle(ControlStyles.Selectable, false);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
            TabStop = false;
            BorderStyle = BorderStyles.NoBorder;
            Appearance.Changed += (s, e) => FitSize();
        }

        public LabelAutoSizeMode AutoSizeMode { get => autoSizeMode; set { autoSizeMode = value; FitSize(); } }

        void FitSize()
        {
            if (IsInitializing || autoSizeMode == LabelAutoSizeMode.None || autoSizeMode == LabelAutoSizeMode.Vertical) return;
            Size s = TextRenderer.MeasureText(Text ?? "", Appearance.GetFont(Font));
            Size = new Size(s.Width + Padding.Horizontal, Math.Max(Height, s.Height + Padding.Vertical));
        }

        protected override void OnEndInit() { FitSize(); base.OnEndInit(); }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); FitSize(); Invalidate(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); FitSize(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle r = new Rectangle(Padding.Left, Padding.Top, Width - Padding.Horizontal, Height - Padding.Vertical);
            AppearanceBinder.Paint(e.Graphics, this, r, Text, Appearance, ContentAlignment.MiddleLeft);
            PaintBorder(e.Graphics);
        }
    }

    public class SeparatorControl : BaseControl
    {
        Orientation lineOrientation = Orientation.Horizontal;

        public SeparatorControl()
        {
            SetStyle(ControlStyles.Selectable, false);
            TabStop = false;
            Padding = new Padding(9);
        }

        public Orientation LineOrientation { get => lineOrientation; set { lineOrientation = value; Invalidate(); } }
        public Color LineColor { get; set; } = Color.Silver;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen p = new Pen(LineColor))
            {
                if (lineOrientation == Orientation.Horizontal)
                    e.Graphics.DrawLine(p, Padding.Left, Height / 2, Width - Padding.Right, Height / 2);
                else
                    e.Graphics.DrawLine(p, Width / 2, Padding.Top, Width / 2, Height - Padding.Bottom);
            }
        }
    }
}
