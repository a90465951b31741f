/*
 * Plots report data from the table mydt onto ZedGraph panes: row 0 of mydt holds column headers,
 * and each later row holds a time label in column 0 followed by numeric values. add_pane_to_master
 * picks columns whose header matches an item and a channel, then plots them directly or passes
 * them to add_mmm_line_to_pane, which filters by log type and chooses label and color. Both paths
 * end in add_line_to_pane, which adds the curve, labels the X axis from column 0 and rescales the
 * Y axis. get_param_unit and get_paramL_length read the same header row.
 */
namespace PQA
{
    using DevComponents.DotNetBar;
    using Microsoft.Win32;
    using System;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Management;
    using System.Windows.Forms;
    using ZedGraph;

    public partial class Form_report : Form
    {
        private void add_line_to_pane(int index, string str, Color color, GraphPane myPane)
        {
            myPane.XAxis.Type = AxisType.Text;
            // Row 0 is the header row, so the arrays hold one entry per data row; at least one
            // data row is needed, or the indexing below fails on an empty array.
            string[] strTime = new string[mydt.Rows.Count - 1];
            double[] lhs_time_data = new double[mydt.Rows.Count - 1];
            for (int tr_i = 1; tr_i < mydt.Rows.Count; tr_i++)
            {
                strTime[tr_i - 1] = mydt.Rows[tr_i][0].ToString();
                lhs_time_data[tr_i - 1] = Convert.ToDouble(mydt.Rows[tr_i][index]);
            }
            // X values are null because the axis is text-typed, so points are placed by position
            // and labelled from strTime.
            LineItem myCurve = myPane.AddCurve(str, null, lhs_time_data, color, SymbolType.None);
            myCurve.Line.Width = 2.0f;
            // After sorting, [0] is the minimum, the last entry is the maximum and [Length / 2] is
            // the middle value; the branches compare max minus middle to choose how much padding
            // to put around the full min-to-max range.
            Array.Sort(lhs_time_data);
            // All values equal: a zero range would give no padding, so a fixed ±0.1 band is used,
            // e.g. all 50.0 gives 49.9 to 50.1.
            if (lhs_time_data[lhs_time_data.Length - 1] - lhs_time_data[lhs_time_data.Length / 2] == 0 && lhs_time_data[lhs_time_data.Length - 1] == lhs_time_data[0])//解决区间频率的Y轴数据
            {
                myPane.YAxis.Scale.Max = lhs_time_data[lhs_time_data.Length - 1] + 0.1; ;
                myPane.YAxis.Scale.Min = lhs_time_data[lhs_time_data.Length - 1] - 0.1; ;
            }
            else if ((lhs_time_data[lhs_time_data.Length - 1] - lhs_time_data[lhs_time_data.Length / 2] < 1))
            {
                // Small spread: padding is 20 times the range, e.g. min 49.9, middle 50.0, max
                // 50.1 gives range 0.2 and an axis of 45.9 to 54.1. Max equal to middle but above
                // min also lands here.
                myPane.YAxis.Scale.Max = lhs_time_data[lhs_time_data.Length - 1] + (lhs_time_data[lhs_time_data.Length - 1] - lhs_time_data[0]) * 20;
                myPane.YAxis.Scale.Min = lhs_time_data[0] - (lhs_time_data[lhs_time_data.Length - 1] - lhs_time_data[0]) * 20;
            }
            else if ((lhs_time_data[lhs_time_data.Length - 1] - lhs_time_data[lhs_time_data.Length / 2] > 1) && (lhs_time_data[lhs_time_data.Length - 1] - lhs_time_data[lhs_time_data.Length / 2] < 10))
            {
                // Wider spreads get smaller multipliers (9, then 4, then 1), so the curve fills
                // more of the pane as values vary more.
                myPane.YAxis.Scale.Max =  lhs_time_data[lhs_time_data.Length - 1] + (lhs_time_data[lhs_time_data.Length - 1] - lhs_time_data[0]) * 9;
                myPane.YAxis.Scale.Min =  lhs_time_data[0] - (lhs_time_data[lhs_time_data.Length - 1] - lhs_time_data[0]) * 9;
            }
            else if ((lhs_time_data[lhs_time_data.Length - 1] - lhs_time_data[lhs_time_data.Length / 2] > 10) && (lhs_time_data[lhs_time_data.Length - 1] - lhs_time_data[lhs_time_data.Length / 2] < 100))
            {
                myPane.YAxis.Scale.Max = lhs_time_data[lhs_time_data.Length - 1] + (lhs_time_data[lhs_time_data.Length - 1] - lhs_time_data[0]) * 4;
                myPane.YAxis.Scale.Min = lhs_time_data[0] - (lhs_time_data[lhs_time_data.Length - 1] - lhs_time_data[0]) * 4;
            }
            else if (lhs_time_data[lhs_time_data.Length - 1] - lhs_time_data[lhs_time_data.Length / 2] > 100)
            {
                myPane.YAxis.Scale.Max = lhs_time_data[lhs_time_data.Length - 1] + (lhs_time_data[lhs_time_data.Length - 1] - lhs_time_data[0]) * 1;
                myPane.YAxis.Scale.Min = lhs_time_data[0] - (lhs_time_data[lhs_time_data.Length - 1] - lhs_time_data[0]) * 1;
            }
            // Every call writes the Y scale again, so when several curves share a pane, the last
            // one added decides the limits.
            myPane.XAxis.Scale.TextLabels = strTime;
            myPane.XAxis.Scale.FontSpec.Angle = 70f;
            myPane.XAxis.Scale.FontSpec.Size = xFontSize;
        }

