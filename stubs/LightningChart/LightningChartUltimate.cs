// Stand-in for Arction LightningChart (WinForms), written only from the PQA program's callers.
// The chart control: paints its ViewXY with GDI+, saves and print-previews the same picture,
// and pans / wheel-zooms as its ZoomPanOptions say.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using Arction.WinForms.Charting.Views.ViewXY;

namespace Arction.WinForms.Charting
{
    public class LightningChartUltimate : Control
    {
        private bool updating;
        // A chart may be updated and saved on a worker thread while the UI thread paints it: the
        // two never draw at once, and the UI thread does not draw while that worker updates it.
        private readonly object renderLock = new object();
        private System.Threading.Thread updater;
        private Point? panFrom;

        public LightningChartUltimate()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            ViewXY = new ViewXY(this);
        }

        public ViewXY ViewXY { get; }
        public ChartTitle Title { get; } = new ChartTitle();
        public Fill Background { get; set; } = new Fill { Color = Color.WhiteSmoke };
        public ChartOptions Options { get; } = new ChartOptions();

        protected override Size DefaultSize => new Size(600, 400);

        /// <summary>Marks the start of a batch of changes (a flag, not a counter).</summary>
        public void BeginUpdate()
        {
            lock (renderLock)
            {
                updating = true;
                updater = System.Threading.Thread.CurrentThread;
            }
        }

        /// <summary>Ends a batch of changes and repaints.</summary>
        public void EndUpdate()
        {
            updating = false;
            RequestRepaint(true);
        }

        /// <summary>Writes a picture of the chart: BMP for a ".bmp" path, otherwise PNG. Needs no window handle.
        /// Written through a file stream, so a path with Windows separators works wherever file streams take it.</summary>
        public void SaveToFile(string path)
        {
            using (Bitmap picture = RenderToBitmap())
            using (FileStream file = File.Create(path))
            {
                bool bmp = string.Equals(Path.GetExtension(path), ".bmp", StringComparison.OrdinalIgnoreCase);
                picture.Save(file, bmp ? ImageFormat.Bmp : ImageFormat.Png);
            }
        }

        /// <summary>Shows the WinForms print preview dialog with a picture of the chart fitted to the page; its print button prints it.</summary>
        public void PrintPreview()
        {
            using (Bitmap picture = RenderToBitmap())
            using (var document = new PrintDocument { DocumentName = "Chart" })
            using (var dialog = new PrintPreviewDialog { Document = document, Size = new Size(900, 700) })
            {
                document.PrintPage += (sender, e) =>
                {
                    Rectangle page = e.MarginBounds;
                    float scale = Math.Min((float)page.Width / picture.Width, (float)page.Height / picture.Height);
                    e.Graphics.DrawImage(picture, page.Left, page.Top, picture.Width * scale, picture.Height * scale);
                };
                // Mono's dialog has a ToolBar whose print button (Tag 0) only writes "do print here":
                // that button prints the previewed page here, to the printer, not to the preview.
                foreach (Control control in dialog.Controls)
                    if (control is ToolBar bar)
                        bar.ButtonClick += (sender, e) =>
                        {
                            if (!Equals(e.Button.Tag, 0)) return;
                            document.PrintController = new StandardPrintController();
                            document.Print();
                        };
                dialog.ShowDialog(FindForm());
            }
        }

        /// <summary>The size the chart is drawn at: the control's, or its default size before it has one.</summary>
        internal Size RenderSize => ClientSize.Width > 0 && ClientSize.Height > 0 ? ClientSize : DefaultSize;

        internal Rectangle GraphArea() => GraphArea(RenderSize);

        internal Rectangle GraphArea(Size size)
        {
            Padding m = ViewXY.Margins;
            return new Rectangle(m.Left, m.Top, Math.Max(1, size.Width - m.Horizontal), Math.Max(1, size.Height - m.Vertical));
        }

        /// <summary>Asks for a repaint from any thread; unless forced, not between BeginUpdate and EndUpdate.</summary>
        internal void RequestRepaint(bool evenWhileUpdating)
        {
            if ((updating && !evenWhileUpdating) || !IsHandleCreated) return;
            if (InvokeRequired) BeginInvoke(new MethodInvoker(Invalidate));
            else Invalidate();
        }

        private Bitmap RenderToBitmap()
        {
            Size size = RenderSize;
            var picture = new Bitmap(size.Width, size.Height, PixelFormat.Format24bppRgb);
            lock (renderLock)
                using (Graphics g = Graphics.FromImage(picture))
                    Render(g, size);
            return picture;
        }

        /// <summary>The one painting routine, used for the screen, files and printing.</summary>
        private void Render(Graphics g, Size size)
        {
            var whole = new Rectangle(Point.Empty, size);
            using (Brush fill = Background.CreateBrush(whole))
                g.FillRectangle(fill, whole);

            ViewXY.Render(g, size, Font);

            if (Title.Visible && !string.IsNullOrEmpty(Title.Text))
                using (var font = new Font(Font.FontFamily, 11f, FontStyle.Bold))
                using (var brush = new SolidBrush(Title.Color))
                using (var centered = new StringFormat { Alignment = StringAlignment.Center })
                    g.DrawString(Title.Text, font, brush, size.Width / 2f, 4, centered);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            lock (renderLock)
                if (!updating || updater == System.Threading.Thread.CurrentThread)
                    Render(e.Graphics, RenderSize);
            base.OnPaint(e);
        }

        private MouseButtonAction ActionOf(MouseButtons button)
        {
            ZoomPanOptions options = ViewXY.ZoomPanOptions;
            switch (button)
            {
                case MouseButtons.Left: return options.LeftMouseButtonAction;
                case MouseButtons.Middle: return options.MiddleMouseButtonAction;
                case MouseButtons.Right: return options.RightMouseButtonAction;
                default: return MouseButtonAction.None;
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (CanFocus) Focus();  // so that the wheel reaches the chart
            if (ActionOf(e.Button) == MouseButtonAction.Pan) panFrom = e.Location;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (panFrom is Point from)
            {
                ViewXY.PanBy(e.X - from.X, e.Y - from.Y);
                panFrom = e.Location;
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            panFrom = null;
            base.OnMouseUp(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (ViewXY.ZoomPanOptions.MouseWheelZooming == MouseWheelZooming.Off || e.Delta == 0) return;
            var center = new PointInt { X = e.X, Y = e.Y };
            ViewXY.ZoomByFactor(center, e.Delta > 0 ? 1.25 : 0.8, true, true, true);
        }
    }
}
