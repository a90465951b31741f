/*
 * Rebuilds two harmonic trend charts (lightningChartUltimate6 and lightningChartUltimate7) from
 * CSV files in folderPath, one method per chart, with the same steps in each. Each method resets
 * the chart's X axis to a date-time axis and disposes the old series and Y axes. It then adds one
 * fresh Y axis, picks the phase from the first checked checkbox, and finds the harmonic order
 * whose "H n" text matches the combo box selection. Rows with timestamps between startTime and
 * endTime become three series (AVG, MAX, MIN). After the view is fitted, the pixel centre of the
 * plot is stored in the form field pCenter.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using Arction.WinForms.Charting;
using Arction.WinForms.Charting.Annotations;
using Arction.WinForms.Charting.ChartTools;
using Arction.WinForms.Charting.Axes;
using Arction.WinForms.Charting.LineMarkers;
using Arction.WinForms.Charting.SeriesXY;
using Arction.WinForms.Charting.Views.ViewPie3D;
using Arction.WinForms.Charting.Views.ViewXY;

namespace PQA
{
    public partial class Form_logger : Form
    {
        #region superTabItem6_changed()
        /// <summary>
        /// Redraws chart 6 for the order chosen in comboBoxEx6 and the phase chosen among
        /// checkBoxX32, checkBoxX31, checkBoxX33 and checkBoxX34, reading files whose names start
        /// with "VHarmonic".
        /// </summary>
        private void superTabItem6_changed()
        {
            // Redraw stays suspended while axes and series are rebuilt; the matching EndUpdate is
            // reached either at the empty-range return or after the three series are added.
            lightningChartUltimate6.BeginUpdate();

            #region 设定X轴
            AxisX xAxis = lightningChartUltimate6.ViewXY.XAxes[0];
            // With a DateTime value type, axis values are numbers derived from dates through
            // DateTimeToAxisValue, counted from the DateOriginYear set once data is loaded.
            xAxis.ValueType = AxisValueType.DateTime;
            //日期格式如果为“年月日”，自动显示时间，如果只是时分秒则自动显示日期
            xAxis.AutoFormatLabels = false;
            // The embedded newline splits every tick label into a date line above a time-of-day
            // line.
            xAxis.LabelsTimeFormat = @"yyyy/MM/dd"+"\n"+@"HH:mm:ss";
            //标题设为不可见
            xAxis.Title.Visible = false;
            //标题文字的颜色
            xAxis.LabelsColor = Color.Black;
            //网格颜色
            xAxis.MajorGrid.Color = Color.DarkGray;
            //网格线条样式
            xAxis.MajorGrid.Pattern = LinePattern.DashDashDotDot_Heavy;
            //标签字体
            xAxis.LabelsFont = new Font("Arial", 9.5f, FontStyle.Regular);
            #endregion

            //带有多个Y坐标轴布局
            lightningChartUltimate6.ViewXY.AxisLayout.YAxesLayout = YAxesLayout.Layered;

            #region RemoveOrRelease Axis and Annotations

            //第1步：移除所有的采样数据系列和坐标轴
            DisposeAllAndClear<SampleDataSeries>(lightningChartUltimate6.ViewXY.SampleDataSeries);
            //第2步：移除所有Y坐标轴
            DisposeAllAndClear<AxisY>(lightningChartUltimate6.ViewXY.YAxes);
            #endregion

            #region 添加新的轴
            //添加新的轴 Y坐标轴
            AxisY yAxis = new AxisY(lightningChartUltimate6.ViewXY);
            yAxis.Title.Color = Color.Black;
            yAxis.LabelsColor = Color.Black;
            yAxis.MajorGrid.Color = Color.DarkGray;
            yAxis.MajorGrid.Pattern = LinePattern.DashDashDotDot_Heavy;
            yAxis.LabelsFont = new Font("Arial", 9.5f, FontStyle.Regular);
            // This range only holds until ZoomToFit near the end refits the axes to the loaded
            // samples.
            yAxis.Minimum = 0.0;
            yAxis.Maximum = 1.0;

            // The new axis becomes YAxes[0], which the pCenter calculation at the end reads back.
            lightningChartUltimate6.ViewXY.YAxes.Add(yAxis);

            #endregion

            #region 控件上的文字显示
            string observePhase = "";
            string P1 = "";
            string P2 = "";
            string P3 = "";
            // When the length is 3, phases get line-to-line names and the checkbox captions are
            // rewritten; otherwise the captions are left as they are and L1 to L3 are used only
            // for the title and the file name.
            int channelLength = getParamLen(log_items[18], log_type[0]);// 取得参数长度
            if (channelLength == 3)// 三相终端
            {
                P1 = "L12";
                P2 = "L23";
                P3 = "L31";
                checkBoxX32.Text = P1;
                checkBoxX31.Text = P2;
                checkBoxX33.Text = P3;
            }
            else
            {
                P1 = "L1";
                P2 = "L2";
                P3 = "L3";
            }
            // The first checked box wins, in the order 32, 31, 33, 34; if none is checked the
            // title is unchanged and observePhase stays empty, so the file name gets two adjacent
            // spaces.
            if (checkBoxX32.Checked)
            {
                lightningChartUltimate6.Title.Text = P1;
                observePhase = P1;
            }
            else if (checkBoxX31.Checked)
            {
                lightningChartUltimate6.Title.Text = P2;
                observePhase = P2;
            }
            else if (checkBoxX33.Checked)
            {
                lightningChartUltimate6.Title.Text = P3;
                observePhase = P3;
            }
            else if (checkBoxX34.Checked)
            {
                lightningChartUltimate6.Title.Text = "N";
                // The title shows the literal "N", but the file-name part comes from
                // log_channel[3].
                observePhase = log_channel[3];
            }
            #endregion

            #region 谐波 读取数据
            string path = "";
            // Orders 1 to 50 are tried and the combo text must equal "H " plus the number exactly,
            // so "H 5" selects i = 5; if no item matches, no file is read and nothing after this
            // loop runs.
            for (int i = 1; i < 51; i++)
            {
                if (comboBoxEx6.SelectedItem.ToString() == "H " + i.ToString())
                {
                    // Order 1 puts the unit from GetParamUnit into both the axis title and the
                    // file name, while higher orders are titled in percent; for example i = 7 with
                    // phase L2 opens "VHarmonic L2 7'th.csv".
                    if (i == 1)
                    {
                        yAxis.Title.Text = promptInfo30 + GetParamUnit(log_items[18]);
                        path = "VHarmonic" + GetParamUnit(log_items[18]) + " "
                            + observePhase + " " + i.ToString() + "'th.csv";
                    }
                    else
                    {
                        yAxis.Title.Text = promptInfo30 + "(%)";
                        path = "VHarmonic " + observePhase + " " + i.ToString() + "'th.csv";
                    }

                    using StreamReader sr = new StreamReader(folderPath + path);
                    // timeList and the three value lists grow in step, one entry each per accepted
                    // row, so index j refers to the same row in all four.
                    List<DateTime> timeList = new List<DateTime>();
                    //0->avg 1->max 2->min
                    List<float>[] valueLists = new List<float>[3]{
                    new List<float>(),
                    new List<float>(),
                    new List<float>()
                };
                    string str = "";
                    string[] s;
                    // Every line, including the first, is parsed as data: a timestamp followed by
                    // the AVG, MAX and MIN values. A line with fewer than four fields or
                    // unparsable text throws, and the parsing follows the current culture.
                    while ((str = sr.ReadLine()) != null)
                    {
                        s = str.Split(',');
                        // Both bounds are inclusive, so rows stamped exactly at startTime or
                        // endTime are kept.
                        if (DateTime.Parse(s[0]) >= startTime && DateTime.Parse(s[0]) <= endTime)
                        {
                            timeList.Add(DateTime.Parse(s[0]));
                            valueLists[0].Add(Convert.ToSingle(s[1]));
                            valueLists[1].Add(Convert.ToSingle(s[2]));
                            valueLists[2].Add(Convert.ToSingle(s[3]));
                        }
                    }
                    // Closing here and again disposing at the end of the using scope is harmless
                    // for a StreamReader.
                    sr.Close();
                    // Rows were kept, but none lay in the range, so the old series are already
                    // gone and nothing new is drawn.
                    if (timeList.Count == 0)
                    {
                        // No row lies in the range: the chart is left empty.
                        lightningChartUltimate6.EndUpdate();
                        return;
                    }
                    // The origin year must be set before any DateTimeToAxisValue call, because
                    // axis values are counted from it.
                    xAxis.DateOriginYear = timeList[0].Year; //设置起始年份（必须）
                    // The range is taken from the first and last kept rows, so it spans the data
                    // only when the file rows are in time order.
                    double end = xAxis.DateTimeToAxisValue(timeList[timeList.Count - 1]);
                    double start = xAxis.DateTimeToAxisValue(timeList[0]);
                    xAxis.Minimum = start;
                    xAxis.Maximum = end;
                    // With scrolling off, the axis stays on the range just set.
                    xAxis.ScrollMode = XAxisScrollMode.None;

                    // Index k pairs a colour, a legend label and a value list: 0 is AVG in green,
                    // 1 is MAX in red and 2 is MIN in blue.
                    Color[] color = new Color[3] { Color.Green, Color.Red, Color.Blue};
                    string[] description = new string[3] { "AVG", "MAX", "MIN" };
                    for (int k = 0; k < 3; k++)
                    {
                        // All three series share the one date-time X axis and the single new Y
                        // axis.
                        SampleDataSeries lineDataSeriesOnYAxis = new SampleDataSeries(lightningChartUltimate6.ViewXY, xAxis, yAxis);
                        lineDataSeriesOnYAxis.PointsVisible = false;// 样本图标不可见
                        lineDataSeriesOnYAxis.LineStyle.Color = color[k];//图样点表颜色
                        lineDataSeriesOnYAxis.LineStyle.Width = 2f;  //线的宽带																													
                        lineDataSeriesOnYAxis.Title.Visible = false;//数据线图标不可见
                        lineDataSeriesOnYAxis.Title.Text = description[k];
                        lineDataSeriesOnYAxis.Title.Color = lineDataSeriesOnYAxis.LineStyle.Color;

                        lineDataSeriesOnYAxis.ShowInLegendBox = true;//采样数据出现在图示框						
                        lineDataSeriesOnYAxis.MouseInteraction = false;
                        lineDataSeriesOnYAxis.MouseHighlight = MouseOverHighlight.None;
                        lineDataSeriesOnYAxis.LimitYToStackSegment = true;
                        //加入画图点的值
                        lineDataSeriesOnYAxis.SampleFormat = SampleFormat.SingleFloat;
                        // ToArray hands the series its own array, so the lists are not referenced
                        // by the chart afterwards.
                        lineDataSeriesOnYAxis.SamplesSingle = valueLists[k].ToArray();

                        // Set timestamp for the first sample to match the minimum value of x-axis.
                        lineDataSeriesOnYAxis.FirstSampleTimeStamp = xAxis.DateTimeToAxisValue(timeList[0]);

                        //画图点的密集度
                        if (valueLists[k].Count > 1)
                        {
                            // Samples are drawn at equal spacing, with the rate taken from the gap
                            // between the first two rows only. With rows 60 s apart the rate is
                            // 1/60 ≈ 0.0167 Hz, so sample j is drawn 60·j s after the first
                            // timestamp. With a single row the series keeps its default rate.
                            lineDataSeriesOnYAxis.SamplingFrequency = 1d / (timeList[1] - timeList[0]).TotalSeconds;
                        }
                        this.lightningChartUltimate6.ViewXY.SampleDataSeries.Add(lineDataSeriesOnYAxis);
                    }

                    // Fitting replaces the 0 to 1 Y range and the X limits set above with ranges
                    // fitted to the series.
                    lightningChartUltimate6.ViewXY.ZoomToFit();
                    lightningChartUltimate6.EndUpdate();

                    // This is read after EndUpdate so the fitted ranges are used; with a minimum
                    // of 100 and a maximum of 300, the value 200 is converted to its screen X.
                    double _maxX = lightningChartUltimate6.ViewXY.XAxes[0].Maximum;
                    double _minX = lightningChartUltimate6.ViewXY.XAxes[0].Minimum;
                    pCenter.X = (int)(lightningChartUltimate6.ViewXY.XAxes[0].ValueToCoord((_maxX - _minX) / 2.0 + _minX, true));

                    double _maxY = lightningChartUltimate6.ViewXY.YAxes[0].Maximum;
                    double _minY = lightningChartUltimate6.ViewXY.YAxes[0].Minimum;
                    // Together with the X step, pCenter ends up holding the pixel centre of the
                    // plot area of whichever chart was redrawn last.
                    pCenter.Y = (int)(lightningChartUltimate6.ViewXY.YAxes[0].ValueToCoord((_maxY - _minY) / 2.0 + _minY, true));

                }
            }
            #endregion
        }
        #endregion
        #region superTabItem7_changed()
        /// <summary>
        /// Same steps as superTabItem6_changed, for chart 7 with comboBoxEx7, checkboxes 39, 38, 40
        /// and 41, log_items[19], promptInfo31 and file names starting with "IHarmonic"; it writes
        /// the same pCenter field.
        /// </summary>
        private void superTabItem7_changed()
        {
            // Redraw is paired with the EndUpdate at the empty-range return or after the series
            // are added, as in the chart 6 method.
            lightningChartUltimate7.BeginUpdate();

            #region 设定X轴
            AxisX xAxis = lightningChartUltimate7.ViewXY.XAxes[0];
            xAxis.ValueType = AxisValueType.DateTime;
            //日期格式如果为“年月日”，自动显示时间，如果只是时分秒则自动显示日期
            xAxis.AutoFormatLabels = false;
            xAxis.LabelsTimeFormat = @"yyyy/MM/dd" + "\n" + @"HH:mm:ss";
            //标题设为不可见
            xAxis.Title.Visible = false;
            //标题文字的颜色
            xAxis.LabelsColor = Color.Black;
            //网格颜色
            xAxis.MajorGrid.Color = Color.DarkGray;
            //网格线条样式
            xAxis.MajorGrid.Pattern = LinePattern.DashDashDotDot_Heavy;
            //标签字体
            xAxis.LabelsFont = new Font("Arial", 9.5f, FontStyle.Regular);
            #endregion

            //带有多个Y坐标轴布局
            lightningChartUltimate7.ViewXY.AxisLayout.YAxesLayout = YAxesLayout.Layered;

            #region RemoveOrRelease Axis and Annotations

            //第1步：移除所有的采样数据系列和坐标轴
            DisposeAllAndClear<SampleDataSeries>(lightningChartUltimate7.ViewXY.SampleDataSeries);
            //第2步：移除所有Y坐标轴
            DisposeAllAndClear<AxisY>(lightningChartUltimate7.ViewXY.YAxes);
            #endregion

            #region 添加新的轴
            //添加新的轴 Y坐标轴
            AxisY yAxis = new AxisY(lightningChartUltimate7.ViewXY);
            yAxis.Title.Color = Color.Black;
            yAxis.LabelsColor = Color.Black;
            yAxis.MajorGrid.Color = Color.DarkGray;
            yAxis.MajorGrid.Pattern = LinePattern.DashDashDotDot_Heavy;
            yAxis.LabelsFont = new Font("Arial", 9.5f, FontStyle.Regular);
            yAxis.Minimum = 0.0;
            // A temporary range that ZoomToFit later replaces.
            yAxis.Maximum = 1.0;

            lightningChartUltimate7.ViewXY.YAxes.Add(yAxis);

            #endregion

            #region 控件上的文字显示
            string observePhase = "";
            string P1 = "";
            string P2 = "";
            string P3 = "";
            // The parameter length of log_items[19] decides whether line-to-line names are used
            // and the checkbox captions renamed.
            int channelLength = getParamLen(log_items[19], log_type[0]);// 取得参数长度
            if (channelLength == 3)// 三相终端
            {
                P1 = "L12";
                P2 = "L23";
                P3 = "L31";
                checkBoxX39.Text = P1;
                checkBoxX38.Text = P2;
                checkBoxX40.Text = P3;
            }
            else
            {
                P1 = "L1";
                P2 = "L2";
                P3 = "L3";
            }
            // Priority is 39, 38, 40, then 41; with no box checked, observePhase stays empty.
            if (checkBoxX39.Checked)
            {
                lightningChartUltimate7.Title.Text = P1;
                observePhase = P1;
            }
            else if (checkBoxX38.Checked)
            {
                lightningChartUltimate7.Title.Text = P2;
                observePhase = P2;
            }
            else if (checkBoxX40.Checked)
            {
                lightningChartUltimate7.Title.Text = P3;
                observePhase = P3;
            }
            else if (checkBoxX41.Checked)
            {
                lightningChartUltimate7.Title.Text = "N";
                // As in chart 6, the file-name part for N comes from log_channel[3].
                observePhase = log_channel[3];
            }
            #endregion

            #region 谐波 读取数据
            string path = "";
            for (int i = 1; i < 51; i++)
            {
                // An exact text match is needed, so "H 12" selects i = 12.
                if (comboBoxEx7.SelectedItem.ToString() == "H " + i.ToString())
                {
                    if (i == 1)
                    {
                        yAxis.Title.Text = promptInfo31 + GetParamUnit(log_items[19]);
                        path = "IHarmonic" + GetParamUnit(log_items[19]) + " "
                            + observePhase + " " + i.ToString() + "'th.csv";
                    }
                    else
                    {
                        yAxis.Title.Text = promptInfo31 + "(%)";
                        // For example i = 3 with phase L31 opens "IHarmonic L31 3'th.csv" under
                        // folderPath.
                        path = "IHarmonic " + observePhase + " " + i.ToString() + "'th.csv";
                    }

                    using StreamReader sr = new StreamReader(folderPath + path);
                    List<DateTime> timeList = new List<DateTime>();
                    //0->avg 1->max 2->min
                    List<float>[] valueLists = new List<float>[3]{
                    new List<float>(),
                    new List<float>(),
                    new List<float>()
                };
                    string str = "";
                    string[] s;
                    while ((str = sr.ReadLine()) != null)
                    {
                        s = str.Split(',');
                        // Rows are kept only when their timestamp lies within startTime and
                        // endTime inclusive; each kept row adds one entry to all four lists.
                        if (DateTime.Parse(s[0]) >= startTime && DateTime.Parse(s[0]) <= endTime)
                        {
                            timeList.Add(DateTime.Parse(s[0]));
                            valueLists[0].Add(Convert.ToSingle(s[1]));
                            valueLists[1].Add(Convert.ToSingle(s[2]));
                            valueLists[2].Add(Convert.ToSingle(s[3]));
                        }
                    }
                    sr.Close();
                    if (timeList.Count == 0)
                    {
                        // No row lies in the range: the chart is left empty.
                        lightningChartUltimate7.EndUpdate();
                        return;
                    }
                    // This must be set before the conversions below.
                    xAxis.DateOriginYear = timeList[0].Year; //设置起始年份（必须）
                    // The axis range assumes the kept rows are in ascending time order.
                    double end = xAxis.DateTimeToAxisValue(timeList[timeList.Count - 1]);
                    double start = xAxis.DateTimeToAxisValue(timeList[0]);
                    xAxis.Minimum = start;
                    xAxis.Maximum = end;
                    xAxis.ScrollMode = XAxisScrollMode.None;

                    Color[] color = new Color[3] { Color.Green, Color.Red, Color.Blue };
                    string[] description = new string[3] { "AVG", "MAX", "MIN" };
                    for (int k = 0; k < 3; k++)
                    {
                        SampleDataSeries lineDataSeriesOnYAxis = new SampleDataSeries(lightningChartUltimate7.ViewXY, xAxis, yAxis);
                        lineDataSeriesOnYAxis.PointsVisible = false;// 样本图标不可见
                        lineDataSeriesOnYAxis.LineStyle.Color = color[k];//图样点表颜色
                        lineDataSeriesOnYAxis.LineStyle.Width = 2f;  //线的宽带																													
                        lineDataSeriesOnYAxis.Title.Visible = false;//数据线图标不可见
                        lineDataSeriesOnYAxis.Title.Text = description[k];
                        lineDataSeriesOnYAxis.Title.Color = lineDataSeriesOnYAxis.LineStyle.Color;

                        lineDataSeriesOnYAxis.ShowInLegendBox = true;//采样数据出现在图示框						
                        lineDataSeriesOnYAxis.MouseInteraction = false;
                        lineDataSeriesOnYAxis.MouseHighlight = MouseOverHighlight.None;
                        lineDataSeriesOnYAxis.LimitYToStackSegment = true;
                        //加入画图点的值
                        lineDataSeriesOnYAxis.SampleFormat = SampleFormat.SingleFloat;
                        lineDataSeriesOnYAxis.SamplesSingle = valueLists[k].ToArray();

                        // Set timestamp for the first sample to match the minimum value of x-axis.
                        lineDataSeriesOnYAxis.FirstSampleTimeStamp = xAxis.DateTimeToAxisValue(timeList[0]);

                        //画图点的密集度
                        if (valueLists[k].Count > 1)
                        {
                            // The spacing of the first two rows is applied to every sample of the
                            // series.
                            lineDataSeriesOnYAxis.SamplingFrequency = 1d / (timeList[1] - timeList[0]).TotalSeconds;
                        }
                        this.lightningChartUltimate7.ViewXY.SampleDataSeries.Add(lineDataSeriesOnYAxis);
                    }

                    lightningChartUltimate7.ViewXY.ZoomToFit();
                    lightningChartUltimate7.EndUpdate();

                    double _maxX = lightningChartUltimate7.ViewXY.XAxes[0].Maximum;
                    double _minX = lightningChartUltimate7.ViewXY.XAxes[0].Minimum;
                    // The midpoint of the fitted X range is converted to pixels, overwriting any
                    // value left by the chart 6 method.
                    pCenter.X = (int)(lightningChartUltimate7.ViewXY.XAxes[0].ValueToCoord((_maxX - _minX) / 2.0 + _minX, true));

                    double _maxY = lightningChartUltimate7.ViewXY.YAxes[0].Maximum;
                    double _minY = lightningChartUltimate7.ViewXY.YAxes[0].Minimum;
                    // The Y midpoint of the fitted range completes pCenter for chart 7.
                    pCenter.Y = (int)(lightningChartUltimate7.ViewXY.YAxes[0].ValueToCoord((_maxY - _minY) / 2.0 + _minY, true));

                }
            }
            #endregion
        }
        #endregion
    }
}
