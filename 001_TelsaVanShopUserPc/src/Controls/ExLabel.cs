using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace TelsaVan.ShopUserPc.Controls
{
    /// <summary>
    /// Label that can shrink its font so that the whole text fits inside the label.
    /// </summary>
    public class ExLabel : Label
    {
        private bool _isAutoFontSize = false;

        // The font the label was given; auto sizing never grows past it.
        private Font _baseFont = null;
        private bool _isSettingAutoFont = false;

        public ExLabel()
        {
            // Mono's Label draws with StringFormatFlags.LineLimit and so drops a line taller than the label
            // (a fallback font's line is taller than the designer's); Windows draws it, clipped at the bottom.
            StringFormat format = typeof(Label).GetField("string_format", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(this) as StringFormat;
            if (format != null)
            {
                format.FormatFlags &= ~StringFormatFlags.LineLimit;
            }
        }

        /// <summary>
        /// When true the font size is lowered (down to 6pt) until the text fits the client area.
        /// </summary>
        public bool IsAutoFontSize
        {
            get { return _isAutoFontSize; }
            set
            {
                _isAutoFontSize = value;
                ApplyAutoFontSize();
            }
        }

        protected override void OnFontChanged(EventArgs e)
        {
            if (!_isSettingAutoFont)
            {
                _baseFont = Font;
            }
            base.OnFontChanged(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            ApplyAutoFontSize();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            ApplyAutoFontSize();
        }

        private void ApplyAutoFontSize()
        {
            if (!_isAutoFontSize || ClientSize.Width <= 0 || ClientSize.Height <= 0)
            {
                return;
            }
            if (_baseFont == null)
            {
                _baseFont = Font;
            }

            float size = _baseFont.Size;
            Size proposed = new Size(ClientSize.Width - Padding.Horizontal, int.MaxValue);
            TextFormatFlags flags = TextFormatFlags.WordBreak;
            Font font = _baseFont;

            while (size > 6f)
            {
                Size needed = TextRenderer.MeasureText(Text ?? "", font, proposed, flags);
                if (needed.Width <= proposed.Width && needed.Height <= ClientSize.Height - Padding.Vertical)
                {
                    break;
                }
                size -= 0.5f;
                font = new Font(_baseFont.FontFamily, size, _baseFont.Style, _baseFont.Unit);
            }

            if (!font.Equals(Font))
            {
                _isSettingAutoFont = true;
                Font = font;
                _isSettingAutoFont = false;
            }
        }
    }
}
