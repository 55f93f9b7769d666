// Stands in for DevExpress.XtraEditors SimpleButton and CheckButton: owner-drawn Windows Forms buttons
// whose colours and fonts come from their normal, hovered, pressed and disabled appearances.
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class SimpleButtonImageOptions
    {
        readonly SimpleButton owner;
        Image image;

        internal SimpleButtonImageOptions(SimpleButton owner)
        {
            this.owner = owner;
            ImageUri.Changed += (s, e) => LoadImageUri();
        }

        public DxImageUri ImageUri { get; } = new DxImageUri();
        public Image Image { get => image; set { image = value; owner.Invalidate(); } }
        public ImageLocation Location { get; set; } = ImageLocation.Default;
        public int ImageToTextIndent { get; set; } = 4;

        /// <summary>Loads the image that ImageUri names as a file path.</summary>
        void LoadImageUri()
        {
            // ImageUri is read as a file path in this stub, unlike DevExpress, where it names an
            // image from the DevExpress image gallery. A path that names no file, even with its
            // backslashes turned into slashes, leaves the current image as it is.
            string path = ImageUri.Uri;
            if (string.IsNullOrEmpty(path)) { Image = null; return; }
            if (!File.Exists(path)) path = path.Replace('\\', '/');
            if (!File.Exists(path)) return;
            using (FileStream fs = File.OpenRead(path))
            using (Image loaded = Image.FromStream(fs))
                Image = new Bitmap(loaded);
        }
    }

    public class SimpleButton : BaseStyleControl, IButtonControl
    {
        bool hot, pressed, isDefault;

        public SimpleButton()
        {
            SetStyle(ControlStyles.Selectable | ControlStyles.StandardClick | ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.StandardDoubleClick, false);
            AppearanceHovered = NewAppearance();
            AppearancePressed = NewAppearance();
            AppearanceDisabled = NewAppearance();
            ImageOptions = new SimpleButtonImageOptions(this);
            Size = new Size(75, 23);
        }

        AppearanceObject NewAppearance()
        {
            AppearanceObject a = new AppearanceObject();
            a.Changed += (s, e) => Invalidate();
            return a;
        }

        public AppearanceObject AppearanceHovered { get; }
        public AppearanceObject AppearancePressed { get; }
        public AppearanceObject AppearanceDisabled { get; }
        public SimpleButtonImageOptions ImageOptions { get; }
        public bool AllowFocus { get => GetStyle(ControlStyles.Selectable); set { SetStyle(ControlStyles.Selectable, value); TabStop = value; } }
        public BorderStyles ButtonStyle { get => BorderStyle; set => BorderStyle = value; }
        public DefaultBoolean ShowFocusRectangle { get; set; } = DefaultBoolean.Default;
        public DialogResult DialogResult { get; set; }

        public void NotifyDefault(bool value) { isDefault = value; Invalidate(); }

        public void PerformClick()
        {
            if (CanSelect || Enabled) OnClick(EventArgs.Empty);
        }

        protected override void OnClick(EventArgs e)
        {
            Form f = FindForm();
            if (f != null && DialogResult != DialogResult.None) f.DialogResult = DialogResult;
            base.OnClick(e);
        }

        /// <summary>Whether the button is drawn pushed in (CheckButton: while checked).</summary>
        protected virtual bool IsDrawnPressed => pressed;

        protected override void OnMouseEnter(EventArgs e) { base.OnMouseEnter(e); hot = true; Invalidate(); }
        protected override void OnMouseLeave(EventArgs e) { base.OnMouseLeave(e); hot = false; pressed = false; Invalidate(); }
        protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); if (e.Button == MouseButtons.Left) { pressed = true; Invalidate(); } }
        protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); pressed = false; Invalidate(); }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Invalidate(); }
        protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); Invalidate(); }
        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); Invalidate(); }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }

        protected override bool ProcessMnemonic(char charCode)
        {
            if (CanSelect && IsMnemonic(charCode, Text)) { PerformClick(); return true; }
            return base.ProcessMnemonic(charCode);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            if (e.KeyCode == Keys.Space) PerformClick();
        }

        protected override bool IsInputKey(Keys keyData) => keyData == Keys.Space || base.IsInputKey(keyData);

        static Color Pick(AppearanceObject state, AppearanceObject normal, Color fallback, bool back)
            => back ? state.GetBackColor(normal.GetBackColor(fallback)) : state.GetForeColor(normal.GetForeColor(fallback));

        /// <summary>
        /// This stub paints a flat fill, a border and the content from the appearances alone,
        /// unlike DevExpress, which draws buttons with the active skin.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            AppearanceObject state = !Enabled ? AppearanceDisabled : IsDrawnPressed ? AppearancePressed : hot ? AppearanceHovered : Appearance;
            Color baseBack = Appearance.GetBackColor(SystemColors.Control);
            Color back = Pick(state, Appearance, SystemColors.Control, true);
            if (state == Appearance || !state.Options.UseBackColor)
            {
                if (IsDrawnPressed && !AppearancePressed.Options.UseBackColor) back = ControlPaint.Dark(baseBack, 0.1f);
                else if (hot && Enabled && !AppearanceHovered.Options.UseBackColor) back = ControlPaint.Light(baseBack, 0.3f);
            }
            using (Brush b = new SolidBrush(back)) e.Graphics.FillRectangle(b, ClientRectangle);
            if (BorderStyle != BorderStyles.NoBorder)
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, isDefault ? SystemColors.Highlight : SystemColors.ControlDark, ButtonBorderStyle.Solid);

            Rectangle r = new Rectangle(Padding.Left + 2, Padding.Top + 2, Width - Padding.Horizontal - 4, Height - Padding.Vertical - 4);
            Image img = ImageOptions.Image ?? (Appearance.Options.UseImage ? Appearance.Image : null);
            if (img != null)
            {
                Size s = img.Size;
                if (s.Width > r.Width || s.Height > r.Height)
                {
                    float k = Math.Min((float)r.Width / s.Width, (float)r.Height / s.Height);
                    s = new Size((int)(s.Width * k), (int)(s.Height * k));
                }
                bool textToo = !string.IsNullOrEmpty(Text);
                Point p;
                if (textToo && ImageOptions.Location != ImageLocation.MiddleCenter)
                {
                    p = new Point(r.X, r.Y + (r.Height - s.Height) / 2);
                    r = new Rectangle(r.X + s.Width + ImageOptions.ImageToTextIndent, r.Y, Math.Max(0, r.Width - s.Width - ImageOptions.ImageToTextIndent), r.Height);
                }
                else p = new Point(r.X + (r.Width - s.Width) / 2, r.Y + (r.Height - s.Height) / 2);
                if (Enabled) e.Graphics.DrawImage(img, new Rectangle(p, s));
                else ControlPaint.DrawImageDisabled(e.Graphics, img, p.X, p.Y, back);
            }

            AppearanceObject textApp = new AppearanceObject();
            textApp.Assign(Appearance);
            if (state != Appearance)
            {
                if (state.Options.UseForeColor) textApp.ForeColor = state.ForeColor;
                if (state.Options.UseFont) textApp.Font = state.Font;
            }
            if (!Enabled && !AppearanceDisabled.Options.UseForeColor) textApp.ForeColor = SystemColors.GrayText;
            else if (!textApp.Options.UseForeColor) textApp.ForeColor = ForeColor;
            AppearanceBinder.Paint(e.Graphics, this, r, Text, textApp, ContentAlignment.MiddleCenter);

            if (Focused && ShowFocusRectangle != DefaultBoolean.False && ShowFocusCues)
                ControlPaint.DrawFocusRectangle(e.Graphics, Rectangle.Inflate(ClientRectangle, -3, -3));
        }
    }

    /// <summary>
    /// A toggle button. With a GroupIndex of 0 or more, it acts as one of a radio group: checking
    /// it unchecks the buttons of the same group under the same parent, and clicking a checked one
    /// leaves it checked.
    /// </summary>
    public class CheckButton : SimpleButton
    {
        bool isChecked;
        int groupIndex = -1;

        public CheckButton() { }

        public event EventHandler CheckedChanged;

        [DefaultValue(false)]
        public bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                if (value) UncheckGroup();
                Invalidate();
                OnCheckedChanged(EventArgs.Empty);
            }
        }

        [DefaultValue(-1)]
        public int GroupIndex { get => groupIndex; set { groupIndex = value; if (isChecked) UncheckGroup(); } }

        protected override bool IsDrawnPressed => isChecked || base.IsDrawnPressed;

        protected virtual void OnCheckedChanged(EventArgs e) { CheckedChanged?.Invoke(this, e); }

        void UncheckGroup()
        {
            if (groupIndex < 0 || Parent == null) return;
            foreach (Control c in Parent.Controls)
                if (c != this && c is CheckButton cb && cb.groupIndex == groupIndex && cb.isChecked) cb.Checked = false;
        }

        protected override void OnClick(EventArgs e)
        {
            if (groupIndex < 0 || !isChecked) Checked = !isChecked;
            base.OnClick(e);
        }
    }
}
