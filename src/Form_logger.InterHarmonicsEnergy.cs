/*
 * Draws logged inter-harmonic and energy trends from CSV files onto three tab charts of the logger
 * form. Each handler restyles its chart's DateTime X axis, removes the old sample series and Y
 * axes, and adds one fresh Y axis. It then picks a channel from the tab's check boxes and a file
 * from its combo box, and reads that file under folderPath. Rows whose timestamp lies between the
 * shared startTime and endTime become samples: three series (AVG, MAX, MIN) on the inter-harmonic
 * tabs and one on the energy tab. Each handler ends by zooming to fit and storing the pixel centre
 * of the plotted range in the shared pCenter.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using Arction.WinForms.Charting.Axes;
using Arction.WinForms.Charting.SeriesXY;
using System.Drawing.Printing;
using Arction.WinForms.Charting;

namespace PQA
{
    public partial class Form_logger : Form

    {


        #region Event Functions

       #region InterHarmonic

        /// <summary>
        /// Redraws lightningChartUltimate8 from the VInterHarmonic files, using the channel checked
        /// in this tab's boxes and the order selected in comboBoxEx8.
        /// </summary>
        private void superTabItem8_changed()

        {

            // BeginUpdate batches all changes until EndUpdate, which is reached once a series has
            // been built or the file has no row in the range.
            lightningChartUltimate8.BeginUpdate();

            Arction.WinForms.Charting.Axes.AxisX myAxisX;
            double end = 0;
            double start = 0;

            // Only the first X axis is reused and restyled on each call. Because AutoFormatLabels
            // is off, the labels follow LabelsTimeFormat and show the date above the time on two
            // lines.
            myAxisX = lightningChartUltimate8.ViewXY.XAxes[0];
            myAxisX.ValueType = Arction.WinForms.Charting.AxisValueType.DateTime;
            myAxisX.AutoFormatLabels = false;
            myAxisX.LabelsTimeFormat = "yyyy/MM/dd\nHH:mm:ss";
            myAxisX.Title.Visible = false;
            myAxisX.LabelsColor = Color.Black;
            myAxisX.MajorGrid.Color = Color.DarkGray;
            myAxisX.MajorGrid.Pattern = Arction.WinForms.Charting.LinePattern.Dash;
            myAxisX.LabelsFont = new Font(new FontFamily("Arial"), 9.5f, FontStyle.Regular);
         
         

            // The layered layout puts all Y axes over the same plot area; after the clears below,
            // the chart holds only the axis built here.
            lightningChartUltimate8.ViewXY.AxisLayout.YAxesLayout = YAxesLayout.Layered;
            //here must clear data
            DisposeAllAndClear<SampleDataSeries>(lightningChartUltimate8.ViewXY.SampleDataSeries);//delete all sample series
            // Series are cleared before the Y axes they are bound to. Adding a single new axis
            // afterwards makes it YAxes[0], which the centre computation at the end of the method
            // reads.
            DisposeAllAndClear<AxisY>(lightningChartUltimate8.ViewXY.YAxes);//delete all Y axis.
            AxisY myAxisY = new AxisY(lightningChartUltimate8.ViewXY);
        
           
            myAxisY.Title.Color = Color.Black;
            myAxisY.LabelsColor = Color.Black;
            myAxisY.MajorGrid.Color = Color.DarkGray;
            myAxisY.MajorGrid.Pattern = Arction.WinForms.Charting.LinePattern.Dash;
            myAxisY.LabelsFont = new Font(new FontFamily("Arial"), 9.5f, FontStyle.Regular);        
            // The 0..1 range stays when no row falls in the time range; otherwise ZoomToFit later
            // refits the axes to the samples.
            myAxisY.Minimum = 0;
            myAxisY.Maximum = 1;

            lightningChartUltimate8.ViewXY.YAxes.Add(myAxisY);
            

            // channel is the text placed in the file name; it stays empty when no box is checked,
            // and the chart title then keeps its previous text.
            string channel = "";
            string L1 = "L1";
            string L2="L2";
            string L3="L3";

            int channelLength = getParamLen(log_items[20], log_type[0]);
            // When the value count for this item is 3, channels are named line to line (L12, L23,
            // L31). The file names below then use those names, and checkBoxX46, X45 and X47 are
            // relabelled to match.
            if (channelLength == 3)
            {
                L1 = "L12";
                L2 = "L23";
                L3 = "L31";

                checkBoxX46.Text = L1;
                checkBoxX45.Text = L2;
                checkBoxX47.Text = L3;
            }

            // The boxes are tested in the order X46, X45, X47, X48, and the first checked one
            // wins. The neutral box titles the chart "N" but takes the file-name part from
            // log_channel[3].
            if ((checkBoxX46.Checked))
            {
                lightningChartUltimate8.Title.Text = L1;
                channel = L1;
            }
            else if (checkBoxX45.Checked)
            {
                lightningChartUltimate8.Title.Text = L2;
                channel = L2;
            }
            else if (checkBoxX47.Checked)
            {
                lightningChartUltimate8.Title.Text = L3;
                channel = L3;
            }
            else if (checkBoxX48.Checked)
            {
                lightningChartUltimate8.Title.Text = "N";
                channel = log_channel[3];
            }

            string fileName = "";

            // Combo items are compared with "I 1" to "I 50", and only the matching order n = i + 1
            // opens a file. For example, the item "I 5" with L2 checked reads "VInterHarmonic L2
            // 5'th.csv". folderPath is joined by plain concatenation, so it must already end with
            // a separator.
            for (int i = 0; i < 50; i++)
            {
                if (comboBoxEx8.SelectedItem.ToString() == "I " + (i + 1).ToString())
                {

                    myAxisY.Title.Text = promptInfo32 + "(%)";
                    fileName = "VInterHarmonic " + channel + " " + (i + 1) + "'th.csv";

                    using StreamReader sr = new StreamReader(folderPath + fileName);
                    // These are parallel lists: time[k] is the timestamp of kept row k, and
                    // amp[0], amp[1] and amp[2] hold that row's columns 1, 2 and 3.
                    List<DateTime> time = new List<DateTime>();
                    var amp = new List<float>[3];
                    amp[0] = new List<float>();
                    amp[1] = new List<float>();
                    amp[2] = new List<float>();

                    string line;
                    while ((line = sr.ReadLine()) != null)
                    {
                        // Column 0 is parsed with DateTime.Parse under the current culture, and
                        // columns 1 to 3 with Convert.ToSingle. Columns past the fourth are
                        // ignored, and a row with fewer than four columns or an unparsable field
                        // throws.
                        string[] data = line.Split(',');

                        if (DateTime.Parse(data[0]) >= startTime && DateTime.Parse(data[0]) <= endTime)
                        {
                            time.Add(DateTime.Parse(data[0]));
                            amp[0].Add(Convert.ToSingle(data[1]));
                            amp[1].Add(Convert.ToSingle(data[2]));
                            amp[2].Add(Convert.ToSingle(data[3]));
                        }
                    }
                    if (time.Count == 0)
                    {
                        // No row lies in the range: the chart is left empty.
                        lightningChartUltimate8.EndUpdate();
                        return;
                    }
                    // Every row between startTime and endTime counts, both ends included.
                    // DateOriginYear is set before the conversions below because axis values are
                    // counted from this origin year.
                    myAxisX.DateOriginYear = time[0].Year;
                    // The axis spans the first to the last kept timestamp in file order, so the
                    // file is expected to be sorted by time.
                    end = myAxisX.DateTimeToAxisValue(time[time.Count - 1]);
                    start = myAxisX.DateTimeToAxisValue(time[0]);
                    myAxisX.Minimum = start;
                    myAxisX.Maximum = end;
                    // With scrolling off, the X range is set only by the values above and by
                    // ZoomToFit.
                    myAxisX.ScrollMode = Arction.WinForms.Charting.XAxisScrollMode.None;
                    // Index j selects matching entries from color, title and amp. Series 0 is the
                    // green AVG line from column 1, series 1 the red MAX line from column 2, and
                    // series 2 the blue MIN line from column 3.
                    Color[] color = { Color.Green, Color.Red, Color.Blue};
                    string[] title = { "AVG", "MAX", "MIN" };
                    for (int j = 0; j < 3; j++)
                    {
                        SampleDataSeries sampleDataSeries = new SampleDataSeries(lightningChartUltimate8.ViewXY, myAxisX, myAxisY);
                        //Set rendering style.
                        sampleDataSeries.PointsVisible = false;
                        sampleDataSeries.LineStyle.Color = color[j];
                        sampleDataSeries.LineStyle.Width = 2;
                        // Titles are hidden on the plot, but ShowInLegendBox still lists each
                        // series in the legend under its AVG, MAX or MIN text, drawn in the line
                        // colour.
                        sampleDataSeries.Title.Visible = false;
                        sampleDataSeries.Title.Text = title[j];
                        sampleDataSeries.Title.Color = sampleDataSeries.LineStyle.Color;
                        sampleDataSeries.ShowInLegendBox = true;
                        sampleDataSeries.MouseInteraction = false;
                        sampleDataSeries.MouseHighlight = Arction.WinForms.Charting.MouseOverHighlight.LineYCoord;
                        sampleDataSeries.LimitYToStackSegment = true;
                        sampleDataSeries.SampleFormat = SampleFormat.SingleFloat;
                        //Copy samples to series.
                        sampleDataSeries.SamplesSingle = amp[j].ToArray();
                        //Set time stamp for the first sample.
                        sampleDataSeries.FirstSampleTimeStamp = myAxisX.DateTimeToAxisValue(time[0]);
                        //Set sampling frequency to tell LightningChart series sampling rate. 	
                        if (amp[j].Count > 1)
                        {
                            // The step comes from the first two kept rows only, and sample k is
                            // drawn at the first timestamp plus k steps, whatever its own
                            // timestamp. Rows ten minutes apart give 1 / 600 ≈ 0.00167 samples per
                            // second. With a single row, the frequency is left unchanged.
                            sampleDataSeries.SamplingFrequency = 1 / ((time[1] - time[0]).TotalSeconds);
                        }
                        //Add ready-made series to ViewXY as a waveform

                        lightningChartUltimate8.ViewXY.SampleDataSeries.Add(sampleDataSeries);

                    }
                    // ZoomToFit runs before EndUpdate, so the refit belongs to the same batch of
                    // changes.
                    lightningChartUltimate8.ViewXY.ZoomToFit();
                    lightningChartUltimate8.EndUpdate();

                   
                    // After the update, pCenter gets the pixel position of the middle of each axis
                    // range. With X running from 100 to 700, the midpoint is (700 - 100) / 2 + 100
                    // = 400, which ValueToCoord turns into a screen coordinate that is then
                    // truncated to int.
                    double maxx = lightningChartUltimate8.ViewXY.XAxes[0].Maximum;
                    double minx = lightningChartUltimate8.ViewXY.XAxes[0].Minimum;
                    pCenter.X = (int)lightningChartUltimate8.ViewXY.XAxes[0].ValueToCoord((maxx - minx) / 2 + minx, true);

                    double maxy = lightningChartUltimate8.ViewXY.YAxes[0].Maximum;
                    double miny = lightningChartUltimate8.ViewXY.YAxes[0].Minimum;
                    pCenter.Y = (int)lightningChartUltimate8.ViewXY.YAxes[0].ValueToCoord((maxy - miny) / 2 + miny, true);     

                }
            }
        }

        /// <summary>
        /// Redraws lightningChartUltimate9 in the same steps as superTabItem8_changed, but from the
        /// IInterHarmonic files. It uses log_items[21] for the line-to-line test, check boxes X53,
        /// X52, X54 and X55, comboBoxEx9, and promptInfo33 for the Y title.
        /// </summary>
        private void superTabItem9_changed()

        {

            lightningChartUltimate9.BeginUpdate();

            Arction.WinForms.Charting.Axes.AxisX myAxisX;
            double end = 0;
            double start = 0;

            myAxisX = lightningChartUltimate9.ViewXY.XAxes[0];
            myAxisX.ValueType = Arction.WinForms.Charting.AxisValueType.DateTime;
            myAxisX.AutoFormatLabels = false;
            myAxisX.LabelsTimeFormat = "yyyy/MM/dd\nHH:mm:ss";
            myAxisX.Title.Visible = false;
            myAxisX.LabelsColor = Color.Black;
            myAxisX.MajorGrid.Color = Color.DarkGray;
            myAxisX.MajorGrid.Pattern = Arction.WinForms.Charting.LinePattern.Dash;
            myAxisX.LabelsFont = new Font(new FontFamily("Arial"), 9.5f, FontStyle.Regular);           

            lightningChartUltimate9.ViewXY.AxisLayout.YAxesLayout = YAxesLayout.Layered;

            //here must clear data
            DisposeAllAndClear<SampleDataSeries>(lightningChartUltimate9.ViewXY.SampleDataSeries);//delete all sample series
            DisposeAllAndClear<AxisY>(lightningChartUltimate9.ViewXY.YAxes);//delete all Y axis.
            // As on chart 8, the single new axis ends up at index 0 once the old series and axes
            // are cleared.
            AxisY myAxisY = new AxisY(lightningChartUltimate9.ViewXY);
        
           
            myAxisY.Title.Color = Color.Black;
            myAxisY.LabelsColor = Color.Black;
            myAxisY.MajorGrid.Color = Color.DarkGray;
            myAxisY.MajorGrid.Pattern = Arction.WinForms.Charting.LinePattern.Dash;
            myAxisY.LabelsFont = new Font(new FontFamily("Arial"), 9.5f, FontStyle.Regular);           
            myAxisY.Minimum = 0;
            myAxisY.Maximum = 1;

            lightningChartUltimate9.ViewXY.YAxes.Add(myAxisY);
            

            string channel = "";
            string L1 = "L1";
            string L2 = "L2";
            string L3 = "L3";

            int channelLength = getParamLen(log_items[21], log_type[0]);
            // The names switch to line-to-line form when getParamLen returns 3, and this tab's
            // check boxes are relabelled to match.
            if (channelLength == 3)
            {
                L1 = "L12";
                L2 = "L23";
                L3 = "L31";

                checkBoxX53.Text = L1;
                checkBoxX52.Text = L2;
                checkBoxX54.Text = L3;
            }
           
            // Priority runs X53, then X52, X54 and X55. The neutral box shows "N" in the title but
            // reads files named with log_channel[3].
            if ((checkBoxX53.Checked))
            {
                lightningChartUltimate9.Title.Text = L1;
                channel = L1;
            }
            else if (checkBoxX52.Checked)
            {
                lightningChartUltimate9.Title.Text = L2;
                channel = L2;
            }
            else if (checkBoxX54.Checked)
            {
                lightningChartUltimate9.Title.Text = L3;
                channel = L3;
            }
            else if (checkBoxX55.Checked)
            {
                lightningChartUltimate9.Title.Text = "N";
                channel = log_channel[3];
            }

            string fileName = "";

            for (int i = 0; i < 50; i++)
            {
                if (comboBoxEx9.SelectedItem.ToString() == "I " + (i + 1).ToString())
                {

                    myAxisY.Title.Text = promptInfo33 + "(%)";

                    fileName = "IInterHarmonic " + channel + " " + (i + 1) + "'th.csv";

                    using StreamReader sr = new StreamReader(folderPath + fileName);
                    List<DateTime> time = new List<DateTime>();
                    var amp = new List<float>[3];
                    amp[0] = new List<float>();
                    amp[1] = new List<float>();
                    amp[2] = new List<float>();

                    string line;
                    while ((line = sr.ReadLine()) != null)
                    {
                        // Rows have the same layout as on chart 8: a timestamp, then the AVG, MAX
                        // and MIN values. A row is kept when its time lies between startTime and
                        // endTime, both ends included.
                        string[] data = line.Split(',');

                        if (DateTime.Parse(data[0]) >= startTime && DateTime.Parse(data[0]) <= endTime)
                        {
                            time.Add(DateTime.Parse(data[0]));
                            amp[0].Add(Convert.ToSingle(data[1]));
                            amp[1].Add(Convert.ToSingle(data[2]));
                            amp[2].Add(Convert.ToSingle(data[3]));
                        }
                    }
                    if (time.Count == 0)
                    {
                        // No row lies in the range: the chart is left empty.
                        lightningChartUltimate9.EndUpdate();
                        return;
                    }
                    // The origin year comes from the first kept row. Minimum, Maximum, the first
                    // sample stamp and the labels are all measured from that same reference.
                    myAxisX.DateOriginYear = time[0].Year;
                    end = myAxisX.DateTimeToAxisValue(time[time.Count - 1]);
                    start = myAxisX.DateTimeToAxisValue(time[0]);
                    myAxisX.Minimum = start;
                    myAxisX.Maximum = end;
                    myAxisX.ScrollMode = Arction.WinForms.Charting.XAxisScrollMode.None;           
                    Color[] color = { Color.Green, Color.Red, Color.Blue };
                    string[] title = { "AVG", "MAX", "MIN" };
                    for (int j = 0; j < 3; j++)
                    {
                        SampleDataSeries sampleDataSeries = new SampleDataSeries(lightningChartUltimate9.ViewXY, myAxisX, myAxisY);
                        //Set rendering style.
                        sampleDataSeries.PointsVisible = false;
                        sampleDataSeries.LineStyle.Color = color[j];
                        sampleDataSeries.LineStyle.Width = 2;
                        sampleDataSeries.Title.Visible = false;
                        sampleDataSeries.Title.Text = title[j];
                        sampleDataSeries.Title.Color = sampleDataSeries.LineStyle.Color;
                        sampleDataSeries.ShowInLegendBox = true;
                        sampleDataSeries.MouseInteraction = false;
                        sampleDataSeries.MouseHighlight = Arction.WinForms.Charting.MouseOverHighlight.LineYCoord;
                        sampleDataSeries.LimitYToStackSegment = true;
                        sampleDataSeries.SampleFormat = SampleFormat.SingleFloat;
                        //Copy samples to series.
                        sampleDataSeries.SamplesSingle = amp[j].ToArray();
                        //Set time stamp for the first sample.
                        sampleDataSeries.FirstSampleTimeStamp = myAxisX.DateTimeToAxisValue(time[0]);
                        //Set sampling frequency to tell LightningChart series sampling rate. 	
                        if (amp[j].Count > 1)
                        {
                            // The step is taken from the first two rows only; rows one second
                            // apart give 1 sample per second.
                            sampleDataSeries.SamplingFrequency = 1 / ((time[1] - time[0]).TotalSeconds);
                        }
                        //Add ready-made series to ViewXY as a waveform

                        lightningChartUltimate9.ViewXY.SampleDataSeries.Add(sampleDataSeries);

                    }
                    lightningChartUltimate9.ViewXY.ZoomToFit();
                    lightningChartUltimate9.EndUpdate();

                    // pCenter is shared with the other tabs, so it holds the centre of whichever
                    // chart was redrawn last.
                    double maxx = lightningChartUltimate9.ViewXY.XAxes[0].Maximum;
                    double minx = lightningChartUltimate9.ViewXY.XAxes[0].Minimum;
                    pCenter.X = (int)lightningChartUltimate9.ViewXY.XAxes[0].ValueToCoord((maxx - minx) / 2 + minx, true);

                    double maxy = lightningChartUltimate9.ViewXY.YAxes[0].Maximum;
                    double miny = lightningChartUltimate9.ViewXY.YAxes[0].Minimum;
                    pCenter.Y = (int)lightningChartUltimate9.ViewXY.YAxes[0].ValueToCoord((maxy - miny) / 2 + miny, true);     

                }
            }
        }
        #endregion



        #region Energy

        /// <summary>
        /// Redraws lightningChartUltimate10 as a single red series from column 1 of one Energy CSV.
        /// The file is chosen by channel, by the quantity selected in comboBoxEx10 and by
        /// bNewEnergy.
        /// </summary>
        private void superTabItem10_changed()

        {

            lightningChartUltimate10.BeginUpdate();

            Arction.WinForms.Charting.Axes.AxisX myAxisX;
            double end = 0;
            double start = 0;

            myAxisX = lightningChartUltimate10.ViewXY.XAxes[0];
            myAxisX.ValueType = Arction.WinForms.Charting.AxisValueType.DateTime;
            myAxisX.AutoFormatLabels = false;
            myAxisX.LabelsTimeFormat = "yyyy/MM/dd\nHH:mm:ss";
            myAxisX.Title.Visible = false;
            myAxisX.LabelsColor = Color.Black;
            myAxisX.MajorGrid.Color = Color.DarkGray;
            myAxisX.MajorGrid.Pattern = Arction.WinForms.Charting.LinePattern.Dash;
            myAxisX.LabelsFont = new Font(new FontFamily("Arial"), 9.5f, FontStyle.Regular);       
           
            lightningChartUltimate10.ViewXY.AxisLayout.YAxesLayout = YAxesLayout.Layered;
            //here must clear data
            DisposeAllAndClear<SampleDataSeries>(lightningChartUltimate10.ViewXY.SampleDataSeries);//delete all sample series
            DisposeAllAndClear<AxisY>(lightningChartUltimate10.ViewXY.YAxes);//delete all Y axis.
            AxisY myAxisY = new AxisY(lightningChartUltimate10.ViewXY);
         
           
            myAxisY.Title.Color = Color.Black;
            myAxisY.LabelsColor = Color.Black;
            myAxisY.MajorGrid.Color = Color.DarkGray;
            myAxisY.MajorGrid.Pattern = Arction.WinForms.Charting.LinePattern.Dash;
            myAxisY.LabelsFont = new Font(new FontFamily("Arial"), 9.5f, FontStyle.Regular);           
            myAxisY.Minimum = 0;
            myAxisY.Maximum = 1;

            lightningChartUltimate10.ViewXY.YAxes.Add(myAxisY);

            string channel = "";
            string L1 = "L1";
            string L2 = "L2";
            string L3 = "L3";

         
            // This tab always uses L1, L2 and L3, with no line-to-line check. The fourth box
            // titles the chart promptInfo25 and reads files named with log_channel[4].
            if ((checkBoxX60.Checked))
            {
                lightningChartUltimate10.Title.Text = L1;
                channel = L1;
            }
            else if (checkBoxX59.Checked)
            {
                lightningChartUltimate10.Title.Text = L2;
                channel = L2;
            }
            else if (checkBoxX61.Checked)
            {
                lightningChartUltimate10.Title.Text = L3;
                channel = L3;
            }
            else if (checkBoxX62.Checked)
            {
                lightningChartUltimate10.Title.Text = promptInfo25;
                channel = log_channel[4];
            }

            // This is the default Y title; only the branches where bNewEnergy is false replace it
            // with a title that carries the unit.
            myAxisY.Title.Text = "Energy";

            string fileName = "";
         
            // The combo text is compared with promptInfo18, promptInfo19 and promptInfo20, which
            // select files prefixed EnergyP, EnergyS or EnergyQ.
            if (comboBoxEx10.SelectedItem.ToString() == promptInfo18)
            {
                if (bNewEnergy)
                {
                    // With bNewEnergy set, the unit part of the name comes from GetParamUnit on
                    // log_items[26], [27] or [28], and the Y title stays "Energy". Otherwise fixed
                    // names such as "Energy(kWh) L1.csv" are read.
                    fileName = "EnergyP" + GetParamUnit(log_items[26]) + " " + channel + ".csv";
                }
                else
                {
                    fileName = "Energy(kWh) " + channel + ".csv";
                    myAxisY.Title.Text = "Energy(kWh)";
                }
            }
            else if (comboBoxEx10.SelectedItem.ToString() == promptInfo19)
            {
                if (bNewEnergy)
                {
                    fileName = "EnergyS" + GetParamUnit(log_items[27]) + " " + channel + ".csv";
                }
                else
                {
                    fileName = "Energy(kVAh) " + channel + ".csv";
                    myAxisY.Title.Text = "Energy(kVAh)";
                }
            }
            else if (comboBoxEx10.SelectedItem.ToString() == promptInfo20)
            {
                if (bNewEnergy)
                {
                    fileName = "EnergyQ" + GetParamUnit(log_items[28]) + " " + channel + ".csv";
                }
                else
                {
                    fileName = "Energy(kvarh) " + channel + ".csv";
                    myAxisY.Title.Text = "Energy(kvarh)";
                }
            }

            using StreamReader sr = new StreamReader(folderPath + fileName);
            // Energy rows use only columns 0 and 1; further columns are ignored. A row with fewer
            // than two columns or an unparsable field throws.
            List<DateTime> time = new List<DateTime>();
            var amp = new List<float>();
            string line;
            while ((line = sr.ReadLine()) != null)
            {
                string[] data = line.Split(',');
                if (DateTime.Parse(data[0]) >= startTime && DateTime.Parse(data[0]) <= endTime)
                {
                    time.Add(DateTime.Parse(data[0]));
                    amp.Add(Convert.ToSingle(data[1]));

                }
            }
            if (time.Count == 0)
            {
                // No row lies in the range: the chart is left empty.
                lightningChartUltimate10.EndUpdate();
                return;
            }
            // The origin year is set first so that Minimum and Maximum below are measured from
            // it.
            myAxisX.DateOriginYear = time[0].Year;
            // As on the other tabs, the X range runs from the first to the last kept row in file
            // order.
            end = myAxisX.DateTimeToAxisValue(time[time.Count - 1]);
            start = myAxisX.DateTimeToAxisValue(time[0]);
            myAxisX.Minimum = start;
            myAxisX.Maximum = end;
            myAxisX.ScrollMode = Arction.WinForms.Charting.XAxisScrollMode.None;


            // Unlike the inter-harmonic tabs, one series is built directly rather than in a loop
            // over three value columns.
            SampleDataSeries sampleDataSeries = new SampleDataSeries(lightningChartUltimate10.ViewXY, myAxisX, myAxisY);
            //Set rendering style.
            sampleDataSeries.PointsVisible = false;
            sampleDataSeries.LineStyle.Color = Color.Red;
            sampleDataSeries.LineStyle.Width = 2;
            sampleDataSeries.Title.Visible = false;
            sampleDataSeries.Title.Text = "Enengy";
            sampleDataSeries.Title.Color = sampleDataSeries.LineStyle.Color;
            sampleDataSeries.ShowInLegendBox = true;
            sampleDataSeries.MouseInteraction = false;
            sampleDataSeries.MouseHighlight = Arction.WinForms.Charting.MouseOverHighlight.LineYCoord;
            sampleDataSeries.LimitYToStackSegment = true;
            sampleDataSeries.SampleFormat = SampleFormat.SingleFloat;
            //Copy samples to series.
            sampleDataSeries.SamplesSingle = amp.ToArray();
            //Set time stamp for the first sample.
            sampleDataSeries.FirstSampleTimeStamp = myAxisX.DateTimeToAxisValue(time[0]);
            //Set sampling frequency to tell LightningChart series sampling rate. 	
            if (amp.Count > 1)
            {
                // The step comes from the first two rows. Hourly rows give 1 / 3600 ≈ 0.000278
                // samples per second, so sample k is drawn k hours after the first timestamp.
                sampleDataSeries.SamplingFrequency = 1 / ((time[1] - time[0]).TotalSeconds);
            }
            //Add ready-made series to ViewXY as a waveform

            lightningChartUltimate10.ViewXY.SampleDataSeries.Add(sampleDataSeries);

            lightningChartUltimate10.ViewXY.ZoomToFit();

            lightningChartUltimate10.EndUpdate();

            // As in the other handlers, pCenter gets the pixel centre of this chart's axis ranges,
            // read after EndUpdate.
            double maxx = lightningChartUltimate10.ViewXY.XAxes[0].Maximum;
            double minx = lightningChartUltimate10.ViewXY.XAxes[0].Minimum;
            pCenter.X = (int)lightningChartUltimate10.ViewXY.XAxes[0].ValueToCoord((maxx - minx) / 2 + minx, true);

            double maxy = lightningChartUltimate10.ViewXY.YAxes[0].Maximum;
            double miny = lightningChartUltimate10.ViewXY.YAxes[0].Minimum;
            pCenter.Y = (int)lightningChartUltimate10.ViewXY.YAxes[0].ValueToCoord((maxy - miny) / 2 + miny, true);


        }
        #endregion
        #endregion

    }
}
