using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DocumentFormat.OpenXml.Packaging;
using W = DocumentFormat.OpenXml.Wordprocessing;
using Xunit;

namespace PQA.Tests
{
    public class LoggerReportTests
    {
        /// <summary>
        /// Clicks Advanced Analysis > Logger Report on the open logger tab; once the wizard shows,
        /// runs onPage0 on it, then presses Next through pages 1 and 2 (onPage1 between) and Create
        /// Report, answers the save dialog with docx and returns the written document's body.
        /// </summary>
        private static W.Body Report(Form_main main, Action<Form_report> onPage0, Action<Form_report> onPage1)
        {
            string docx = Path.Combine(Ui.Dir, "report_" + Guid.NewGuid().ToString("N") + ".docx");
            using (Dialogs dialogs = new Dialogs { FileName = docx })
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    Form_report report = Application.OpenForms.OfType<Form_report>().FirstOrDefault();
                    if (report == null || !Ui.Ready(report))
                        return;
                    timer.Stop();
                    ButtonX next = Ui.Field<ButtonX>(report, "buttonNext");
                    onPage0(report);
                    next.PerformClick();
                    onPage1(report);
                    next.PerformClick();
                    next.PerformClick();
                };
                timer.Start();
                Ui.Click(main, "buttonLoggerReport");
            }
            W.Body body = null;
            Ui.WaitFor(() =>
            {
                try
                {
                    using (WordprocessingDocument doc = WordprocessingDocument.Open(docx, false))
                        body = (W.Body)doc.MainDocumentPart.Document.Body.CloneNode(true);
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            });
            File.Delete(docx);
            return body;
        }

        /// <summary>The title cell (row 1, column 2) of every table after the cover's.</summary>
        private static string[] PageTitles(W.Body body)
        {
            return body.Elements<W.Table>().Skip(1).Select(t => t.Elements<W.TableRow>().First().Elements<W.TableCell>().ElementAt(1).InnerText).ToArray();
        }

        [Fact]
        public void WizardWritesDetailsItemPagesAndHarmonicPages()
        {
            Ui.Run(() =>
            {
                Form_main main = LoggerTests.OpenLogger(LoggerCsv.Write("report", 20, false));
                string harmonic = null;
                W.Body body = Report(main, report =>
                {
                    Ui.Field<TextBoxX>(report, "textBoxX7").Text = "Model X7";
                    Ui.Field<TextBoxX>(report, "textBoxX2").Text = "Operator Jane";
                    // A click on the item name VTHD (row 2) unticks its row.
                    DataGridView view = Dialogs.Find<DataGridView>(Ui.Field<Control>(report, "superGridControl1"), v => true);
                    typeof(DataGridView).GetMethod("OnCellClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(view, new object[] { new DataGridViewCellEventArgs(0, 2) });
                }, report =>
                {
                    // Ticks orders 1-10 of the first harmonic entry.
                    harmonic = Ui.Field<ComboBoxEx>(report, "comboBoxEx1").Items[0].ToString();
                    Ui.Field<ButtonX>(report, "buttonX1").PerformClick();
                });
                Assert.Contains("Model X7", body.InnerText);
                Assert.Contains("Operator Jane", body.InnerText);
                // Item pages in log_items order, three pages of four order charts, one bar chart.
                Assert.Equal(new[] { "VRMS", "VNEG", "IRMS", "P", "FREQ", harmonic, harmonic, harmonic, "VHarmonic" }, PageTitles(body));
                // Logo, VRMS L1-L3, four one-phase items, ten orders, one bar chart.
                Assert.Equal(19, body.Descendants<W.Drawing>().Count());
                main.Close();
            });
        }

        [Fact]
        public void CsvWithoutHarmonicsReachesADocument()
        {
            Ui.Run(() =>
            {
                string csv = Path.Combine(Ui.Dir, "noharm_" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".csv");
                File.WriteAllText(csv, "Time,FREQ AVG,FREQ MAX,FREQ MIN\n2024/01/15 10:00:00,50,50.1,49.9,\n2024/01/15 10:00:01,50.02,50.1,49.9,\n");
                Form_main main = LoggerTests.OpenLogger(csv);
                W.Body body = Report(main, report => { }, report => { });
                Assert.Equal(new[] { "FREQ" }, PageTitles(body));
                Assert.Equal(2, body.Descendants<W.Drawing>().Count());
                main.Close();
            });
        }
    }
}
