// Stand-in for DevComponents DotNetBar (enumerations of DevComponents.DotNetBar),
// written from the program's callers. Only the members the program names are listed;
// where a property needs a sensible default, that default is the first member.
namespace DevComponents.DotNetBar
{
    public enum eBorderType { SingleLine, RaisedInner }

    public enum eButtonColor { Flat, OrangeWithBackground }

    public enum eButtonStyle { ImageAndText }

    /// <summary>CheckBox is the default; RadioButton makes a CheckBoxX exclusive within its parent.</summary>
    public enum eCheckBoxStyle { CheckBox, RadioButton }

    public enum eCollapseDirection { RightToLeft }

    public enum eColorSchemePart
    {
        BarBackground,
        BarDockedBorder,
        ItemCheckedBackground,
        ItemPressedBackground,
        ItemPressedBackground2,
        ItemText,
        PanelBackground,
        PanelBackground2,
        PanelBorder,
        PanelText
    }

    public enum eCornerType { Square, Rounded }

    public enum eDockSide { Document }

    public enum eDotNetBarStyle { StyleManagerControlled, Office2007, Windows7 }

    public enum eHotTrackingStyle { Underline }

    public enum eImagePosition { Top }

    public enum eItemAlignment { Center, Far }

    public enum ePopupAnimation { None }

    public enum eSplitterStyle { Office2007 }

    public enum eStyle { VisualStudio2010Blue }

    public enum eStyleBorderType { Solid }

    public enum eStyleTextAlignment { Near, Center }

    public enum eSuperTabStyle { WinMediaPlayer12 }
}
