// Stand-in for Arction LightningChart (WinForms), written only from the PQA program's callers.
// X and Y axes of ViewXY: value range, value <-> pixel mapping, zoom/pan arithmetic, ticks and labels.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using Arction.WinForms.Charting.Views.ViewXY;

namespace Arction.WinForms.Charting.Axes
{
    public enum YAxesLayout { Layered }

    /// <summary>Grid lines drawn across the graph at the axis' ticks.</summary>
    public class GridOptions
    {
        public Color Color { get; set; } = Color.LightGray;
        public LinePattern Pattern { get; set; } = LinePattern.Dot;

        internal Pen CreatePen()
        {
            var pen = new Pen(Color);
            switch (Pattern)
            {
                case LinePattern.Dot: pen.DashStyle = DashStyle.Dot; break;
                case LinePattern.Dash: pen.DashStyle = DashStyle.Dash; break;
                case LinePattern.DashDashDotDot_Heavy: pen.DashStyle = DashStyle.DashDotDot; pen.Width = 2; break;
            }
            return pen;
        }
    }

    /// <summary>What X and Y axes share. Screen coordinates are pixels of the chart control.</summary>
    public abstract class AxisBase : IDisposable
    {
        internal static readonly Font DefaultLabelsFont = new Font(FontFamily.GenericSansSerif, 9f);

        internal readonly ViewXY Owner;

        internal AxisBase(ViewXY owner)
        {
            Owner = owner;
        }

        public double Minimum { get; set; } = 0;
        public double Maximum { get; set; } = 10;
        /// <summary>Whether ViewXY.ZoomByFactor and wheel zooming change this axis.</summary>
        public bool ZoomingEnabled { get; set; } = true;
        public ChartTitle Title { get; } = new ChartTitle();
        public Color LabelsColor { get; set; } = Color.Black;
        public Font LabelsFont { get; set; } = DefaultLabelsFont;
        public GridOptions MajorGrid { get; } = new GridOptions();

        internal abstract bool Horizontal { get; }

        /// <summary>
        /// Pixel coordinate (X for an X axis, Y for a Y axis) of a value, for the chart's current size.
        /// The program always passes true as the second argument; its meaning is not known from the
        /// callers, so it is ignored.
        /// </summary>
        public float ValueToCoord(double value, bool unused)
        {
            return ValueToCoord(value, Owner.Chart.GraphArea());
        }

        internal float ValueToCoord(double value, Rectangle graph)
        {
            double fraction = (value - Minimum) / Span;
            return Horizontal
                ? (float)(graph.Left + fraction * graph.Width)
                : (float)(graph.Bottom - fraction * graph.Height);
        }

        internal double CoordToValue(float coord, Rectangle graph)
        {
            double fraction = Horizontal
                ? (coord - graph.Left) / (double)graph.Width
                : (graph.Bottom - coord) / (double)graph.Height;
            return Minimum + fraction * Span;
        }

        private double Span => Maximum != Minimum ? Maximum - Minimum : 1;

        /// <summary>Scales the range by 1/factor keeping the value 'center' at the same pixel.</summary>
        internal void ZoomAround(double center, double factor)
        {
            double min = center - (center - Minimum) / factor;
            double max = center + (Maximum - center) / factor;
            Minimum = min;
            Maximum = max;
        }

        /// <summary>Moves the range so the content follows the mouse by 'pixels'.</summary>
        internal void PanBy(float pixels, Rectangle graph)
        {
            double delta = pixels * Span / (Horizontal ? graph.Width : graph.Height);
            if (Horizontal) delta = -delta;
            Minimum += delta;
            Maximum += delta;
        }

        /// <summary>Sets the range to [low, high], widening a zero-width range a little.</summary>
        internal void SetRange(double low, double high)
        {
            if (low == high)
            {
                double pad = Math.Max(Math.Abs(low) * 0.01, 0.5);
                low -= pad;
                high += pad;
            }
            Minimum = low;
            Maximum = high;
        }

