/*
 * Shows a picture file instead of the viewer's chart. ShowData reads the file into memory, copies
 * it to a standalone Bitmap, hides the chart and docks a zooming PictureBox over the form.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace PQA
{
    /// <summary>A .bmp or .png picture, read into memory so the file is not kept open.</summary>
    public class Form_bmp : Form_viewer
    {
        private PictureBox pictureBox1;

        protected override data_struct LoadData()
        {
            return null;
        }

        protected override void ShowData()
        {
            Image image;
            // An image made by Image.FromStream needs its stream kept open, so the Bitmap copy
            // lets both the stream and that image be disposed here.
            using (MemoryStream ms = new MemoryStream(File.ReadAllBytes(Form_main.OpenFileName)))
            using (Image fromFile = Image.FromStream(ms))
                image = new Bitmap(fromFile);
            lightningChartUltimate1.Visible = false;
            pictureBox1 = new PictureBox();
            pictureBox1.Dock = DockStyle.Fill;
            pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox1.Image = image;
            Controls.Add(pictureBox1);
        }
    }
}
