// Stand-in for DevComponents DotNetBar (DevComponents.DotNetBar.Metro: MetroStatusBar, and
// DevComponents.DotNetBar.Metro.ColorTables: MetroColorGeneratorParameters), written from the
// program's callers.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Metro
{
    /// <summary>A plain bar; its style settings are stored only.</summary>
    public class MetroStatusBar : Control
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public bool ContainerControlProcessDialogKey { get; set; }
        public bool DragDropSupport { get; set; }
    }
}

namespace DevComponents.DotNetBar.Metro.ColorTables
{
    /// <summary>The two colours a Metro colour scheme is made from; stored only.</summary>
    public struct MetroColorGeneratorParameters
    {
        public MetroColorGeneratorParameters(Color canvasColor, Color baseColor)
        {
            CanvasColor = canvasColor;
            BaseColor = baseColor;
        }

        public Color CanvasColor { get; }
        public Color BaseColor { get; }
    }
}