        /// <summary>Tick values inside the range, about one per 'pixelsPerTick' pixels.</summary>
        internal List<double> Ticks(int pixels, int pixelsPerTick, out double step)
        {
            var ticks = new List<double>();
            double low = Math.Min(Minimum, Maximum), high = Math.Max(Minimum, Maximum);
            step = StepFor((high - low) / Math.Max(1, pixels / pixelsPerTick));
            if (!(step > 0) || double.IsInfinity(step) || double.IsInfinity(low) || double.IsInfinity(high))
                return ticks;
            double first = Math.Ceiling(low / step), last = Math.Floor(high / step);
            if (last - first > 1000)
                return ticks;
            for (double k = first; k <= last; k++)
                ticks.Add(k * step);
            return ticks;
        }

        internal virtual double StepFor(double rawStep) => NiceStep(rawStep);

        internal virtual string Label(double value, double step)
        {
            return (Math.Round(value / step) * step).ToString("G6");
        }

        internal static double NiceStep(double raw)
        {
            if (!(raw > 0) || double.IsInfinity(raw))
                return 0;
            double power = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            double f = raw / power;
            return (f <= 1 ? 1 : f <= 2 ? 2 : f <= 5 ? 5 : 10) * power;
        }

        public void Dispose()
        {
        }
    }

    /// <summary>Horizontal axis; with ValueType DateTime its values are seconds since 1 January of DateOriginYear.</summary>
    public class AxisX : AxisBase
    {
        private static readonly double[] TimeSteps =
            { 1, 2, 5, 10, 15, 30, 60, 120, 300, 600, 900, 1800, 3600, 7200, 10800, 21600, 43200, 86400 };

        internal AxisX(ViewXY owner) : base(owner)
        {
        }

        internal override bool Horizontal => true;

        public AxisValueType ValueType { get; set; } = AxisValueType.Number;
        /// <summary>When false, date labels use LabelsTimeFormat; when true, a format chosen from the span.</summary>
        public bool AutoFormatLabels { get; set; } = true;
        public string LabelsTimeFormat { get; set; } = "HH:mm:ss";
        public int DateOriginYear { get; set; } = 2000;
        /// <summary>Stored only (the stand-in never scrolls by itself).</summary>
        public XAxisScrollMode ScrollMode { get; set; } = XAxisScrollMode.None;

        private DateTime Origin => new DateTime(DateOriginYear, 1, 1);

        public double DateTimeToAxisValue(DateTime time)
        {
            return (time - Origin).TotalSeconds;
        }

        internal DateTime AxisValueToDateTime(double value)
        {
            return Origin.AddSeconds(value);
        }

        internal override double StepFor(double rawStep)
        {
            if (ValueType != AxisValueType.DateTime || rawStep < 1)
                return NiceStep(rawStep);
            foreach (double step in TimeSteps)
                if (step >= rawStep)
                    return step;
            return NiceStep(rawStep / 86400) * 86400;
        }

        internal override string Label(double value, double step)
        {
            if (ValueType != AxisValueType.DateTime)
                return base.Label(value, step);
            string format = !AutoFormatLabels ? LabelsTimeFormat
                : Math.Abs(Maximum - Minimum) < 86400 ? "HH:mm:ss" : "yyyy-MM-dd\nHH:mm";
            try
            {
                return AxisValueToDateTime(value).ToString(format);
            }
            catch (Exception e) when (e is ArgumentException || e is FormatException)
            {
                return "";
            }
        }
    }

    /// <summary>Vertical value axis.</summary>
    public class AxisY : AxisBase
    {
        /// <summary>Creates an axis for the view; the caller adds it to ViewXY.YAxes.</summary>
        public AxisY(ViewXY owner) : base(owner)
        {
        }

        internal override bool Horizontal => false;
    }
}
