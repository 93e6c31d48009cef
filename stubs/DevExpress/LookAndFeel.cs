// Stands in for the commercial DevExpress library (DevExpress.LookAndFeel, DevExpress.Skins): skin and
// look-and-feel settings are kept and change nothing on screen.
using System;
using System.ComponentModel;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public UserLookAndFeel ActiveLookAndFeel => this;
        public string SkinName { get; set; } = "DevExpress Style";
        public string ActiveSkinName => SkinName;
        public string ActiveSvgPaletteName { get; set; } = "";
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public bool UseWindowsXPTheme { get; set; }
        public event EventHandler StyleChanged;
        public void SetSkinStyle(string skinName) { SkinName = skinName; StyleChanged?.Invoke(this, EventArgs.Empty); }
    }
}
namespace DevExpress.Skins { internal class NamespaceAnchor { } }
