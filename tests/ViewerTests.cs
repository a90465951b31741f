/*
 * Builds small files of each kind the main window opens in Ui.Dir: a PNG, a 16-bit stereo WAV,
 * .pqa files of several data types and a truncated one. Each file is opened through File > Open
 * file with Dialogs supplying the name, and the test reads the newest viewer of that kind from the
 * main window's list. Every .pqa sample comes from Value, so a test checks a cell, bar or point by
 * computing the same value. Other tests check that chart tools and the monitor report follow the
 * selected tab, and that a damaged file ends in a message while the window stays open.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Arction.WinForms.Charting;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using Steema.TeeChart;
using Xunit;

namespace PQA.Tests
{
    public class ViewerTests
    {
        /// <summary>Channel c, sample n of every file written here.</summary>
        private static float Value(int c, int n) => 100 * (c + 1) + n;

        /// <summary>Writes a .pqa file in the layout data_struct reads.</summary>
        internal static string WritePqa(data_struct.DATA_TYPE type, int channels = 3, int samples = 20, Form_EN50160.PassValue? pass = null, int cut = 0)
        {
            MemoryStream ms = new MemoryStream();
            BinaryWriter bw = new BinaryWriter(ms);
            // Layout: an Int32 type, and for types after DATA_TYPE_TRANS_SETUP in the enum also an
            // Int32 time, a float, Int32 channel and sample counts, then names L1, L2 ... each
            // padded with NULs to 16 bytes. The samples follow, then for monitor files an Int32
            // flag and the raw PassValue.
            bw.Write((int)type);
            if (type > data_struct.DATA_TYPE.DATA_TYPE_TRANS_SETUP)
            {
                bw.Write(1705312800);          // 2024-01-15 10:00:00
                bw.Write(0.5f);
                bw.Write(channels);
                bw.Write(samples);
                for (int c = 0; c < channels; c++)
                    bw.Write(Encoding.ASCII.GetBytes(("L" + (c + 1)).PadRight(16, '\0')));
                // Channel-major: all samples of channel 0, then those of channel 1, and so on.
                // With 3 channels and 20 samples, channel 2, sample 7 holds Value(2, 7) = 307.
                for (int c = 0; c < channels; c++)
                    for (int n = 0; n < samples; n++)
                        bw.Write(Value(c, n));
                if (type == data_struct.DATA_TYPE.DATA_TYPE_MONITOR)
                {
                    bw.Write(pass.HasValue ? 1 : 0);
                    if (pass.HasValue)
                    {
                        // PassValue is marshalled into a byte array of its unmanaged size, pinned
                        // so StructureToPtr has a fixed address. The handle is freed before the
                        // bytes go to the file.
                        byte[] bytes = new byte[Marshal.SizeOf(typeof(Form_EN50160.PassValue))];
                        GCHandle handle = GCHandle.Alloc(bytes, GCHandleType.Pinned);
                        Marshal.StructureToPtr(pass.Value, handle.AddrOfPinnedObject(), false);
                        handle.Free();
                        bw.Write(bytes);
                    }
                }
            }
            byte[] file = ms.ToArray();
            string path = TempFile(".pqa");
            // cut drops that many trailing bytes. A default file has 20 header bytes, 48 name
            // bytes and 240 sample bytes, 308 in all, so cut 30 leaves 278 and loses the last 7.5
            // samples of L3.
            File.WriteAllBytes(path, file.Take(file.Length - cut).ToArray());
            return path;
        }

        internal static string TempFile(string extension)
        {
            return Path.Combine(Ui.Dir, "viewer_" + Guid.NewGuid().ToString("N").Substring(0, 8) + extension);
        }

        /// <summary>Opens each file through File > Open file in one main window.</summary>
        internal static Form_main Open(Form_main main, params string[] files)
        {
            // A null main makes a new window, so one call can start a test and later calls can add
            // files to the same window.
            if (main == null)
            {
                main = new Form_main();
                main.Show();
                Ui.Pump();
            }
            foreach (string file in files)
            {
                using (Dialogs dialogs = new Dialogs { FileName = file })
                {
                    Ui.Click(main, "buttonOpen");
                    // Waits for FileName to read null before the next file, so each click is
                    // answered with its own name.
                    Ui.WaitFor(() => dialogs.FileName == null);
                    Ui.Pump();
                }
            }
            return main;
        }

        private static T Viewer<T>(Form_main main, string list) where T : Form
        {
            // Last() picks the viewer of that kind opened most recently.
            return Ui.Field<System.Collections.Generic.List<T>>(main, list).Last();
        }

        private static float[] Curve(Form viewer, int channel)
        {
            return Ui.Field<LightningChartUltimate>(viewer, "lightningChartUltimate1").ViewXY.SampleDataSeries[channel].SamplesSingle;
        }

        [Fact]
        public void PictureOpensInATab()
        {
            Ui.Run(() =>
            {
                string png = TempFile(".png");
                // A blank 40 x 30 bitmap; only its size is checked, against the image shown by the
                // viewer's PictureBox.
                using (Bitmap bmp = new Bitmap(40, 30))
                    bmp.Save(png, System.Drawing.Imaging.ImageFormat.Png);
                Form_main main = Open(null, png);
                PictureBox box = Dialogs.Find<PictureBox>(Viewer<Form_bmp>(main, "listBmp"), p => true);
                Assert.Equal(new Size(40, 30), box.Image.Size);
                File.Delete(png);
                main.Close();
            });
        }

        [Fact]
        public void WaveShowsItsChannelsAndClosesTheProgress()
        {
            Ui.Run(() =>
            {
                string wav = TempFile(".wav");
                short[] frames = { 1, -1, 200, -200, 300, -300, 400, -400 };
                using (BinaryWriter bw = new BinaryWriter(File.Create(wav)))
                {
                    // The RIFF size 36 + 16 counts 36 bytes of WAVE, fmt and data headers plus 16
                    // data bytes. The fmt chunk gives PCM (1), 2 channels, 8000 Hz, 32000 bytes a
                    // second (8000 x 4) and 4-byte frames of 16-bit samples.
                    bw.Write(Encoding.ASCII.GetBytes("RIFF")); bw.Write(36 + 16); bw.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
                    bw.Write(16); bw.Write((short)1); bw.Write((short)2); bw.Write(8000); bw.Write(32000); bw.Write((short)4); bw.Write((short)16);
                    bw.Write(Encoding.ASCII.GetBytes("data")); bw.Write(16);
                    // Eight shorts make four interleaved frames, so channel 0 gets 1, 200, 300,
                    // 400 and channel 1 gets their negatives.
                    foreach (short s in frames)
                        bw.Write(s);
                }
                Form_main main = Open(null, wav);
                Form_wave wave = Viewer<Form_wave>(main, "listWave");
                Assert.Equal(new float[] { 1, 200, 300, 400 }, Curve(wave, 0));
                Assert.Equal(new float[] { -1, -200, -300, -400 }, Curve(wave, 1));
                Ui.WaitFor(() => !Form_main.progressForm.Visible);
                main.Close();
            });
        }

        [Fact]
        public void PqaKindsOpenTheirViewers()
        {
            Ui.Run(() =>
            {
                // Four files open one after another into one window, each into the viewer list for
                // its type.
                Form_main main = Open(null, WritePqa(data_struct.DATA_TYPE.DATA_TYPE_SETUP), WritePqa(data_struct.DATA_TYPE.DATA_TYPE_SCOPE),
                    WritePqa(data_struct.DATA_TYPE.DATA_TYPE_HARMONIC), WritePqa(data_struct.DATA_TYPE.DATA_TYPE_VECTOR));
                // A SETUP file holds only its type, and its viewer names that type in labelInfo.
                Assert.Contains("SETUP", Ui.Field<Label>(Viewer<Form_nodata>(main, "listNodata"), "labelInfo").Text);
                Form_scope scope = Viewer<Form_scope>(main, "listScope");
                Assert.Equal(Value(2, 7), Curve(scope, 2)[7]);
                Assert.Equal(Form_main.colorLine[1], Ui.Field<LightningChartUltimate>(scope, "lightningChartUltimate1").ViewXY.SampleDataSeries[1].LineStyle.Color);
                TChart bars = Ui.Field<TChart>(Viewer<Form_harmonic>(main, "listHarmonic"), "tChart1");
                Assert.Equal(Value(0, 4), bars.Series.Items[0].Y[4]);
                SuperGridControl grid = Ui.Field<SuperGridControl>(Viewer<Form_unbalance>(main, "listUnbalance"), "superGridControl1");
                // Row 3, column 2 of the grid holds channel 1, sample 3, which is Value(1, 3) =
                // 203. Bar 4 above is Value(0, 4) = 104.
                Assert.Equal(Value(1, 3), grid.GetCell(grid.PrimaryGrid, 3, 2).Value);
                // The unbalance tab is selected last: no chart tools there.
                Assert.False(Ui.Field<ButtonItem>(main, "XZoomIn").Enabled);
                main.Close();
            });
        }

        [Fact]
        public void ChartViewerToolsChangeTheRange()
        {
            Ui.Run(() =>
            {
                Form_main main = Open(null, WritePqa(data_struct.DATA_TYPE.DATA_TYPE_DIPSWELL));
                var axis = Ui.Field<LightningChartUltimate>(Viewer<Form_dipswell>(main, "listDipswell"), "lightningChartUltimate1").ViewXY.YAxes[0];
                double span = axis.Maximum - axis.Minimum;
                // YZoomOut doubles the left axis span, and Adaptive brings back the span the
                // viewer set on opening; six decimals allow for rounding.
                Ui.Click(main, "YZoomOut");
                Assert.Equal(2 * span, axis.Maximum - axis.Minimum, 6);
                Ui.Click(main, "Adaptive");
                Assert.Equal(span, axis.Maximum - axis.Minimum, 6);
                main.Close();
            });
        }

        [Fact]
        public void MonitorReportFollowsTheSelectedTab()
        {
            Ui.Run(() =>
            {
                // Each array of PassValue is given a length before the struct is marshalled: 3
                // entries for the fRMS, fPLT, fTHD and fHarmonic95 arrays, and 25 floats in each
                // fHarmonic95 entry.
                Form_EN50160.PassValue pass = new Form_EN50160.PassValue { fFreq995Percent = 99.7f, fRMS95Percent = new float[3], fRMS100Percent = new float[3], fPLT95 = new float[3], fTHD95 = new float[3], fHarmonic95 = new Form_EN50160.fHarm[3] };
                for (int i = 0; i < 3; i++)
                    pass.fHarmonic95[i].fl = new float[25];
                Form_main main = Open(null, WritePqa(data_struct.DATA_TYPE.DATA_TYPE_MONITOR, pass: pass));
                Form_monitor monitor = Viewer<Form_monitor>(main, "listMonitor");
                Assert.True(monitor.bNewData);
                Assert.Equal(99.7f, monitor.passValue.fFreq995Percent);
                // The report button is enabled while the monitor tab is selected.
                Assert.True(Ui.Field<ButtonItem>(main, "buttonMonitorReprt").Enabled);
                Open(main, WritePqa(data_struct.DATA_TYPE.DATA_TYPE_VIF));
                SuperTabControl tabs = Ui.Field<SuperTabControl>(main, "superTabControl1");
                // Selecting tab 0 then tab 1 makes the VIF tab the selected one through a change
                // of selection, after which the monitor report must be disabled.
                tabs.SelectedTab = (SuperTabItem)tabs.Tabs[0];
                tabs.SelectedTab = (SuperTabItem)tabs.Tabs[1];
                Assert.False(Ui.Field<ButtonItem>(main, "buttonMonitorReprt").Enabled);
                main.Close();
            });
        }

        [Fact]
        public void DamagedFileGivesAMessageAndOtherTabsKeepWorking()
        {
            Ui.Run(() =>
            {
                Form_main main = Open(null, WritePqa(data_struct.DATA_TYPE.DATA_TYPE_POWER));
                // The power file opens first; the flicker file, short by 30 bytes, must then
                // produce exactly one message containing "ends early".
                using (Dialogs dialogs = new Dialogs { FileName = WritePqa(data_struct.DATA_TYPE.DATA_TYPE_FLICKER, cut: 30) })
                {
                    Ui.Click(main, "buttonOpen");
                    Ui.WaitFor(() => dialogs.Messages.Count == 1);
                    Assert.Contains("ends early", dialogs.Messages[0]);
                }
                Assert.False(main.IsDisposed);
                SuperTabControl tabs = Ui.Field<SuperTabControl>(main, "superTabControl1");
                // Afterwards the window must still be open with two tabs, and XZoomIn must be
                // enabled on the first one, which Ui.Click asserts.
                Assert.Equal(2, tabs.Tabs.Count);
                tabs.SelectedTab = (SuperTabItem)tabs.Tabs[0];
                Ui.Click(main, "XZoomIn");
                main.Close();
            });
        }
    }
}
