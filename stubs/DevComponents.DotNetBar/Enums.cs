// Stand-in for the DevComponents DotNetBar suite (outside code, not served): the enums the designer files set.
namespace DevComponents.DotNetBar
{
    public enum eDotNetBarStyle { OfficeXP, Office2000, Office2007, StyleManagerControlled, Office2010, Metro }
    public enum eBorderType { None, SingleLine }
    public enum eStyleBorderType { None, Solid }
    public enum eStyleTextAlignment { Near, Center }
    public enum eCornerType { Inherit, Square, Rounded, Diagonal }
    public enum eGradientType { Linear, Radial, Vertical }
    public enum eShortcut { None, AltDown }
    public enum eButtonColor { Orange, OrangeWithBackground, BlueWithBackground }
    public enum eCollapseDirection { BottomToTop, TopToBottom, RightToLeft }
    public enum eSplitterStyle { Office2007 }
    public enum eTabItemColor { Blue }
    public enum eBubbleButtonAlignment { Bottom, Top }
    [System.Flags] public enum eBorderSide { None = 0, Left = 1, Top = 2, Right = 4, Bottom = 8, All = 15 }
    public enum eColorSchemePart
    {
        None, BarBackground, BarBackground2, BarDockedBorder, BarShadow, Border, FormBackground, GroupBackground, ItemPressedBackground,
        ItemPressedBackground2, ItemSeparator, ItemText, MenuUnfocusedBorder, MenuUnusedSide, PanelBackground, PanelBackground2, PanelBorder, PanelText
    }
}
namespace DevComponents.Editors
{
    public enum eDateTimePickerFormat { ShortDate, Custom }
    public enum eHorizontalAlignment { Left, Center, Right }
}
