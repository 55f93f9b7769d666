// Stands in for DevExpress.XtraEditors editors: BaseEdit and the text, button, popup, combo box,
// memo, date, time and colour editors, built on a Windows Forms TextBox ("mask box") inside a control.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// An editor: holds an EditValue, takes its settings from a RepositoryItem that the editor
    /// registry pairs with EditorTypeName, and lays itself out through a view info.
    /// </summary>
    public class BaseEdit : BaseControl
    {
        readonly RepositoryItem fProperties;
        object editValue;
        bool raisingKeyDown;
        BorderStyles borderStyle = BorderStyles.Default;

        static BaseEdit()
        {
            EditorClassInfoCollection e = EditorRegistrationInfo.Default.Editors;
            e.Add(new EditorClassInfo("TextEdit", typeof(TextEdit), typeof(RepositoryItemTextEdit), typeof(TextEditViewInfo), null, true, null, null));
            e.Add(new EditorClassInfo("MemoEdit", typeof(MemoEdit), typeof(RepositoryItemMemoEdit), typeof(TextEditViewInfo), null, true, null, null));
            e.Add(new EditorClassInfo("ButtonEdit", typeof(ButtonEdit), typeof(RepositoryItemButtonEdit), typeof(ButtonEditViewInfo), null, true, null, null));
            e.Add(new EditorClassInfo("PopupBaseEdit", typeof(PopupBaseEdit), typeof(RepositoryItemPopupBase), typeof(PopupBaseEditViewInfo), null, true, null, null));
            e.Add(new EditorClassInfo("ComboBoxEdit", typeof(ComboBoxEdit), typeof(RepositoryItemComboBox), typeof(ComboBoxViewInfo), null, true, null, null));
            e.Add(new EditorClassInfo("DateEdit", typeof(DateEdit), typeof(RepositoryItemDateEdit), typeof(PopupBaseEditViewInfo), null, true, null, null));
            e.Add(new EditorClassInfo("TimeEdit", typeof(TimeEdit), typeof(RepositoryItemTimeEdit), typeof(ButtonEditViewInfo), null, true, null, null));
            e.Add(new EditorClassInfo("ColorPickEdit", typeof(ColorPickEdit), typeof(RepositoryItemColorPickEdit), typeof(PopupBaseEditViewInfo), null, true, null, null));
            e.Add(new EditorClassInfo("CheckEdit", typeof(CheckEdit), typeof(RepositoryItemCheckEdit), typeof(BaseEditViewInfo), null, true, null, null));
            e.Add(new EditorClassInfo("TrackBarControl", typeof(TrackBarControl), typeof(RepositoryItemTrackBar), typeof(BaseEditViewInfo), null, true, null, null));
        }

        public BaseEdit()
        {
            SetStyle(ControlStyles.Selectable | ControlStyles.UserPaint, true);
            EditorClassInfo info = EditorRegistrationInfo.Default.Editors[EditorTypeName];
            fProperties = info != null ? info.CreateRepositoryItem() : CreateRepositoryItem();
            fProperties.OwnerEdit = this;
            fProperties.PropertiesChanged += (s, e) => OnPropertiesChanged();
            ViewInfo = info != null && info.ViewInfoType != null
                ? (BaseEditViewInfo)Activator.CreateInstance(info.ViewInfoType, fProperties)
                : new BaseEditViewInfo(fProperties);
        }

        protected virtual RepositoryItem CreateRepositoryItem() => new RepositoryItem();

        public virtual string EditorTypeName => "BaseEdit";
        public RepositoryItem Properties => fProperties;
        protected internal BaseEditViewInfo ViewInfo { get; }

        public event EventHandler EditValueChanged;
        public event CustomDisplayTextEventHandler CustomDisplayText;

        [Bindable(true)]
        public virtual object EditValue
        {
            get => editValue;
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                OnEditValueChanged();
            }
        }

        public bool ReadOnly { get => fProperties.ReadOnly; set => fProperties.ReadOnly = value; }
        public bool EnterMoveNextControl { get; set; }
        public BorderStyles BorderStyle { get => borderStyle; set { borderStyle = value; PerformLayout(); Invalidate(); } }

        protected virtual void OnEditValueChanged()
        {
            Invalidate();
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>The text shown for a value, after the CustomDisplayText handlers.</summary>
        protected virtual string GetDisplayText(object value)
        {
            string text = value == null || value is DBNull ? "" : value.ToString();
            if (CustomDisplayText != null)
            {
                CustomDisplayTextEventArgs e = new CustomDisplayTextEventArgs(value, text);
                CustomDisplayText(this, e);
                text = e.DisplayText ?? "";
            }
            return text;
        }

        protected virtual void OnPropertiesChanged()
        {
            if (IsInitializing) return;
            ApplyAppearance();
            PerformLayout();
            Invalidate();
        }

        protected override void OnEndInit() { OnPropertiesChanged(); base.OnEndInit(); }

        /// <summary>The appearance in use: disabled, read-only or focused ones win where they set a value.</summary>
        protected AppearanceObject ActiveAppearance
        {
            get
            {
                if (!Enabled && IsUsed(fProperties.AppearanceDisabled)) return fProperties.AppearanceDisabled;
                if (fProperties.ReadOnly && IsUsed(fProperties.AppearanceReadOnly)) return fProperties.AppearanceReadOnly;
                if (ContainsFocus && IsUsed(fProperties.AppearanceFocused)) return fProperties.AppearanceFocused;
                return fProperties.Appearance;
            }
        }

        static bool IsUsed(AppearanceObject a) => a.Options.UseBackColor || a.Options.UseForeColor || a.Options.UseFont;

        protected virtual Color DefaultEditBackColor => SystemColors.Window;

        protected virtual void ApplyAppearance()
        {
            AppearanceObject a = ActiveAppearance;
            AppearanceObject n = fProperties.Appearance;
            Color back = a.Options.UseBackColor ? a.BackColor : n.GetBackColor(DefaultEditBackColor);  // Empty: the parent's colour
            if (!a.Options.UseBackColor && fProperties.ReadOnly && (fProperties as RepositoryItemTextEdit)?.UseReadOnlyAppearance == true && !n.Options.UseBackColor)
                back = SystemColors.Control;
            BackColor = back;
            ForeColor = a.Options.UseForeColor ? a.ForeColor : n.GetForeColor(SystemColors.WindowText);
            Font f = a.Options.UseFont ? a.Font : n.Options.UseFont ? n.Font : null;
            if (f != null) Font = f;
        }

        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); ApplyAppearance(); }
        protected override void OnEnter(EventArgs e) { base.OnEnter(e); if (IsUsed(fProperties.AppearanceFocused)) ApplyAppearance(); }
        protected override void OnLeave(EventArgs e) { base.OnLeave(e); if (IsUsed(fProperties.AppearanceFocused)) ApplyAppearance(); }

        protected override bool IsInputKey(Keys keyData)
        {
            if (fProperties.IsNeededKey(keyData)) return true;
            return base.IsInputKey(keyData);
        }

        /// <summary>A key pressed in the editor: raises KeyDown, then lets the editor act on it.</summary>
        protected virtual void OnEditorKeyDown(KeyEventArgs e)
        {
            raisingKeyDown = true;
            try { OnKeyDown(e); }
            finally { raisingKeyDown = false; }
            if (!e.Handled) ProcessEditorKey(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (raisingKeyDown) base.OnKeyDown(e);
            else OnEditorKeyDown(e);
        }

        protected virtual void OnEditorKeyPress(KeyPressEventArgs e) { OnKeyPress(e); }

        internal void RaiseEditorKeyDown(KeyEventArgs e) { OnEditorKeyDown(e); }
        internal void RaiseEditorKeyPress(KeyPressEventArgs e) { OnEditorKeyPress(e); }
        internal void RaiseEditorKeyUp(KeyEventArgs e) { OnKeyUp(e); }

        protected virtual void ProcessEditorKey(KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter && EnterMoveNextControl)
            {
                Control c = Parent;
                while (c != null && !(c is ContainerControl)) c = c.Parent;
                (c ?? Parent)?.SelectNextControl(this, true, true, true, true);
                e.Handled = true;
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (CanFocus && !ContainsFocus) Focus();
            base.OnMouseDown(e);
        }

        /// <summary>
        /// The border here is a plain solid line drawn with ControlPaint, so every BorderStyles
        /// value except NoBorder looks the same; DevExpress paints editor borders from the active
        /// skin.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (borderStyle != BorderStyles.NoBorder)
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle,
                    fProperties.Appearance.Options.UseBorderColor ? fProperties.Appearance.BorderColor : SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }
    }

    /// <summary>The text box inside a text editor; passes its keys and clicks on to the editor.</summary>
    public class TextBoxMaskBox : TextBox
    {
        readonly TextEdit owner;

        public TextBoxMaskBox(TextEdit owner)
        {
            this.owner = owner;
            BorderStyle = System.Windows.Forms.BorderStyle.None;
        }

        public TextEdit OwnerEdit => owner;

        protected override bool IsInputKey(Keys keyData)
        {
            if (owner.Properties.IsNeededKey(keyData) && (keyData & Keys.KeyCode) != Keys.Tab) return true;
            return base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e) { owner.RaiseEditorKeyDown(e); if (!e.Handled) base.OnKeyDown(e); }
        protected override void OnKeyPress(KeyPressEventArgs e) { owner.RaiseEditorKeyPress(e); if (!e.Handled) base.OnKeyPress(e); }
        protected override void OnKeyUp(KeyEventArgs e) { owner.RaiseEditorKeyUp(e); base.OnKeyUp(e); }
        protected override void OnClick(EventArgs e) { base.OnClick(e); owner.RaiseClickFromMaskBox(e); }
        protected override void OnDoubleClick(EventArgs e) { base.OnDoubleClick(e); owner.RaiseDoubleClickFromMaskBox(e); }
        protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); owner.RaiseMouseDownFromMaskBox(e); }
    }

    public class TextEdit : BaseEdit
    {
        readonly TextBoxMaskBox maskBox;
        bool updatingText, editing;

        public TextEdit()
        {
            maskBox = new TextBoxMaskBox(this);
            maskBox.TextChanged += (s, e) => OnMaskBoxTextChanged();
            maskBox.Leave += (s, e) => OnMaskBoxLeave();
            Controls.Add(maskBox);
            Size = new Size(100, 20);
            OnPropertiesChanged();
        }

        public override string EditorTypeName => "TextEdit";
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;

        /// <summary>The text box the user types into, or null when the editor shows its text itself.</summary>
        public TextBox MaskBox => Properties.UseMaskBox ? maskBox : null;
        internal TextBoxMaskBox InnerMaskBox => maskBox;
        bool MaskBoxShown => Properties.UseMaskBox && !ShowsPrompt;

        /// <summary>An empty editor without focus shows its NullValuePrompt instead of the text box.</summary>
        bool ShowsPrompt => !string.IsNullOrEmpty(Properties.NullValuePrompt) && maskBox.TextLength == 0 && (leaving || !ContainsFocus);

        void UpdatePrompt()
        {
            if (maskBox.Visible != MaskBoxShown) maskBox.Visible = MaskBoxShown;
            Invalidate();
        }

        protected virtual bool AcceptsReturn => false;
        protected virtual bool AcceptsTab => false;

        public override string Text
        {
            get => maskBox != null ? maskBox.Text : base.Text;
            set
            {
                if (maskBox == null) { base.Text = value; return; }
                EditValue = ParseEditValue(value);
            }
        }

        public int SelectionStart { get => maskBox.SelectionStart; set => maskBox.SelectionStart = value; }
        public int SelectionLength { get => maskBox.SelectionLength; set => maskBox.SelectionLength = value; }
        public void Select(int start, int length) { maskBox.Select(start, length); }
        public void SelectAll() { maskBox.SelectAll(); }
        public void DeselectAll() { maskBox.DeselectAll(); }
        public override bool Focused => base.Focused || maskBox.Focused;

        /// <summary>The value for a text: a number under a numeric mask, else the text.</summary>
        protected virtual object ParseEditValue(string text)
        {
            if (Properties.Mask.IsNumeric) { decimal? d = Properties.Mask.ParseNumber(text); return d.HasValue ? (object)d.Value : null; }
            return text ?? "";
        }

        protected override string GetDisplayText(object value)
        {
            if (Properties.Mask.IsNumeric && !(value is string) && value != null && !(value is DBNull))
            {
                try { value = Properties.Mask.FormatNumber(Convert.ToDecimal(value, CultureInfo.InvariantCulture)); }
                catch (Exception) { }
            }
            return base.GetDisplayText(value);
        }

        protected void SetDisplayText(string text)
        {
            if (maskBox.Text == (text ?? "")) return;
            updatingText = true;
            try { maskBox.Text = text ?? ""; }
            finally { updatingText = false; }
            if (!string.IsNullOrEmpty(Properties.NullValuePrompt)) UpdatePrompt();
            OnTextChanged(EventArgs.Empty);
            Invalidate();
        }

        /// <summary>Shows the current value again (after it or the display settings change).</summary>
        protected void RefreshDisplayText() { SetDisplayText(GetDisplayText(EditValue)); }

        protected override void OnEditValueChanged()
        {
            if (!editing) RefreshDisplayText();
            base.OnEditValueChanged();
        }

        /// <summary>Whether typed text becomes the value at once (false: when the editor is left).</summary>
        protected virtual bool UpdateValueWhileTyping => true;

        void OnMaskBoxTextChanged()
        {
            if (updatingText) return;
            if (Properties.Mask.IsNumeric) ReformatNumber();
            if (UpdateValueWhileTyping)
            {
                editing = true;
                try { EditValue = ParseEditValue(maskBox.Text); }
                finally { editing = false; }
            }
            OnTextChanged(EventArgs.Empty);
        }

        void ReformatNumber()
        {
            string text = maskBox.Text;
            if (text.Length == 0 || text == CultureInfo.CurrentCulture.NumberFormat.NegativeSign) return;
            if (Properties.Mask.NumericAllowsDecimals && text.EndsWith(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator)) return;
            string formatted = Properties.Mask.FormatNumber(Properties.Mask.ParseNumber(text));
            if (Properties.Mask.NumericAllowsDecimals && text.Contains(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator)) return;
            if (formatted == text) return;
            int fromEnd = text.Length - maskBox.SelectionStart;
            updatingText = true;
            try
            {
                maskBox.Text = formatted;
                maskBox.SelectionStart = Math.Max(0, formatted.Length - fromEnd);
            }
            finally { updatingText = false; }
        }

        bool leaving;

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            leaving = true;
            try { UpdatePrompt(); }
            finally { leaving = false; }
        }

        protected virtual void OnMaskBoxLeave()
        {
            if (!UpdateValueWhileTyping) DoValidate();
            else if (Properties.Mask.IsNumeric) RefreshDisplayText();
        }

        /// <summary>Takes the typed text as the value.</summary>
        public virtual bool DoValidate()
        {
            EditValue = ParseEditValue(maskBox.Text);
            RefreshDisplayText();
            return true;
        }

        protected override void OnEditorKeyPress(KeyPressEventArgs e)
        {
            base.OnEditorKeyPress(e);
            if (e.Handled || !Properties.Mask.IsNumeric || char.IsControl(e.KeyChar)) return;
            NumberFormatInfo nfi = CultureInfo.CurrentCulture.NumberFormat;
            string c = e.KeyChar.ToString();
            bool ok = char.IsDigit(e.KeyChar)
                || (c == nfi.NegativeSign && maskBox.SelectionStart == 0)
                || (c == nfi.NumberDecimalSeparator && Properties.Mask.NumericAllowsDecimals && !maskBox.Text.Contains(c));
            if (!ok) e.Handled = true;
        }

        protected override void ProcessEditorKey(KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter && !UpdateValueWhileTyping) DoValidate();
            base.ProcessEditorKey(e);
        }

        /// <summary>Copies the settings onto the text box.</summary>
        protected virtual void UpdateMaskBoxProperties(bool always)
        {
            RepositoryItemTextEdit p = Properties;
            maskBox.ReadOnly = p.ReadOnly;
            maskBox.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
            maskBox.UseSystemPasswordChar = p.UseSystemPasswordChar;
            maskBox.PasswordChar = p.PasswordChar;
            maskBox.TextAlign = p.Appearance.TextOptions.ToHorizontalAlignment();
            maskBox.AcceptsReturn = AcceptsReturn;
            maskBox.AcceptsTab = AcceptsTab;
            maskBox.TabStop = p.AllowFocused;
            maskBox.BackColor = AppearanceBinder.Opaque(BackColor, this);
            maskBox.ForeColor = ForeColor;
            maskBox.Font = Font;
            maskBox.Visible = MaskBoxShown;
            if (!p.AllowFocused) TabStop = false;
        }

        protected override void OnPropertiesChanged()
        {
            if (maskBox == null || IsInitializing) return;
            base.OnPropertiesChanged();
            UpdateMaskBoxProperties(true);
            if (Properties.AutoHeight && UsesAutoHeight) Height = AutoHeightValue;
            RefreshDisplayText();
            PerformLayout();
        }

        protected override void OnBackColorChanged(EventArgs e) { base.OnBackColorChanged(e); if (maskBox != null) maskBox.BackColor = AppearanceBinder.Opaque(BackColor, this); }
        protected override void OnForeColorChanged(EventArgs e) { base.OnForeColorChanged(e); if (maskBox != null) maskBox.ForeColor = ForeColor; }
        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            if (maskBox == null) return;
            maskBox.Font = Font;
            if (Properties.AutoHeight && UsesAutoHeight) Height = AutoHeightValue;
            PerformLayout();
        }

        protected virtual bool UsesAutoHeight => true;
        int AutoHeightValue => Font.Height + 6;

        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            if (maskBox != null && !IsInitializing && Properties.AutoHeight && UsesAutoHeight) height = AutoHeightValue;
            base.SetBoundsCore(x, y, width, height, specified);
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (maskBox == null) return;
            Rectangle r = ClientRectangle;
            if (BorderStyle == BorderStyles.NoBorder) r.Inflate(1, 1);
            TextEditViewInfo vi = ViewInfo as TextEditViewInfo;
            if (vi != null)
            {
                vi.TextHeight = maskBox.Multiline ? r.Height : maskBox.PreferredHeight;
                vi.CalcViewInfo(r);
                maskBox.Bounds = vi.MaskBoxRect;
            }
            else maskBox.Bounds = r;
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            UpdatePrompt();
            if (MaskBoxShown && maskBox.CanFocus) maskBox.Focus();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!MaskBoxShown)
            {
                TextEditViewInfo vi = ViewInfo as TextEditViewInfo;
                Rectangle r = vi != null ? vi.ContentRect : ClientRectangle;
                r.Inflate(-2, 0);
                if (ShowsPrompt)
                {
                    AppearanceObject prompt = new AppearanceObject();
                    prompt.Assign(Properties.Appearance);
                    prompt.ForeColor = SystemColors.GrayText;
                    AppearanceBinder.Paint(e.Graphics, this, r, Properties.NullValuePrompt, prompt, ContentAlignment.MiddleLeft);
                    return;
                }
                AppearanceBinder.Paint(e.Graphics, this, r, maskBox.Text, Properties.Appearance, ContentAlignment.MiddleLeft);
                if (Focused && ShowFocusCues) ControlPaint.DrawFocusRectangle(e.Graphics, Rectangle.Inflate(r, 1, -1));
            }
        }

        internal void RaiseClickFromMaskBox(EventArgs e) { OnClick(e); }
        internal void RaiseDoubleClickFromMaskBox(EventArgs e) { OnDoubleClick(e); }
        internal void RaiseMouseDownFromMaskBox(MouseEventArgs e)
        {
            base.OnMouseDown(new MouseEventArgs(e.Button, e.Clicks, e.X + maskBox.Left, e.Y + maskBox.Top, e.Delta));
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            InnerMaskBox.Multiline = true;
            Size = new Size(100, 96);
            OnPropertiesChanged();
        }

        public override string EditorTypeName => "MemoEdit";
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
        protected override bool AcceptsReturn => true;
        protected override bool UsesAutoHeight => false;

        protected override void UpdateMaskBoxProperties(bool always)
        {
            base.UpdateMaskBoxProperties(always);
            InnerMaskBox.Multiline = true;
            InnerMaskBox.ScrollBars = Properties.ScrollBars;
            InnerMaskBox.WordWrap = Properties.WordWrap;
        }
    }

    public class ButtonEdit : TextEdit
    {
        EditorButton hotButton, pressedButton;

        public ButtonEdit() { }

        public override string EditorTypeName => "ButtonEdit";
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;

        public event ButtonPressedEventHandler ButtonClick { add => Properties.ButtonClick += value; remove => Properties.ButtonClick -= value; }

        ButtonEditViewInfo ButtonInfo => ViewInfo as ButtonEditViewInfo;

        EditorButton ButtonAt(Point p)
        {
            if (ButtonInfo == null) return null;
            foreach (var kv in ButtonInfo.ButtonRects) if (kv.Value.Contains(p)) return kv.Key;
            return null;
        }

        /// <summary>A button of the editor was pressed (mouse up on it).</summary>
        protected virtual void OnClickButton(EditorButton button)
        {
            Properties.RaiseButtonClick(new ButtonPressedEventArgs(button));
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            EditorButton b = ButtonAt(e.Location);
            pressedButton = b != null && b.Enabled && Enabled ? b : null;
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            EditorButton b = pressedButton;
            pressedButton = null;
            Invalidate();
            if (b != null && b == ButtonAt(e.Location) && e.Button == MouseButtons.Left) OnClickButton(b);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            EditorButton b = ButtonAt(e.Location);
            if (b != hotButton) { hotButton = b; Invalidate(); }
        }

        protected override void OnMouseLeave(EventArgs e) { base.OnMouseLeave(e); hotButton = null; Invalidate(); }

        /// <summary>
        /// Each button is a filled rectangle with a thin border and either its image or its
        /// GlyphText, and its look changes only through the appearance colours and font; DevExpress
        /// paints editor buttons from the active skin.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (ButtonInfo == null) return;
            foreach (var kv in ButtonInfo.ButtonRects)
            {
                EditorButton b = kv.Key;
                Rectangle r = kv.Value;
                AppearanceObject a = !b.Enabled || !Enabled ? b.AppearanceDisabled : b == pressedButton ? b.AppearancePressed : b == hotButton ? b.AppearanceHovered : b.Appearance;
                Color back = a.GetBackColor(b.Appearance.GetBackColor(b == hotButton ? SystemColors.ControlLight : SystemColors.Control));
                using (Brush br = new SolidBrush(back)) e.Graphics.FillRectangle(br, r);
                ControlPaint.DrawBorder(e.Graphics, r, SystemColors.ControlDark, ButtonBorderStyle.Solid);
                if (b.ImageOptions.Image != null)
                {
                    Image img = b.ImageOptions.Image;
                    e.Graphics.DrawImage(img, r.X + (r.Width - img.Width) / 2, r.Y + (r.Height - img.Height) / 2, img.Width, img.Height);
                }
                else
                {
                    Color fore = b.Enabled && Enabled ? a.GetForeColor(b.Appearance.GetForeColor(SystemColors.ControlText)) : SystemColors.GrayText;
                    TextRenderer.DrawText(e.Graphics, b.GlyphText, a.GetFont(b.Appearance.GetFont(Control.DefaultFont)), r, fore,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
                }
            }
        }
    }

    /// <summary>An editor with a drop-down window that its default (first) button or F4 opens.</summary>
    public class PopupBaseEdit : ButtonEdit
    {
        PopupBaseForm popupForm;
        DateTime popupClosedAt;

        public PopupBaseEdit() { }

        public override string EditorTypeName => "PopupBaseEdit";
        public new RepositoryItemPopupBase Properties => (RepositoryItemPopupBase)base.Properties;

        public bool IsPopupOpen => popupForm != null && popupForm.Visible;
        protected PopupBaseForm PopupForm => popupForm;

        protected virtual PopupBaseForm CreatePopupForm() => new PopupBaseForm(this);

        public virtual void ShowPopup()
        {
            if (IsPopupOpen || Properties.ReadOnly || !Enabled || (DateTime.Now - popupClosedAt).TotalMilliseconds < 250) return;
            popupForm = CreatePopupForm();
            if (popupForm == null) return;
            Rectangle screen = Screen.FromControl(this).WorkingArea;
            Point p = PointToScreen(new Point(0, Height));
            if (popupForm.Width < Width) popupForm.Width = Width;
            if (p.Y + popupForm.Height > screen.Bottom) p.Y = Math.Max(screen.Top, PointToScreen(Point.Empty).Y - popupForm.Height);
            if (p.X + popupForm.Width > screen.Right) p.X = Math.Max(screen.Left, screen.Right - popupForm.Width);
            popupForm.Location = p;
            PopupBaseForm shown = popupForm;
            popupForm.FormClosed += (s, e) => OnPopupFormClosed(shown);
            popupForm.Show(FindForm());
            popupForm.Activate();
            popupForm.FocusContent();
        }

        public virtual void ClosePopup() { popupForm?.ClosePopup(); }
        public void CancelPopup() { ClosePopup(); }

        void OnPopupFormClosed(PopupBaseForm form)
        {
            if (popupForm != form) return;
            popupForm = null;
            popupClosedAt = DateTime.Now;
            if (!IsDisposed && FindForm() != null) Focus();
        }

        /// <summary>The button that opens the popup: the first visible button.</summary>
        protected EditorButton DefaultButton
        {
            get
            {
                foreach (EditorButton b in Properties.Buttons) if (b.Visible) return b;
                return null;
            }
        }

        protected override void OnClickButton(EditorButton button)
        {
            base.OnClickButton(button);
            if (button == DefaultButton) ShowPopup();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            TextEditViewInfo vi = ViewInfo as TextEditViewInfo;
            if (e.Button == MouseButtons.Left && MaskBox == null && vi != null && vi.ContentRect.Contains(e.Location)) ShowPopup();
        }

        protected override void ProcessEditorKey(KeyEventArgs e)
        {
            if (e.KeyData == Keys.F4 || e.KeyData == (Keys.Alt | Keys.Down)) { ShowPopup(); e.Handled = true; return; }
            base.ProcessEditorKey(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && popupForm != null) { popupForm.Dispose(); popupForm = null; }
            base.Dispose(disposing);
        }
    }

    /// <summary>A combo box: its value is one of Properties.Items (or typed text when the editor allows typing).</summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        int selectedIndex = -1;

        public ComboBoxEdit()
        {
            Properties.Items.CollectionChanged += (s, e) => UpdateSelectedIndex();
        }

        public override string EditorTypeName => "ComboBoxEdit";
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;

        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get => selectedIndex;
            set
            {
                if (value < -1 || value >= Properties.Items.Count) value = -1;
                if (value == selectedIndex) return;
                EditValue = value >= 0 ? Properties.Items[value] : null;
            }
        }

        public object SelectedItem
        {
            get => selectedIndex >= 0 ? Properties.Items[selectedIndex] : EditValue;
            set => EditValue = value;
        }

        protected override void OnEditValueChanged()
        {
            UpdateSelectedIndex(false);
            base.OnEditValueChanged();
            RaiseIndexChangedIfNeeded();
        }

        int raisedIndex = -1;

        void UpdateSelectedIndex() { UpdateSelectedIndex(true); }

        void UpdateSelectedIndex(bool raise)
        {
            object v = EditValue;
            int i = v == null ? -1 : Properties.Items.IndexOf(v);
            if (i < 0 && v is string s)
                for (int k = 0; k < Properties.Items.Count; k++)
                    if (Properties.Items[k]?.ToString() == s) { i = k; break; }
            selectedIndex = i;
            if (raise) RaiseIndexChangedIfNeeded();
        }

        void RaiseIndexChangedIfNeeded()
        {
            if (raisedIndex == selectedIndex) return;
            raisedIndex = selectedIndex;
            OnSelectedIndexChanged(EventArgs.Empty);
        }

        protected virtual void OnSelectedIndexChanged(EventArgs e)
        {
            SelectedIndexChanged?.Invoke(this, e);
        }

        protected override PopupBaseForm CreatePopupForm() => new ComboBoxPopupListBoxForm(this);

        protected override void ProcessEditorKey(KeyEventArgs e)
        {
            if (!IsPopupOpen && !Properties.ReadOnly && Properties.Items.Count > 0)
            {
                int i = selectedIndex;
                switch (e.KeyData)
                {
                    case Keys.Up: i = Math.Max(0, i - 1); break;
                    case Keys.Down: i = Math.Min(Properties.Items.Count - 1, i + 1); break;
                    case Keys.PageUp: i = Math.Max(0, i - Properties.DropDownRows); break;
                    case Keys.PageDown: i = Math.Min(Properties.Items.Count - 1, i + Properties.DropDownRows); break;
                    default: base.ProcessEditorKey(e); return;
                }
                SelectedIndex = i;
                e.Handled = true;
                return;
            }
            base.ProcessEditorKey(e);
        }
    }

    /// <summary>A date editor with a calendar drop-down. DateTime.MinValue (or no value) shows as empty.</summary>
    public class DateEdit : PopupBaseEdit
    {
        public DateEdit() { }

        public override string EditorTypeName => "DateEdit";
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;

        public DateTime DateTime
        {
            get => EditValue is DateTime d ? d : DateTime.MinValue;
            set => EditValue = value;
        }

        protected override bool UpdateValueWhileTyping => false;

        protected override object ParseEditValue(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return Properties.AllowNullInput == DefaultBoolean.False ? EditValue : null;
            DateTime d;
            if (DateTime.TryParseExact(text.Trim(), Properties.DisplayFormatString, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out d)
                || DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out d))
                return EditValue is DateTime old ? d.Date + old.TimeOfDay : d;
            return EditValue;
        }

        protected override string GetDisplayText(object value)
        {
            if (value is DateTime d) value = d == DateTime.MinValue ? "" : d.ToString(Properties.DisplayFormatString, CultureInfo.CurrentCulture);
            return base.GetDisplayText(value);
        }

        /// <summary>
        /// The drop-down here is a Windows Forms MonthCalendar that closes when a date is picked or
        /// Escape is pressed; DevExpress shows its own calendar control in the popup.
        /// </summary>
        protected override PopupBaseForm CreatePopupForm()
        {
            PopupBaseForm form = new PopupBaseForm(this);
            MonthCalendar cal = new MonthCalendar { MaxSelectionCount = 1, Location = new Point(1, 1) };
            DateTime cur = DateTime == DateTime.MinValue ? DateTime.Today : DateTime;
            try { cal.SetDate(cur); } catch (ArgumentException) { }
            cal.DateSelected += (s, e) =>
            {
                DateTime old = DateTime;
                EditValue = old == DateTime.MinValue ? e.Start.Date : e.Start.Date + old.TimeOfDay;
                form.ClosePopup();
            };
            cal.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) form.ClosePopup(); };
            form.Controls.Add(cal);
            form.ClientSize = new Size(cal.Width + 2, cal.Height + 2);
            return form;
        }

        protected override void ProcessEditorKey(KeyEventArgs e)
        {
            if ((e.KeyData == (Keys.Control | Keys.Delete) || e.KeyData == (Keys.Control | Keys.D0)) && Properties.AllowNullInput != DefaultBoolean.False && !Properties.ReadOnly)
            {
                EditValue = null;
                e.Handled = true;
                return;
            }
            base.ProcessEditorKey(e);
        }
    }

    /// <summary>A time editor: Up/Down (or the mouse wheel) step the hour, minute or second under the caret.</summary>
    public class TimeEdit : ButtonEdit
    {
        public TimeEdit()
        {
            EditValue = DateTime.Today;
        }

        public override string EditorTypeName => "TimeEdit";
        public new RepositoryItemTimeEdit Properties => (RepositoryItemTimeEdit)base.Properties;

        public DateTime Time
        {
            get => EditValue is DateTime d ? d : DateTime.MinValue;
            set => EditValue = value;
        }

        protected override bool UpdateValueWhileTyping => false;

        protected override object ParseEditValue(string text)
        {
            DateTime t;
            if (DateTime.TryParseExact((text ?? "").Trim(), new[] { Properties.TimeFormat, "HH:mm:ss", "HH:mm", "H:mm" }, CultureInfo.CurrentCulture, DateTimeStyles.None, out t))
                return (EditValue is DateTime old ? old.Date : DateTime.MinValue.Date) + t.TimeOfDay;
            return EditValue;
        }

        protected override string GetDisplayText(object value)
        {
            if (value is DateTime d) value = d.ToString(Properties.TimeFormat, CultureInfo.CurrentCulture);
            return base.GetDisplayText(value);
        }

        void Step(int delta)
        {
            if (Properties.ReadOnly) return;
            int caret = SelectionStart;
            int colons = 0;
            string text = Text;
            for (int i = 0; i < caret && i < text.Length; i++) if (text[i] == ':') colons++;
            DateTime t = Time;
            t = colons == 0 ? t.AddHours(delta) : colons == 1 ? t.AddMinutes(delta) : t.AddSeconds(delta);
            Time = t;
            SelectionStart = Math.Min(caret, Text.Length);
        }

        protected override void ProcessEditorKey(KeyEventArgs e)
        {
            if (e.KeyData == Keys.Up || e.KeyData == Keys.Down)
            {
                DoValidate();
                Step(e.KeyData == Keys.Up ? 1 : -1);
                e.Handled = true;
                return;
            }
            base.ProcessEditorKey(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (Focused) Step(Math.Sign(e.Delta));
        }

        protected override void OnClickButton(EditorButton button)
        {
            base.OnClickButton(button);
            if (button.Kind == ButtonPredefines.SpinUp || button.Kind == ButtonPredefines.Up) Step(1);
            else if (button.Kind == ButtonPredefines.SpinDown || button.Kind == ButtonPredefines.Down || button.Kind == ButtonPredefines.Combo) Step(-1);
        }
    }

    /// <summary>A colour editor: shows the colour and opens the colour dialog from its button.</summary>
    public class ColorPickEdit : PopupBaseEdit
    {
        public ColorPickEdit()
        {
            EditValue = Color.Black;
        }

        public override string EditorTypeName => "ColorPickEdit";
        public new RepositoryItemColorPickEdit Properties => (RepositoryItemColorPickEdit)base.Properties;

        public Color Color
        {
            get => EditValue is Color c ? c : Color.Empty;
            set => EditValue = value;
        }

        protected override bool UpdateValueWhileTyping => false;

        protected override object ParseEditValue(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return Color.Empty;
            try { return ColorTranslator.FromHtml(text.Trim()); }
            catch (Exception) { return EditValue; }
        }

        protected override string GetDisplayText(object value)
        {
            if (value is Color c) value = c.IsEmpty ? "" : c.IsNamedColor ? c.Name : $"{c.R}, {c.G}, {c.B}";
            return base.GetDisplayText(value);
        }

        /// <summary>
        /// No drop-down opens here; the Windows colour dialog is shown modally instead, while
        /// DevExpress opens a popup with colour palettes.
        /// </summary>
        public override void ShowPopup()
        {
            if (Properties.ReadOnly || !Enabled) return;
            using (ColorDialog dlg = new ColorDialog { Color = Color.IsEmpty ? Properties.AutomaticColor : Color, FullOpen = true })
            {
                if (dlg.ShowDialog(FindForm()) == DialogResult.OK) Color = dlg.Color;
            }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            TextBox box = InnerMaskBox;
            int sw = Math.Max(0, Height - 6);
            if (box.Left < sw + 4) { box.Left += sw + 2; box.Width = Math.Max(0, box.Width - sw - 2); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int sw = Math.Max(0, Height - 6);
            Rectangle r = new Rectangle(3, 3, sw, sw);
            using (Brush b = new SolidBrush(Color.IsEmpty ? Properties.AutomaticColor : Color)) e.Graphics.FillRectangle(b, r);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, r);
        }
    }

    /// <summary>A check box editor; its value is Checked (or the item's checked/unchecked values).</summary>
    public class CheckEdit : BaseEdit
    {
        public CheckEdit()
        {
            EditValue = false;
            Size = new Size(75, 19);
        }

        public override string EditorTypeName => "CheckEdit";
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;
        protected override Color DefaultEditBackColor => Color.Empty;

        public event EventHandler CheckedChanged;

        public bool Checked
        {
            get => EditValue is bool b ? b : Equals(EditValue, Properties.ValueChecked);
            set => EditValue = value ? Properties.ValueChecked : Properties.ValueUnchecked;
        }

        public override string Text { get => Properties.Caption; set { if (Properties != null) Properties.Caption = value; } }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            CheckedChanged?.Invoke(this, EventArgs.Empty);
        }

        void Toggle() { if (!Properties.ReadOnly && Enabled) Checked = !Checked; }

        protected override void OnClick(EventArgs e) { base.OnClick(e); Toggle(); }

        protected override void ProcessEditorKey(KeyEventArgs e)
        {
            if (e.KeyData == Keys.Space) { Toggle(); e.Handled = true; return; }
            base.ProcessEditorKey(e);
        }

        /// <summary>
        /// The box is drawn as a flat Windows check box with ControlPaint, and the caption is drawn
        /// beside it; DevExpress paints the check glyph from the active skin.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            using (Brush b = new SolidBrush(BackColor)) e.Graphics.FillRectangle(b, ClientRectangle);
            int box = Math.Min(14, Height - 2);
            bool right = Properties.GlyphAlignment == HorzAlignment.Far;
            Rectangle boxRect = new Rectangle(right ? Width - box - 2 : 2, (Height - box) / 2, box, box);
            ControlPaint.DrawCheckBox(e.Graphics, boxRect, (Checked ? ButtonState.Checked : ButtonState.Normal) | (Enabled ? 0 : ButtonState.Inactive) | ButtonState.Flat);
            Rectangle textRect = right ? new Rectangle(2, 0, Width - box - 6, Height) : new Rectangle(box + 6, 0, Width - box - 6, Height);
            AppearanceBinder.Paint(e.Graphics, this, textRect, Properties.Caption, Properties.Appearance, ContentAlignment.MiddleLeft);
            if (Focused && ShowFocusCues) ControlPaint.DrawFocusRectangle(e.Graphics, textRect);
        }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Invalidate(); }
        protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); Invalidate(); }
    }

    /// <summary>A track bar editor; its value is the track bar position.</summary>
    public class TrackBarControl : BaseEdit
    {
        readonly TrackBar bar;
        bool syncing;

        public TrackBarControl()
        {
            // The editor wraps a Windows Forms TrackBar that fills it, where DevExpress paints its
            // own track bar.
            bar = new TrackBar { Dock = DockStyle.Fill };
            bar.ValueChanged += (s, e) => { if (!syncing) EditValue = bar.Value; };
            bar.KeyDown += (s, e) => OnKeyDown(e);
            Controls.Add(bar);
            EditValue = 0;
            Size = new Size(104, 45);
            OnPropertiesChanged();
        }

        public override string EditorTypeName => "TrackBarControl";
        public new RepositoryItemTrackBar Properties => (RepositoryItemTrackBar)base.Properties;
        protected override Color DefaultEditBackColor => Color.Empty;

        public event EventHandler ValueChanged;

        public int Value
        {
            get { try { return Convert.ToInt32(EditValue, CultureInfo.InvariantCulture); } catch (Exception) { return 0; } }
            set => EditValue = value;
        }

        public override object EditValue
        {
            get => base.EditValue;
            set
            {
                int v;
                try { v = Convert.ToInt32(value ?? 0, CultureInfo.InvariantCulture); } catch (Exception) { v = 0; }
                // while the settings are being initialised the range may not be final yet
                base.EditValue = IsInitializing || Properties.IsLockUpdate ? v : Math.Max(Properties.Minimum, Math.Min(Properties.Maximum, v));
            }
        }

        protected override void OnEditValueChanged()
        {
            SyncBar();
            base.OnEditValueChanged();
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        void SyncBar()
        {
            if (bar == null) return;
            syncing = true;
            try
            {
                RepositoryItemTrackBar p = Properties;
                bar.Minimum = Math.Min(p.Minimum, p.Maximum);
                bar.Maximum = Math.Max(p.Minimum, p.Maximum);
                bar.SmallChange = p.SmallChange;
                bar.LargeChange = p.LargeChange;
                bar.TickStyle = p.TickStyle;
                bar.Enabled = !p.ReadOnly;
                bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, Value));
            }
            finally { syncing = false; }
        }

        protected override void OnPropertiesChanged()
        {
            if (bar == null) return;
            base.OnPropertiesChanged();
            SyncBar();
            bar.BackColor = AppearanceBinder.Opaque(BackColor, this);
            int v = Value;
            if (v < Properties.Minimum || v > Properties.Maximum) EditValue = v;
        }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); bar?.Focus(); }
    }
}
