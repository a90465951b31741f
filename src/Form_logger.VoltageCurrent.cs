/*
 * Draws the voltage and current tabs of the logger view and prepares table data for the TeeChart
 * panes. Each tab handler turns the combo box choice and the ticked phase into a quantity and a
 * channel name. draw_avg_max_min then reads the matching per-channel CSV in folderPath, clears the
 * Lightning chart and plots AVG, MAX and MIN curves limited to startTime..endTime. fill_mydt loads
 * the main CSV at csvPath into mydt, header first. add_line_to_pane and add_mmm_line_to_pane plot
 * its columns, so fill_mydt must run before them.
 */
namespace PQA
{
    using Arction.WinForms.Charting;
    using Arction.WinForms.Charting.Axes;
    using Arction.WinForms.Charting.SeriesXY;
    using Steema.TeeChart;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public partial class Form_logger : Form
    {
        /// <summary>
        /// Rebuilds the voltage chart for the quantity in comboBoxEx1 and the phase ticked in
        /// checkBoxX1 to checkBoxX4, in the manner of the other tabs.
        /// </summary>
        private void superTabItem1_changed()
        {
            string item = "";
            // Only the first, second, third and sixth prompts are mapped, to log_items 0, 1, 2 and
            // 5; any other choice leaves item empty.
            if (this.comboBoxEx1.SelectedItem.ToString() == this.promptInfo1)
                item = this.log_items[0];
            else if (this.comboBoxEx1.SelectedItem.ToString() == this.promptInfo2)
                item = this.log_items[1];
            else if (this.comboBoxEx1.SelectedItem.ToString() == this.promptInfo3)
                item = this.log_items[2];
            else if (this.comboBoxEx1.SelectedItem.ToString() == this.promptInfo6)
                item = this.log_items[5];
            // The first ticked box wins in L1, L2, L3 order, and N is used when none of the first
            // three is ticked.
            string channel = this.checkBoxX1.Checked ? "L1" : this.checkBoxX2.Checked ? "L2" : this.checkBoxX3.Checked ? "L3" : "N";
            this.draw_avg_max_min(this.lightningChartUltimate1, item, channel);
        }

        /// <summary>
        /// Rebuilds the current chart for the quantity in comboBoxEx2 and the phase ticked in
        /// checkBoxX12, checkBoxX11, checkBoxX13 or checkBoxX14.
        /// </summary>
        private void superTabItem2_changed()
        {
            string item = "";
            if (this.comboBoxEx2.SelectedItem.ToString() == this.promptInfo7)
                item = this.log_items[6];
            else if (this.comboBoxEx2.SelectedItem.ToString() == this.promptInfo8)
                item = this.log_items[7];
            else if (this.comboBoxEx2.SelectedItem.ToString() == this.promptInfo9)
                item = this.log_items[8];
            else if (this.comboBoxEx2.SelectedItem.ToString() == this.promptInfo12)
                item = this.log_items[11];
            // Same rule as the voltage tab, with checkBoxX12 standing for L1 and checkBoxX11 for
            // L2.
            string channel = this.checkBoxX12.Checked ? "L1" : this.checkBoxX11.Checked ? "L2" : this.checkBoxX13.Checked ? "L3" : "N";
            this.draw_avg_max_min(this.lightningChartUltimate2, item, channel);
        }

        /// <summary>
        /// Draws the AVG, MAX and MIN curves of the file "item(unit) channel.csv" inside
        /// startTime..endTime on chart. The chart is left empty when the file or the rows are
        /// missing.
        /// </summary>
        private void draw_avg_max_min(LightningChartUltimate chart, string item, string channel)
        {
            // Both exits below call EndUpdate, so this BeginUpdate is always balanced.
            chart.BeginUpdate();
            AxisX axisX = chart.ViewXY.XAxes[0];
            axisX.ValueType = AxisValueType.DateTime;
            axisX.AutoFormatLabels = false;
            axisX.LabelsTimeFormat = "yyyy/MM/dd\nHH:mm:ss";
            axisX.Title.Visible = false;
            axisX.LabelsColor = Color.Black;
            axisX.MajorGrid.Color = Color.DarkGray;
            axisX.MajorGrid.Pattern = LinePattern.Dot;
            axisX.LabelsFont = new Font(new FontFamily("Arial"), 9.5f, FontStyle.Regular);
            chart.ViewXY.AxisLayout.YAxesLayout = YAxesLayout.Layered;
            // Old series and Y axes are disposed and removed first, so repeated calls replace the
            // curves rather than stack them.
            this.DisposeAllAndClear(chart.ViewXY.SampleDataSeries);
            this.DisposeAllAndClear(chart.ViewXY.YAxes);
            AxisY axisY = new AxisY(chart.ViewXY);
            axisY.Title.Color = Color.Black;
            axisY.LabelsColor = Color.Black;
            axisY.MajorGrid.Color = Color.DarkGray;
            axisY.MajorGrid.Pattern = LinePattern.Dot;
            axisY.LabelsFont = new Font(new FontFamily("Arial"), 9.5f, FontStyle.Regular);
            // The 0..1 range stays only when no rows are found; otherwise ZoomToFit replaces it.
            axisY.Minimum = 0.0;
            axisY.Maximum = 1.0;
            string name = item + this.GetParamUnit(item);
            axisY.Title.Text = name;
            chart.ViewXY.YAxes.Add(axisY);
            chart.Title.Text = channel;

            // The file name reuses the Y title text, then a space and the channel, inside
            // folderPath.
            string path = this.folderPath + name + " " + channel + ".csv";
            List<DateTime> times = new List<DateTime>();
            List<float>[] values = new List<float>[] { new List<float>(), new List<float>(), new List<float>() };
            if (File.Exists(path))
            {
                // Every line, including a first line, must start with a parseable time and carry
                // at least three values after it, in AVG, MAX, MIN order.
                foreach (string s in File.ReadAllLines(path))
                {
                    string[] fields = s.Split(',');
                    DateTime time = DateTime.Parse(fields[0]);
                    // Both ends of the window are inclusive.
                    if (time >= this.startTime && time <= this.endTime)
                    {
                        times.Add(time);
                        for (int i = 0; i < 3; i++)
                            values[i].Add(Convert.ToSingle(fields[i + 1]));
                    }
                }
            }
            // With no rows in the window, the chart keeps its new empty axis and pCenter is not
            // updated.
            if (times.Count == 0)
            {
                chart.EndUpdate();
                return;
            }
            // The origin year is set from the first row before any time is converted to an axis
            // value.
            axisX.DateOriginYear = times[0].Year;
            axisX.Minimum = axisX.DateTimeToAxisValue(times[0]);
            axisX.Maximum = axisX.DateTimeToAxisValue(times[times.Count - 1]);
            axisX.ScrollMode = XAxisScrollMode.None;
            Color[] colors = new Color[] { this.cAvg, this.cMax, this.cMin };
            for (int i = 0; i < 3; i++)
            {
                SampleDataSeries series = new SampleDataSeries(chart.ViewXY, axisX, axisY);
                series.PointsVisible = false;
                series.LineStyle.Color = colors[i];
                series.LineStyle.Width = 2f;
                series.Title.Visible = false;
                // log_type[i] and colors[i] share an index, so the avg colour comes first, then
                // max, then min.
                series.Title.Text = this.log_type[i];
                series.Title.Color = colors[i];
                series.ShowInLegendBox = true;
                series.MouseInteraction = false;
                series.MouseHighlight = MouseOverHighlight.None;
                series.LimitYToStackSegment = true;
                series.SampleFormat = SampleFormat.SingleFloat;
                series.SamplesSingle = values[i].ToArray();
                series.FirstSampleTimeStamp = axisX.DateTimeToAxisValue(times[0]);
                // Samples are spaced evenly by the gap between the first two rows; for example,
                // rows 60 s apart give 1/60 Hz. With one row the series keeps its default
                // frequency.
                if (times.Count > 1)
                    series.SamplingFrequency = 1.0 / (times[1] - times[0]).TotalSeconds;
                chart.ViewXY.SampleDataSeries.Add(series);
            }
            chart.ViewXY.ZoomToFit();
            chart.EndUpdate();
            // After the fit, pCenter becomes the screen point at the middle of both axis ranges;
            // for example, X from 100 to 300 gives the coordinate of 200.
            double xMax = chart.ViewXY.XAxes[0].Maximum;
            double xMin = chart.ViewXY.XAxes[0].Minimum;
            this.pCenter.X = (int)chart.ViewXY.XAxes[0].ValueToCoord((xMax - xMin) / 2.0 + xMin, true);
            double yMax = chart.ViewXY.YAxes[0].Maximum;
            double yMin = chart.ViewXY.YAxes[0].Minimum;
            this.pCenter.Y = (int)chart.ViewXY.YAxes[0].ValueToCoord((yMax - yMin) / 2.0 + yMin, true);
        }

        /// <summary>
        /// Disposes every item of list, then empties it.
        /// </summary>
        public void DisposeAllAndClear<T>(List<T> list) where T : IDisposable
        {
            foreach (T item in list)
                item.Dispose();
            // Clearing after disposal leaves no disposed objects in the list.
            list.Clear();
        }

        /// <summary>
        /// Fills mydt from the logger's CSV: row 0 the header, then the rows inside
        /// startTime..endTime, one text column per CSV column.
        /// </summary>
        private void fill_mydt()
        {
            // Columns are cleared too, since the next file may have a different header width.
            mydt.Clear();
            mydt.Columns.Clear();
            using (StreamReader sr = new StreamReader(this.csvPath))
            {
                string line = sr.ReadLine();
                // An empty file leaves mydt with no columns and no rows.
                if (line == null)
                    return;
                string[] header = line.Split(',');
                foreach (string name in header)
                    mydt.Columns.Add();
                // The header is stored as row 0, which is why the plotting loop starts at row 1.
                mydt.Rows.Add(header);
                while ((line = sr.ReadLine()) != null)
                {
                    string[] fields = line.Split(',');
                    DateTime time;
                    // Short rows and rows without a parseable time are dropped. For example, a
                    // 4-name header and a row ending in a comma split into 4 and 5 fields, and
                    // Resize trims the row back to 4.
                    if (fields.Length < header.Length || !DateTime.TryParse(fields[0], out time))
                        continue;
                    // Rows end with a comma that the header lacks.
                    Array.Resize(ref fields, header.Length);
                    if (time >= this.startTime && time <= this.endTime)
                        mydt.Rows.Add(fields);
                }
            }
        }

        /// <summary>
        /// Adds column index of mydt (rows 1 on) as a line titled str on tChart.
        /// </summary>
        private void add_line_to_pane(int index, string str, Color color, TChart tChart)
        {
            Steema.TeeChart.Styles.Line line = new Steema.TeeChart.Styles.Line();
            tChart.Series.Add(line);
            line.Title = str;
            line.Color = color;
            line.LinePen.Width = 2;
            // Column 0 gives the X time and column index gives the value, both parsed back from
            // stored text.
            for (int i = 1; i < mydt.Rows.Count; i++)
                line.Add(DateTime.Parse(mydt.Rows[i][0].ToString()), Convert.ToDouble(mydt.Rows[i][index]), color);
        }

        /// <summary>
        /// Adds the AVG (green), MAX (red) or MIN (blue) column str, as str_log_type picks.
        /// </summary>
        private void add_mmm_line_to_pane(string str, int index, string str_log_type, TChart tChart)
        {
            // A line is added only when the column name str contains the text of the chosen type,
            // so columns that don't match are skipped without notice.
            if (str_log_type == log_type[0])
            {
                if (str.Contains(log_type[0]))
                    add_line_to_pane(index, promptInfo27, cAvg, tChart);
            }
            else if (str_log_type == log_type[1])
            {
                if (str.Contains(log_type[1]))
                    add_line_to_pane(index, promptInfo28, cMax, tChart);
            }
            else if (str.Contains(log_type[2]))
            {
                // Any str_log_type other than the first two reaches this branch, which checks only
                // that str contains log_type[2].
                add_line_to_pane(index, promptInfo29, cMin, tChart);
            }
        }
    }
}
