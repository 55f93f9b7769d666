/*
 * Shows a notice popup centred over its owner, with a caption, a message and a close button. The
 * static Show builds the form, fills it through SetData, and opens it either modelessly or as a
 * modal dialog. A positive auto-close time starts a WinForms timer whose tick closes the form.
 */
namespace TelsaVan.ShopUserPc.FormPopup
{
    using TelsaVan.ShopUserPc.Controls;
    using TelsaVan.ShopUserPc.Object;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class FormPopupNotify : FormPopupBase
    {
        Timer _timerNotify = null;

        public FormPopupNotify(Form parent)
        {
            InitializeComponent();
            SetFont();
            Owner = parent;
            Icon = ObjAppBrandInfo.GetAppBrandIcon();
            Lanlabex.Utility.KnUtil.SetDlgLocationParentCenter(parent, this);
        }

        private void SetFont()
        {
            TelsaVan.ShopUserPc.Utility.KnFontManager.SetControlFont(this);
        }

        public static void Show(Form owner, string message, string caption, int autoCloseAfterMs = 0, bool isNoDialog = false)
        {
            FormPopupNotify popup = new FormPopupNotify(owner);
            popup.SetData(message, " " + caption, autoCloseAfterMs);

            if (isNoDialog)
            {
                popup.Show();
            }
            else
            {
                popup.ShowDialog();
            }
        }

        public void SetData(string message, string caption, int autoCloseAfter)
        {
            LbTitle.Text = caption;
            LbNotify.Text = message;

            if (0 < autoCloseAfter)
            {
                // Positive values under one second are raised to 1000 ms, so 300 becomes 1000.
                // Zero or negative values start no timer.
                if (1000 > autoCloseAfter)
                {
                    autoCloseAfter = 1000;
                }

                // Any earlier timer is stopped before it is replaced, so a second SetData call
                // does not leave two timers closing the form.
                if (_timerNotify != null)
                {
                    _timerNotify.Stop();
                    _timerNotify = null;
                }

                _timerNotify = new Timer();
                _timerNotify.Enabled = true;
                _timerNotify.Interval = autoCloseAfter;
                _timerNotify.Tick += OnTimer;
                _timerNotify.Start();
            }
        }

        private void OnTimer(object sender, EventArgs e)
        {
            if (_timerNotify != null)
            {
                _timerNotify.Stop();
            }
            base.Close();
        }

        private void BtnOk_Click(object sender, EventArgs e)
        {
            // Only the button reports OK to a ShowDialog caller; a timer close does not set this
            // result.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
