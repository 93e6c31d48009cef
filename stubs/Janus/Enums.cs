// Stand-in for Janus GridEX (Janus.Windows.GridEX, a commercial Windows Forms grid that no registry
// serves): the enumerations that the project's screens set. Looks are kept, not drawn.
namespace Janus.Windows.GridEX
{
    public enum InheritableBoolean { Default, True, False }
    public enum TriState { Empty, True, False }
    public enum BackgroundImageDrawMode { Default, Tile, Stretch, Center, CenterAlways, Scaled, DrawImageStretch, Fit, TileFlipXY, CenterInCell, OriginalSize, VisibleSize, Translucent, CenterInside, CenterAlign, DrawOnce }
    public enum TotalRowPosition { BottomFixed, TopFixed, BottomFreeze }
    public enum SelectionMode { SingleSelection, MultipleSelection }
    public enum FocusStyle { Default, Solid, Dotted, None, LightRow, LightCell, HighlightRow, Alternate, Row, LightRowWithoutFocusCell, Highlight, DottedCellBorder, AlwaysLight }
    public enum ScrollBars { None, Horizontal, Vertical, Both, Automatic }
    public enum GridLineStyle { Solid, Dotted, None, DashDotDotDot }
    public enum VisualStyle { Standard, Office2003, Office2007, Office2010, Personalized }
    public enum GridLines { Default, None, Both, Vertical, Horizontal }
    public enum FilterRowUpdateMode { WhenValueChanges, WhileTyping }
    public enum FilterMode { None, Automatic, Manual }
    public enum FilterRowButtonStyle { None, ConditionOperatorDropDown, SortMenu, DropDown, ConditionalOperatorDropDown, ConditionalOperator }
    public enum GroupRowVisualStyle
    {
        Default, Outlook2003, UseRowStyle, Office2007, Outlook, WordArt, VisualStudio2005, OutlookGroup, Office2003, WithoutSeparator, UseGridFormatStyles, UseControlStyles,
        UseFormatStyle, UseControlStyle, Card, WindowsXP, UseVisualStyleLike, UseGroupRowFormatStyle, Simple, OutlookGroupBar2007, OutlookGroupBar, Office2007Flat
    }
    public enum HideSelection { Highlight, HighlightInactive, WithoutFocus, WhenNotValid }
    public enum TextAlignment { Empty, Near, Center, Far }
    public enum EnterKeyBehavior
    {
        None, NextCell, NextRow, MoveToNewCell, ControlEnter, SameCellNextRow, NextControl, MoveToNextCell, TabToNextColumn, ExitControl,
        TabToNextControl, TabToNextCell, NextField, MoveToNextControl, MoveToNewCellOrBeginEdit, EditControl, CurrentCellMoveToNextColumn
    }
    public enum ExpandBoxStyle
    {
        Default, SquareBox, Plus, Glyph, SelectorButton, Office2007, Flat, Chevron, Square, SmallSquare, Headers, Rectangular, Office2003, Office, None,
        ExpandBox, DoublePlus, WideMetro, VisualStyle, Triangle, SquareWithoutLines, SquareFlat, Shade, SelectorOnly, Rounded, PlusMinus, OfficeStyle,
        Modern, Mac, Line, GradientTVBlue, Expander, Edge, Cell, Bullet, Border, Arrow
    }
    public enum ColumnAutoSizeMode { Default, DisplayedCellsAndHeader, DataWidth }
    public enum CardViewGridlines { None, FieldsOnly, Both, FieldsAndCells, FieldBoundaries }
    public enum ImageVerticalAlignment { Default, Center, Near, Top, Middle }
    public enum ImageHorizontalAlignment { Default, Near, Center, Left }
    public enum GroupTotals { Default, Never, Always, ExpandedGroup }
    public enum BackgroundGradientMode { None, Vertical, Horizontal }
    public enum BorderStyle { None, Flat, WindowsInactive, Sunken, RaisedBevel }
    public enum CellToolTip { None, TruncatedText, MarqueeOnly, ColumnCaption, BestFit, ShowToolTip, ShowForTruncatedCellText, InputValidation }
    public enum AlphaMode { Opaque, UseAlpha, Transparent }
    public enum FocusCellDisplayMode { UseFormatStyle, UseSelectedFormatStyle, UseFocusCellFormatStyle, UseSelectedFormatting, UseFocusRectangle }
    public enum RowCheckState { Unchecked, Checked, Indeterminate }
    public enum ThemedArea { None = 0, GroupByBox = 1, Header = 2, GridContainerControl = 4, FilterBar = 8, Borders = 16, Border = 32, ScrollBars = 64, Headers = 128, EditControls = 256, ControlsAndEditors = 512, ControlBorder = 1024 }
    public enum View { TableView, CardView, SingleCard }
    public enum NewRowEnterKeyBehavior { AddRowAndMoveToNewRow, MoveToNewRecord, AddRowAndStayInCurrentRow }
    public enum GroupInterval { Default, Value, Text, Date }
    public enum EditType { Default, NoEdit, TextBox, CheckBox, UpDown, DropDownList, Combo, CalendarCombo }
    public enum ColumnCompareTarget { Value, Text }
    public enum CellSelectionMode { EntireRow, SingleCell, Column }
    public enum Appearance { Default, Flat }
    public enum RowType { Record, GroupHeader, GroupFooter, NewRecord, FilterRow, TotalRow, EmptyRow }
    public enum SortOrder { None, Ascending, Descending }
    public enum ConditionOperator { Equal, NotEqual, GreaterThan, GreaterThanOrEqualTo, LessThan, LessThanOrEqualTo, Contains, BeginsWith, EndsWith, IsEmpty, NotIsEmpty, Between }
    public enum AggregateFunction { None, Count, Sum, Average, Min, Max }
    public enum ColumnType { Text, CheckBox, Image, ImageAndText }
    public enum ButtonStyle { NoButton, Ellipsis, ButtonCell, DropDown }
    public enum CellButtonDisplayMode { Default, Always, OnFocus }
    public enum FormatMode { UseIFormattable, UseIndicatorFormatString }
    public enum InvalidValueAction { DiscardChanges, GoToLastEditPosition, ShowErrorMessage }
}
