// Stand-in for DevComponents DotNetBar (commercial Windows Forms library that no registry serves):
// the enumerations that the project's screens set. Styles and colour schemes are kept, not drawn.
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eDotNetBarStyle { OfficeXP, Office2000, Office2003, VS2005, Office2007, Windows7, Office2010, Metro, Office2013, Office2016, Windows2000, StyleManagerControlled }
    public enum eCornerType { Inherit, Square, Rounded, Diagonal }
    public enum eButtonStyle { Default, TextOnlyAlways, ImageAndText }
    public enum eColorSchemePart
    {
        None, PanelBackground, PanelBackground2, PanelBorder, PanelText, ItemText, ItemTextPressed, ItemPressedBackground, ItemPressedBackground2,
        ItemPressedBorder, ItemPressedText, ItemHotText, ItemHotBorder, ItemHotBackground, ItemHotBackground2, ItemCheckedBackground, ItemCheckedBackground2,
        ItemBorderShadow, BarBackground, BarBackground2, BarDockedBorder, BarDockedBorder2, BarDockedText, GroupText, GroupBorder, GroupBackground,
        GroupBackgroundGradient, FormCaptionText, DockSiteBackColor, ButtonPressedText, ButtonPressedBorder, ButtonPressedBackground, ButtonPressedBackground2
    }
    public enum eBorderType { None, SingleLine, RaisedInner, RaisedOuter, Etched }
    public enum eButtonColor { Flat, Blue, BlueWithBackground, BlueOrb, OrangeWithBackground, Office2007WithBackground, Office2016WithBackground }
    public enum eImagePosition { Left, Right, Top, Bottom }
    public enum eMenuVisibility { VisibleAlways, VisibleIfRecentlyUsed }
    public enum eStyleBorderType { None, Solid, Dot, Dash, Double, Etched }
    [System.Flags]
    public enum eBorderSide { None = 0, Left = 1, Right = 2, Top = 4, Bottom = 8, All = 15 }
    public enum eBackgroundImagePosition { Stretch, Center, Tile, TopLeft, TopRight, BottomLeft, BottomRight, Top, Left, Right, CenterLeft, MiddleLeft }
    /// <summary>Keyboard shortcuts; each value is the WinForms key data that triggers it.</summary>
    public enum eShortcut
    {
        /// <summary>
        /// This stub defines only these shortcuts; the library's eShortcut has many more members,
        /// such as other Ctrl, Shift and Alt combinations.
        /// </summary>
        None = 0,
        F2 = Keys.F2, F3 = Keys.F3, F4 = Keys.F4, F5 = Keys.F5, F6 = Keys.F6, F7 = Keys.F7, F8 = Keys.F8, F9 = Keys.F9, F10 = Keys.F10,
        F11 = Keys.F11, F12 = Keys.F12, ShiftF2 = Keys.Shift | Keys.F2,
        CtrlA = Keys.Control | Keys.A, CtrlH = Keys.Control | Keys.H, CtrlI = Keys.Control | Keys.I, CtrlN = Keys.Control | Keys.N, CtrlP = Keys.Control | Keys.P
    }
    public enum eButtonTextAlignment { Left, Center, Right, Bottom }
    public enum eStyleTextAlignment { Near, Center, Far }
    public enum eStyleTextTrimming { None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum eTabStripAlignment { Top, Bottom, Left, Right }
    public enum eVerticalItemsAlignment { Top, Middle, Bottom }
    public enum eDockSide { None, Left, Right, Top, Bottom, Document }
    public enum eTooltipColor { Default, Office, Gray, Yellow, White, Blue, Magenta, Lemon }
    public enum eSplitterStyle { Office2003, Office2007, Mozilla }
    public enum eItemAlignment { Near, Center, Far }
    public enum eRibbonTabColor { Default, Green, Blue, Orange, Magenta }
    public enum eBarType { Toolbar, StatusBar, MenuBar, DockWindow }
    public enum eAlertAnimation { None, BottomToTop, TopToBottom, LeftToRight, RightToLeft }
    public enum eCollapseDirection { LeftToRight, RightToLeft, TopToBottom, BottomToTop }
    public enum eBarImageSize { Default, Medium, Large }
    public enum eBallonStyle { Balloon, Alert }
}
