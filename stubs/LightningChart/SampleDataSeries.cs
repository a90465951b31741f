// Stand-in for Arction LightningChart (WinForms), written only from the PQA program's callers.
// Evenly sampled line series: sample i lies at X = FirstSampleTimeStamp + i / SamplingFrequency.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using Arction.WinForms.Charting.Axes;
using Arction.WinForms.Charting.Views.ViewXY;

namespace Arction.WinForms.Charting.SeriesXY
{
    public enum SampleFormat { SingleFloat }

    /// <summary>Line colour and width of a series.</summary>
    public class SeriesLineStyle
    {
        public Color Color { get; set; } = Color.Blue;
        public float Width { get; set; } = 1f;
    }

    public class SampleDataSeries : IDisposable
    {
        internal readonly AxisX AxisX;
        internal readonly AxisY AxisY;

        /// <summary>Creates a series drawn over the given axes; the caller adds it to ViewXY.SampleDataSeries.</summary>
        public SampleDataSeries(ViewXY owner, AxisX axisX, AxisY axisY)
        {
            AxisX = axisX;
            AxisY = axisY;
        }

        public SeriesLineStyle LineStyle { get; } = new SeriesLineStyle();
        public ChartTitle Title { get; } = new ChartTitle();
        public bool ShowInLegendBox { get; set; } = true;
        public float[] SamplesSingle { get; set; } = new float[0];
        public double FirstSampleTimeStamp { get; set; }
        /// <summary>Samples per X unit (per second on a DateTime axis).</summary>
        public double SamplingFrequency { get; set; } = 1;

        // Stored only.
        public bool PointsVisible { get; set; }
        public bool MouseInteraction { get; set; } = true;
        public MouseOverHighlight MouseHighlight { get; set; }
        public bool LimitYToStackSegment { get; set; }
        public SampleFormat SampleFormat { get; set; } = SampleFormat.SingleFloat;

        private double Frequency => SamplingFrequency > 0 ? SamplingFrequency : 1;

        internal double SampleX(int index) => FirstSampleTimeStamp + index / Frequency;

        /// <summary>X range of the samples, false when there are none.</summary>
        internal bool XRange(out double low, out double high)
        {
            float[] samples = SamplesSingle;
            low = FirstSampleTimeStamp;
            high = samples == null || samples.Length == 0 ? low : SampleX(samples.Length - 1);
            return samples != null && samples.Length > 0;
        }

        /// <summary>Range of the finite sample values, false when there are none.</summary>
        internal bool YRange(out double low, out double high)
        {
            low = double.MaxValue;
            high = double.MinValue;
            foreach (float value in SamplesSingle ?? new float[0])
            {
                if (float.IsNaN(value) || float.IsInfinity(value)) continue;
                low = Math.Min(low, value);
                high = Math.Max(high, value);
            }
            return low <= high;
        }

        /// <summary>Draws the samples in the X axis' visible range as a polyline (caller clips).</summary>
        internal void Draw(Graphics g, Rectangle graph)
        {
            float[] samples = SamplesSingle;
            if (samples == null || samples.Length == 0) return;

            double low = Math.Min(AxisX.Minimum, AxisX.Maximum), high = Math.Max(AxisX.Minimum, AxisX.Maximum);
            int first = ClampIndex(Math.Floor((low - FirstSampleTimeStamp) * Frequency) - 1, samples.Length);
            int last = ClampIndex(Math.Ceiling((high - FirstSampleTimeStamp) * Frequency) + 1, samples.Length);

            var points = new List<PointF>();
            using (var pen = new Pen(LineStyle.Color, LineStyle.Width) { LineJoin = LineJoin.Round })
            {
                for (int i = first; i <= last; i++)
                {
                    if (float.IsNaN(samples[i]) || float.IsInfinity(samples[i]))
                    {
                        DrawPolyline(g, pen, points);
                        continue;
                    }
                    float x = Limit(AxisX.ValueToCoord(SampleX(i), graph));
                    float y = Limit(AxisY.ValueToCoord(samples[i], graph));
                    points.Add(new PointF(x, y));
                }
                DrawPolyline(g, pen, points);
            }
        }

        private static void DrawPolyline(Graphics g, Pen pen, List<PointF> points)
        {
            if (points.Count == 1)
                g.DrawLine(pen, points[0].X - 1, points[0].Y, points[0].X + 1, points[0].Y);
            else if (points.Count > 1)
                g.DrawLines(pen, points.ToArray());
            points.Clear();
        }

        private static int ClampIndex(double index, int count)
        {
            if (double.IsNaN(index) || index < 0) return 0;
            return index > count - 1 ? count - 1 : (int)index;
        }

        // Keeps far-off points within what GDI+ can draw; such points are outside the clip anyway.
        private static float Limit(float coord) => Math.Max(-100000f, Math.Min(100000f, coord));

        public void Dispose()
        {
            SamplesSingle = new float[0];
        }
    }
}
