namespace PQA
{
    using Arction.WinForms.Charting;
    using Arction.WinForms.Charting.Axes;
    using Arction.WinForms.Charting.SeriesXY;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using ZedGraph;

    public partial class Form_report : Form
    {
        public delegate void funHandle(int item);

        private delegate void OnClose();

        /// <summary>
        /// Draws on lightningChartUltimate1 the file of log_items[item] for phase 1-5 (L1, L2, L3,
        /// N, ALL), picked by the same name rule as the grid's ticks in Form_report_Load.
        /// </summary>
        private void CreateBmp(int item, int phase)
        {
            string path = "";
            foreach (string file in Directory.GetFiles(folderPath))
            {
                string fileName = Path.GetFileName(file);
                int j = 0;
                while (j < log_items.Length && !((log_items[j].Length == 1 && fileName.Substring(0, 1) == log_items[j]) || (log_items[j].Length != 1 && fileName.Contains(log_items[j]))))
                {
                    j++;
                }
                int p = fileName.Contains("L1") ? 1 : fileName.Contains("L2") ? 2 : fileName.Contains("L3") ? 3 : fileName.Contains(" N") ? 4 : fileName.Contains("ALL") ? 5 : 1;
                if (j == item && p == phase && path == "")
                {
                    path = file;
                }
            }
            draw_file(path, log_items[item] + " " + log_channel[phase - 1]);
        }

        /// <summary>
        /// Draws on lightningChartUltimate1 the file of one order of a harmonic list entry, e.g.
        /// "VHarmonic L1" and 5 give "VHarmonic L1 5'th.csv"; order 1 carries its unit,
        /// "VHarmonic(V) L1 1'th.csv".
        /// </summary>
        private void CreateHarmonicBmp(string item, int order)
        {
            int space = item.LastIndexOf(' ');
            string[] files = Directory.GetFiles(folderPath, item.Substring(0, space) + "*" + item.Substring(space) + " " + order.ToString() + "'th.csv");
            draw_file(files.Length > 0 ? files[0] : "", item + " " + order.ToString() + "'th");
        }

        /// <summary>
        /// Draws on zedGraphControl1 the bars of the orders ticked for log_itemsHarmonic[row] on
        /// channel L(column + 1) that are logged in percent: the mean of AVG and the highest MAX
        /// inside startTime..endTime. False when the entry is not in the harmonic list or none of
        /// its ticked orders has a percent file.
        /// </summary>
        private bool CreateBarChart(int row, int column)
        {
            string item = log_itemsHarmonic[row] + " L" + (column + 1).ToString();
            int comboIndex = comboBoxEx1.Items.IndexOf(item);
            if (comboIndex == -1)
            {
                return false;
            }
            List<double> orders = new List<double>();
            List<double> avg = new List<double>();
            List<double> max = new List<double>();
            for (int j = 0; j < cb.Count; j++)
            {
                string path = folderPath + item + " " + (j + 1).ToString() + "'th.csv";
                if (!bArrayChecked[comboIndex, j] || !File.Exists(path))
                {
                    continue;
                }
                double sum = 0;
                int count = 0;
                double top = double.MinValue;
                foreach (string line in File.ReadAllLines(path))
                {
                    string[] fields = line.Split(',');
                    DateTime time = DateTime.Parse(fields[0]);
                    if (time >= startTime && time <= endTime)
                    {
                        sum += Convert.ToDouble(fields[1]);
                        top = Math.Max(top, Convert.ToDouble(fields[2]));
                        count++;
                    }
                }
                if (count > 0)
                {
                    orders.Add(j + 1);
                    avg.Add(sum / count);
                    max.Add(top);
                }
            }
            if (orders.Count == 0)
            {
                return false;
            }

            GraphPane myPane = zedGraphControl1.GraphPane;
            myPane.CurveList.Clear();
            myPane.Title.Text = item;
            myPane.XAxis.Title.Text = "H";
            myPane.YAxis.Title.Text = "%";
            myPane.XAxis.Scale.Min = 0;
            myPane.XAxis.Scale.Max = orders[orders.Count - 1] + 1;
            myPane.XAxis.Scale.MajorStep = orders[orders.Count - 1] > 10 ? 5 : 1;
            myPane.AddBar(promptInfo21, orders.ToArray(), avg.ToArray(), cAvg);
            myPane.AddBar(promptInfo22, orders.ToArray(), max.ToArray(), cMax);
            myPane.AxisChange();
            return true;
        }

