/*
 * Replaces the base viewer's chart with a grid. The chart is hidden, and a new grid that fills the
 * form gets a time column and one column per channel, then one row per sample.
 */
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;

namespace PQA
{
    /// <summary>Unbalance and vector records: the channels' values in a grid, a row per sample time.</summary>
    public class Form_unbalance : Form_viewer
    {
        private SuperGridControl superGridControl1;
        private string promptInfo2 = "Time";

        protected override void ShowData()
        {
            lightningChartUltimate1.Visible = false;
            superGridControl1 = new SuperGridControl();
            superGridControl1.Dock = DockStyle.Fill;
            GridPanel panel = superGridControl1.PrimaryGrid;
            panel.Columns.Add(new GridColumn { Name = promptInfo2, HeaderText = promptInfo2, Width = 150 });
            foreach (string name in data.channelNames)
                panel.Columns.Add(new GridColumn { Name = name, HeaderText = name });
            // Every channel is taken to have as many samples as channel 0, so with no channels the
            // grid has only a header and no rows.
            int samples = data.values.Length == 0 ? 0 : data.values[0].Length;
            for (int n = 0; n < samples; n++)
            {
                object[] cells = new object[data.values.Length + 1];
                // Each row's time is the start time plus n intervals; for example, an interval of
                // 0.5 and n = 4 give start + 2 s, shown to the millisecond.
                cells[0] = data.startTime.AddSeconds(n * (double)data.interval).ToString("yyyy/MM/dd HH:mm:ss.fff");
                for (int c = 0; c < data.values.Length; c++)
                    cells[c + 1] = data.values[c][n];
                panel.Rows.Add(new GridRow(cells));
            }
            Controls.Add(superGridControl1);
        }
    }
}