        private void add_mmm_line_to_pane(string str, int index, string str_log_type, GraphPane myPane)//基于list<string>作为参数
        {
            // str_log_type selects which log_type entry the header must contain. Any type other
            // than the first two falls to the last branch, which checks log_type[2].
            if (str_log_type == log_type[0])
            {
                if (str.Contains(log_type[0]))
                {
                    add_line_to_pane(index, promptInfo21, Color.Green, myPane);
                }
            }
            else if (str_log_type == log_type[1])
            {
                if (str.Contains(log_type[1]))
                {
                    add_line_to_pane(index, promptInfo22, Color.Red, myPane);
                }
            }
            else if (str.Contains(log_type[2]))//就是log_type[2]
            {
                add_line_to_pane(index, promptInfo23, Color.Blue, myPane);
            }
        }

        private string get_param_unit(string str_item)
        {
            string str_unit = "";
            for (int index_clm = 0; index_clm < mydt.Columns.Count; index_clm++)
            {
                // Headers come from data row 0, not from the DataTable column names.
                string str_col_header = mydt.Rows[0][index_clm].ToString();
                // Later matching columns overwrite earlier ones, so the last match supplies the
                // unit; an empty string means no match.
                if (str_col_header.Contains(str_item) && str_col_header.Contains("(") && str_col_header.Contains(")"))
                {
                    // Text between the first '(' and ')', e.g. "Ua(V)" splits to "Ua", "V", "" and
                    // yields "(V)".
                    string[] strlist = str_col_header.Split(new char[2] { '(', ')' });
                    if (strlist[1] != null)
                    {
                        str_unit = "(" + strlist[1] + ")";
                    }
                }
            }
            return str_unit;
        }

        /// <summary>
        /// Returns the length of the second space-separated word of the first matching header
        /// that has one, skipping "ALL" headers, or 0 when none matches.
        /// </summary>
        private int get_paramL_length(string str_item1,string str_item2)
        {
            string str_unit = "";
            for (int index_clm = 0; index_clm < mydt.Columns.Count; index_clm++)
            {
                string str_col_header = mydt.Rows[0][index_clm].ToString();
                if (str_col_header.Contains(str_item1) && str_col_header.Contains(str_item2)&&(!str_col_header.Contains("ALL")))
                {
                    // Splitting on spaces, "U1 Max 2" gives "Max" at [1] and returns 3; a double
                    // space makes [1] empty and returns 0.
                    string[] strlist = str_col_header.Split(new char[2] { ' ', ' ' });
                    if (strlist.Length > 1)
                    {
                        str_unit = strlist[1];
                        return str_unit.Length;
                    }
                }
            }
            return str_unit.Length;
        }

        private void add_pane_to_master(string str_log_item, string str_log_channel, string str_log_type, GraphPane myPane)
        {
            for (int index_clm = 0; index_clm < mydt.Columns.Count; index_clm++)
            {
                string str_col_header = mydt.Rows[0][index_clm].ToString();
                if (str_col_header.Contains(str_log_item))
                {
                    // Single-letter items would match many headers, such as "PF", so the text
                    // before '(' must equal the letter exactly.
                    if ((str_log_item == "P") || (str_log_item == "S") || (str_log_item == "Q"))
                    {
                        string[] strlist = str_col_header.Split('(');
                        if ((strlist[0] != "P") && (strlist[0] != "S") && (strlist[0] != "Q"))
                        {
                            continue;
                        }
                    }
                    // Energy columns are drawn straight in red under promptInfo27, with no
                    // log-type filter.
                    if (str_log_item == "Energy(kWh)" || str_log_item == "Energy(kVAh)" || str_log_item == "Energy(kvarh)")
                    {
                        if (str_col_header.Contains(str_log_channel))
                        {
                            add_line_to_pane(index_clm, promptInfo27, Color.Red, myPane);
                        }
                    }
                    else if (str_log_item == "EnergyP" || str_log_item == "EnergyS" || str_log_item == "EnergyQ")
                    {
                        if (str_col_header.Contains(str_log_channel))
                        {
                            add_line_to_pane(index_clm, promptInfo27, Color.Red, myPane);
                        }
                    }
                    else
                    {
                        // Other items must also contain the log type in the header before
                        // add_mmm_line_to_pane draws them. Each matching column adds its own curve
                        // to the same pane.
                        if (str_col_header.Contains(str_log_channel))
                        {
                            add_mmm_line_to_pane(str_col_header, index_clm, str_log_type, myPane);
                        }
                    }

                }
            }
        }

        /// <summary>
        /// 清除所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only when disposing is true, which is not the
            // finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
