/*
 * Shows a wait cursor on a form for the span of a using block: the constructor sets WaitCursor and
 * Dispose sets Default, each only when the form is non-null and its window handle exists. Dispose
 * is explicit, so it runs through IDisposable or using.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraPrinting;

namespace Lanlabex.Utility
{
    public class KnFormWaitCursors : IDisposable
    {
        private Form _owner;

        public KnFormWaitCursors(Form owner)
        {
            _owner = owner;
            if (_owner != null)
            {
                if (_owner.IsHandleCreated)
                {
                    _owner.Cursor = Cursors.WaitCursor;
                }
            }
        }

        void IDisposable.Dispose()
        {
            if (_owner != null)
            {
                if (_owner.IsHandleCreated)
                {
                    _owner.Cursor = Cursors.Default;
                }
            }
        }
    }
}
