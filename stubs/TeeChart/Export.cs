// Stand-in for Steema TeeChart (namespace Steema.TeeChart.Export), written from the program's
// callers only: TChart.Export.Image.Bitmap saves a picture of the chart.
using System.Drawing;
using System.Drawing.Imaging;

namespace Steema.TeeChart.Export
{
    public class Exporter
    {
        internal Exporter(TChart chart) { Image = new ImageExporter(chart); }

        public ImageExporter Image { get; }
    }

    public class ImageExporter
    {
        private readonly TChart chart;

        internal ImageExporter(TChart chart) { this.chart = chart; }

        /// <summary>A new exporter each time, sized like the chart until Width/Height are set.</summary>
        public BitmapFormat Bitmap => new BitmapFormat(chart);
    }

    public class BitmapFormat
    {
        private readonly TChart chart;
        private int width, height;

        internal BitmapFormat(TChart chart) { this.chart = chart; }

        public int Width
        {
            get => width > 0 ? width : chart.Width > 0 ? chart.Width : 400;
            set => width = value;
        }

        public int Height
        {
            get => height > 0 ? height : chart.Height > 0 ? chart.Height : 300;
            set => height = value;
        }

        /// <summary>
        /// Draws the chart into a bitmap (no window handle needed) and saves it as BMP, through a
        /// file stream so that the program's backslash paths work under MONO_IOMAP.
        /// </summary>
        public void Save(string fileName)
        {
            using (var bmp = new System.Drawing.Bitmap(Width, Height))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                    chart.Render(g, new Rectangle(0, 0, Width, Height));
                using (var file = System.IO.File.Create(fileName))
                    bmp.Save(file, ImageFormat.Bmp);
            }
        }
    }
}
