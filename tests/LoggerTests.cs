using System.Windows.Forms;
using Arction.WinForms.Charting;
using DevComponents.DotNetBar;
using Steema.TeeChart;
using Xunit;

namespace PQA.Tests
{
    public class LoggerTests
    {
        /// <summary>Starts the main window and opens csv through File > Open file.</summary>
        internal static Form_main OpenLogger(string csv, Form_main main = null)
        {
            if (main == null)
            {
                main = new Form_main();
                main.Show();
                Ui.Pump();
            }
            int before = main.listLogger.Count;
            using (Dialogs dialogs = new Dialogs { FileName = csv })
            {
                Ui.Click(main, "buttonOpen");
                Ui.WaitFor(() => main.listLogger.Count == before + 1);
                Ui.Pump();
            }
            return main;
        }

        private static float[] Samples(Form_logger logger, int chart, int series)
        {
            return Ui.Field<LightningChartUltimate>(logger, "lightningChartUltimate" + chart).ViewXY.SampleDataSeries[series].SamplesSingle;
        }

        [Fact]
        public void OpenCsvDrawsTheTabsFromTheFile()
        {
            Ui.Run(() =>
            {
                Form_main main = OpenLogger(LoggerCsv.Write("draw", 40));
                Form_logger logger = main.listLogger[0];
                // Voltage: AVG, MAX, MIN of VRMS(V) L1.
                Assert.Equal(40, Samples(logger, 1, 0).Length);
                Assert.Equal((float)LoggerCsv.Value(0, 5), Samples(logger, 1, 0)[5]);
                Assert.Equal((float)LoggerCsv.Value(0, 5) + 1, Samples(logger, 1, 1)[5]);
                // Current: IRMS(A) L1; Frequency: FREQ.
                Assert.Equal((float)LoggerCsv.Value(6, 3), Samples(logger, 2, 0)[3]);
                Assert.Equal((float)LoggerCsv.Value(7, 9) - 1, Samples(logger, 3, 2)[9]);
                // VHarmΦ comes from mydt, the CSV's rows in the chosen range.
                TChart phase = Ui.Field<TChart>(logger, "tChart11");
                Assert.Equal(3, phase.Series.Items.Count);
                Assert.Equal(40, phase.Series.Items[0].Y.Count);
                // Energy: the L1 column, and the ALL box enabled by the ALL file.
                Assert.Equal(1.5f, Samples(logger, 10, 0)[3]);
                Assert.True(Ui.Field<DevComponents.DotNetBar.Controls.CheckBoxX>(logger, "checkBoxX62").Enabled);
                Assert.True(Ui.Field<ButtonItem>(main, "XZoomIn").Enabled);
                main.Close();
            });
        }

        [Fact]
        public void ChartToolsActOnTheSelectedChart()
        {
            Ui.Run(() =>
            {
                Form_main main = OpenLogger(LoggerCsv.Write("zoom", 30));
                var axis = Ui.Field<LightningChartUltimate>(main.listLogger[0], "lightningChartUltimate1").ViewXY.XAxes[0];
                double span = axis.Maximum - axis.Minimum;
                Ui.Click(main, "XZoomIn");
                Assert.Equal(span / 2, axis.Maximum - axis.Minimum, 6);
                Ui.Click(main, "Adaptive");
                Assert.Equal(span, axis.Maximum - axis.Minimum, 6);
                main.Close();
            });
        }

        [Fact]
        public void TwoCsvsKeepTheirOwnDataAndCloseCleanly()
        {
            Ui.Run(() =>
            {
                Form_main main = OpenLogger(LoggerCsv.Write("first", 30));
                // The second file has no Energy column and other values.
                OpenLogger(LoggerCsv.Write("second", 30, false, (g, r) => 100 + r), main);
                Form_logger first = main.listLogger[0];
                Form_logger second = main.listLogger[1];
                Ui.Call(first, "superTabItem1_changed");
                Assert.Equal((float)LoggerCsv.Value(0, 2), Samples(first, 1, 0)[2]);
                Assert.Equal(102f, Samples(second, 1, 0)[2]);
                Assert.False(Ui.Field<SuperTabItem>(second, "superTabItem10").Visible);

                SuperTabControl tabs = Ui.Field<SuperTabControl>(main, "superTabControl1");
                tabs.SelectedTab = (SuperTabItem)tabs.Tabs[0];
                Ui.Click(main, "buttonClose");
                Ui.Pump();
                Assert.Equal(1, tabs.Tabs.Count);
                Assert.True(first.IsDisposed || !first.Visible);
                Ui.Click(main, "XZoomIn");
                Assert.True(Ui.Field<ButtonItem>(main, "buttonLoggerReport").Enabled);
                Ui.Click(main, "buttonClose");
                Ui.Pump();
                Assert.Equal(0, tabs.Tabs.Count);
                Assert.False(Ui.Field<ButtonItem>(main, "XZoomIn").Enabled);
                main.Close();
            });
        }
    }
}
