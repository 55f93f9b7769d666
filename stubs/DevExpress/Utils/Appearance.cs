// Stands in for DevExpress.Utils (appearance objects and small shared types) on Windows Forms.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum ToolTipAnchor { Default, Object, Cursor }

    public class AppearanceOptions
    {
        readonly AppearanceObject owner;
        bool useBackColor, useForeColor, useFont, useImage, useTextOptions, useBorderColor;
        public AppearanceOptions() { }
        internal AppearanceOptions(AppearanceObject owner) { this.owner = owner; }
        bool Set(ref bool field, bool value) { if (field != value) { field = value; owner?.OnChanged(); } return value; }
        public bool UseBackColor { get => useBackColor; set => Set(ref useBackColor, value); }
        public bool UseForeColor { get => useForeColor; set => Set(ref useForeColor, value); }
        public bool UseFont { get => useFont; set => Set(ref useFont, value); }
        public bool UseImage { get => useImage; set => Set(ref useImage, value); }
        public bool UseTextOptions { get => useTextOptions; set => Set(ref useTextOptions, value); }
        public bool UseBorderColor { get => useBorderColor; set => Set(ref useBorderColor, value); }
    }

    public class TextOptions
    {
        readonly AppearanceObject owner;
        HorzAlignment hAlignment;
        VertAlignment vAlignment;
        WordWrap wordWrap;
        Trimming trimming;
        public TextOptions() { }
        internal TextOptions(AppearanceObject owner) { this.owner = owner; }
        public HorzAlignment HAlignment { get => hAlignment; set { hAlignment = value; owner?.OnChanged(); } }
        public VertAlignment VAlignment { get => vAlignment; set { vAlignment = value; owner?.OnChanged(); } }
        public WordWrap WordWrap { get => wordWrap; set { wordWrap = value; owner?.OnChanged(); } }
        public Trimming Trimming { get => trimming; set { trimming = value; owner?.OnChanged(); } }

        /// <summary>The alignment as a Windows Forms content alignment (Default counts as Near).</summary>
        public ContentAlignment ToContentAlignment()
        {
            int row = vAlignment == VertAlignment.Top ? 0 : vAlignment == VertAlignment.Bottom ? 2 : 1;
            int col = hAlignment == HorzAlignment.Center ? 1 : hAlignment == HorzAlignment.Far ? 2 : 0;
            return (ContentAlignment)(1 << (row * 4 + col));
        }

        public HorizontalAlignment ToHorizontalAlignment()
        {
            return hAlignment == HorzAlignment.Center ? HorizontalAlignment.Center
                : hAlignment == HorzAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left;
        }

        public StringFormat ToStringFormat()
        {
            StringFormat sf = new StringFormat();
            sf.Alignment = hAlignment == HorzAlignment.Center ? StringAlignment.Center : hAlignment == HorzAlignment.Far ? StringAlignment.Far : StringAlignment.Near;
            sf.LineAlignment = vAlignment == VertAlignment.Top ? StringAlignment.Near : vAlignment == VertAlignment.Bottom ? StringAlignment.Far : StringAlignment.Center;
            if (wordWrap != WordWrap.Wrap) sf.FormatFlags |= StringFormatFlags.NoWrap;
            sf.Trimming = StringTrimming.EllipsisCharacter;
            return sf;
        }
    }

    /// <summary>
    /// A property bag of colours, font and text options. Setting a value switches its Use* option
    /// on; owners listen to Changed and copy the used values onto their control.
    /// </summary>
    public class AppearanceObject : IDisposable
    {
        Color backColor = Color.Empty, foreColor = Color.Empty, borderColor = Color.Empty;
        Font font;
        Image image;
        int lockCount;

        public AppearanceObject()
        {
            Options = new AppearanceOptions(this);
            TextOptions = new TextOptions(this);
        }

        public event EventHandler Changed;

        public AppearanceOptions Options { get; }
        public TextOptions TextOptions { get; }

        public Color BackColor { get => backColor; set { backColor = value; Options.UseBackColor = !value.IsEmpty; OnChanged(); } }
        public Color ForeColor { get => foreColor; set { foreColor = value; Options.UseForeColor = !value.IsEmpty; OnChanged(); } }
        public Color BorderColor { get => borderColor; set { borderColor = value; Options.UseBorderColor = !value.IsEmpty; OnChanged(); } }

        /// <summary>The font set, or the default font when none is set (never null).</summary>
        public Font Font
        {
            get => font ?? DevExpress.XtraEditors.WindowsFormsSettings.DefaultFont ?? Control.DefaultFont;
            set { font = value; Options.UseFont = value != null; OnChanged(); }
        }

        public Image Image { get => image; set { image = value; Options.UseImage = value != null; OnChanged(); } }

        public void BeginUpdate() { lockCount++; }
        public void EndUpdate() { if (--lockCount <= 0) { lockCount = 0; OnChanged(); } }

        internal void OnChanged()
        {
            if (lockCount == 0) Changed?.Invoke(this, EventArgs.Empty);
        }

        public virtual void Assign(AppearanceObject source)
        {
            if (source == null) return;
            BeginUpdate();
            backColor = source.backColor; foreColor = source.foreColor; borderColor = source.borderColor;
            font = source.font; image = source.image;
            Options.UseBackColor = source.Options.UseBackColor;
            Options.UseForeColor = source.Options.UseForeColor;
            Options.UseFont = source.Options.UseFont;
            Options.UseImage = source.Options.UseImage;
            Options.UseTextOptions = source.Options.UseTextOptions;
            TextOptions.HAlignment = source.TextOptions.HAlignment;
            TextOptions.VAlignment = source.TextOptions.VAlignment;
            TextOptions.WordWrap = source.TextOptions.WordWrap;
            TextOptions.Trimming = source.TextOptions.Trimming;
            EndUpdate();
        }

        /// <summary>Copies the used colours and font onto a control.</summary>
        public void ApplyTo(Control control)
        {
            if (control == null) return;
            // a form takes no transparent back colour; it keeps its own then
            if (Options.UseBackColor && !backColor.IsEmpty && (backColor.A == 255 || !(control is Form))) control.BackColor = backColor;
            if (Options.UseForeColor && !foreColor.IsEmpty) control.ForeColor = foreColor;
            if (Options.UseFont && font != null) control.Font = font;
        }

        /// <summary>The used back colour, or the given one.</summary>
        public Color GetBackColor(Color fallback) => Options.UseBackColor && !backColor.IsEmpty ? backColor : fallback;
        public Color GetForeColor(Color fallback) => Options.UseForeColor && !foreColor.IsEmpty ? foreColor : fallback;
        public Font GetFont(Font fallback) => Options.UseFont && font != null ? font : fallback;

        public void Reset()
        {
            BeginUpdate();
            backColor = foreColor = borderColor = Color.Empty; font = null; image = null;
            Options.UseBackColor = Options.UseForeColor = Options.UseFont = Options.UseImage = Options.UseTextOptions = false;
            EndUpdate();
        }

        public void Dispose() { }
    }

    public class AppearanceObjectEx : AppearanceObject { }

    public class SerializableAppearanceObject : AppearanceObject { }

    public class StateAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
        public AppearanceObject Selected { get; } = new AppearanceObject();
        public AppearanceObject Focused { get; } = new AppearanceObject();
    }

    public class DxImageUri
    {
        string uri;
        public event EventHandler Changed;
        public string Uri { get => uri; set { uri = value; Changed?.Invoke(this, EventArgs.Empty); } }
    }

    public class KeyShortcut
    {
        public KeyShortcut() : this(Keys.None) { }
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
        public static readonly KeyShortcut Empty = new KeyShortcut();
    }

    public class SuperToolTip
    {
        public string Text { get; set; }
    }
}

namespace DevExpress.Utils.Drawing
{
    public enum IndicatorKind { Header, Row, Footer, Band, Filter, RowFooter, Details, FixedLine }
}

// The shop program names these namespaces in using directives only.
namespace DevExpress.Utils.DirectXPaint { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.Commands { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.About { internal static class NamespaceMarker { } }
