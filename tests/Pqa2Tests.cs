using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using Steema.TeeChart;
using Xunit;

namespace PQA.Tests
{
    public class Pqa2Tests
    {
        private const int T0 = 1700000000;

        /// <summary>
        /// Writes the smallest .pqa2 that Form_pqa2 parses: 24 bytes of file header, then a chain of
        /// records, each UInt32 next-record offset (0xFFFFFFFF ends the chain), UInt32 type, UInt32
        /// payload length and the payload, little-endian. Setup text, then per second a FREQ
        /// (50 + freqStep * (i - 1)), a VRMS (230 + i on L1, 231, 232) and an unbalance record
        /// (Uneg 1.5, Uzero 0.25), then two events.
        /// </summary>
        internal static string Write(string name, int rows, float freqStep = 0)
        {
            List<KeyValuePair<uint, byte[]>> records = new List<KeyValuePair<uint, byte[]>>();
            records.Add(new KeyValuePair<uint, byte[]>(0xA1000010, Encoding.ASCII.GetBytes("Freq 50Hz\nVolt 220V")));
            for (int i = 0; i < rows; i++)
            {
                records.Add(Values(0xA1010000, T0 + i, 50f + freqStep * (i - 1)));
                records.Add(Values(0xA1010001, T0 + i, 230f + i, 231f, 232f));
                records.Add(Values(0xA1010004, T0 + i, 1.5f, 0.25f));
            }
            // Event: phase, type, isEnd, level (Int32 each), start and duration in ms (Int64 each).
            for (int k = 0; k < 2; k++)
            {
                MemoryStream e = new MemoryStream();
                BinaryWriter w = new BinaryWriter(e);
                w.Write(k + 1); w.Write(k + 5); w.Write(1); w.Write(180 + k);
                w.Write((T0 + 5L) * 1000 + k * 60000); w.Write(1500L + k);
                records.Add(new KeyValuePair<uint, byte[]>(0xA1010080, e.ToArray()));
            }

            string path = Path.Combine(Ui.Dir, name + "_" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".pqa2");
            using (BinaryWriter file = new BinaryWriter(File.Create(path)))
            {
                file.Write(new byte[24]);
                for (int i = 0; i < records.Count; i++)
                {
                    byte[] payload = records[i].Value;
                    file.Write(i == records.Count - 1 ? uint.MaxValue : (uint)(file.BaseStream.Position + 12 + payload.Length));
                    file.Write(records[i].Key);
                    file.Write((uint)payload.Length);
                    file.Write(payload);
                }
            }
            return path;
        }

        private static KeyValuePair<uint, byte[]> Values(uint type, int time, params float[] values)
        {
            MemoryStream m = new MemoryStream();
            BinaryWriter w = new BinaryWriter(m);
            w.Write(time);
            foreach (float v in values)
                w.Write(v);
            return new KeyValuePair<uint, byte[]>(type, m.ToArray());
        }

        /// <summary>Starts the main window and opens file through File > Open file.</summary>
        internal static Form_main Open(string file)
        {
            Form_main main = new Form_main();
            main.Show();
            Ui.Pump();
            using (new Dialogs { FileName = file })
            {
                Ui.Click(main, "buttonOpen");
                Ui.WaitFor(() => Ui.Field<List<Form_pqa2>>(main, "listPQA2").Count == 1);
                Ui.Pump();
            }
            return main;
        }

        private static string Ms(long ms)
        {
            return new DateTime(1970, 1, 1).AddMilliseconds(ms).ToString("yyyy/MM/dd HH:mm:ss.fff");
        }

