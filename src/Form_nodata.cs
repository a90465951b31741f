using System.Drawing;
using System.Windows.Forms;

namespace PQA
{
    /// <summary>Setup and limit records: says that there is no data to show, naming the kind.</summary>
    public class Form_nodata : Form_viewer
    {
        private string promptInfo2 = "This file holds no data to show: ";

        protected override void ShowData()
        {
            lightningChartUltimate1.Visible = false;
            labelInfo.Dock = DockStyle.Fill;
            labelInfo.TextAlign = ContentAlignment.MiddleCenter;
            labelInfo.Text = promptInfo2 + data.dataType.ToString().Replace("DATA_TYPE_", "");
            labelInfo.Visible = true;
        }
    }
}
