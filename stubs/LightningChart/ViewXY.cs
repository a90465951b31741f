// Stand-in for Arction LightningChart (WinForms), written only from the PQA program's callers.
// The XY view of a chart: its axes, series and legend, zooming, and the drawing of the graph area.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Arction.WinForms.Charting.Axes;
using Arction.WinForms.Charting.SeriesXY;

namespace Arction.WinForms.Charting.Views.ViewXY
{
    /// <summary>Axis placement settings (stored only; Y axes are drawn on the left, X axes at the bottom).</summary>
    public class AxisLayoutOptions
    {
        public bool AutoAdjustMargins { get; set; } = true;
        public YAxisAutoPlacement YAxisAutoPlacement { get; set; } = YAxisAutoPlacement.AllLeft;
        public XAxisAutoPlacement XAxisAutoPlacement { get; set; } = XAxisAutoPlacement.AllBottom;
        public YAxesLayout YAxesLayout { get; set; } = YAxesLayout.Layered;
    }

    /// <summary>What the mouse does: a button whose action is Pan drags the view; the wheel zooms unless Off.</summary>
    public class ZoomPanOptions
    {
        public MouseButtonAction LeftMouseButtonAction { get; set; } = MouseButtonAction.None;
        public MouseButtonAction MiddleMouseButtonAction { get; set; } = MouseButtonAction.None;
        public MouseButtonAction RightMouseButtonAction { get; set; } = MouseButtonAction.None;
        public MouseWheelZooming MouseWheelZooming { get; set; } = MouseWheelZooming.Off;
    }

    /// <summary>Legend listing the series that have ShowInLegendBox, drawn as one row above the graph's right end.</summary>
    public class LegendBoxXY
    {
        public bool Visible { get; set; } = true;
        public Fill Fill { get; set; } = new Fill();
        public Color SeriesTitleColor { get; set; } = Color.Black;

        // Stored only.
        public LegendBoxPositionXY Position { get; set; } = LegendBoxPositionXY.RightTop;
        public Color CheckBoxColor { get; set; } = Color.Black;
        public Color CheckMarkColor { get; set; } = Color.Black;
        public MouseOverHighlight MouseHighlight { get; set; }
        public bool HighlightSeriesOnTitle { get; set; }

        internal void Draw(Graphics g, Font font, Rectangle graph, IList<SampleDataSeries> series)
        {
            var entries = new List<SampleDataSeries>();
            foreach (SampleDataSeries s in series)
                if (s.ShowInLegendBox) entries.Add(s);
            if (!Visible || entries.Count == 0) return;

            const int swatch = 20, gap = 4, spacing = 12;
            int height = font.Height + 6;
            float width = gap;
            foreach (SampleDataSeries s in entries)
                width += swatch + gap + g.MeasureString(s.Title.Text, font).Width + spacing;
            float left = Math.Max(0, graph.Right - width);
            float top = graph.Top >= height + 4 ? graph.Top - height - 2 : graph.Top + 4;

            var box = new RectangleF(left, top, width, height);
            using (Brush fill = Fill.CreateBrush(Rectangle.Round(box)))
                g.FillRectangle(fill, box);
            g.DrawRectangle(Pens.Gray, box.X, box.Y, box.Width, box.Height);

            float x = left + gap;
            float middle = top + height / 2f;
            using (var text = new SolidBrush(SeriesTitleColor))
            {
                foreach (SampleDataSeries s in entries)
                {
                    using (var pen = new Pen(s.LineStyle.Color, Math.Max(2f, s.LineStyle.Width)))
                        g.DrawLine(pen, x, middle, x + swatch, middle);
                    x += swatch + gap;
                    g.DrawString(s.Title.Text, font, text, x, top + 3);
                    x += g.MeasureString(s.Title.Text, font).Width + spacing;
                }
            }
        }
    }

    public class ViewXY
    {
        internal readonly LightningChartUltimate Chart;