        /// <summary>
        /// Draws the AVG, MAX and MIN curves of a split file (one red curve for a one-value Energy
        /// file) inside startTime..endTime on lightningChartUltimate1, titled with the file's name,
        /// or with title when there is no file.
        /// </summary>
        private void draw_file(string path, string title)
        {
            lightningChartUltimate1.BeginUpdate();
            AxisX axisX = lightningChartUltimate1.ViewXY.XAxes[0];
            axisX.ValueType = AxisValueType.DateTime;
            axisX.AutoFormatLabels = false;
            axisX.LabelsTimeFormat = "yyyy/MM/dd\nHH:mm:ss";
            axisX.Title.Visible = false;
            axisX.MajorGrid.Color = Color.DarkGray;
            AxisY axisY = lightningChartUltimate1.ViewXY.YAxes[0];
            axisY.MajorGrid.Color = Color.DarkGray;
            foreach (SampleDataSeries old in lightningChartUltimate1.ViewXY.SampleDataSeries)
            {
                old.Dispose();
            }
            lightningChartUltimate1.ViewXY.SampleDataSeries.Clear();
            lightningChartUltimate1.Title.Text = path == "" ? title : Path.GetFileNameWithoutExtension(path);

            List<DateTime> times = new List<DateTime>();
            List<float>[] values = new List<float>[] { new List<float>(), new List<float>(), new List<float>() };
            if (path != "")
            {
                foreach (string s in File.ReadAllLines(path))
                {
                    string[] fields = s.Split(',');
                    DateTime time = DateTime.Parse(fields[0]);
                    if (time >= startTime && time <= endTime)
                    {
                        times.Add(time);
                        for (int i = 1; i < fields.Length && i < 4; i++)
                        {
                            values[i - 1].Add(Convert.ToSingle(fields[i]));
                        }
                    }
                }
            }
            if (times.Count > 0)
            {
                axisX.DateOriginYear = times[0].Year;
                bool single = values[1].Count == 0;
                Color[] colors = new Color[] { cAvg, cMax, cMin };
                string[] titles = new string[] { promptInfo21, promptInfo22, promptInfo23 };
                for (int i = 0; i < 3 && values[i].Count > 0; i++)
                {
                    SampleDataSeries series = new SampleDataSeries(lightningChartUltimate1.ViewXY, axisX, axisY);
                    series.PointsVisible = false;
                    series.LineStyle.Color = single ? Color.Red : colors[i];
                    series.LineStyle.Width = 2f;
                    series.Title.Text = single ? promptInfo27 : titles[i];
                    series.Title.Color = series.LineStyle.Color;
                    series.ShowInLegendBox = true;
                    series.SampleFormat = SampleFormat.SingleFloat;
                    series.SamplesSingle = values[i].ToArray();
                    series.FirstSampleTimeStamp = axisX.DateTimeToAxisValue(times[0]);
                    if (times.Count > 1)
                    {
                        series.SamplingFrequency = 1.0 / (times[1] - times[0]).TotalSeconds;
                    }
                    lightningChartUltimate1.ViewXY.SampleDataSeries.Add(series);
                }
                lightningChartUltimate1.ViewXY.ZoomToFit();
            }
            lightningChartUltimate1.EndUpdate();
        }

        /// <summary>
        /// The chosen phases of one report item (a row of the item grid).
        /// </summary>
        private struct ItemReport
        {
            public string itemName;
            public bool bL1;
            public bool bL2;
            public bool bL3;
            public bool bN;
            public bool bAll;
        }
    }
}
