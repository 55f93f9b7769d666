/*
 * Centers the given form on the primary screen's full bounds as soon as an instance is
 * constructed, setting StartPosition to Manual so the assigned Location is kept when the form is
 * shown.
 */
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraPrinting;

namespace Lanlabex.Utility
{
    public class KnFormLocateCenter
    {
        public KnFormLocateCenter(Form parent, Form form)
        {
            form.StartPosition = FormStartPosition.Manual;
            int x = Screen.PrimaryScreen.Bounds.Width / 2 - form.Width / 2;
            int y = Screen.PrimaryScreen.Bounds.Height / 2 - form.Height / 2;
            form.Location = new Point(x, y);
        }

    }
}
