// Stand-in for Steema TeeChart (namespace Steema.TeeChart), written from the program's callers
// only. TChart is a Control that holds series and draws them with GDI+: header, legend (with
// optional check boxes), left/bottom axes with automatic or fixed ranges, bars and lines.
// The same drawing code paints the control and the exported bitmap.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using Steema.TeeChart.Styles;
using Steema.TeeChart.Tools;

namespace Steema.TeeChart
{
    /// <summary>
    /// Draws the header, the legend, the left and bottom axes and the active series with GDI+, for
    /// both the control and the exported bitmap. The drawing is always flat: Steema TeeChart draws
    /// a 3D view unless Aspect.View3D is turned off, but this stub ignores every Aspect setting. It
    /// also never draws the Right or Top axis, which TeeChart does when a series uses them.
    /// </summary>
    public class TChart : Control
    {
        private static readonly Color[] Palette =
        {
            Color.FromArgb(68, 102, 163), Color.FromArgb(243, 156, 53), Color.FromArgb(241, 76, 20),
            Color.FromArgb(78, 151, 168), Color.FromArgb(43, 64, 107), Color.FromArgb(29, 123, 99),
        };

        // Date-time axis steps, in seconds.
        private static readonly double[] DateSteps =
        {
            1, 2, 5, 10, 15, 30, 60, 120, 300, 600, 900, 1800, 3600, 7200, 10800, 21600, 43200,
            86400, 172800, 604800, 2592000, 31536000,
        };

        private readonly List<KeyValuePair<RectangleF, Series>> legendHits = new List<KeyValuePair<RectangleF, Series>>();
        private Scale lastX, lastY;
        private ToolTip toolTip;
        private string shownTip;
        private bool repaintPending;

        internal readonly List<MarksTip> MarksTips = new List<MarksTip>();

        public TChart()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
            Aspect = new Aspect();
            Axes = new Axes(this);
            Legend = new Legend(this);
            Header = new Title(this);
            Header.Font.Size = 12;
            Panel = new ChartPanel();
            Zoom = new Zoom();
            Panning = new Panning();
            Series = new SeriesCollection(this);
            Export = new Steema.TeeChart.Export.Exporter(this);
        }

        public Aspect Aspect { get; }
        public Axes Axes { get; }
        public Legend Legend { get; }
        public Title Header { get; }
        public ChartPanel Panel { get; }
        public Zoom Zoom { get; }
        public Panning Panning { get; }
        public SeriesCollection Series { get; }
        public Steema.TeeChart.Export.Exporter Export { get; }

        /// <summary>The chart that tools attach to; here the control itself.</summary>
        public TChart Chart => this;

        internal Color NextColor() => Palette[Series.Items.Count % Palette.Length];

