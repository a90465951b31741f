// Stand-in for Steema TeeChart (namespace Steema.TeeChart), written from the program's callers
// only. The parts of a chart the program configures: aspect, axes, legend, titles, panel, zoom.
using System.Windows.Forms;
using Steema.TeeChart.Drawing;

namespace Steema.TeeChart
{
    public enum LegendStyles { Auto, Series }

    public enum LegendAlignments { Right, Top }

    /// <summary>3D settings; stored only (the chart always draws flat).</summary>
    public class Aspect
    {
        public bool View3D { get; set; } = true;
        public double ZOffset { get; set; }
        public int Chart3DPercent { get; set; } = 15;
        public int Perspective { get; set; }
    }

    public class Axes
    {
        internal Axes(TChart chart)
        {
            Left = new Axis(chart);
            Bottom = new Axis(chart);
            Right = new Axis(chart);
            Top = new Axis(chart);
        }

        public Axis Left { get; }
        public Axis Bottom { get; }
        /// <summary>Right and Top carry no series here; they are never drawn.</summary>
        public Axis Right { get; }
        public Axis Top { get; }
    }

    public class Axis
    {
        private readonly TChart chart;
        private double minimum, maximum;
        internal bool AutoMin = true, AutoMax = true;

        internal Axis(TChart chart)
        {
            this.chart = chart;
            Title = new Title(chart);
        }

        public bool Visible { get; set; } = true;

        /// <summary>True when both ends are computed from the data; setting it sets both ends.</summary>
        public bool Automatic
        {
            get => AutoMin && AutoMax;
            set { AutoMin = AutoMax = value; chart.Changed(); }
        }

        public bool AutomaticMaximum
        {
            get => AutoMax;
            set { AutoMax = value; chart.Changed(); }
        }

        /// <summary>Used only while the minimum is not automatic.</summary>
        public double Minimum
        {
            get => minimum;
            set { minimum = value; chart.Changed(); }
        }

        /// <summary>Used only while the maximum is not automatic.</summary>
        public double Maximum
        {
            get => maximum;
            set { maximum = value; chart.Changed(); }
        }

        /// <summary>Pixels left free before the axis minimum / after the axis maximum.</summary>
        public int MinimumOffset { get; set; }
        public int MaximumOffset { get; set; }

        public AxisLabels Labels { get; } = new AxisLabels();
        public Title Title { get; }
    }

    public class AxisLabels
    {
        /// <summary>Counter-clockwise rotation of the labels, in degrees.</summary>
        public int Angle { get; set; }
        /// <summary>Stored only.</summary>
        public int Separation { get; set; } = 10;
        public string DateTimeFormat { get; set; } = "yyyy/MM/dd";
        /// <summary>Date-time labels are split on spaces into several lines.</summary>
        public bool MultiLine { get; set; }
    }

    /// <summary>A text block: the chart header, an axis title or the legend title.</summary>
    public class Title
    {
        private readonly TChart chart;
        private string[] lines = new string[0];

        internal Title(TChart chart) { this.chart = chart; }

        public string[] Lines
        {
            get => lines;
            set { lines = value ?? new string[0]; chart.Changed(); }
        }

        public string Text
        {
            get => string.Join("\n", lines);
            set => Lines = string.IsNullOrEmpty(value) ? new string[0] : value.Split('\n');
        }

        public ChartFont Font { get; } = new ChartFont();
    }

    public class Legend
    {
        internal Legend(TChart chart) { Title = new Title(chart); }

        public bool Visible { get; set; } = true;
        /// <summary>The legend always lists series, whatever the style.</summary>
        public LegendStyles LegendStyle { get; set; }
        public LegendAlignments Alignment { get; set; }
        /// <summary>When true, the legend starts Left pixels from the chart's left edge.</summary>
        public bool CustomPosition { get; set; }
        public int Left { get; set; }
        public ChartFont Font { get; } = new ChartFont();
        /// <summary>Draws a check box per series; clicking an item toggles the series' Active.</summary>
        public bool CheckBoxes { get; set; }
        public ChartPen Pen { get; } = new ChartPen { Color = System.Drawing.Color.Gray };
        /// <summary>Stored only.</summary>
        public Title Title { get; }
    }

    public class ChartPanel
    {
        /// <summary>Stored only; the panel is painted plain white.</summary>
        public ChartBrush Brush { get; } = new ChartBrush();
        /// <summary>Margins in percent of the chart height.</summary>
        public double MarginTop { get; set; } = 3;
        public double MarginBottom { get; set; } = 3;
    }

    /// <summary>Mouse zoom settings; stored only.</summary>
    public class Zoom
    {
        public bool Allow { get; set; } = true;
        public MouseButtons MouseButton { get; set; } = MouseButtons.Left;
    }

    /// <summary>Mouse panning settings; stored only.</summary>
    public class Panning
    {
        public MouseButtons MouseButton { get; set; } = MouseButtons.Right;
    }
}
