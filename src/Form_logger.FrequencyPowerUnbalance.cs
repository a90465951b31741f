/*
 * Three handlers each rebuild one LightningChart view as a time plot of AVG, MAX and MIN curves
 * read from a comma-separated file under folderPath. Each handler resets the shared X axis as a
 * DateTime axis, discards the old series and Y axes, and adds one new Y axis. It then picks a file
 * name from a combo box selection, plus a channel from check boxes for the power view, and keeps
 * only the rows whose timestamp lies between startTime and endTime inclusive. The kept rows become
 * three sample series that share one start stamp and a spacing taken from the first two rows.
 * After EndUpdate each handler writes the pixel centre of its plot into the shared pCenter field,
 * so the handler that ran last decides its value.
 */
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

    public partial class Form_logger : Form
    {
        /// <summary>
        /// Builds the frequency chart on lightningChartUltimate3 from FREQ.csv. The only recognised
        /// combo item is promptInfo13, and it is checked against comboBoxEx3.
        /// </summary>
        private void superTabItem3_changed()
        {
            // Changes are batched between BeginUpdate and EndUpdate. Both normal exits, the
            // empty-range return and the end of the method, close the batch.
            this.lightningChartUltimate3.BeginUpdate();
            AxisX axisX = this.lightningChartUltimate3.ViewXY.XAxes[0];
            axisX.ValueType = AxisValueType.DateTime;
            axisX.AutoFormatLabels = false;
            // The newline in the format puts the date and the time on two label rows.
            axisX.LabelsTimeFormat = "yyyy/MM/dd\nHH:mm:ss";
            axisX.Title.Visible = false;
            axisX.LabelsColor = Color.Black;
            axisX.MajorGrid.Color = Color.DarkGray;
            axisX.MajorGrid.Pattern = LinePattern.Dot;
            axisX.LabelsFont = new Font(new FontFamily("Arial"), 9.5f, FontStyle.Regular);
            // Layered means every Y axis shares the full graph height instead of being stacked in
            // segments.
            this.lightningChartUltimate3.ViewXY.AxisLayout.YAxesLayout = YAxesLayout.Layered;
            // Series and Y axes left by an earlier call go to DisposeAllAndClear, so switching
            // items again does not pile up curves. The X axis at index 0 is kept and reconfigured
            // in place.
            this.DisposeAllAndClear(this.lightningChartUltimate3.ViewXY.SampleDataSeries);
            this.DisposeAllAndClear(this.lightningChartUltimate3.ViewXY.YAxes);
            AxisY axisY = new AxisY(this.lightningChartUltimate3.ViewXY);
            axisY.Title.Color = Color.Black;
            axisY.LabelsColor = Color.Black;
            axisY.MajorGrid.Color = Color.DarkGray;
            axisY.MajorGrid.Pattern = LinePattern.Dot;
            axisY.LabelsFont = new Font(new FontFamily("Arial"), 9.5f, FontStyle.Regular);
            // A 0 to 1 range is only the starting span; ZoomToFit near the end rescales the axis
            // to the loaded samples.
            axisY.Minimum = 0.0;
            axisY.Maximum = 1.0;
            this.lightningChartUltimate3.ViewXY.YAxes.Add(axisY);
            string fileName = "";
            // SelectedItem must be set, or ToString throws. If nothing matches, fileName stays empty
            // and the folder path alone is opened.
            if (this.comboBoxEx3.SelectedItem.ToString() == this.promptInfo13)       //频率Frequency
            {
                axisY.Title.Text = this.promptInfo13 + "(Hz)";
                fileName = "FREQ.csv";
            }

            using StreamReader sr = new StreamReader(this.folderPath + fileName);
            // Rows are gathered as parallel lists, so index k in times matches index k in each
            // values list.
            List<DateTime> times = new List<DateTime>();
            // values[0], values[1] and values[2] take CSV columns 1, 2 and 3, drawn later as AVG,
            // MAX and MIN in that order.
            List<float>[] values = new List<float>[3];
            values[0] = new List<float>();
            values[1] = new List<float>();
            values[2] = new List<float>();
            string line;
            while ((line = sr.ReadLine()) != null)
            {
                // A row needs at least four fields. A shorter row throws IndexOutOfRangeException,
                // and a first field that DateTime.Parse cannot read, such as a header, throws
                // FormatException.
                string[] fields = line.Split(',');
                // Both bounds are inclusive. With startTime 10:00:00 and endTime 10:05:00, a row
                // at 10:05:00 is kept and one at 10:05:01 is dropped. The file must be in
                // ascending time order, because times[0] and the last entry are used as the axis
                // bounds.
                if ((DateTime.Parse(fields[0]) >= this.startTime) && (DateTime.Parse(fields[0]) <= this.endTime))
                {
                    times.Add(DateTime.Parse(fields[0]));
                    values[0].Add(Convert.ToSingle(fields[1]));
                    values[1].Add(Convert.ToSingle(fields[2]));
                    values[2].Add(Convert.ToSingle(fields[3]));
                }
            }
            if (times.Count == 0)
            {
                // No row lies in the range: the chart is left empty.
                this.lightningChartUltimate3.EndUpdate();
                return;
            }
            // DateOriginYear must be set before any DateTimeToAxisValue call, because axis values
            // count from that origin; converting first would give values from the old origin.
            axisX.DateOriginYear = times[0].Year;
            // The axis span runs from the first kept row to the last kept row. With a single row,
            // Minimum equals Maximum until ZoomToFit runs.
            axisX.Minimum = axisX.DateTimeToAxisValue(times[0]);
            axisX.Maximum = axisX.DateTimeToAxisValue(times[times.Count - 1]);
            // With scrolling off, the X axis keeps the range set above and does not move on its
            // own.
            axisX.ScrollMode = XAxisScrollMode.None;
            // The colour and title arrays line up with values by index: green AVG, red MAX, blue
            // MIN.
            Color[] colors = new Color[] { Color.Green, Color.Red, Color.Blue };
            string[] titles = new string[] { "AVG", "MAX", "MIN" };
            for (int i = 0; i < 3; i++)
            {
                SampleDataSeries series = new SampleDataSeries(this.lightningChartUltimate3.ViewXY, axisX, axisY);
                series.PointsVisible = false;
                series.LineStyle.Color = colors[i];
                series.LineStyle.Width = 2f;
                series.Title.Visible = false;
                series.Title.Text = titles[i];
                series.Title.Color = series.LineStyle.Color;
                series.ShowInLegendBox = true;
                series.MouseInteraction = false;
                series.MouseHighlight = MouseOverHighlight.None;
                series.LimitYToStackSegment = true;
                // SingleFloat makes the series read SamplesSingle, which the next line fills from
                // the float lists.
                series.SampleFormat = SampleFormat.SingleFloat;
                series.SamplesSingle = values[i].ToArray();
                // All three series start at the first kept timestamp, so their samples line up in
                // time.
                series.FirstSampleTimeStamp = axisX.DateTimeToAxisValue(times[0]);
                // A single sample has no spacing to measure, so the series keeps its default
                // frequency.
                if (values[i].Count > 1)
                {
                    // Sample n is drawn at the start stamp plus n times the gap between the first
                    // two rows, so the rows are treated as evenly spaced. For rows at 10:00:00 and
                    // 10:00:03 the gap is 3 s and the frequency is 1/3, about 0.333.
                    series.SamplingFrequency = 1.0 / ((times[1] - times[0]).TotalSeconds);        //时间差
                }
                this.lightningChartUltimate3.ViewXY.SampleDataSeries.Add(series);
            }
            // ZoomToFit replaces the 0 to 1 Y range and the X bounds with ranges that fit the
            // added series.
            this.lightningChartUltimate3.ViewXY.ZoomToFit();
            this.lightningChartUltimate3.EndUpdate();
            // pCenter is computed after EndUpdate so that the axes already carry their fitted
            // ranges.
            double xMax = this.lightningChartUltimate3.ViewXY.XAxes[0].Maximum;
            double xMin = this.lightningChartUltimate3.ViewXY.XAxes[0].Minimum;
            // The midpoint of the axis range is converted to a pixel coordinate, and the cast to
            // int truncates it. For xMin 100 and xMax 400 the value converted is 250.
            this.pCenter.X = (int)this.lightningChartUltimate3.ViewXY.XAxes[0].ValueToCoord((xMax - xMin) / 2.0 + xMin, true);
            double yMax = this.lightningChartUltimate3.ViewXY.YAxes[0].Maximum;
            double yMin = this.lightningChartUltimate3.ViewXY.YAxes[0].Minimum;
            // The Y centre is computed from YAxes[0], which is the single axis this method added.
            this.pCenter.Y = (int)this.lightningChartUltimate3.ViewXY.YAxes[0].ValueToCoord((yMax - yMin) / 2.0 + yMin, true);
        }

        /// <summary>
        /// Builds the power chart on lightningChartUltimate4. The file name joins the selected
        /// quantity from comboBoxEx4 with a channel chosen by check boxes, and the channel is also
        /// shown as the chart title.
        /// </summary>
        private void superTabItem4_changed()
        {
            this.lightningChartUltimate4.BeginUpdate();
            AxisX axisX = this.lightningChartUltimate4.ViewXY.XAxes[0];
            axisX.ValueType = AxisValueType.DateTime;
            axisX.AutoFormatLabels = false;
            axisX.LabelsTimeFormat = "yyyy/MM/dd\nHH:mm:ss";
            axisX.Title.Visible = false;
            axisX.LabelsColor = Color.Black;
            axisX.MajorGrid.Color = Color.DarkGray;
            axisX.MajorGrid.Pattern = LinePattern.Dot;
            axisX.LabelsFont = new Font(new FontFamily("Arial"), 9.5f, FontStyle.Regular);
            this.lightningChartUltimate4.ViewXY.AxisLayout.YAxesLayout = YAxesLayout.Layered;
            this.DisposeAllAndClear(this.lightningChartUltimate4.ViewXY.SampleDataSeries);
            this.DisposeAllAndClear(this.lightningChartUltimate4.ViewXY.YAxes);
            AxisY axisY = new AxisY(this.lightningChartUltimate4.ViewXY);
            axisY.Title.Color = Color.Black;
            axisY.LabelsColor = Color.Black;
            axisY.MajorGrid.Color = Color.DarkGray;
            axisY.MajorGrid.Pattern = LinePattern.Dot;
            axisY.LabelsFont = new Font(new FontFamily("Arial"), 9.5f, FontStyle.Regular);
            axisY.Minimum = 0.0;
            axisY.Maximum = 1.0;
            this.lightningChartUltimate4.ViewXY.YAxes.Add(axisY);
            // channel becomes part of the file name. If no box is checked it stays empty, and the
            // name then has a space just before ".csv".
            string channel = "";
            string L1 = "L1";
            string L2 = "L2";
            string L3 = "L3";
            // The first checked box wins, in the order checkBoxX22, checkBoxX21, checkBoxX23,
            // checkBoxX24; with none checked channel stays empty.
            if (this.checkBoxX22.Checked)
            {
                this.lightningChartUltimate4.Title.Text = L1;
                channel = L1;
            }
            else if (this.checkBoxX21.Checked)
            {
                this.lightningChartUltimate4.Title.Text = L2;
                channel = L2;
            }
            else if (this.checkBoxX23.Checked)
            {
                this.lightningChartUltimate4.Title.Text = L3;
                channel = L3;
            }
            else if (this.checkBoxX24.Checked)
            {
                this.lightningChartUltimate4.Title.Text = this.promptInfo25;
                // For the fourth box the file name takes log_channel[4], while the title shows
                // promptInfo25.
                channel = this.log_channel[4];
            }
            // path is relative to folderPath. If no combo item matches it stays empty, and only
            // the folder path is passed to the reader.
            string path = "";

            // For P, S and Q the axis title and the file prefix are built the same way: the
            // letter, then the text GetParamUnit returns for the matching log_items entry, then a
            // space, the channel and ".csv".
            if (this.comboBoxEx4.SelectedItem.ToString() == this.promptInfo21)              //有功功率Real Power(P)
            {
                axisY.Title.Text = "P" + this.GetParamUnit(this.log_items[12]);
                path = "P" + this.GetParamUnit(this.log_items[12]) + ' ' + channel + ".csv";
            }
            else if (this.comboBoxEx4.SelectedItem.ToString() == this.promptInfo22)         //视在功率Apparent Power(S)
            {
                axisY.Title.Text = "S" + this.GetParamUnit(this.log_items[13]);
                path = "S" + this.GetParamUnit(this.log_items[13]) + ' ' + channel + ".csv";
            }
            else if (this.comboBoxEx4.SelectedItem.ToString() == this.promptInfo23)         //无功功率Reactive Power(Q)
            {
                axisY.Title.Text = "Q" + this.GetParamUnit(this.log_items[14]);
                path = "Q" + this.GetParamUnit(this.log_items[14]) + ' ' + channel + ".csv";
            }
            else if (this.comboBoxEx4.SelectedItem.ToString() == "TPF")                      //总功率因素Total Power Factor
            {
                // The factor items use fixed names. For example, TPF with channel L2 opens "TPF
                // L2.csv".
                axisY.Title.Text = "TPF";
                path = "TPF " + channel + ".csv";
            }
            else if (this.comboBoxEx4.SelectedItem.ToString() == "DPF")                      //位移功率因素  Displacement Power Factor
            {
                axisY.Title.Text = "DPF";
                path = "DPF " + channel + ".csv";
            }
            else if (this.comboBoxEx4.SelectedItem.ToString() == "PF")                       //功率因素 Power Factor
            {
                axisY.Title.Text = "PF";
                path = "TPF " + channel + ".csv";
            }
            else if (this.comboBoxEx4.SelectedItem.ToString() == "cosΦ")
            {
                axisY.Title.Text = "cosΦ";
                path = "cosΦ " + channel + ".csv";
            }
            else if (this.comboBoxEx4.SelectedItem.ToString() == "tanΦ")
            {
                axisY.Title.Text = "tanΦ";
                path = "tanΦ " + channel + ".csv";
            }
            
            using StreamReader sr = new StreamReader(this.folderPath + path);
            // From here the loading, filtering and plotting match the frequency handler, but they
            // target lightningChartUltimate4.
            List<DateTime> times = new List<DateTime>();
            List<float>[] values = new List<float>[3];
            values[0] = new List<float>();
            values[1] = new List<float>();
            values[2] = new List<float>();
            string line;
            while ((line = sr.ReadLine()) != null)
            {
                string[] fields = line.Split(',');
                // Rows are kept only within startTime to endTime, inclusive. Each row needs four
                // comma-separated fields, and the rows must be in ascending time order.
                if ((DateTime.Parse(fields[0]) >= this.startTime) && (DateTime.Parse(fields[0]) <= this.endTime))
                {
                    times.Add(DateTime.Parse(fields[0]));
                    values[0].Add(Convert.ToSingle(fields[1]));
                    values[1].Add(Convert.ToSingle(fields[2]));
                    values[2].Add(Convert.ToSingle(fields[3]));
                }
            }
            // An empty selection still closes the update batch before returning, so the chart is
            // not left mid-update.
            if (times.Count == 0)
            {
                // No row lies in the range: the chart is left empty.
                this.lightningChartUltimate4.EndUpdate();
                return;
            }
            // The origin must be set before the conversions below.
            axisX.DateOriginYear = times[0].Year;
            // The first and last kept rows bound the X axis, which is why the rows must be sorted.
            axisX.Minimum = axisX.DateTimeToAxisValue(times[0]);
            axisX.Maximum = axisX.DateTimeToAxisValue(times[times.Count - 1]);
            axisX.ScrollMode = XAxisScrollMode.None;
            Color[] colors = new Color[] { Color.Green, Color.Red, Color.Blue };
            string[] titles = new string[] { "AVG", "MAX", "MIN" };
            for (int i = 0; i < 3; i++)
            {
                SampleDataSeries series = new SampleDataSeries(this.lightningChartUltimate4.ViewXY, axisX, axisY);
                series.PointsVisible = false;
                series.LineStyle.Color = colors[i];
                series.LineStyle.Width = 2f;
                series.Title.Visible = false;
                series.Title.Text = titles[i];
                series.Title.Color = series.LineStyle.Color;
                series.ShowInLegendBox = true;
                series.MouseInteraction = false;
                series.MouseHighlight = MouseOverHighlight.None;
                series.LimitYToStackSegment = true;
                series.SampleFormat = SampleFormat.SingleFloat;
                // Each series receives its own array copy of one column: AVG, MAX or MIN.
                series.SamplesSingle = values[i].ToArray();
                series.FirstSampleTimeStamp = axisX.DateTimeToAxisValue(times[0]);
                if (values[i].Count > 1)
                {
                    // The frequency assumes even spacing. Rows 60 s apart give 1/60, and sample n
                    // sits n minutes after the first row.
                    series.SamplingFrequency = 1.0 / ((times[1] - times[0]).TotalSeconds);
                }
                this.lightningChartUltimate4.ViewXY.SampleDataSeries.Add(series);
            }
            // The fit comes before EndUpdate, so the pixel centre read below uses the fitted
            // ranges.
            this.lightningChartUltimate4.ViewXY.ZoomToFit();
            this.lightningChartUltimate4.EndUpdate();   
            double xMax = this.lightningChartUltimate4.ViewXY.XAxes[0].Maximum;
            double xMin = this.lightningChartUltimate4.ViewXY.XAxes[0].Minimum;
            // Whichever handler runs last overwrites pCenter.
            this.pCenter.X = (int)this.lightningChartUltimate4.ViewXY.XAxes[0].ValueToCoord((xMax - xMin) / 2.0 + xMin, true);
            double yMax = this.lightningChartUltimate4.ViewXY.YAxes[0].Maximum;
            double yMin = this.lightningChartUltimate4.ViewXY.YAxes[0].Minimum;
            this.pCenter.Y = (int)this.lightningChartUltimate4.ViewXY.YAxes[0].ValueToCoord((yMax - yMin) / 2.0 + yMin, true);
        }

        /// <summary>
        /// Builds the unbalance chart on lightningChartUltimate5. Each of the four combo items maps
        /// to its own CSV file and a percent-labelled Y axis.
        /// </summary>
        private void superTabItem5_changed()
        {
            this.lightningChartUltimate5.BeginUpdate();
            AxisX axisX = this.lightningChartUltimate5.ViewXY.XAxes[0];
            axisX.ValueType = AxisValueType.DateTime;
            axisX.AutoFormatLabels = false;
            axisX.LabelsTimeFormat = "yyyy/MM/dd\nHH:mm:ss";
            axisX.Title.Visible = false;
            axisX.LabelsColor = Color.Black;
            axisX.MajorGrid.Color = Color.DarkGray;
            axisX.MajorGrid.Pattern = LinePattern.Dot;
            axisX.LabelsFont = new Font(new FontFamily("Arial"), 9.5f, FontStyle.Regular);
            this.lightningChartUltimate5.ViewXY.AxisLayout.YAxesLayout = YAxesLayout.Layered;
            this.DisposeAllAndClear(this.lightningChartUltimate5.ViewXY.SampleDataSeries);
            this.DisposeAllAndClear(this.lightningChartUltimate5.ViewXY.YAxes);
            AxisY axisY = new AxisY(this.lightningChartUltimate5.ViewXY);
            axisY.Title.Color = Color.Black;
            axisY.LabelsColor = Color.Black;
            axisY.MajorGrid.Color = Color.DarkGray;
            axisY.MajorGrid.Pattern = LinePattern.Dot;
            axisY.LabelsFont = new Font(new FontFamily("Arial"), 9.5f, FontStyle.Regular);
            axisY.Minimum = 0.0;
            axisY.Maximum = 1.0;
            this.lightningChartUltimate5.ViewXY.YAxes.Add(axisY);
            // fileName picks one of four fixed file names. With no match it stays empty.
            string fileName = "";
            // SelectedItem must be set. With no match, fileName stays empty and the folder path alone
            // is opened.
            if (this.comboBoxEx5.SelectedItem.ToString() == this.promptInfo4)       //Negative Sequence Voltage Unbalance(%)电压不平衡  Vneg
            {
                // The voltage items read VNEG.csv or VZERO.csv, and the current items read
                // INEG.csv or IZERO.csv.
                axisY.Title.Text = "Vneg(%)";
                fileName = "VNEG.csv";
            }
            else if (this.comboBoxEx5.SelectedItem.ToString() == this.promptInfo5)  //Zero Sequence Voltage Unbalance(%)电压不平衡    Vzero
            {
                axisY.Title.Text = "Vzero(%)";
                fileName = "VZERO.csv";
            }
            else if (this.comboBoxEx5.SelectedItem.ToString() == this.promptInfo10)  //Negative Sequence Current Unbalance(%)电流不平衡  Ineg
            {
                axisY.Title.Text = "Ineg(%)";
                fileName = "INEG.csv";
            }
            else if (this.comboBoxEx5.SelectedItem.ToString() == this.promptInfo11)  //Zero Sequence Current Unbalance(%)电流不平衡   Izero
            {
                axisY.Title.Text = "Izero(%)";
                fileName = "IZERO.csv";
            }
           using StreamReader sr = new StreamReader(this.folderPath + fileName);
            // The parallel lists hold the timestamps and the three value columns of the rows in
            // range.
            List<DateTime> times = new List<DateTime>();
            List<float>[] values = new List<float>[3];
            values[0] = new List<float>();
            values[1] = new List<float>();
            values[2] = new List<float>();
            string line;
            while ((line = sr.ReadLine()) != null)
            {
                string[] fields = line.Split(',');
                // The range test is inclusive at both ends. DateTime.Parse is called up to three
                // times per kept row on the same field.
                if ((DateTime.Parse(fields[0]) >= this.startTime) && (DateTime.Parse(fields[0]) <= this.endTime))
                {
                    times.Add(DateTime.Parse(fields[0]));
                    values[0].Add(Convert.ToSingle(fields[1]));
                    values[1].Add(Convert.ToSingle(fields[2]));
                    values[2].Add(Convert.ToSingle(fields[3]));
                }
            }
            // When nothing lies in the range, the old series are already gone and no new ones are
            // added.
            if (times.Count == 0)
            {
                // No row lies in the range: the chart is left empty.
                this.lightningChartUltimate5.EndUpdate();
                return;
            }
            // The origin must be set before the conversions.
            axisX.DateOriginYear = times[0].Year;
            // Axis bounds come from the first and last kept rows, after DateOriginYear has been
            // set.
            axisX.Minimum = axisX.DateTimeToAxisValue(times[0]);
            axisX.Maximum = axisX.DateTimeToAxisValue(times[times.Count - 1]);
            axisX.ScrollMode = XAxisScrollMode.None;
            Color[] colors = new Color[] { Color.Green, Color.Red, Color.Blue };
            string[] titles = new string[] { "AVG", "MAX", "MIN" };
            for (int i = 0; i < 3; i++)
            {
                SampleDataSeries series = new SampleDataSeries(this.lightningChartUltimate5.ViewXY, axisX, axisY);
                series.PointsVisible = false;
                series.LineStyle.Color = colors[i];
                series.LineStyle.Width = 2f;
                series.Title.Visible = false;
                series.Title.Text = titles[i];
                series.Title.Color = series.LineStyle.Color;
                series.ShowInLegendBox = true;
                series.MouseInteraction = false;
                series.MouseHighlight = MouseOverHighlight.None;
                series.LimitYToStackSegment = true;
                series.SampleFormat = SampleFormat.SingleFloat;
                // Each series takes its own column as a float array, in the order AVG, MAX, MIN.
                series.SamplesSingle = values[i].ToArray();
                series.FirstSampleTimeStamp = axisX.DateTimeToAxisValue(times[0]);
                if (values[i].Count > 1)
                {
                    // The gap between the first two kept rows sets the spacing for every later
                    // sample of this series.
                    series.SamplingFrequency = 1.0 / ((times[1] - times[0]).TotalSeconds);
                }
                this.lightningChartUltimate5.ViewXY.SampleDataSeries.Add(series);
            }
            // Fitting the view sets the ranges that the centre calculation below reads.
            this.lightningChartUltimate5.ViewXY.ZoomToFit();
            this.lightningChartUltimate5.EndUpdate();
            double xMax = this.lightningChartUltimate5.ViewXY.XAxes[0].Maximum;
            double xMin = this.lightningChartUltimate5.ViewXY.XAxes[0].Minimum;
            // The X centre is the midpoint of the fitted axis range, converted to pixels and
            // truncated to int.
            this.pCenter.X = (int)this.lightningChartUltimate5.ViewXY.XAxes[0].ValueToCoord((xMax - xMin) / 2.0 + xMin, true);
            double yMax = this.lightningChartUltimate5.ViewXY.YAxes[0].Maximum;
            double yMin = this.lightningChartUltimate5.ViewXY.YAxes[0].Minimum;
            // The Y centre comes from the only Y axis on this chart, and the result is stored in
            // the shared pCenter field.
            this.pCenter.Y = (int)this.lightningChartUltimate5.ViewXY.YAxes[0].ValueToCoord((yMax - yMin) / 2.0 + yMin, true);
        }

    }
}
