// Stands in for DevExpress.XtraEditors.Repository: the settings objects ("Properties") of the editors.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Editor settings; an editor listens to PropertiesChanged and re-applies them.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        int updateCount;
        bool readOnly, autoHeight = true;

        public RepositoryItem()
        {
            Appearance = NewAppearance();
            AppearanceDisabled = NewAppearance();
            AppearanceFocused = NewAppearance();
            AppearanceReadOnly = NewAppearance();
        }

        protected AppearanceObject NewAppearance()
        {
            AppearanceObject a = new AppearanceObject();
            a.Changed += (s, e) => OnPropertiesChanged();
            return a;
        }

        public event EventHandler PropertiesChanged;

        public string Name { get; set; }
        public object Tag { get; set; }
        public BaseEdit OwnerEdit { get; internal set; }
        public virtual string EditorTypeName => "";

        public AppearanceObject Appearance { get; }
        public AppearanceObject AppearanceDisabled { get; }
        public AppearanceObject AppearanceFocused { get; }
        public AppearanceObject AppearanceReadOnly { get; }

        public bool AutoHeight { get => autoHeight; set { autoHeight = value; OnPropertiesChanged(); } }
        public bool ReadOnly { get => readOnly; set { readOnly = value; OnPropertiesChanged(); } }

        public bool IsLockUpdate => updateCount > 0;
        public void BeginUpdate() { updateCount++; }
        public void EndUpdate() { if (updateCount > 0 && --updateCount == 0) OnPropertiesChanged(); }
        public virtual void BeginInit() { BeginUpdate(); }
        public virtual void EndInit() { EndUpdate(); }

        protected internal virtual void OnPropertiesChanged()
        {
            if (updateCount == 0) PropertiesChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Copies the settings of another item of the same kind.</summary>
        public virtual void Assign(RepositoryItem item)
        {
            if (item == null) return;
            BeginUpdate();
            try
            {
                Appearance.Assign(item.Appearance);
                AppearanceDisabled.Assign(item.AppearanceDisabled);
                AppearanceFocused.Assign(item.AppearanceFocused);
                AppearanceReadOnly.Assign(item.AppearanceReadOnly);
                autoHeight = item.autoHeight;
                readOnly = item.readOnly;
                Tag = item.Tag;
            }
            finally { EndUpdate(); }
        }

        /// <summary>Keys that the editor handles itself instead of its container.</summary>
        protected virtual bool NeededKeysContains(Keys key)
        {
            return key == Keys.Left || key == Keys.Right || key == Keys.Home || key == Keys.End || key == Keys.Delete || key == Keys.Back;
        }

        public virtual bool IsNeededKey(Keys keyData)
        {
            if ((keyData & (Keys.Control | Keys.Alt)) != 0) return false;
            return NeededKeysContains(keyData & Keys.KeyCode);
        }
    }

    public class RepositoryItemCollection : CollectionBase
    {
        public RepositoryItem this[int index] => (RepositoryItem)List[index];
        public int Add(RepositoryItem item) => List.Add(item);
        public void AddRange(RepositoryItem[] items) { foreach (RepositoryItem i in items) List.Add(i); }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        int maxLength;
        bool useSystemPasswordChar, allowFocused = true, useReadOnlyAppearance = true;
        char passwordChar;
        string nullValuePrompt;

        public RepositoryItemTextEdit()
        {
            Mask = new MaskProperties();
            Mask.Changed += (s, e) => OnPropertiesChanged();
        }

        public override string EditorTypeName => "TextEdit";
        public MaskProperties Mask { get; }
        public int MaxLength { get => maxLength; set { maxLength = value; OnPropertiesChanged(); } }
        public bool UseSystemPasswordChar { get => useSystemPasswordChar; set { useSystemPasswordChar = value; OnPropertiesChanged(); } }
        public char PasswordChar { get => passwordChar; set { passwordChar = value; OnPropertiesChanged(); } }
        public bool AllowFocused { get => allowFocused; set { allowFocused = value; OnPropertiesChanged(); } }
        public bool UseReadOnlyAppearance { get => useReadOnlyAppearance; set { useReadOnlyAppearance = value; OnPropertiesChanged(); } }
        public string NullValuePrompt { get => nullValuePrompt; set { nullValuePrompt = value; OnPropertiesChanged(); } }

        /// <summary>Whether the editor types into its text box (false: it shows its text itself).</summary>
        protected internal virtual bool UseMaskBox => true;

        public override void Assign(RepositoryItem item)
        {
            BeginUpdate();
            try
            {
                base.Assign(item);
                RepositoryItemTextEdit src = item as RepositoryItemTextEdit;
                if (src == null) return;
                maxLength = src.maxLength; useSystemPasswordChar = src.useSystemPasswordChar; passwordChar = src.passwordChar;
                allowFocused = src.allowFocused; useReadOnlyAppearance = src.useReadOnlyAppearance;
                nullValuePrompt = src.nullValuePrompt;
                Mask.Assign(src.Mask);
            }
            finally { EndUpdate(); }
        }
    }

    /// <summary>
    /// This stub has no Assign override here, so Assign copies neither ScrollBars nor WordWrap,
    /// unlike DevExpress, where RepositoryItemMemoEdit.Assign also copies the memo settings.
    /// </summary>
    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        ScrollBars scrollBars = ScrollBars.Vertical;
        bool wordWrap = true;
        public override string EditorTypeName => "MemoEdit";
        public ScrollBars ScrollBars { get => scrollBars; set { scrollBars = value; OnPropertiesChanged(); } }
        public bool WordWrap { get => wordWrap; set { wordWrap = value; OnPropertiesChanged(); } }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles textEditStyle = TextEditStyles.Standard;

        public RepositoryItemButtonEdit()
        {
            Buttons = new EditorButtonCollection();
            Buttons.CollectionChanged += (s, e) => OnPropertiesChanged();
        }

        public override string EditorTypeName => "ButtonEdit";
        public EditorButtonCollection Buttons { get; }
        public TextEditStyles TextEditStyle { get => textEditStyle; set { textEditStyle = value; OnPropertiesChanged(); } }

        public event ButtonPressedEventHandler ButtonClick;

        protected internal override bool UseMaskBox => textEditStyle == TextEditStyles.Standard;

        protected internal virtual void RaiseButtonClick(ButtonPressedEventArgs e) { ButtonClick?.Invoke(OwnerEdit, e); }

        public override void Assign(RepositoryItem item)
        {
            BeginUpdate();
            try
            {
                base.Assign(item);
                RepositoryItemButtonEdit src = item as RepositoryItemButtonEdit;
                if (src == null) return;
                textEditStyle = src.textEditStyle;
                Buttons.Clear();
                foreach (EditorButton b in src.Buttons) Buttons.Add(new EditorButton(b.Kind) { Caption = b.Caption, Width = b.Width, Enabled = b.Enabled, Visible = b.Visible });
            }
            finally { EndUpdate(); }
        }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public RepositoryItemPopupBase()
        {
            AppearanceDropDown = NewAppearance();
        }

        public override string EditorTypeName => "PopupBaseEdit";

        protected override bool NeededKeysContains(Keys key) => key == Keys.F4 || base.NeededKeysContains(key);
        public AppearanceObject AppearanceDropDown { get; }

        public override void Assign(RepositoryItem item)
        {
            BeginUpdate();
            try
            {
                base.Assign(item);
                if (item is RepositoryItemPopupBase src) AppearanceDropDown.Assign(src.AppearanceDropDown);
            }
            finally { EndUpdate(); }
        }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        int dropDownRows = 7;
        HighlightStyle highlightedItemStyle;

        public RepositoryItemComboBox()
        {
            Items = new ComboBoxItemCollection(this);
            AppearanceItemHighlight = NewAppearance();
            AppearanceItemSelected = NewAppearance();
        }

        public override string EditorTypeName => "ComboBoxEdit";
        public ComboBoxItemCollection Items { get; }

        protected override bool NeededKeysContains(Keys key)
        {
            return key == Keys.Up || key == Keys.Down || key == Keys.PageUp || key == Keys.PageDown || key == Keys.F4 || base.NeededKeysContains(key);
        }
        public AppearanceObject AppearanceItemHighlight { get; }
        public AppearanceObject AppearanceItemSelected { get; }
        public int DropDownRows { get => dropDownRows; set { dropDownRows = Math.Max(1, value); OnPropertiesChanged(); } }
        public HighlightStyle HighlightedItemStyle { get => highlightedItemStyle; set { highlightedItemStyle = value; OnPropertiesChanged(); } }

        public override void Assign(RepositoryItem item)
        {
            BeginUpdate();
            try
            {
                base.Assign(item);
                RepositoryItemComboBox src = item as RepositoryItemComboBox;
                if (src == null) return;
                dropDownRows = src.dropDownRows;
                highlightedItemStyle = src.highlightedItemStyle;
                AppearanceItemHighlight.Assign(src.AppearanceItemHighlight);
                AppearanceItemSelected.Assign(src.AppearanceItemSelected);
                Items.BeginUpdate();
                Items.Clear();
                foreach (object o in src.Items) Items.Add(o);
                Items.EndUpdate();
            }
            finally { EndUpdate(); }
        }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        public override string EditorTypeName => "TimeEdit";

        protected override bool NeededKeysContains(Keys key) => key == Keys.Up || key == Keys.Down || base.NeededKeysContains(key);
        /// <summary>The .NET format the time is shown in.</summary>
        public string TimeFormat { get; set; } = "HH:mm:ss";
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        DefaultBoolean allowNullInput = DefaultBoolean.Default;

        public RepositoryItemDateEdit()
        {
            CalendarTimeProperties = new RepositoryItemTimeEdit();
        }

        public override string EditorTypeName => "DateEdit";
        public RepositoryItemTimeEdit CalendarTimeProperties { get; }
        public DefaultBoolean AllowNullInput { get => allowNullInput; set { allowNullInput = value; OnPropertiesChanged(); } }
        /// <summary>The .NET format the date is shown in.</summary>
        public string DisplayFormatString { get; set; } = "yyyy-MM-dd";
        public DateTime MinValue { get; set; } = DateTime.MinValue;
        public DateTime MaxValue { get; set; } = DateTime.MaxValue;
    }

    public class RepositoryItemColorPickEdit : RepositoryItemPopupBase
    {
        public override string EditorTypeName => "ColorPickEdit";
        /// <summary>
        /// AutomaticColor and ColorAlignment raise no PropertiesChanged in this stub, and Assign
        /// copies neither, since the class has no Assign override; DevExpress copies its color
        /// editor settings in Assign.
        /// </summary>
        public Color AutomaticColor { get; set; } = Color.Black;
        public HorzAlignment ColorAlignment { get; set; }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "Check";
        HorzAlignment glyphAlignment;

        public override string EditorTypeName => "CheckEdit";
        public string Caption { get => caption; set { caption = value; OnPropertiesChanged(); } }
        public HorzAlignment GlyphAlignment { get => glyphAlignment; set { glyphAlignment = value; OnPropertiesChanged(); } }
        /// <summary>
        /// ValueChecked and ValueUnchecked raise no PropertiesChanged in this stub. With no Assign
        /// override, Assign copies none of the check settings, Caption and GlyphAlignment included,
        /// unlike DevExpress.
        /// </summary>
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
    }

    public class RepositoryItemTrackBar : RepositoryItem
    {
        int minimum, maximum = 10, smallChange = 1, largeChange = 5;
        TickStyle tickStyle = TickStyle.BottomRight;
        bool autoSize = true;

        public RepositoryItemTrackBar()
        {
            LabelAppearance = NewAppearance();
        }

        public override string EditorTypeName => "TrackBarControl";
        public AppearanceObject LabelAppearance { get; }
        public int Minimum { get => minimum; set { minimum = value; OnPropertiesChanged(); } }
        public int Maximum { get => maximum; set { maximum = value; OnPropertiesChanged(); } }
        public int SmallChange { get => smallChange; set { smallChange = value; OnPropertiesChanged(); } }
        public int LargeChange { get => largeChange; set { largeChange = value; OnPropertiesChanged(); } }
        public TickStyle TickStyle { get => tickStyle; set { tickStyle = value; OnPropertiesChanged(); } }
        public bool AutoSize { get => autoSize; set { autoSize = value; OnPropertiesChanged(); } }
        /// <summary>
        /// ShowValueToolTip raises no PropertiesChanged in this stub. With no Assign override,
        /// Assign copies none of the track bar settings (range, steps, ticks, label appearance),
        /// unlike DevExpress.
        /// </summary>
        public bool ShowValueToolTip { get; set; }
    }
}
