using System.Windows.Forms;

namespace virtualKB
{
    /// <summary>
    /// Base of the keyboard window: a form that shows and takes clicks without becoming the active
    /// window, so the keys it sends go to the window that had the focus before.
    /// </summary>
    public class FormVitualKeyboardNoActive : Form
    {
        private const int WS_EX_NOACTIVATE = 0x08000000;

        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= WS_EX_NOACTIVATE;
                return cp;
            }
        }
    }
}
