// Stands in for the commercial DevExpress library (DevExpress.LookAndFeel, DevExpress.Skins): skin and
// look-and-feel settings are kept and change nothing on screen.
using System;
using System.ComponentModel;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }
    public enum SkinStyle { Office2019Colorful, Bezier, Basic, WXI }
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
        public System.Drawing.Color SkinMaskColor { get; set; }
        public System.Drawing.Color SkinMaskColor2 { get; set; }
        public event EventHandler StyleChanged;
        public void SetSkinStyle(string skinName) { SkinName = skinName; StyleChanged?.Invoke(this, EventArgs.Empty); }
        public void SetSkinStyle(string skinName, string paletteName) { ActiveSvgPaletteName = paletteName ?? ""; SetSkinStyle(skinName); }
        public void SetSkinStyle(SkinStyle style) => SetSkinStyle(style.ToString());
        public void SetDefaultStyle() => SetSkinStyle("DevExpress Style");
        public void SetFlatStyle() => Style = LookAndFeelStyle.Flat;
        public void SetUltraFlatStyle() => Style = LookAndFeelStyle.UltraFlat;
        public void SetStyle3D() => Style = LookAndFeelStyle.Style3D;
    }
    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(IContainer container) { container?.Add(this); }
        public UserLookAndFeel LookAndFeel => UserLookAndFeel.Default;
    }
}
namespace DevExpress.Skins
{
    public static class SkinManager
    {
        public static void EnableFormSkins() { }
        public static void EnableMdiFormSkins() { }
        public static bool AllowFormSkins => true;
    }
}
namespace DevExpress
{
    public static class UserSkins
    {
        public static class BonusSkins { public static void Register() { } }
        public static class OfficeSkins { public static void Register() { } }
    }
}
