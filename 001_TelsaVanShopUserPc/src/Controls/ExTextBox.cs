/*
 * Shows a grey placeholder over an empty, unfocused text box by laying a child label across it.
 * Text, focus and placeholder changes all call UpdatePlaceHolder, which creates the label the
 * first time it must be shown and afterwards only toggles its visibility. Font and back-colour
 * changes are copied onto the label once it exists.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TelsaVan.ShopUserPc.Controls
{
    /// <summary>
    /// TextBox that shows a grey placeholder text while it is empty and not focused.
    /// </summary>
    public class ExTextBox : TextBox
    {
        public enum INPUT_TYPE
        {
            NONE
        }

        private string _placeHolderText = "";

        // Child label that carries the placeholder over the empty box; clicking it focuses the box.
        private Label _placeHolderLabel = null;

        public INPUT_TYPE InputType { get; set; } = INPUT_TYPE.NONE;

        public string PlaceHolderText
        {
            get { return _placeHolderText; }
            set
            {
                // Null is stored as empty, so the Length check in UpdatePlaceHolder cannot throw,
                // and an empty placeholder keeps the label hidden.
                _placeHolderText = value ?? "";
                UpdatePlaceHolder();
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            UpdatePlaceHolder();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            UpdatePlaceHolder();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            UpdatePlaceHolder();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            if (_placeHolderLabel != null) _placeHolderLabel.Font = Font;
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            if (_placeHolderLabel != null) _placeHolderLabel.BackColor = BackColor;
        }

        private void UpdatePlaceHolder()
        {
            // All three conditions must hold. For example, a placeholder of "Phone" with no text
            // and no focus is shown, while typing one character or focusing the box hides it.
            bool show = _placeHolderText.Length > 0 && TextLength == 0 && !Focused;

            if (_placeHolderLabel == null)
            {
                // No label is created until one must be shown; until then the font and colour
                // handlers skip it.
                if (!show) return;

                _placeHolderLabel = new Label();
                _placeHolderLabel.AutoSize = false;
                _placeHolderLabel.Dock = DockStyle.Fill;
                _placeHolderLabel.TextAlign = ContentAlignment.MiddleLeft;
                _placeHolderLabel.ForeColor = SystemColors.GrayText;
                _placeHolderLabel.BackColor = BackColor;
                _placeHolderLabel.Font = Font;
                _placeHolderLabel.Cursor = Cursors.IBeam;
                // Focusing the box raises OnGotFocus, which hides the label again.
                _placeHolderLabel.Click += (s, e) => Focus();
                Controls.Add(_placeHolderLabel);
            }

            // The text is refreshed even when hiding, so the label is already current when it is
            // shown later.
            _placeHolderLabel.Text = _placeHolderText;
            _placeHolderLabel.Visible = show;
        }
    }
}
