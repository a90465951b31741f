// Stand-in for Steema TeeChart (namespace Steema.TeeChart.Styles), written from the program's
// callers only: the Bar3D and Line series, and their mark settings.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using Steema.TeeChart.Drawing;

namespace Steema.TeeChart.Styles
{
    public enum MultiBars { None, Side }

    public enum MarksStyles { Value, XY }

    public class SeriesMarks
    {
        public bool Visible { get; set; }
    }

    /// <summary>Common part of all series: the points and the series-wide settings.</summary>
    public abstract class Series
    {
        internal TChart Owner;
        internal readonly List<double> X = new List<double>();
        internal readonly List<double> Y = new List<double>();
        internal readonly List<double> Bottom = new List<double>();   // bar origin
        internal readonly List<string> Labels = new List<string>();
        internal readonly List<Color> Colors = new List<Color>();
        internal bool XIsDateTime;
        private bool active = true;

        public string Title { get; set; }
        public Color Color { get; set; } = Color.Empty;

        /// <summary>Inactive series are neither drawn nor used for the axis ranges.</summary>
        public bool Active
        {
            get => active;
            set { active = value; Owner?.Changed(); }
        }

        internal int Count => Y.Count;

        internal Color PointColor(int i) => Colors[i].IsEmpty ? Color : Colors[i];

        internal void AddPoint(double x, double y, double bottom, string label, Color color)
        {
            X.Add(x); Y.Add(y); Bottom.Add(bottom); Labels.Add(label); Colors.Add(color);
            Owner?.Changed();
        }

        internal abstract void Draw(Graphics g, Scale sx, Scale sy, int sideIndex, int sideCount);
    }

    public class Bar3D : Series
    {
        public Bar3D() { Marks.Visible = true; }

        public SeriesMarks Marks { get; } = new SeriesMarks();
        /// <summary>Width of the bar group, in percent of the distance between two x values.</summary>
        public int BarWidthPercent { get; set; } = 70;
        /// <summary>Side puts the bars of several Side series next to each other.</summary>
        public MultiBars MultiBar { get; set; }
        /// <summary>Stored only (bars are drawn flat).</summary>
        public int Depth { get; set; } = 100;

        /// <summary>A bar from 0 to value, at x = number of points already added.</summary>
        public void Add(double value, string label, Color color) =>
            AddPoint(Count, value, 0, label, color);

        /// <summary>A bar at x spanning from y2 to y.</summary>
        public void Add(double x, double y, double y2, string label, Color color) =>
            AddPoint(x, y, y2, label, color);

        internal override void Draw(Graphics g, Scale sx, Scale sy, int sideIndex, int sideCount)
        {
            float group = Math.Abs(sx.Pos(1) - sx.Pos(0)) * BarWidthPercent / 100f;
            bool side = MultiBar == MultiBars.Side && sideCount > 1;
            float w = side ? group / sideCount : group;
            float offset = -group / 2 + (side ? sideIndex * w : 0);
            using (var font = new Font(FontFamily.GenericSansSerif, 8f))
            {
                for (int i = 0; i < Count; i++)
                {
                    float x = sx.Pos(X[i]) + offset;
                    float y1 = sy.Pos(Y[i]), y2 = sy.Pos(Bottom[i]);
                    var rect = new RectangleF(x, Math.Min(y1, y2), Math.Max(w, 1), Math.Max(Math.Abs(y1 - y2), 1));
                    using (var brush = new SolidBrush(PointColor(i)))
                        g.FillRectangle(brush, rect);
                    g.DrawRectangle(Pens.Black, rect.X, rect.Y, rect.Width, rect.Height);
                    if (Marks.Visible)
                    {
                        string text = Y[i].ToString("0.##");
                        SizeF size = g.MeasureString(text, font);
                        g.DrawString(text, font, Brushes.Black, x + w / 2 - size.Width / 2, rect.Top - size.Height - 2);
                    }
                }
            }
        }
    }

    public class Line : Series
    {
        public ChartPen LinePen { get; } = new ChartPen();

        public void Add(DateTime x, double y, Color color)
        {
            XIsDateTime = true;
            AddPoint(x.ToOADate(), y, 0, null, color);
        }

        internal override void Draw(Graphics g, Scale sx, Scale sy, int sideIndex, int sideCount)
        {
            if (Count == 0) return;
            var pts = new PointF[Count];
            for (int i = 0; i < Count; i++)
                pts[i] = new PointF(sx.Pos(X[i]), sy.Pos(Y[i]));
            if (Count == 1)
            {
                using (var brush = new SolidBrush(PointColor(0)))
                    g.FillEllipse(brush, pts[0].X - 2, pts[0].Y - 2, 4, 4);
                return;
            }
            // Consecutive segments of one colour are drawn in one call; a segment takes the
            // colour of the point it ends at.
            int start = 0;
            for (int i = 2; i <= Count; i++)
            {
                if (i < Count && PointColor(i) == PointColor(i - 1)) continue;
                var run = new PointF[i - start];
                Array.Copy(pts, start, run, 0, run.Length);
                using (var pen = new Pen(PointColor(i - 1), Math.Max(LinePen.Width, 1)) { LineJoin = LineJoin.Round })
                    g.DrawLines(pen, run);
                start = i - 1;
            }
        }
    }
}