        internal ViewXY(LightningChartUltimate chart)
        {
            Chart = chart;
            XAxes.Add(new AxisX(this));
            YAxes.Add(new AxisY(this));
            LegendBoxes.Add(new LegendBoxXY());
        }

        public List<AxisX> XAxes { get; } = new List<AxisX>();
        public List<AxisY> YAxes { get; } = new List<AxisY>();
        public List<SampleDataSeries> SampleDataSeries { get; } = new List<SampleDataSeries>();
        public List<LegendBoxXY> LegendBoxes { get; } = new List<LegendBoxXY>();
        public Fill GraphBackground { get; set; } = new Fill();
        /// <summary>Space in pixels between the control's edges and the graph area.</summary>
        public Padding Margins { get; set; } = new Padding(70, 30, 30, 50);
        public AxisLayoutOptions AxisLayout { get; } = new AxisLayoutOptions();
        public ZoomPanOptions ZoomPanOptions { get; } = new ZoomPanOptions();

        /// <summary>Sets every axis' Minimum and Maximum to the range of the data drawn over it, Y axes with room to spare.</summary>
        public void ZoomToFit()
        {
            SampleDataSeries[] series = SampleDataSeries.ToArray();
            foreach (AxisX axis in XAxes.ToArray())
            {
                double low = double.MaxValue, high = double.MinValue;
                foreach (SampleDataSeries s in series)
                    if (s.AxisX == axis && s.XRange(out double l, out double h))
                    {
                        low = Math.Min(low, l);
                        high = Math.Max(high, h);
                    }
                if (low <= high) axis.SetRange(low, high);
            }
            foreach (AxisY axis in YAxes.ToArray())
            {
                double low = double.MaxValue, high = double.MinValue;
                foreach (SampleDataSeries s in series)
                    if (s.AxisY == axis && s.YRange(out double l, out double h))
                    {
                        low = Math.Min(low, l);
                        high = Math.Max(high, h);
                    }
                // A twentieth of the span to spare on each side, so that curves at the extremes show.
                double spare = (high - low) / 20;
                if (low <= high) axis.SetRange(low - spare, high + spare);
            }
            Chart.RequestRepaint(false);
        }

        /// <summary>
        /// Zooms the axes with ZoomingEnabled by 'factor' (2 halves the span, 0.5 doubles it) so that
        /// the values under the pixel 'center' stay under it. The last argument is always true in
        /// the program; its meaning is not known from the callers, so it is ignored.
        /// </summary>
        public void ZoomByFactor(PointInt center, double factor, bool zoomX, bool zoomY, bool unused)
        {
            if (!(factor > 0) || double.IsInfinity(factor)) return;
            Rectangle graph = Chart.GraphArea();
            if (zoomX)
                foreach (AxisX axis in XAxes)
                    if (axis.ZoomingEnabled) axis.ZoomAround(axis.CoordToValue(center.X, graph), factor);
            if (zoomY)
                foreach (AxisY axis in YAxes)
                    if (axis.ZoomingEnabled) axis.ZoomAround(axis.CoordToValue(center.Y, graph), factor);
            Chart.RequestRepaint(true);
        }

        internal void PanBy(int dx, int dy)
        {
            Rectangle graph = Chart.GraphArea();
            foreach (AxisX axis in XAxes) axis.PanBy(dx, graph);
            foreach (AxisY axis in YAxes) axis.PanBy(dy, graph);
            Chart.RequestRepaint(true);
        }