        [Fact]
        public void OpenPqa2ListsTheFileUnderTheRightHeaders()
        {
            Ui.Run(() =>
            {
                Form_main main = Open(Write("open", 20));
                Form_pqa2 pqa2 = Ui.Field<List<Form_pqa2>>(main, "listPQA2")[0];
                // The viewer fills its tab, no larger (Mono sizes a maximized MDI child to the MDI area).
                Assert.Equal(pqa2.Parent.ClientSize, pqa2.Size);
                SuperGridControl grid = Ui.Field<SuperGridControl>(pqa2, "superGridControl1");
                GridPanel param = grid.PrimaryGrid;
                Assert.Equal(20, param.VirtualRowCount);
                Assert.StartsWith("U L1 avg", param.Columns[2].HeaderText);
                Assert.Equal(Convert.ToString(233f), grid.GetCell(param, 3, 2).Value);
                Assert.StartsWith("U2/U1", param.Columns[11].HeaderText);
                Assert.Equal(Convert.ToString(1.5f), grid.GetCell(param, 3, 11).Value);
                Assert.StartsWith("U0/U1", param.Columns[12].HeaderText);
                Assert.Equal(Convert.ToString(0.25f), grid.GetCell(param, 3, 12).Value);

                // Events: type, phase (source), start, end, duration in seconds, extreme value.
                GridPanel events = Ui.Field<SuperGridControl>(pqa2, "superGridControl2").PrimaryGrid;
                Assert.Equal(2, events.Rows.Count);
                Assert.Equal(6, events.Rows[1].Cells.Count);
                object[] expected = { "6", "2", Ms((T0 + 5L) * 1000 + 60000), Ms((T0 + 5L) * 1000 + 61501), (1.501).ToString(), "181" };
                for (int c = 0; c < 6; c++)
                    Assert.Equal(expected[c], events.Rows[1][c].Value);

                TChart unbalance = Ui.Field<TChart>(pqa2, "tChart5");
                Assert.Equal(20, unbalance.Series.Items[0].Y.Count);
                Assert.Equal(1.5, unbalance.Series.Items[0].Y[3]);
                main.Close();
            });
        }

        [Fact]
        public void TrendAxisHoldsASpreadOfExactlyOne()
        {
            Ui.Run(() =>
            {
                // FREQ 49, 50, 51: max minus upper median is 1, so the axis gets nine spans of room.
                Form_main main = Open(Write("trend", 3, 1));
                var left = Ui.Field<TChart>(Ui.Field<List<Form_pqa2>>(main, "listPQA2")[0], "tChart2").Axes.Left;
                Assert.Equal(31, left.Minimum, 3);
                Assert.Equal(69, left.Maximum, 3);
                main.Close();
            });
        }

        [Fact]
        public void UserAnalysisOnPqa2TabShowsGostResults()
        {
            Ui.Run(() =>
            {
                Form_main main = Open(Write("gost", 20));
                Form_GOST gost = null;
                Timer timer = new Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    // Once its Load has drawn the bars, the dialog is ended as a user would.
                    foreach (Form form in Application.OpenForms)
                        if (form is Form_GOST && Ui.Field<TChart>(form, "tChart1").Series.Items.Count > 0)
                        {
                            timer.Stop();
                            gost = (Form_GOST)form;
                            gost.DialogResult = DialogResult.Cancel;
                            return;
                        }
                };
                timer.Start();
                Ui.Click(main, "buttonAnalysis");
                timer.Dispose();

                // L1 runs 230..249 V: 7 of 20 values lie above 220 V + 10%.
                GridPanel grid = Ui.Field<SuperGridControl>(gost, "superGridControl1").PrimaryGrid;
                GridRow l1 = grid.Rows[1];
                Assert.Equal("напряжение100% L1", l1[0].Value);
                Assert.Equal("Not OK", l1[1].Value);
                Assert.Equal("65,00", l1[3].Value);
                Assert.Equal("249,00", l1[5].Value);
                Assert.Equal("OK", grid.Rows[2][1].Value);
                // Bars: frequency 95% and 100%, then voltage L1..L3, then K2U and K0U.
                TChart chart = Ui.Field<TChart>(gost, "tChart1");
                Assert.Equal(new double[] { 100, 100, 65, 100, 100, 100, 100, 100, 100 }, chart.Series.Items[0].Y);
                gost.Dispose();
                main.Close();
            });
        }
    }
}
