// Stand-in for DevComponents DotNetBar SuperGrid, written from the program's callers.
// Not the vendor's code: a small WinForms grid that offers only what the PQA program uses.
using System.Drawing;

namespace DevComponents.DotNetBar.SuperGrid.Style
{
    /// <summary>The styles of one cell. Only Default exists.</summary>
    public class CellVisualStyles
    {
        public CellVisualStyle Default { get; } = new CellVisualStyle();
    }

    /// <summary>
    /// How a cell's text is drawn. The grid honours both values: TextColor when it is not
    /// Color.Empty, Font when it is not null.
    /// </summary>
    public class CellVisualStyle
    {
        public Color TextColor { get; set; } = Color.Empty;
        public Font Font { get; set; }
    }

    /// <summary>Colours for filter expressions. Stored only: the stand-in has no filter row.</summary>
    public class FilterExprColors
    {
        public Color SysFunction { get; set; } = Color.Empty;
    }
}