        /// <summary>Asks for one repaint, however many changes are made before it happens.</summary>
        internal void Changed()
        {
            if (repaintPending || !IsHandleCreated) return;
            repaintPending = true;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            repaintPending = false;
            Render(e.Graphics, ClientRectangle);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) toolTip?.Dispose();
            base.Dispose(disposing);
        }

        // ---------------------------------------------------------------- drawing

        internal void Render(Graphics g, Rectangle r)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.FillRectangle(Brushes.White, r);
            legendHits.Clear();
            lastX = lastY = null;

            float top = r.Top + (float)(r.Height * Panel.MarginTop / 100) + 4;
            float bottom = r.Bottom - (float)(r.Height * Panel.MarginBottom / 100) - 4;
            float left = r.Left + 8, right = r.Right - 8;

            if (Header.Lines.Any(l => !string.IsNullOrWhiteSpace(l)))
            {
                using (Font f = Header.Font.Create(FontStyle.Bold))
                using (var fmt = new StringFormat { Alignment = StringAlignment.Center })
                {
                    SizeF s = g.MeasureString(Header.Text, f);
                    g.DrawString(Header.Text, f, Brushes.Black, new RectangleF(r.Left, top, r.Width, s.Height + 2), fmt);
                    top += s.Height + 4;
                }
            }

            if (Legend.Visible && Series.Items.Count > 0)
                DrawLegend(g, r, ref top, ref right);

            List<Series> active = Series.Items.Where(s => s.Active && s.Count > 0).ToList();
            bool dateX = active.Any(s => s.XIsDateTime);
            Scale sx = DataRange(active, true), sy = DataRange(active, false);

            // Texts under the bottom axis: the point labels if the series have any, else values.
            Dictionary<double, string> pointLabels = null;
            if (active.Any(s => s.Labels.Any(l => !string.IsNullOrEmpty(l))))
            {
                pointLabels = new Dictionary<double, string>();
                foreach (Series s in active)
                    for (int i = 0; i < s.Count; i++)
                        if (!string.IsNullOrEmpty(s.Labels[i]) && !pointLabels.ContainsKey(s.X[i]))
                            pointLabels[s.X[i]] = s.Labels[i];
            }

            using (Font font = new Font(FontFamily.GenericSansSerif, 8f))
            using (Font titleFont = new Font(FontFamily.GenericSansSerif, 9f))
            {
                float fh = font.GetHeight(g);
                AxisLabels bl = Axes.Bottom.Labels;
                double angle = bl.Angle * Math.PI / 180;

                // Height below the plot: rotated labels, and the bottom title.
                IEnumerable<string> samples = pointLabels != null ? (IEnumerable<string>)pointLabels.Values
                    : new[] { FormatX(sx.Min, dateX, 1), FormatX(sx.Max, dateX, 1) };
                float labelsH = 0, labelsW = 0;
                if (Axes.Bottom.Visible)
                    foreach (string t in samples)
                    {
                        SizeF s = g.MeasureString(t, font);
                        labelsW = Math.Max(labelsW, s.Width);
                        labelsH = Math.Max(labelsH, (float)(s.Width * Math.Abs(Math.Sin(angle)) + s.Height * Math.Abs(Math.Cos(angle))));
                    }
                string bottomTitle = Axes.Bottom.Title.Text;
                float bottomTitleH = bottomTitle.Length > 0 ? titleFont.GetHeight(g) + 4 : 0;

                // Width left of the plot: value labels, and the left title.
                float plotH = bottom - labelsH - bottomTitleH - top;
                List<double> yTicks = Ticks(sy.Min, sy.Max, (int)(plotH / (fh * 2)), false, out double yStep);
                float yLabelsW = 0;
                if (Axes.Left.Visible)
                    foreach (double v in yTicks)
                        yLabelsW = Math.Max(yLabelsW, g.MeasureString(FormatY(v, yStep), font).Width);
                string leftTitle = Axes.Left.Title.Text;
                float leftTitleW = leftTitle.Length > 0 ? titleFont.GetHeight(g) + 4 : 0;

                RectangleF plot = RectangleF.FromLTRB(left + leftTitleW + yLabelsW + 6, top + fh / 2 + 2,
                                                      right - 10, bottom - labelsH - bottomTitleH - 6);
                if (plot.Width < 10 || plot.Height < 10) return;

                sx.P0 = plot.Left + Axes.Bottom.MinimumOffset;
                sx.P1 = plot.Right - Axes.Bottom.MaximumOffset;
                sy.P0 = plot.Bottom - Axes.Left.MinimumOffset;
                sy.P1 = plot.Top + Axes.Left.MaximumOffset;

                // Left axis: grid lines and value labels.
                using (var grid = new Pen(Color.FromArgb(220, 220, 220)))
                {
                    foreach (double v in yTicks)
                    {
                        float y = sy.Pos(v);
                        if (y < plot.Top - 0.5f || y > plot.Bottom + 0.5f) continue;
                        g.DrawLine(grid, plot.Left, y, plot.Right, y);
                        if (!Axes.Left.Visible) continue;
                        string t = FormatY(v, yStep);
                        SizeF s = g.MeasureString(t, font);
                        g.DrawString(t, font, Brushes.Black, plot.Left - 4 - s.Width, y - s.Height / 2);
                    }

                    // Bottom axis: point labels at their x, or value ticks.
                    if (Axes.Bottom.Visible)
                    {
                        var xLabels = new List<KeyValuePair<double, string>>();
                        if (pointLabels != null)
                            xLabels.AddRange(pointLabels.Where(p => p.Key >= sx.Min && p.Key <= sx.Max));
                        else
                        {
                            int maxTicks = (int)((sx.P1 - sx.P0) / (labelsW * Math.Abs(Math.Cos(angle)) + fh + 10));
                            foreach (double v in Ticks(sx.Min, sx.Max, maxTicks, dateX, out double xStep))
                                xLabels.Add(new KeyValuePair<double, string>(v, FormatX(v, dateX, xStep)));
                        }
                        foreach (var p in xLabels)
                        {
                            float x = sx.Pos(p.Key);
                            if (x < plot.Left - 0.5f || x > plot.Right + 0.5f) continue;
                            if (pointLabels == null) g.DrawLine(grid, x, plot.Top, x, plot.Bottom);
                            g.DrawLine(Pens.Black, x, plot.Bottom, x, plot.Bottom + 3);
                            DrawRotated(g, p.Value, font, x, plot.Bottom + 4, bl.Angle);
                        }
                    }
                }
                g.DrawRectangle(Pens.Black, plot.X, plot.Y, plot.Width, plot.Height);

                if (leftTitle.Length > 0)
                {
                    SizeF s = g.MeasureString(leftTitle, titleFont);
                    GraphicsState st = g.Save();
                    g.TranslateTransform(left, plot.Top + plot.Height / 2 + s.Width / 2);
                    g.RotateTransform(-90);
                    g.DrawString(leftTitle, titleFont, Brushes.Black, 0, 0);
                    g.Restore(st);
                }
                if (bottomTitle.Length > 0)
                {
                    SizeF s = g.MeasureString(bottomTitle, titleFont);
                    g.DrawString(bottomTitle, titleFont, Brushes.Black, plot.Left + plot.Width / 2 - s.Width / 2, bottom - s.Height);
                }

                // Series, clipped to the plot.
                GraphicsState beforeClip = g.Save();
                g.SetClip(plot, CombineMode.Intersect);
                List<Bar3D> sideBars = active.OfType<Bar3D>().Where(b => b.MultiBar == MultiBars.Side).ToList();
                foreach (Series s in active)
                    s.Draw(g, sx, sy, s is Bar3D b ? sideBars.IndexOf(b) : 0, sideBars.Count);
                g.Restore(beforeClip);
            }
            lastX = sx;
            lastY = sy;
        }

        private Scale DataRange(List<Series> active, bool horizontal)
        {
            double min = double.MaxValue, max = double.MinValue;
            foreach (Series s in active)
                for (int i = 0; i < s.Count; i++)
                {
                    if (horizontal) Widen(s.X[i], ref min, ref max);
                    else
                    {
                        Widen(s.Y[i], ref min, ref max);
                        if (s is Bar3D) Widen(s.Bottom[i], ref min, ref max);
                    }
                }
            if (min > max) { min = 0; max = 1; }
            if (horizontal && active.Any(s => s is Bar3D)) { min -= 0.5; max += 0.5; }

            Axis axis = horizontal ? Axes.Bottom : Axes.Left;
            if (!axis.AutoMin) min = axis.Minimum;
            if (!axis.AutoMax) max = axis.Maximum;
            if (!(max > min)) { double c = min; min = c - 1; max = c + 1; }
            return new Scale { Min = min, Max = max };
        }

        private static void Widen(double v, ref double min, ref double max)
        {
            if (double.IsNaN(v) || double.IsInfinity(v)) return;
            if (v < min) min = v;
            if (v > max) max = v;
        }

        private static List<double> Ticks(double min, double max, int maxTicks, bool date, out double step)
        {
            maxTicks = Math.Max(maxTicks, 2);
            double range = max - min;
            if (date)
            {
                double seconds = range * 86400;
                step = DateSteps.FirstOrDefault(s => seconds / s <= maxTicks);
                if (step == 0) step = Math.Ceiling(seconds / maxTicks / 31536000) * 31536000;
                step /= 86400;
            }
            else
            {
                double raw = range / maxTicks, mag = Math.Pow(10, Math.Floor(Math.Log10(raw)));
                step = new[] { 1, 2, 5, 10 }.Select(m => m * mag).First(s => s >= raw);
            }
            var ticks = new List<double>();
            for (double k = Math.Ceiling(min / step - 1e-9); k * step <= max + step * 1e-9 && ticks.Count < 1000; k++)
                ticks.Add(k * step);
            return ticks;
        }

        private static string FormatY(double v, double step) =>
            (Math.Round(v / step) * step).ToString("G10");

        private string FormatX(double v, bool date, double step)
        {
            if (!date) return FormatY(v, step);
            AxisLabels l = Axes.Bottom.Labels;
            string t = DateTime.FromOADate(v).ToString(string.IsNullOrEmpty(l.DateTimeFormat) ? "g" : l.DateTimeFormat);
            return l.MultiLine ? t.Replace(' ', '\n') : t;
        }

        /// <summary>Text hanging below (x, y); rotated texts end at that point.</summary>
        private static void DrawRotated(Graphics g, string text, Font font, float x, float y, int angle)
        {
            SizeF s = g.MeasureString(text, font);
            if (angle == 0)
            {
                using (var fmt = new StringFormat { Alignment = StringAlignment.Center })
                    g.DrawString(text, font, Brushes.Black, new RectangleF(x - s.Width / 2 - 1, y, s.Width + 2, s.Height), fmt);
                return;
            }
            double a = angle * Math.PI / 180;
            GraphicsState st = g.Save();
            g.TranslateTransform(x, y + (float)(s.Height / 2 * Math.Abs(Math.Cos(a))));
            g.RotateTransform(-angle);
            g.DrawString(text, font, Brushes.Black, -s.Width, -s.Height / 2);
            g.Restore(st);
        }

        private string SeriesTitle(Series s) =>
            !string.IsNullOrEmpty(s.Title) ? s.Title
            : (s is Line ? "line" : "bar") + (Series.Items.IndexOf(s) + 1);

        private void DrawLegend(Graphics g, Rectangle r, ref float top, ref float right)
        {
            using (Font f = Legend.Font.Create())
            using (var frame = new Pen(Legend.Pen.Color, Math.Max(Legend.Pen.Width, 1)))
            {
                float h = f.GetHeight(g), box = h * 0.8f, swatch = 18;
                List<Series> items = Series.Items;
                float[] widths = items.Select(s => (Legend.CheckBoxes ? box + 4 : 0) + swatch + 4 +
                                                   g.MeasureString(SeriesTitle(s), f).Width).ToArray();
                bool row = Legend.Alignment == LegendAlignments.Top;
                float w = row ? widths.Sum() + 10 * (items.Count - 1) + 8 : widths.Max() + 8;
                float height = row ? h + 6 : items.Count * (h + 4) + 4;
                float x0 = Legend.CustomPosition ? r.Left + Legend.Left
                         : row ? r.Left + (r.Width - w) / 2 : right - w;
                float y0 = row ? top : top + 10;
                g.FillRectangle(Brushes.White, x0, y0, w, height);
                g.DrawRectangle(frame, x0, y0, w, height);

                float x = x0 + 4, y = y0 + (row ? 3 : 4);
                for (int i = 0; i < items.Count; i++)
                {
                    Series s = items[i];
                    legendHits.Add(new KeyValuePair<RectangleF, Series>(new RectangleF(x, y, widths[i], h), s));
                    float cx = x;
                    if (Legend.CheckBoxes)
                    {
                        float by = y + (h - box) / 2;
                        g.DrawRectangle(Pens.Black, cx, by, box, box);
                        if (s.Active)
                            g.DrawLines(Pens.Black, new[] { new PointF(cx + box * 0.2f, by + box * 0.5f),
                                new PointF(cx + box * 0.45f, by + box * 0.8f), new PointF(cx + box * 0.8f, by + box * 0.2f) });
                        cx += box + 4;
                    }
                    Color c = !s.Color.IsEmpty ? s.Color : s.Count > 0 ? s.PointColor(0) : Color.Gray;
                    if (s is Line)
                        using (var pen = new Pen(c, 2)) g.DrawLine(pen, cx, y + h / 2, cx + swatch, y + h / 2);
                    else
                        using (var brush = new SolidBrush(c)) g.FillRectangle(brush, cx + 3, y + h * 0.15f, swatch - 6, h * 0.7f);
                    g.DrawString(SeriesTitle(s), f, s.Active ? Brushes.Black : Brushes.Gray, cx + swatch + 4, y);
                    if (row) x += widths[i] + 10; else y += h + 4;
                }

                if (row) top += height + 6;
                else if (!Legend.CustomPosition) right = x0 - 8;
            }
        }

        // ---------------------------------------------------------------- mouse

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Mouse drags do nothing here, whatever Zoom and Panning hold. In TeeChart, a
            // left-button drag zooms and a right-button drag pans by default.
            base.OnMouseDown(e);
            if (Legend.CheckBoxes)
                foreach (var hit in legendHits)
                    if (hit.Key.Contains(e.Location))
                    {
                        hit.Value.Active = !hit.Value.Active;
                        return;
                    }
            ShowTip(e.Location, MarksTipMouseAction.Click);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            ShowTip(e.Location, MarksTipMouseAction.Move);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            HideTip();
        }

        /// <summary>Shows the values of the point nearest to the mouse (within 8 pixels).</summary>
        private void ShowTip(Point p, MarksTipMouseAction action)
        {
            MarksTip tip = MarksTips.FirstOrDefault(t => t.Active && t.MouseAction == action);
            if (tip == null || lastX == null) return;
            Series best = null;
            int bestIndex = -1;
            double bestDist = 64;
            foreach (Series s in Series.Items.Where(s => s.Active))
                for (int i = 0; i < s.Count; i++)
                {
                    double dx = lastX.Pos(s.X[i]) - p.X, dy = lastY.Pos(s.Y[i]) - p.Y;
                    if (dx * dx + dy * dy < bestDist) { bestDist = dx * dx + dy * dy; best = s; bestIndex = i; }
                }
            if (best == null) { HideTip(); return; }

            string y = best.Y[bestIndex].ToString("G6");
            string x = best.XIsDateTime ? FormatX(best.X[bestIndex], true, 0).Replace('\n', ' ')
                     : best.Labels[bestIndex] ?? best.X[bestIndex].ToString("G6");
            string text = tip.Style == MarksStyles.XY ? x + " " + y : y;
            if (text == shownTip) return;
            if (toolTip == null) toolTip = new ToolTip();
            toolTip.Show(text, this, p.X + 12, p.Y + 12);
            shownTip = text;
        }

        private void HideTip()
        {
            if (shownTip == null) return;
            toolTip.Hide(this);
            shownTip = null;
        }
    }

    public class SeriesCollection
    {
        private readonly TChart chart;
        internal readonly List<Series> Items = new List<Series>();

        internal SeriesCollection(TChart chart) { this.chart = chart; }

        public void Add(Series series)
        {
            if (series.Color.IsEmpty) series.Color = chart.NextColor();
            series.Owner = chart;
            Items.Add(series);
            chart.Changed();
        }

        public void Clear()
        {
            foreach (Series s in Items) s.Owner = null;
            Items.Clear();
            chart.Changed();
        }
    }

    /// <summary>Maps axis values to pixels: Min to P0, Max to P1.</summary>
    internal sealed class Scale
    {
        public double Min, Max;
        public float P0, P1;

        public float Pos(double v)
        {
            double p = P0 + (v - Min) * (P1 - P0) / (Max - Min);
            return (float)Math.Max(-1e5, Math.Min(1e5, p));
        }
    }
}