        /// <summary>Draws graph background, grid, axes, series and legend; 'size' is the whole chart's.</summary>
        internal void Render(Graphics g, Size size, Font font)
        {
            Rectangle graph = Chart.GraphArea(size);
            AxisX[] xAxes = XAxes.ToArray();
            AxisY[] yAxes = YAxes.ToArray();
            SampleDataSeries[] series = SampleDataSeries.ToArray();

            using (Brush fill = GraphBackground.CreateBrush(graph))
                g.FillRectangle(fill, graph);

            foreach (AxisX axis in xAxes) DrawGrid(g, axis, graph);
            foreach (AxisY axis in yAxes) DrawGrid(g, axis, graph);

            g.SetClip(graph);
            foreach (SampleDataSeries s in series)
                if (Array.IndexOf(xAxes, s.AxisX) >= 0 && Array.IndexOf(yAxes, s.AxisY) >= 0)
                    s.Draw(g, graph);
            g.ResetClip();

            g.DrawRectangle(Pens.Gray, graph);
            for (int i = 0; i < xAxes.Length; i++) DrawXAxis(g, xAxes[i], graph, size, i);
            for (int i = 0; i < yAxes.Length; i++) DrawYAxis(g, yAxes[i], graph, i);

            // Only the first legend box in the list is drawn in this stub, whereas LightningChart
            // shows each legend box in ViewXY.LegendBoxes.
            if (LegendBoxes.Count > 0)
                LegendBoxes[0].Draw(g, font, graph, series);
        }

        private static void DrawGrid(Graphics g, AxisBase axis, Rectangle graph)
        {
            bool horizontal = axis is AxisX;
            using (Pen pen = axis.MajorGrid.CreatePen())
                foreach (double value in axis.Ticks(horizontal ? graph.Width : graph.Height, horizontal ? 110 : 40, out _))
                {
                    float c = axis.ValueToCoord(value, graph);
                    if (horizontal) g.DrawLine(pen, c, graph.Top, c, graph.Bottom);
                    else g.DrawLine(pen, graph.Left, c, graph.Right, c);
                }
        }

        private static void DrawXAxis(Graphics g, AxisX axis, Rectangle graph, Size size, int index)
        {
            float top = graph.Bottom + index * (axis.LabelsFont.Height * 2 + 8);
            using (var centered = new StringFormat { Alignment = StringAlignment.Center })
            using (var labels = new SolidBrush(axis.LabelsColor))
            {
                foreach (double value in axis.Ticks(graph.Width, 110, out double step))
                {
                    float x = axis.ValueToCoord(value, graph);
                    g.DrawLine(Pens.Black, x, top, x, top + 4);
                    g.DrawString(axis.Label(value, step), axis.LabelsFont, labels, x, top + 5, centered);
                }
                if (axis.Title.Visible && axis.Title.Text.Length > 0)
                    using (var title = new SolidBrush(axis.Title.Color))
                        g.DrawString(axis.Title.Text, axis.LabelsFont, title,
                            graph.Left + graph.Width / 2f, size.Height - axis.LabelsFont.Height - 2, centered);
            }
        }

        private static void DrawYAxis(Graphics g, AxisY axis, Rectangle graph, int index)
        {
            float right = graph.Left - index * 70;
            float widest = 0;
            using (var format = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center })
            using (var labels = new SolidBrush(axis.LabelsColor))
            {
                foreach (double value in axis.Ticks(graph.Height, 40, out double step))
                {
                    float y = axis.ValueToCoord(value, graph);
                    string text = axis.Label(value, step);
                    g.DrawLine(Pens.Black, right - 4, y, right, y);
                    g.DrawString(text, axis.LabelsFont, labels, right - 5, y, format);
                    widest = Math.Max(widest, g.MeasureString(text, axis.LabelsFont).Width);
                }
            }
            if (axis.Title.Visible && axis.Title.Text.Length > 0)
            {
                float x = Math.Max(2, right - 8 - widest - axis.LabelsFont.Height);
                var state = g.Save();
                g.TranslateTransform(x, graph.Top + graph.Height / 2f);
                g.RotateTransform(-90);
                using (var title = new SolidBrush(axis.Title.Color))
                using (var centered = new StringFormat { Alignment = StringAlignment.Center })
                    g.DrawString(axis.Title.Text, axis.LabelsFont, title, 0, 0, centered);
                g.Restore(state);
            }
        }
    }
}
