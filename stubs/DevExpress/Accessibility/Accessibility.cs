// Stands in for DevExpress.Accessibility: the accessible-object type that an editor registration names.
using System.Windows.Forms;

namespace DevExpress.Accessibility
{
    /// <summary>Hands out the accessibility object of the Windows Forms control it belongs to.</summary>
    public class BaseAccessible
    {
        public BaseAccessible(Control owner) { Owner = owner; }
        public Control Owner { get; }
        public AccessibleObject Accessible => Owner?.AccessibilityObject;
    }

    public class PopupEditAccessible : BaseAccessible
    {
        public PopupEditAccessible(Control owner) : base(owner) { }
    }
}
