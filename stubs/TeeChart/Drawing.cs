// Stand-in for Steema TeeChart (namespace Steema.TeeChart.Drawing), written from the program's
// callers only. These are the appearance objects the program sets: pens, fonts, brushes. They
// store their values; the chart honours pen colour/width and font size when it draws.
using System.Drawing;

namespace Steema.TeeChart.Drawing
{
    public class ChartPen
    {
        public Color Color { get; set; } = Color.Black;
        public int Width { get; set; } = 1;
    }

    public class ChartFont
    {
        public int Size { get; set; } = 8;
        public Shadow Shadow { get; } = new Shadow();

        internal Font Create(FontStyle style = FontStyle.Regular) =>
            new Font(FontFamily.GenericSansSerif, Size > 0 ? Size : 8, style, GraphicsUnit.Point);
    }

    /// <summary>Text shadow; stored only.</summary>
    public class Shadow
    {
        public int Height { get; set; }
        public int Width { get; set; }
    }

    /// <summary>Background brush; stored only.</summary>
    public class ChartBrush
    {
        public Gradient Gradient { get; } = new Gradient();
    }

    /// <summary>Background gradient; stored only.</summary>
    public class Gradient
    {
        public Color EndColor { get; set; }
        public Color MiddleColor { get; set; }
    }
}
