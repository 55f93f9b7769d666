// Stands in for DevExpress.XtraEditors.Controls, .Mask, .Registrator, .Drawing, .ViewInfo and .TableLayout:
// editor buttons, item collections, masks, the editor registry and the combo box view info.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ellipsis, Undo, Redo, OK, Plus, Minus, Delete, Search, Clear, Separator, DropDown, Combo, SpinUp, SpinDown, SpinLeft, SpinRight }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }

    public class CustomDisplayTextEventArgs : EventArgs
    {
        public CustomDisplayTextEventArgs(object value, string displayText) { Value = value; DisplayText = displayText; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }

    public class EditorButtonImageOptions
    {
        public Image Image { get; set; }
        public ImageLocation Location { get; set; }
    }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }

        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
            ImageOptions = new EditorButtonImageOptions();
            Appearance = new SerializableAppearanceObject();
            AppearanceHovered = new SerializableAppearanceObject();
            AppearancePressed = new SerializableAppearanceObject();
            AppearanceDisabled = new SerializableAppearanceObject();
        }

        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            EditorButtonImageOptions imageOptions, KeyShortcut shortcut, SerializableAppearanceObject appearance,
            SerializableAppearanceObject appearanceHovered, SerializableAppearanceObject appearancePressed,
            SerializableAppearanceObject appearanceDisabled, string toolTip, object tag, SuperToolTip superTip, ToolTipAnchor toolTipAnchor)
            : this(kind)
        {
            Caption = caption; Width = width; Enabled = enabled; Visible = visible; IsLeft = isLeft;
            if (imageOptions != null) ImageOptions = imageOptions;
            Shortcut = shortcut ?? KeyShortcut.Empty;
            if (appearance != null) Appearance = appearance;
            if (appearanceHovered != null) AppearanceHovered = appearanceHovered;
            if (appearancePressed != null) AppearancePressed = appearancePressed;
            if (appearanceDisabled != null) AppearanceDisabled = appearanceDisabled;
            ToolTip = toolTip; Tag = tag; SuperTip = superTip; ToolTipAnchor = toolTipAnchor;
        }

        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; } = "";
        public int Width { get; set; } = -1;
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool IsLeft { get; set; }
        public EditorButtonImageOptions ImageOptions { get; private set; }
        public KeyShortcut Shortcut { get; set; } = KeyShortcut.Empty;
        public AppearanceObject Appearance { get; private set; }
        public AppearanceObject AppearanceHovered { get; private set; }
        public AppearanceObject AppearancePressed { get; private set; }
        public AppearanceObject AppearanceDisabled { get; private set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ToolTipAnchor ToolTipAnchor { get; set; }

        /// <summary>The text drawn on the button: its caption, or a sign for its kind.</summary>
        internal string GlyphText
        {
            get
            {
                if (!string.IsNullOrEmpty(Caption) || Kind == ButtonPredefines.Glyph) return Caption ?? "";
                // Predefined kinds are drawn here as text signs, for example "▼" for Combo and "…"
                // for Ellipsis, while DevExpress paints the glyph for each kind from the active
                // skin.
                switch (Kind)
                {
                    case ButtonPredefines.Combo: case ButtonPredefines.DropDown: case ButtonPredefines.Down: case ButtonPredefines.SpinDown: return "▼";
                    case ButtonPredefines.Up: case ButtonPredefines.SpinUp: return "▲";
                    case ButtonPredefines.Left: case ButtonPredefines.SpinLeft: return "◀";
                    case ButtonPredefines.Right: case ButtonPredefines.SpinRight: return "▶";
                    case ButtonPredefines.Close: case ButtonPredefines.Delete: case ButtonPredefines.Clear: return "✕";
                    case ButtonPredefines.OK: return "✓";
                    case ButtonPredefines.Plus: return "+";
                    case ButtonPredefines.Minus: return "−";
                    case ButtonPredefines.Search: return "🔍";
                    case ButtonPredefines.Undo: return "↶";
                    case ButtonPredefines.Redo: return "↷";
                    case ButtonPredefines.Separator: return "";
                    default: return "…";
                }
            }
        }
    }

    public class EditorButtonCollection : CollectionBase
    {
        public event EventHandler CollectionChanged;
        public EditorButton this[int index] => (EditorButton)List[index];
        public int Add(EditorButton button) => List.Add(button);
        public void AddRange(EditorButton[] buttons) { foreach (EditorButton b in buttons) List.Add(b); }
        public int IndexOf(EditorButton button) => List.IndexOf(button);
        protected override void OnInsertComplete(int index, object value) { CollectionChanged?.Invoke(this, EventArgs.Empty); }
        protected override void OnRemoveComplete(int index, object value) { CollectionChanged?.Invoke(this, EventArgs.Empty); }
        protected override void OnClearComplete() { CollectionChanged?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>The items of a combo box: any objects, shown by their ToString().</summary>
    public class ComboBoxItemCollection : CollectionBase
    {
        readonly RepositoryItem owner;
        int updateCount;

        public ComboBoxItemCollection(RepositoryItem owner) { this.owner = owner; }

        public event EventHandler CollectionChanged;

        public object this[int index] { get => List[index]; set => List[index] = value; }
        public int Add(object item) => List.Add(item);
        public void AddRange(object[] items) { BeginUpdate(); foreach (object o in items) List.Add(o); EndUpdate(); }
        public void AddRange(ICollection items) { BeginUpdate(); foreach (object o in items) List.Add(o); EndUpdate(); }
        public void Insert(int index, object item) { List.Insert(index, item); }
        public void Remove(object item) { List.Remove(item); }
        public bool Contains(object item) => List.Contains(item);
        public int IndexOf(object item) => List.IndexOf(item);

        public void BeginUpdate() { updateCount++; }
        public void EndUpdate() { if (updateCount > 0 && --updateCount == 0) Changed(); }

        void Changed() { if (updateCount == 0) CollectionChanged?.Invoke(this, EventArgs.Empty); }
        protected override void OnInsertComplete(int index, object value) { Changed(); }
        protected override void OnRemoveComplete(int index, object value) { Changed(); }
        protected override void OnSetComplete(int index, object oldValue, object newValue) { Changed(); }
        protected override void OnClearComplete() { Changed(); }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom, TimeSpan }

    /// <summary>
    /// The input mask of a text editor. Only a Numeric mask changes the editing here: digits (and a
    /// sign, and a decimal point when the format has decimals) are accepted and the text is shown in
    /// the format EditMask names. With MaskType None the EditMask is not used.
    /// </summary>
    public class MaskProperties
    {
        string editMask = "";
        MaskType maskType = MaskType.None;
        bool useMaskAsDisplayFormat;

        public event EventHandler Changed;

        public string EditMask { get => editMask; set { editMask = value ?? ""; Changed?.Invoke(this, EventArgs.Empty); } }
        public MaskType MaskType { get => maskType; set { maskType = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool UseMaskAsDisplayFormat { get => useMaskAsDisplayFormat; set { useMaskAsDisplayFormat = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool IgnoreMaskBlank { get; set; } = true;
        public bool SaveLiteral { get; set; } = true;
        public bool BeepOnError { get; set; }

        public void Assign(MaskProperties source)
        {
            editMask = source.editMask; maskType = source.maskType; useMaskAsDisplayFormat = source.useMaskAsDisplayFormat;
            Changed?.Invoke(this, EventArgs.Empty);
        }

        internal bool IsNumeric => maskType == MaskType.Numeric;

        /// <summary>The .NET numeric format of the mask ("n0" when empty).</summary>
        internal string NumericFormat => string.IsNullOrEmpty(editMask) ? "n0" : editMask;

        internal bool NumericAllowsDecimals
        {
            get
            {
                string f = NumericFormat;
                if (f.Length >= 2 && char.IsLetter(f[0])) return f.Substring(1) != "0";
                return f.Contains(".");
            }
        }

        /// <summary>Parses numeric text typed or shown with this mask; null when there is no number.</summary>
        internal decimal? ParseNumber(string text)
        {
            if (string.IsNullOrEmpty(text)) return null;
            NumberFormatInfo nfi = CultureInfo.CurrentCulture.NumberFormat;
            var sb = new System.Text.StringBuilder();
            foreach (char c in text)
            {
                if (char.IsDigit(c)) sb.Append(c);
                else if (c.ToString() == nfi.NegativeSign && sb.Length == 0) sb.Append('-');
                else if (c.ToString() == nfi.NumberDecimalSeparator && NumericAllowsDecimals) sb.Append('.');
            }
            decimal d;
            return decimal.TryParse(sb.ToString(), NumberStyles.Number, CultureInfo.InvariantCulture, out d) ? d : (decimal?)null;
        }

        internal string FormatNumber(decimal? value)
        {
            if (value == null) return "";
            try { return value.Value.ToString(NumericFormat, CultureInfo.CurrentCulture); }
            catch (FormatException) { return value.Value.ToString("n0", CultureInfo.CurrentCulture); }
        }
    }
}

namespace DevExpress.XtraEditors.Registrator
{
    [AttributeUsage(AttributeTargets.Class)]
    public class UserRepositoryItemAttribute : Attribute
    {
        public UserRepositoryItemAttribute(string registerMethodName) { RegisterMethodName = registerMethodName; }
        public string RegisterMethodName { get; }
    }

    public class EditorClassInfo
    {
        public EditorClassInfo(string name, Type editorType, Type propertiesType, Type viewInfoType, object painter, bool designTimeVisible, Image image, Type accessibleType)
        {
            Name = name; EditorType = editorType; PropertiesType = propertiesType; ViewInfoType = viewInfoType;
            Painter = painter; DesignTimeVisible = designTimeVisible; Image = image; AccessibleType = accessibleType;
        }

        public string Name { get; }
        public Type EditorType { get; }
        public Type PropertiesType { get; }
        public Type ViewInfoType { get; }
        public object Painter { get; }
        public bool DesignTimeVisible { get; }
        public Image Image { get; }
        public Type AccessibleType { get; }

        public RepositoryItem CreateRepositoryItem() => (RepositoryItem)Activator.CreateInstance(PropertiesType);
    }

    public class EditorClassInfoCollection : CollectionBase
    {
        public EditorClassInfo this[int index] => (EditorClassInfo)List[index];

        /// <summary>The editor registered under a name (the last one added wins).</summary>
        public EditorClassInfo this[string name]
        {
            get
            {
                for (int i = List.Count - 1; i >= 0; i--)
                    if (((EditorClassInfo)List[i]).Name == name) return (EditorClassInfo)List[i];
                return null;
            }
        }

        public void Add(EditorClassInfo info) { List.Add(info); }
        public bool Contains(string name) => this[name] != null;
    }

    /// <summary>The registry that pairs an editor type name with its settings and view info types.</summary>
    public class EditorRegistrationInfo
    {
        public static EditorRegistrationInfo Default { get; } = new EditorRegistrationInfo();
        public EditorClassInfoCollection Editors { get; } = new EditorClassInfoCollection();
    }
}

namespace DevExpress.XtraEditors.Drawing
{
    public class ObjectPainter { }
    public class BaseEditPainter : ObjectPainter { }
    public class TextEditPainter : BaseEditPainter { }
    public class ButtonEditPainter : TextEditPainter { }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    /// <summary>The layout of an editor: where its text box and buttons go inside its bounds.</summary>
    public class BaseEditViewInfo
    {
        public BaseEditViewInfo(RepositoryItem item) { Item = item; }
        public RepositoryItem Item { get; }
        public Rectangle Bounds { get; protected set; }
        public Rectangle ContentRect { get; protected set; }

        public virtual void CalcViewInfo(Rectangle bounds)
        {
            Bounds = bounds;
            CalcContentRect(bounds);
        }

        protected virtual void CalcContentRect(Rectangle bounds) { ContentRect = bounds; }
    }

    public class TextEditViewInfo : BaseEditViewInfo
    {
        protected Rectangle fMaskBoxRect;

        public TextEditViewInfo(RepositoryItem item) : base(item) { }

        /// <summary>The rectangle the text box takes.</summary>
        public Rectangle MaskBoxRect => fMaskBoxRect;

        protected override void CalcContentRect(Rectangle bounds)
        {
            Rectangle r = bounds;
            if ((Item as RepositoryItemTextEdit) != null) r.Inflate(-2, -2);
            ContentRect = r;
            int h = Math.Min(r.Height, TextHeight);
            fMaskBoxRect = new Rectangle(r.X + 1, r.Y + (r.Height - h) / 2, Math.Max(0, r.Width - 2), h);
        }

        /// <summary>The height of one text line in the editor's font.</summary>
        public int TextHeight { get; set; }
    }

    public class ButtonEditViewInfo : TextEditViewInfo
    {
        public ButtonEditViewInfo(RepositoryItem item) : base(item) { }

        public int ButtonWidth { get; set; } = 20;
        public List<KeyValuePair<Controls.EditorButton, Rectangle>> ButtonRects { get; } = new List<KeyValuePair<Controls.EditorButton, Rectangle>>();

        public override void CalcViewInfo(Rectangle bounds)
        {
            ButtonRects.Clear();
            Rectangle r = bounds;
            r.Inflate(-1, -1);
            RepositoryItemButtonEdit item = Item as RepositoryItemButtonEdit;
            if (item != null)
            {
                int right = r.Right, left = r.Left;
                foreach (Controls.EditorButton b in item.Buttons)
                {
                    if (!b.Visible) continue;
                    int w = b.Width > 0 ? b.Width : string.IsNullOrEmpty(b.Caption) ? ButtonWidth : Math.Max(ButtonWidth, TextRenderer.MeasureText(b.Caption, Control.DefaultFont).Width + 10);
                    Rectangle br = b.IsLeft ? new Rectangle(left, r.Top, w, r.Height) : new Rectangle(right - w, r.Top, w, r.Height);
                    if (b.IsLeft) left += w; else right -= w;
                    ButtonRects.Add(new KeyValuePair<Controls.EditorButton, Rectangle>(b, br));
                }
                bounds = new Rectangle(left - 1, bounds.Top, right - left + 2, bounds.Height);
            }
            base.CalcViewInfo(bounds);
            Bounds = r;
        }
    }

    public class PopupBaseEditViewInfo : ButtonEditViewInfo
    {
        public PopupBaseEditViewInfo(RepositoryItem item) : base(item) { }
    }

    public class ComboBoxViewInfo : PopupBaseEditViewInfo
    {
        public ComboBoxViewInfo(RepositoryItem item) : base(item) { }
    }
}

namespace DevExpress.XtraEditors.TableLayout
{
    public class TableRowDefinition
    {
        public TableRowDefinition() { }
        public TableRowDefinition(int length) { Length = length; }
        public int Length { get; set; }
    }

    public class TableColumnDefinition
    {
        public int Length { get; set; }
    }

    public class TableRowDefinitionCollection : CollectionBase
    {
        public TableRowDefinition this[int index] => (TableRowDefinition)List[index];
        public void Add(TableRowDefinition row) { List.Add(row); }
    }
}

// The shop program names this namespace in a using directive only.
namespace DevExpress.XtraEditors.DXErrorProvider { internal static class NamespaceMarker { } }
namespace DevExpress.XtraSplashScreen { internal static class NamespaceMarker { } }
