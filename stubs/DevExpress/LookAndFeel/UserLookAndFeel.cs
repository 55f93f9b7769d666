// Stands in for DevExpress.LookAndFeel: the look-and-feel settings of a control (held, not painted).
using System;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    public class UserLookAndFeel
    {
        static readonly UserLookAndFeel defaultLookAndFeel = new UserLookAndFeel(null);
        readonly object owner;
        LookAndFeelStyle style = LookAndFeelStyle.Skin;
        bool useDefault = true;
        string skinName = "DevExpress Style";

        public UserLookAndFeel(object owner) { this.owner = owner; }

        public static UserLookAndFeel Default => defaultLookAndFeel;

        public event EventHandler StyleChanged;

        /// <summary>This object, or the default one while UseDefaultLookAndFeel is on.</summary>
        public UserLookAndFeel ActiveLookAndFeel => useDefault && this != defaultLookAndFeel ? defaultLookAndFeel : this;

        public LookAndFeelStyle Style { get => style; set { style = value; OnStyleChanged(); } }
        public bool UseDefaultLookAndFeel { get => useDefault; set { useDefault = value; OnStyleChanged(); } }
        public float TouchScaleFactor { get; set; } = 1F;
        public string SkinName => skinName;
        public LookAndFeelStyle ActiveStyle => ActiveLookAndFeel.style;
        public string ActiveSkinName => ActiveLookAndFeel.skinName;

        public void SetSkinStyle(string skinName)
        {
            this.skinName = skinName;
            style = LookAndFeelStyle.Skin;
            if (this != defaultLookAndFeel) useDefault = false;
            OnStyleChanged();
        }

        void OnStyleChanged() { StyleChanged?.Invoke(this, EventArgs.Empty); }
    }
}
