/*
 * Replaces the viewer's chart with a TeeChart that holds one side-by-side bar series per channel,
 * built from data.values and data.channelNames.
 */
using System.Windows.Forms;
using Steema.TeeChart;
using Steema.TeeChart.Styles;

namespace PQA
{
    /// <summary>Harmonic records: each channel's values as bars per order (value n is order n+1).</summary>
    public class Form_harmonic : Form_viewer
    {
        private TChart tChart1;

        protected override void ShowData()
        {
            lightningChartUltimate1.Visible = false;
            tChart1 = new TChart();
            tChart1.Dock = DockStyle.Fill;
            tChart1.Aspect.View3D = false;
            tChart1.Header.Text = Text;
            for (int c = 0; c < data.values.Length; c++)
            {
                Bar3D bar = new Bar3D();
                tChart1.Series.Add(bar);
                bar.Title = data.channelNames[c];
                // Colours repeat by channel index modulo the palette size; with 4 colours, channel
                // index 5 gets colorLine[1].
                bar.Color = Form_main.colorLine[c % Form_main.colorLine.Length];
                bar.Marks.Visible = false;
                bar.MultiBar = MultiBars.Side;
                // Each category is labelled with its order number, so values[c][0] appears as 1.
                for (int n = 0; n < data.values[c].Length; n++)
                    bar.Add(data.values[c][n], (n + 1).ToString(), bar.Color);
            }
            Controls.Add(tChart1);
        }
    }
}
