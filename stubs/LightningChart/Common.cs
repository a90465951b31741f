// Stand-in for Arction LightningChart (WinForms), written only from the PQA program's callers.
// Shared small types of namespace Arction.WinForms.Charting: fills, titles, enums, PointInt, MouseCursors.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Arction.WinForms.Charting
{
    public enum GradientFill { Solid, Linear }
    public enum RectFillStyle { ColorOnly }
    public enum YAxisAutoPlacement { AllLeft }
    public enum XAxisAutoPlacement { AllBottom }
    public enum LegendBoxPositionXY { RightTop, Manual }
    public enum MouseOverHighlight { None, LineYCoord }
    public enum MouseButtonAction { None, Pan }
    public enum MouseWheelZooming { Off, HorizontalAndVertical }
    public enum AxisValueType { Number, DateTime }
    public enum LinePattern { Solid, Dot, Dash, DashDashDotDot_Heavy }
    public enum XAxisScrollMode { None }

    /// <summary>A point in chart pixel coordinates (the centre of ViewXY.ZoomByFactor).</summary>
    public struct PointInt
    {
        public int X;
        public int Y;
    }

    /// <summary>Cursors the program assigns to the chart's Control.Cursor.</summary>
    public static class MouseCursors
    {
        public static Cursor Hand => Cursors.Hand;
        public static Cursor Default => Cursors.Default;
    }

    /// <summary>Area fill: a solid colour, or a vertical gradient from Color to GradientColor.</summary>
    public class Fill
    {
        public Color Color { get; set; } = Color.White;
        public Color GradientColor { get; set; } = Color.White;
        public GradientFill GradientFill { get; set; } = GradientFill.Solid;
        public RectFillStyle Style { get; set; } = RectFillStyle.ColorOnly;

        internal Brush CreateBrush(Rectangle area)
        {
            if (GradientFill == GradientFill.Linear && area.Width > 0 && area.Height > 0)
                return new LinearGradientBrush(area, Color, GradientColor, LinearGradientMode.Vertical);
            return new SolidBrush(Color);
        }
    }

    /// <summary>Title text of the chart, of an axis or of a series.</summary>
    public class ChartTitle
    {
        public string Text { get; set; } = "";
        public bool Visible { get; set; } = true;
        public Color Color { get; set; } = Color.Black;
    }

    /// <summary>Chart-wide options (LightningChartUltimate.Options).</summary>
    public class ChartOptions
    {
        /// <summary>Stored only: the stand-in never changes the cursor by itself.</summary>
        public bool AllowInternalMouseCursorChange { get; set; } = true;
    }
}
