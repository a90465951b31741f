/*
 * Opens analyzer logger CSVs through the main window and checks what the Form_logger tabs draw
 * from them. OpenLogger drives File > Open through Dialogs and waits until main.listLogger grows
 * by one. The tests then read LightningChart sample arrays, TeeChart series and control states,
 * and compare them with LoggerCsv.Value(g, r). Some tests rewrite the file text to rename columns,
 * drop trailing commas or cut the last row. Other checks cover the zoom tools, two loggers in one
 * window, closing tabs, and empty ranges. On Linux, /proc/self/fd read through libc readlink shows
 * whether any file under the logger's TempData folder is still open.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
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
        internal static Form_main OpenLogger(string csv, Form_main main = null, Action<Form_chooseDataRange> range = null)
        {
            // With no window given, a new one is shown; passing an existing window opens a second
            // logger in it.
            if (main == null)
            {
                main = new Form_main();
                main.Show();
                Ui.Pump();
            }
            // The wait is for exactly one more logger than before, so it also works when the
            // window already holds loggers.
            int before = main.listLogger.Count;
            // Dialogs puts csv into the file dialog, applies range to the range dialog before OK,
            // and stops answering once the using block ends.
            using (Dialogs dialogs = new Dialogs { FileName = csv, Range = range })
            {
                Ui.Click(main, "buttonOpen");
                Ui.WaitFor(() => main.listLogger.Count == before + 1);
                Ui.Pump();
            }
            return main;
        }

        /// <summary>A CSV with a file for every chart tab, from Frequency to Energy.</summary>
        private static string AllTabsCsv(string name)
        {
            string csv = LoggerCsv.Write(name, 30);
            // Each Replace changes a group's AVG, MAX and MIN headers together, because the group
            // name is a prefix of all three, giving IHarmonic, VInterHarmonic and IInterHarmonic
            // columns.
            File.WriteAllText(csv, File.ReadAllText(csv).Replace("VHarmonic L2 2'th", "IHarmonic(A) L1 1'th")
                .Replace("VHarmonic L3 2'th", "VInterHarmonic L1 1'th").Replace("VHarm\u03a6 L1 1'th", "IInterHarmonic L1 1'th"));
            return csv;
        }

        /// <summary>Draws the Frequency to Energy tabs of logger as their selectors stand.</summary>
        private static void DrawTabs3To10(Form_logger logger)
        {
            // Ui.Call runs each tab's superTabItemN_changed handler directly, so charts 3 to 10
            // draw without the tabs being selected.
            for (int tab = 3; tab <= 10; tab++)
                Ui.Call(logger, "superTabItem" + tab + "_changed");
        }

        /// <summary>
        /// readlink returns the number of bytes written, with no terminating zero, or -1 on error;
        /// hence the length check and the explicit length in GetString.
        /// </summary>
        [DllImport("libc")]
        private static extern int readlink(string path, byte[] buffer, int size);

        /// <summary>The files this process holds open.</summary>
        private static List<string> OpenFiles()
        {
            List<string> files = new List<string>();
            byte[] buffer = new byte[4096];
            // Each entry is a link to what a descriptor refers to; sockets and pipes give non-path
            // text, which the folder check never matches.
            foreach (string fd in Directory.GetFiles("/proc/self/fd"))
            {
                int length = readlink(fd, buffer, buffer.Length);
                if (length > 0)
                    files.Add(Encoding.UTF8.GetString(buffer, 0, length));
            }
            return files;
        }

        private static float[] Samples(Form_logger logger, int chart, int series)
        {
            // The chart number picks the field lightningChartUltimateN; series 0, 1 and 2 are AVG,
            // MAX and MIN, as the checks below use them.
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
                // Value(0, 5) = 230 + 0.01 * (5 % 7) = 230.05; it is cast to float because the
                // samples are stored as floats, and MAX is one more, 231.05.
                Assert.Equal((float)LoggerCsv.Value(0, 5), Samples(logger, 1, 0)[5]);
                Assert.Equal((float)LoggerCsv.Value(0, 5) + 1, Samples(logger, 1, 1)[5]);
                // Current: IRMS(A) L1; Frequency: FREQ.
                Assert.Equal((float)LoggerCsv.Value(6, 3), Samples(logger, 2, 0)[3]);
                // Chart 3 is Frequency: Value(7, 9) = 50 + 0.01 * 2 = 50.02, so MIN (series 2) is
                // 49.02.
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
                // The third argument compares to six decimal places; XZoomIn halves the span and
                // Adaptive restores it.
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
                // Redrawing the first logger after the second was opened checks that the second
                // did not overwrite its data.
                Ui.Call(first, "superTabItem1_changed");
                Assert.Equal((float)LoggerCsv.Value(0, 2), Samples(first, 1, 0)[2]);
                Assert.Equal(102f, Samples(second, 1, 0)[2]);
                Assert.False(Ui.Field<SuperTabItem>(second, "superTabItem10").Visible);

                SuperTabControl tabs = Ui.Field<SuperTabControl>(main, "superTabControl1");
                // Closing with the first tab selected leaves the second logger, and the tools must
                // keep acting on it; once the last tab closes, zooming is disabled.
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
    

        [Fact]
        public void TabsAndAnalysisLeaveNoFileOfTheLoggerOpen()
        {
            Ui.Run(() =>
            {
                string csv = AllTabsCsv("handles");
                Form_main main = OpenLogger(csv);
                DrawTabs3To10(main.listLogger[0]);
                AnalysisTests.Analyse(main, dialog => { });
                // Logger files live under TempData in a folder named after the CSV without its
                // extension.
                string folder = "/TempData/" + Path.GetFileNameWithoutExtension(csv) + "/";
                Assert.DoesNotContain(OpenFiles(), file => file.Contains(folder));
                main.Close();
            });
        }

        [Fact]
        public void RangeWithoutRowsLeavesTheChartsAndAnalysisEmpty()
        {
            Ui.Run(() =>
            {
                Form_main main = OpenLogger(AllTabsCsv("norows"), null, range =>
                {
                    // A range a year after every row selects no data.
                    Ui.Field<DateTimePicker>(range, "dateTimePickerStart").Value = LoggerCsv.Start.AddYears(1);
                    Ui.Field<DateTimePicker>(range, "dateTimePickerEnd").Value = LoggerCsv.Start.AddYears(1);
                });
                Form_logger logger = main.listLogger[0];
                DrawTabs3To10(logger);
                for (int chart = 3; chart <= 10; chart++)
                    Assert.Empty(Ui.Field<LightningChartUltimate>(logger, "lightningChartUltimate" + chart).ViewXY.SampleDataSeries);
                Form result = AnalysisTests.Analyse(main, dialog => { });
                // The analysis still gives its Global row but has no Frequency 99.5% row and no
                // points in tChart1.
                Assert.NotNull(AnalysisTests.Cell(result, "Global", 0));
                Assert.Null(AnalysisTests.Cell(result, "Frequency 99.5%", 0));
                Assert.Empty(Ui.Field<TChart>(result, "tChart1").Series.Items[0].Y);
                main.Close();
            });
        }

        [Fact]
        public void SubfolderInTheLoggerFolderIsPassedOver()
        {
            Ui.Run(() =>
            {
                string csv = LoggerCsv.Write("subfolder", 30);
                Form_main main = OpenLogger(csv);
                // "0" comes before every file of the folder.
                Directory.CreateDirectory(main.listLogger[0].folderPath + "0");
                // Opening the same CSV again must skip that folder; a visible Frequency tab and an
                // OK frequency result show that the files after it were still read.
                OpenLogger(csv, main);
                Assert.True(Ui.Field<SuperTabItem>(main.listLogger[1], "superTabItem3").Visible);
                Assert.Equal("OK", AnalysisTests.Cell(AnalysisTests.Analyse(main, dialog => { }), "Frequency 99.5%", 1));
                main.Close();
            });
        }

        [Fact]
        public void RowsWithoutTrailingCommaOpenAndACutRowIsReported()
        {
            Ui.Run(() =>
            {
                // The Energy columns are the last ones.
                string csv = LoggerCsv.Write("nocomma", 30);
                // This drops only commas at line ends written as \n, which is what AppendLine
                // gives on the Linux host these tests read /proc from.
                File.WriteAllText(csv, File.ReadAllText(csv).Replace(",\n", "\n"));
                Form_main main = OpenLogger(csv);
                Assert.Equal(1.5f, Samples(main.listLogger[0], 10, 0)[3]);

                // The last row ends inside the Energy columns.
                string cut = LoggerCsv.Write("cut", 30);
                // The last row is r = 29, whose Energy values are 14.5 and 43.5; only that row
                // ends in ",43.5,", so it loses its ALL value.
                File.WriteAllText(cut, File.ReadAllText(cut).Replace(",43.5,\n", "\n"));
                using (Dialogs dialogs = new Dialogs { FileName = cut })
                {
                    Ui.Click(main, "buttonOpen");
                    // The cut file gives one message; it must add no logger and leave no TempData
                    // folder behind.
                    Ui.WaitFor(() => dialogs.Messages.Count == 1);
                }
                Assert.Single(main.listLogger);
                Assert.False(Directory.Exists(Path.Combine(Application.StartupPath, "TempData", Path.GetFileNameWithoutExtension(cut))));
                main.Close();
            });
        }
    }
}
