/*
 * Tests the report path end to end: each test opens an analysis result (an EN50160 grid from a
 * logger CSV, a monitor file's pass values, or a GOST grid), presses its report button and reads
 * the saved Word document back with OpenXml. Report does the shared part: a timer fills the report
 * form once it opens, Dialogs answers the save dialog with a temp path, and the document's table
 * rows return as pipe-joined strings together with the picture size. Tests compare those rows with
 * the result grid and with verdicts worked out by hand. The EN50160 test saves the Form_paraSet
 * arrays it changes and restores them in finally.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using Xunit;

namespace PQA.Tests
{
    public class AnalysisReportTests
    {
        /// <summary>
        /// Runs open (which shows a report form), fills the form's company, presses Create Report
        /// and answers the save dialog with a temp .docx. Returns the document's table rows
        /// ("cell|cell|..."), and its picture's size (empty without one).
        /// </summary>
        private static List<string> Report(Action open, out Size picture)
        {
            // A folder of its own: Mono's file dialog can hang when the folder it shows holds pictures.
            string folder = Ui.Dir;
            // Eight random hex characters keep report names apart between tests that share the
            // folder.
            string docx = Path.Combine(folder, "report_" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".docx");
            // Makes the timer act on the first report form only, so later ticks do not fill and
            // press it a second time.
            bool filled = false;
            // A WinForms timer ticks on the UI message loop, so it still reaches the report form
            // while open() is held in that form's modal loop.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Polls every 100 ms until the report form is among the open forms.
                foreach (Form form in Application.OpenForms)
                    if (form is Form_analysisReport && !filled)
                    {
                        filled = true;
                        Ui.Field<TextBoxX>(form, "textBoxX1").Text = "Acme";
                        // Create Report leads to the save dialog, which the enclosing Dialogs
                        // answers with the docx path.
                        Ui.Field<ButtonX>(form, "buttonCreate").PerformClick();
                        return;
                    }
            };
            using (new Dialogs { FileName = docx })
            {
                timer.Start();
                open();
                // Once open() returns, the timer is disposed so it stops scanning forms for later
                // tests.
                timer.Dispose();
            }
            // The chosen file's folder, with a trailing separator, must be remembered under
            // DirectoryPath/SaveFilePath in MyConfig.INI; the path is joined with a backslash.
            Assert.Equal(folder + Path.DirectorySeparatorChar,
                new IniFiles(Form_main.strDir + "\\MyConfig.INI").ReadString("DirectoryPath", "SaveFilePath", ""));
            using (WordprocessingDocument doc = WordprocessingDocument.Open(docx, false))
            {
                picture = Size.Empty;
                // With several image parts the last one's size is kept; with none, picture stays
                // Size.Empty.
                foreach (ImagePart part in doc.MainDocumentPart.ImageParts)
                    using (Image image = Image.FromStream(part.GetStream()))
                        picture = image.Size;
                // Each row becomes its cells' text joined by '|', so empty cells show up as
                // adjacent bars, as in "Global|Not OK||". Descendants also picks up rows of nested
                // tables.
                List<string> rows = doc.MainDocumentPart.Document.Body.Descendants<TableRow>()
                    .Select(r => string.Join("|", r.Elements<TableCell>().Select(c => c.InnerText))).ToList();
                // The first row always holds the company the timer typed.
                Assert.Equal("Company:|Acme", rows[0]);
                // Reached only when the assertion passed, so a failing report stays in the folder.
                File.Delete(docx);
                return rows;
            }
        }

        [Fact]
        public void En50160ReportShowsTheVerdictsOfTheGrid()
        {
            // Keeps the static arrays the test replaces, for the finally block to put back.
            bool[] choose = Form_paraSet.bChoose;
            float[,] minMax = Form_paraSet.fPercentMinMax;
            float[] percent = Form_paraSet.fPercent;
            try
            {
                // Own limits: all checks chosen, 230 V, unbalance at most 0.55 %.
                Form_paraSet.bChoose = Enumerable.Repeat(true, 88).ToArray();
                Form_paraSet.fFreq = 50;
                Form_paraSet.fVolt = 230;
                // Pairs of lower and upper percentage bands; the expected voltage row shows its
                // band as ">= -10%, <= +10%".
                Form_paraSet.fPercentMinMax = new float[,] { { -1, 1 }, { -6, 4 }, { -10, 10 }, { -10, 10 }, { -10, 10 }, { -15, 10 }, { -15, 10 }, { -15, 10 } };
                Form_paraSet.fPercent = new float[80];
                // Appears in the expected rows as the unbalance limit "<= 0.55%".
                Form_paraSet.fPercent[0] = Form_paraSet.fPercent[1] = 0.55f;
                Form_paraSet.fPercent[5] = Form_paraSet.fPercent[6] = Form_paraSet.fPercent[7] = 8;
                Ui.Run(() =>
                {
                    // VRMS L1 jumps to 260 V in 3 of 30 rows; VNEG is 0.6 in 2 of 30 rows, 0.5 in
                    // the rest: 93.33% inside the limit fails, though the 95% value (rank 28) passes.
                    Form_main main = LoggerTests.OpenLogger(LoggerCsv.Write("en50160", 30, true, (g, r) =>
                        g == 0 && r % 10 == 3 ? 260 : g == 9 ? (r % 15 == 7 ? 0.6 : 0.5) : LoggerCsv.Value(g, r)));
                    // The logger tab that OpenLogger opened for the CSV.
                    Form_logger logger = main.listLogger[0];
                    // The analysis needs orders 2..25 of a harmonic once one is there: leave them out.
                    foreach (string file in Directory.GetFiles(logger.folderPath, "VHarmonic*"))
                        File.Delete(file);
                    Form_EN50160 en = new Form_EN50160(logger, false);
                    en.Show();
                    // Lets the result form finish showing before the report button is pressed.
                    Ui.Pump();
                    List<string> rows = Report(() => Ui.Field<ButtonX>(en, "btnCreateReport").PerformClick(), out Size picture);

                    // Every grid row is in the document with its verdict and limit; frequency
                    // and voltage rows with the grid's pass percentage too.
                    GridPanel grid = Ui.Field<SuperGridControl>(en, "superGridControl1").PrimaryGrid;
                    // Besides one document row per grid row there are five more, the first of them
                    // the company row.
                    Assert.Equal(4 + 1 + grid.Rows.Count, rows.Count);
                    foreach (GridRow row in grid.Rows)
                    {
                        string name = (string)row[0].Value;
                        // The trailing '|' ends the limit cell. Only frequency and voltage rows
                        // also compare the pass percentage; for the rest, the prefix match lets
                        // the last cell hold anything.
                        string expected = name + "|" + row[1].Value + "|" + row[2].Value + "|";
                        if (name.StartsWith("Frequency") || name.StartsWith("Voltage"))
                            expected += row[3].Value;
                        Assert.Contains(rows, r => r.StartsWith(expected));
                    }
                    // L1 exceeds 230 V + 10 % (253 V) in 3 of 30 rows, so 27/30 = 90.00 % lies
                    // inside the band, below 95 %.
                    Assert.Contains("Voltage L1 95%|Not OK|>= -10%, <= +10%|90.00", rows);
                    // VNEG is 0.6 in rows 7 and 22, so 28/30 = 93.33 % of rows are within 0.55 and
                    // the check fails, while the printed 95 % value is 0.50.
                    Assert.Contains("Unbalance 95%|Not OK|<= 0.55%|0.50", rows);
                    // Global fails as soon as any single check fails.
                    Assert.Contains("Global|Not OK||", rows);
                    en.Close();
                    main.Close();
                });
            }
            finally
            {
                // Restored even when Ui.Run throws, so later tests see the original limits.
                Form_paraSet.bChoose = choose;
                Form_paraSet.fPercentMinMax = minMax;
                Form_paraSet.fPercent = percent;
            }
        }

        [Fact]
        public void MonitorReportJudgesTheFilesPassValues()
        {
            Ui.Run(() =>
            {
                // The pass values are given directly and written into a monitor file by WritePqa.
                Form_EN50160.PassValue pass = new Form_EN50160.PassValue
                {
                    fFreq995Percent = 99.7f, fFreq100Percent = 98.5f,
                    fRMS95Percent = new float[] { 96, 94, 100 }, fRMS100Percent = new float[] { 100, 100, 99 },
                    fUnbalance95 = 1.4f, fUnbalance100 = 2.6f,
                    fPLT95 = new float[] { 0.8f, 1.2f, 0.9f }, fTHD95 = new float[] { 3.1f, 8.5f, 4 },
                    fHarmonic95 = new Form_EN50160.fHarm[3],
                };
                // Every phase needs a 25-entry array. Index 4 is reported as h5, so 6.5 appears as
                // "h5 V1 95%" and fails against 6 %.
                for (int i = 0; i < 3; i++)
                    pass.fHarmonic95[i].fl = new float[25];
                pass.fHarmonic95[0].fl[4] = 6.5f;
                Form_main main = ViewerTests.Open(null, ViewerTests.WritePqa(data_struct.DATA_TYPE.DATA_TYPE_MONITOR, pass: pass));
                List<string> rows = Report(() => Ui.Click(main, "buttonMonitorReprt"), out Size picture);

                // The built-in EN50160 limits.
                Assert.Contains("Global|Not OK||", rows);
                // 99.7 % of the values inside the band passes the 99.5 % check.
                Assert.Contains("Frequency 99.5%|OK|>= -1%, <= +1%|99.70", rows);
                // 98.5 % falls short of the 100 % check.
                Assert.Contains("Frequency 100%|Not OK|>= -6%, <= +4%|98.50", rows);
                // L2 has 94 % within ±10 %, below 95 %.
                Assert.Contains("Voltage L2 95%|Not OK|>= -10%, <= +10%|94.00", rows);
                // 2.6 exceeds the 2 % limit.
                Assert.Contains("Unbalance 100%|Not OK|<= 2%|2.60", rows);
                // Only L2, at 1.2, exceeds 1.
                Assert.Contains("Plt L2 95%|Not OK|<= 1|1.20", rows);
                Assert.Contains("THD L1 95%|OK|<= 8%|3.10", rows);
                Assert.Contains("h5 V1 95%|Not OK|<= 6%|6.50", rows);
                main.Close();
            });
        }

        [Fact]
        public void GostReportShowsTheVerdictsOfTheGridAndTheChart()
        {
            try
            {
                Ui.Run(() =>
                {
                    // A PQA2 file with 20 rows, opened in a new main form.
                    Form_main main = Pqa2Tests.Open(Pqa2Tests.Write("gostreport", 20));
                    Form_GOST gost = new Form_GOST(Ui.Field<List<Form_pqa2>>(main, "listPQA2")[0]);
                    gost.Show();
                    Ui.Pump();
                    List<string> rows = Report(() => Ui.Field<ButtonX>(gost, "btnCreateReport").PerformClick(), out Size picture);

                    GridPanel grid = Ui.Field<SuperGridControl>(gost, "superGridControl1").PrimaryGrid;
                    Assert.Equal(4 + 1 + grid.Rows.Count, rows.Count);
                    foreach (GridRow row in grid.Rows)
                        Assert.Contains(rows, r => r.StartsWith(row[0].Value + "|" + row[1].Value + "|"));
                    // The GOST table has one more column than EN50160, hence three bars after the
                    // verdict.
                    Assert.Contains("Global|Not OK|||", rows);
                    // L1 runs 230..249 V: 7 of 20 values lie above 220 V + 10%.
                    Assert.Contains("напряжение100% L1|Not OK|>= -10,00%, <= +10,00%|65,00|35,00", rows);
                    Assert.Contains("K2U 95%|OK|<= 2,00%|1,50|0,00", rows);
                    // The chart as btnCreateReport_Click saved it.
                    Assert.Equal(new Size(700, 500), picture);
                    gost.Close();
                    main.Close();
                });
            }
            finally
            {
                // Removes the chart bitmap the report wrote into the startup folder, even when the
                // test fails.
                File.Delete(Path.Combine(Application.StartupPath, "1.bmp"));
            }
        }
    }
}
