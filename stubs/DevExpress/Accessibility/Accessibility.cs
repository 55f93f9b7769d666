// Stands in for DevExpress.Accessibility: the accessible-object type an editor registration names.
using System.Windows.Forms;

namespace DevExpress.Accessibility
{
    public class BaseAccessible : Control.ControlAccessibleObject
    {
        public BaseAccessible(Control owner) : base(owner) { }
    }

    public class PopupEditAccessible : BaseAccessible
    {
        public PopupEditAccessible(Control owner) : base(owner) { }
    }
}
