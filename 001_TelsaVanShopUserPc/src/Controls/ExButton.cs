using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace TelsaVan.ShopUserPc.Controls
{
    /// <summary>
    /// Button with its own colours for the disabled, mouse-over and pressed states. A colour left
    /// as Color.Empty keeps the button's normal colour for that state.
    /// </summary>
    public class ExButton : Button
    {
        private Color _normalBackColor;
        private Color _normalForeColor;
        private bool _isSettingStateColor = false;
        private bool _isMouseHovered = false;
        private bool _isMousePressed = false;

        // Values kept under a key, read back with Get.
        private readonly Dictionary<string, string> _values = new Dictionary<string, string>();

        public Color DisableBackColor { get; set; } = Color.Empty;
        public Color DisableForeColor { get; set; } = Color.Empty;
        public Color MouseHoveredBackColor { get; set; } = Color.Empty;
        public Color MouseHoveredForeColor { get; set; } = Color.Empty;
        public Color MousePressedBackColor { get; set; } = Color.Empty;

        public ExButton()
        {
            _normalBackColor = BackColor;
            _normalForeColor = ForeColor;
        }

        /// <summary>
        /// Value kept under key, or "" when there is none.
        /// </summary>
        public string Get(string key)
        {
            string value;
            return _values.TryGetValue(key, out value) ? value : "";
        }

        public void Set(string key, string value)
        {
            _values[key] = value;
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            if (!_isSettingStateColor) _normalBackColor = BackColor;
            base.OnBackColorChanged(e);
        }

        protected override void OnForeColorChanged(EventArgs e)
        {
            if (!_isSettingStateColor) _normalForeColor = ForeColor;
            base.OnForeColorChanged(e);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            if (!Enabled)
            {
                _isMouseHovered = false;
                _isMousePressed = false;
            }
            ApplyStateColor();
            base.OnEnabledChanged(e);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            _isMouseHovered = true;
            ApplyStateColor();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            _isMouseHovered = false;
            _isMousePressed = false;
            ApplyStateColor();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                _isMousePressed = true;
                ApplyStateColor();
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            _isMousePressed = false;
            ApplyStateColor();
            base.OnMouseUp(e);
        }

        private void ApplyStateColor()
        {
            Color back = _normalBackColor;
            Color fore = _normalForeColor;

            if (!Enabled)
            {
                if (!DisableBackColor.IsEmpty) back = DisableBackColor;
                if (!DisableForeColor.IsEmpty) fore = DisableForeColor;
            }
            else if (_isMouseHovered)
            {
                if (!MouseHoveredBackColor.IsEmpty) back = MouseHoveredBackColor;
                if (!MouseHoveredForeColor.IsEmpty) fore = MouseHoveredForeColor;
                if (_isMousePressed && !MousePressedBackColor.IsEmpty) back = MousePressedBackColor;
            }

            _isSettingStateColor = true;
            try
            {
                if (BackColor != back) BackColor = back;
                if (ForeColor != fore) ForeColor = fore;
            }
            finally
            {
                _isSettingStateColor = false;
            }
        }
    }
}
