/*
 * Drives User Analysis on a logger tab. Analyse waits for the parameter dialog, lets a test set
 * its controls, presses Analysis and catches the EN50160 or GOST result form; Cell then reads a
 * verdict or value from the result grid by row name. Tests feed CSVs from LoggerCsv, some edited
 * with text replaces, and check the verdicts against limits worked out by hand.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using Steema.TeeChart;
using Xunit;

namespace PQA.Tests
{
    public class AnalysisTests
    {
        /// <summary>
        /// Clicks User Analysis on the selected logger tab, lets choose set Form_paraSet's
        /// controls, presses Analysis and returns the result form once it shows; then the result
        /// form and the dialog are closed.
        /// </summary>
        internal static Form Analyse(Form_main main, Action<Form_paraSet> choose)
        {
            Form result = null;
            // Ensures the dialog is set up and Analysis pressed only once, however many ticks see
            // the dialog.
            bool pressed = false;
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // Copied first, because forms open and close during the loop.
                    foreach (Form form in new List<Form>(ToList(Application.OpenForms)))
                    {
                        if (form is Form_paraSet && Ui.Ready(form) && !pressed)
                        {
                            pressed = true;
                            // Runs before the click so the chosen settings are in place when the
                            // analysis starts.
                            choose((Form_paraSet)form);
                            // Clicked from the message loop, so this timer ticks on in the result's.
                            form.BeginInvoke(new Action(Ui.Field<Button>(form, "buttonAnalysis").PerformClick));
                        }
                        else if ((form is Form_EN50160 || form is Form_GOST) && Ui.Ready(form))
                        {
                            result = form;
                            // Closes the modal result form so its loop returns; the form object
                            // stays readable afterwards.
                            form.DialogResult = DialogResult.Cancel;
                        }
                        else if (form is Form_paraSet && result != null)
                        {
                            // The dialog is closed only after the result has been caught, ending
                            // its modal loop too.
                            form.DialogResult = DialogResult.Cancel;
                        }
                    }
                };
                timer.Start();
                // Returns once both modal loops have ended; leaving the using block then disposes
                // the timer.
                Ui.Click(main, "buttonAnalysis");
            }
            Assert.NotNull(result);
            return result;
        }

        /// <summary>
        /// FormCollection is not generic, so its forms are copied one by one.
        /// </summary>
        private static List<Form> ToList(FormCollection forms)
        {
            List<Form> list = new List<Form>();
            foreach (Form form in forms)
                list.Add(form);
            return list;
        }

        private static void Gost(Form_paraSet dialog)
        {
            Ui.Field<RadioButton>(dialog, "radioButtonGOST").Checked = true;
        }

        /// <summary>Column of the result row named name, or null when there is no such row.</summary>
        internal static object Cell(Form result, string name, int column)
        {
            SuperGridControl grid = Ui.Field<SuperGridControl>(result, "superGridControl1");
            for (int i = 0; i < grid.PrimaryGrid.Rows.Count; i++)
            {
                // Matches on column 0; a null cell value never equals the name.
                if (name.Equals(grid.GetCell(grid.PrimaryGrid, i, 0).Value))
                    return grid.GetCell(grid.PrimaryGrid, i, column).Value;
            }
            return null;
        }

        [Fact]
        public void BuiltInEN50160FailsAFrequencyOutsideItsBand()
        {
            Ui.Run(() =>
            {
                // 51 Hz is outside 50 Hz +-1% but inside -6%/+4%.
                Form_main main = LoggerTests.OpenLogger(LoggerCsv.Write("en_builtin", 30, true, (g, r) => g == 7 ? 51 : LoggerCsv.Value(g, r)));
                // An empty choose keeps the dialog's defaults, the built-in EN50160 limits.
                Form result = Analyse(main, dialog => { });
                Assert.Equal("Not OK", Cell(result, "Global", 1));
                Assert.Equal("Not OK", Cell(result, "Frequency 99.5%", 1));
                // 51 Hz is +2 %, inside -6 %/+4 %.
                Assert.Equal("OK", Cell(result, "Frequency 100%", 1));
                Assert.Equal("OK", Cell(result, "h2 V3 95%", 1));
                Steema.TeeChart.Styles.Series bars = Ui.Field<TChart>(result, "tChart1").Series.Items[0];
                Assert.Equal(0, bars.Y[0]);
                Assert.Equal(Color.Red, bars.Colors[0]);
                main.Close();
            });
        }

        [Fact]
        public void OwnLimitsChooseTheChecksAndTheirBands()
        {
            Ui.Run(() =>
            {
                Form_main main = LoggerTests.OpenLogger(LoggerCsv.Write("en_user", 30));
                Form result = Analyse(main, dialog =>
                {
                    Ui.Field<RadioButton>(dialog, "radioButtonUser").Checked = true;
                    DataGridView grid = Ui.Field<DataGridView>(dialog, "dataGridView1");
                    // Unticking the first two rows drops their checks, so Cell finds no "Frequency
                    // 99.5%" row.
                    grid.Rows[0].Cells[0].Value = false;
                    grid.Rows[1].Cells[0].Value = false;
                    // Voltage L2 95% within 230 V +-0.1%: L2 is about 231 V.
                    grid.Rows[3].Cells[2].Value = -0.1f;
                    grid.Rows[3].Cells[3].Value = 0.1f;
                });
                Assert.Equal("Not OK", Cell(result, "Global", 1));
                Assert.Null(Cell(result, "Frequency 99.5%", 0));
                Assert.Equal("OK", Cell(result, "Voltage L1 95%", 1));
                Assert.Equal("Not OK", Cell(result, "Voltage L2 95%", 1));
                main.Close();
            });
        }

        [Fact]
        public void GostPutsInterharmonicsInTheirOwnSlots()
        {
            Ui.Run(() =>
            {
                // 50.3 Hz is outside 50 Hz +-0.4% but inside +-0.8%. Two interharmonic columns
                // follow a harmonic column of L1.
                string csv = LoggerCsv.Write("gost", 600, true, (g, r) => g == 7 ? 50.3 : g == 12 ? 0.1 : g == 13 ? 0.3 : LoggerCsv.Value(g, r));
                // Renames two harmonic headers to L1 interharmonics 1 and 2, which take the values
                // 0.1 and 0.3 from columns 12 and 13.
                File.WriteAllText(csv, File.ReadAllText(csv).Replace("VHarmonic L2 2'th", "VInterHarmonic L1 1'th").Replace("VHarmonic L3 2'th", "VInterHarmonic L1 2'th"));
                Form_main main = LoggerTests.OpenLogger(csv);
                Form result = Analyse(main, Gost);
                Assert.Equal("Not OK", Cell(result, "Global", 1));
                // 50.3 Hz is +0.6 %, outside the ±0.4 % band.
                Assert.Equal("Not OK", Cell(result, "Частота Гц 95%", 1));
                Assert.Equal("OK", Cell(result, "Частота Гц 100%", 1));
                // Compared through ToString so the expected decimal separator follows the current
                // culture.
                Assert.Equal(0.3f.ToString("F2"), Cell(result, "Ih2 V1 100%", 5));
                main.Close();
            });
        }

        [Fact]
        public void SecondAnalysisOfACsvLackingAQuantityLeavesItsRowOut()
        {
            Ui.Run(() =>
            {
                // A full CSV passes both the built-in EN50160 and the GOST analysis.
                Form_main main = LoggerTests.OpenLogger(LoggerCsv.Write("full", 600));
                Assert.Equal("OK", Cell(Analyse(main, dialog => { }), "Global", 1));
                Assert.Equal("OK", Cell(Analyse(main, Gost), "Global", 1));
                string csv = LoggerCsv.Write("noneg", 600);
                // With VNEG renamed, the CSV no longer has that quantity.
                File.WriteAllText(csv, File.ReadAllText(csv).Replace("VNEG", "INEG"));
                // Opens the new CSV in the same main form, so this analysis follows the earlier
                // ones.
                LoggerTests.OpenLogger(csv, main);
                Form result = Analyse(main, dialog => { });
                Assert.Equal("OK", Cell(result, "Global", 1));
                // Nothing from the earlier analyses brings the unbalance row back.
                Assert.Null(Cell(result, "Unbalance 95%", 0));
                Assert.Null(Cell(Analyse(main, Gost), "K2U 95%", 0));
                main.Close();
            });
        }
    }
}
