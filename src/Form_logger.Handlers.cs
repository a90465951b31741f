/*
 * Event handlers for a tabbed logger viewer. Each tab pairs a combo box with checkboxes, and any
 * change to them redraws that tab's chart through its superTabItemN_changed method. Before
 * redrawing, the combo handlers for tabs 1, 2, 4 and 6 to 10 disable four channel checkboxes and
 * then enable each one whose tag appears in some entry of strFileName. Tabs 11 and 12 build their
 * harmonic charts here from log_items, log_type and log_channel. Print and the print button open a
 * print preview of the chart on the tab held in selectItem. Closing the form clears the shared
 * table mydt.
 */
namespace PQA
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.SuperGrid;
    using DevComponents.DotNetBar.SuperGrid.Style;
    using Microsoft.Office.Interop.Word;
    using Steema.TeeChart;
    using Steema.TeeChart.Drawing;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class Form_logger : Form
    {
        // Methods
        private void superTabItem11_changed()
        {
            // Clearing first makes each call a full rebuild, so every combo or checkbox change
            // redraws the chart from scratch instead of stacking series onto the previous ones.
            this.tChart11.Series.Clear();
            this.tChart11.Aspect.View3D = false;
            // This is the default series prefix when none of the four channel checkboxes below is
            // checked; in that case the header text is also left as it was from the previous call.
            string channel = this.log_channel[0];
            string L1 = "";
            string L2 = "";
            string L3 = "";
            // get_paramL_length is asked about the voltage-harmonic item with the first log type;
            // a result of exactly 3 selects line-to-line labels, and any other value selects
            // per-phase labels.
            int channelLength = this.get_paramL_length(this.log_items[31], this.log_type[0]);
            if (channelLength == 3)
            {
                L1 = "L12";
                L2 = "L23";
                L3 = "L31";
                // Only the three-way branch rewrites the checkbox captions; the else branch sets
                // the local labels but does not touch the captions.
                this.checkBoxX64.Text = L1;
                this.checkBoxX63.Text = L2;
                this.checkBoxX65.Text = L3;
            }
            else
            {
                L1 = "L1";
                L2 = "L2";
                L3 = "L3";
            }
            // Exactly one channel is picked: the first checked box in the order X64, X63, X65, X66
            // wins, so with X63 and X65 both checked the chart shows only L2 (or L23 in the
            // three-way case).
            if (this.checkBoxX64.Checked)
            {
                this.tChart11.Header.Text = L1;
                channel = L1;
            }
            else if (this.checkBoxX63.Checked)
            {
                this.tChart11.Header.Text = L2;
                channel = L2;
            }
            else if (this.checkBoxX65.Checked)
            {
                this.tChart11.Header.Text = L3;
                channel = L3;
            }
            else if (this.checkBoxX66.Checked)
            {
                this.tChart11.Header.Text = "N";
                // For the neutral channel the header shows the literal N, while the series names
                // take their prefix from log_channel[3].
                channel = this.log_channel[3];
            }
            this.tChart11.Header.Font.Size = 13;
            // Zoom is turned off, and the legend lists series along the top at a custom position
            // 110 pixels from the left; these settings are reapplied on every rebuild.
            this.tChart11.Zoom.Allow = false;
            this.tChart11.Legend.LegendStyle = LegendStyles.Series;
            this.tChart11.Legend.Alignment = LegendAlignments.Top;
            this.tChart11.Legend.CustomPosition = true;
            this.tChart11.Legend.Left = 110;
            this.tChart11.Legend.Font.Size = 10;
            // The bottom axis scales itself to the data and formats labels as year/month/day
            // hour:minute:second.
            this.tChart11.Axes.Bottom.Automatic = true;
            this.tChart11.Axes.Bottom.Labels.DateTimeFormat = "yyyy/MM/dd HH:mm:ss";
            this.tChart11.Axes.Bottom.Labels.MultiLine = true;
            // i runs from 1 to 100. The combo text must equal "VHarmΦ " plus the
            // number exactly, e.g. "VHarmΦ 5", which gives series names like "L12 5'th". Any other
            // text leaves the chart empty after the clear above.
            for (int i = 1; i < 101; i++)
            {
                // SelectedItem must not be null, because ToString is called on it in each of the
                // 100 comparisons; the loop keeps running after a match even though only one i can
                // equal the text.
                if (this.comboBoxEx11.SelectedItem.ToString() == ("VHarmΦ " + i.ToString()))
                {
                    this.tChart11.Axes.Left.Title.Text = "VHarmΦ";
                    // Three independent checkboxes each add one series under the same name, with
                    // X57, X58 and X56 passing log_type[2], [0] and [1], so zero to three series
                    // of the chosen harmonic can appear together; with none checked the chart
                    // stays empty but still gets its axis title.
                    if (this.checkBoxX57.Checked)
                    {
                        this.add_pane_to_master(this.log_items[31], channel + " " + i + "'th", this.log_type[2], this.tChart11);
                    }
                    if (this.checkBoxX58.Checked)
                    {
                        this.add_pane_to_master(this.log_items[31], channel + " " + i + "'th", this.log_type[0], this.tChart11);
                    }
                    if (this.checkBoxX56.Checked)
                    {
                        this.add_pane_to_master(this.log_items[31], channel + " " + i + "'th", this.log_type[1], this.tChart11);
                    }
                }
            }
        }

        private void superTabItem12_changed()
        {
            // This is tab 11's logic for the current harmonics. It differs only in the controls
            // used, in log_items[32] and in the "IHarmΦ" prefix and axis title.
            this.tChart12.Series.Clear();
            this.tChart12.Aspect.View3D = false;
            string channel = this.log_channel[0];
            string L1 = "";
            string L2 = "";
            string L3 = "";
            // The label scheme here comes from log_items[32], so tab 12 can show L12/L23/L31 while
            // tab 11 shows L1/L2/L3, or the reverse.
            int channelLength = this.get_paramL_length(this.log_items[32], this.log_type[0]);
            if (channelLength == 3)
            {
                L1 = "L12";
                L2 = "L23";
                L3 = "L31";
                this.checkBoxX71.Text = L1;
                this.checkBoxX70.Text = L2;
                this.checkBoxX72.Text = L3;
            }
            else
            {
                L1 = "L1";
                L2 = "L2";
                L3 = "L3";
            }
            // The precedence is X71, X70, X72, then X73 for the neutral, matching the order used
            // on tab 11.
            if (this.checkBoxX71.Checked)
            {
                this.tChart12.Header.Text = L1;
                channel = L1;
            }
            else if (this.checkBoxX70.Checked)
            {
                this.tChart12.Header.Text = L2;
                channel = L2;
            }
            else if (this.checkBoxX72.Checked)
            {
                this.tChart12.Header.Text = L3;
                channel = L3;
            }
            else if (this.checkBoxX73.Checked)
            {
                this.tChart12.Header.Text = "N";
                channel = this.log_channel[3];
            }
            this.tChart12.Header.Font.Size = 13;
            this.tChart12.Zoom.Allow = false;
            this.tChart12.Legend.LegendStyle = LegendStyles.Series;
            this.tChart12.Legend.Alignment = LegendAlignments.Top;
            this.tChart12.Legend.CustomPosition = true;
            this.tChart12.Legend.Left = 110;
            this.tChart12.Legend.Font.Size = 10;
            this.tChart12.Axes.Bottom.Automatic = true;
            this.tChart12.Axes.Bottom.Labels.DateTimeFormat = "yyyy/MM/dd HH:mm:ss";
            this.tChart12.Axes.Bottom.Labels.MultiLine = true;
            for (int i = 1; i < 101; i++)
            {
                if (this.comboBoxEx12.SelectedItem.ToString() == ("IHarmΦ " + i.ToString()))
                {
                    this.tChart12.Axes.Left.Title.Text = "IHarmΦ";
                    // X68, X69 and X67 pass log_type[2], [0] and [1], in the same roles as X57,
                    // X58 and X56 on tab 11.
                    if (this.checkBoxX68.Checked)
                    {
                        this.add_pane_to_master(this.log_items[32], channel + " " + i + "'th", this.log_type[2], this.tChart12);
                    }
                    if (this.checkBoxX69.Checked)
                    {
                        this.add_pane_to_master(this.log_items[32], channel + " " + i + "'th", this.log_type[0], this.tChart12);
                    }
                    if (this.checkBoxX67.Checked)
                    {
                        this.add_pane_to_master(this.log_items[32], channel + " " + i + "'th", this.log_type[1], this.tChart12);
                    }
                }
            }
        }

        private void expandablePanel5_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// X26, X27 and X25 all redraw tab 5, as does comboBoxEx5 further down; none of them
        /// changes enabled states.
        /// </summary>
        private void checkBoxX26_CheckedChanged(object sender, EventArgs e)
        {
            this.superTabItem5_changed();
        }

        private void checkBoxX27_CheckedChanged(object sender, EventArgs e)
        {
            this.superTabItem5_changed();
        }

        private void checkBoxX25_CheckedChanged(object sender, EventArgs e)
        {
            this.superTabItem5_changed();
        }

        private void groupPanel8_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// X1 to X7 only redraw tab 1. X1 to X4 are also the four channel boxes that
        /// comboBoxEx1_SelectedIndexChanged enables or disables.
        /// </summary>
        private void checkBoxX1_CheckedChanged(object sender, EventArgs e)
        {
            this.superTabItem1_changed();
        }

        private void checkBoxX2_CheckedChanged(object sender, EventArgs e)
        {
            this.superTabItem1_changed();
        }

        private void checkBoxX3_CheckedChanged(object sender, EventArgs e)
        {
            this.superTabItem1_changed();
        }

        private void checkBoxX4_CheckedChanged(object sender, EventArgs e)
        {
            this.superTabItem1_changed();
        }

        private void checkBoxX5_CheckedChanged(object sender, EventArgs e)
        {
            this.superTabItem1_changed();
        }

        private void checkBoxX6_CheckedChanged(object sender, EventArgs e)
        {
            this.superTabItem1_changed();
        }

        private void checkBoxX7_CheckedChanged(object sender, EventArgs e)
        {
            this.superTabItem1_changed();
        }

        /// <summary>
        /// X12, X11, X13, X14, X8, X9 and X10 redraw tab 2; the first four are the channel boxes
        /// switched by comboBoxEx2.
        /// </summary>
        private void checkBoxX12_CheckedChanged(object sender, EventArgs e)
        {
            this.superTabItem2_changed();
        }

        private void checkBoxX11_CheckedChanged(object sender, EventArgs e)
        {
            this.superTabItem2_changed();
        }

        private void checkBoxX13_CheckedChanged(object sender, EventArgs e)
        {
            this.superTabItem2_changed();
        }

        private void checkBoxX14_CheckedChanged(object sender, EventArgs e)
        {
            this.superTabItem2_changed();
        }

        private void checkBoxX8_CheckedChanged(object sender, EventArgs e)
        {
            this.superTabItem2_changed();
        }

        private void checkBoxX9_CheckedChanged(object sender, EventArgs e)
        {
            this.superTabItem2_changed();
        }

        private void checkBoxX10_CheckedChanged(object sender, EventArgs e)
        {
            this.superTabItem2_changed();
        }

        /// <summary>
        /// X15, X16 and X17 redraw tab 3, which has no enable pass in its combo handler.
        /// </summary>
        private void checkBoxX15_CheckedChanged(object sender, EventArgs e)
        {
            this.superTabItem3_changed();
        }

        private void checkBoxX16_CheckedChanged(object sender, EventArgs e)
        {
            this.superTabItem3_changed();
        }

        private void checkBoxX17_CheckedChanged(object sender, EventArgs e)
        {
            this.superTabItem3_changed();
        }

        /// <summary>
        /// X22, X21, X23, X24, X18, X19 and X20 redraw tab 4; the first four are the channel boxes
        /// switched by comboBoxEx4.
        /// </summary>
        private void checkBoxX22_CheckedChanged(object sender, EventArgs e)
        {
            this.superTabItem4_changed();
        }

        private void checkBoxX21_CheckedChanged(object sender, EventArgs e)
        {
            this.superTabItem4_changed();
        }

        private void checkBoxX23_CheckedChanged(object sender, EventArgs e)
        {
            this.superTabItem4_changed();
        }

        private void checkBoxX24_CheckedChanged(object sender, EventArgs e)
        {
            this.superTabItem4_changed();
        }

        private void checkBoxX18_CheckedChanged(object sender, EventArgs e)
        {
            this.superTabItem4_changed();
        }

        private void checkBoxX19_CheckedChanged(object sender, EventArgs e)
        {
            this.superTabItem4_changed();
        }

        private void checkBoxX20_CheckedChanged(object sender, EventArgs e)
        {
            this.superTabItem4_changed();
        }

        private void comboBoxEx1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // All four boxes start disabled, so a box ends enabled only if at least one name in
            // strFileName matches it; with an empty strFileName all four stay disabled.
            this.checkBoxX1.Enabled = false;
            this.checkBoxX2.Enabled = false;
            this.checkBoxX3.Enabled = false;
            this.checkBoxX4.Enabled = false;
            // The selected text is mapped to a token searched for in the file names. The trailing
            // spaces in "VCF " and "VTHD " are part of the match. If the text equals none of the
            // four prompts, str stays empty, and since string.Contains("") is true, each box is
            // then enabled by its channel tag alone.
            string str = "";
            if (this.comboBoxEx1.SelectedItem.ToString() == this.promptInfo1)
            {
                str = "VRMS";
            }
            else if (this.comboBoxEx1.SelectedItem.ToString() == this.promptInfo2)
            {
                str = "VCF ";
            }
            else if (this.comboBoxEx1.SelectedItem.ToString() == this.promptInfo3)
            {
                str = "VTHD ";
            }
            else if (this.comboBoxEx1.SelectedItem.ToString() == this.promptInfo6)
            {
                str = "VDC";
            }
            for (int i = 0; i < this.strFileName.Count; i++)
            {
                // This is plain substring matching: "L1" also matches inside "L12", and "L3"
                // inside "L31". For example, a name holding "VTHD L31" enables checkBoxX3 when
                // promptInfo3 is selected. The neutral test needs a space before the N.
                if (this.strFileName[i].Contains(str) && this.strFileName[i].Contains("L1"))
                {
                    this.checkBoxX1.Enabled = true;
                }
                if (this.strFileName[i].Contains(str) && this.strFileName[i].Contains("L2"))
                {
                    this.checkBoxX2.Enabled = true;
                }
                if (this.strFileName[i].Contains(str) && this.strFileName[i].Contains("L3"))
                {
                    this.checkBoxX3.Enabled = true;
                }
                if (this.strFileName[i].Contains(str) && this.strFileName[i].Contains(" N"))
                {
                    this.checkBoxX4.Enabled = true;
                }
            }
            // The redraw runs after the enable pass, so it sees the boxes already updated for the
            // new selection.
            this.superTabItem1_changed();
        }

        private void comboBoxEx2_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.checkBoxX12.Enabled = false;
            this.checkBoxX11.Enabled = false;
            this.checkBoxX13.Enabled = false;
            this.checkBoxX14.Enabled = false;
            string str = "";
            // The current-side tokens follow the voltage ones, including the trailing spaces in
            // "ICF " and "ITHD ".
            if (this.comboBoxEx2.SelectedItem.ToString() == this.promptInfo7)
            {
                str = "IRMS";
            }
            else if (this.comboBoxEx2.SelectedItem.ToString() == this.promptInfo8)
            {
                str = "ICF ";
            }
            else if (this.comboBoxEx2.SelectedItem.ToString() == this.promptInfo9)
            {
                str = "ITHD ";
            }
            else if (this.comboBoxEx2.SelectedItem.ToString() == this.promptInfo12)
            {
                str = "IDC";
            }
            // The matching rules are the same as for tab 1, and the four boxes are X12, X11, X13
            // and X14 for L1, L2, L3 and N.
            for (int i = 0; i < this.strFileName.Count; i++)
            {
                if (this.strFileName[i].Contains(str) && this.strFileName[i].Contains("L1"))
                {
                    this.checkBoxX12.Enabled = true;
                }
                if (this.strFileName[i].Contains(str) && this.strFileName[i].Contains("L2"))
                {
                    this.checkBoxX11.Enabled = true;
                }
                if (this.strFileName[i].Contains(str) && this.strFileName[i].Contains("L3"))
                {
                    this.checkBoxX13.Enabled = true;
                }
                if (this.strFileName[i].Contains(str) && this.strFileName[i].Contains(" N"))
                {
                    this.checkBoxX14.Enabled = true;
                }
            }
            this.superTabItem2_changed();
        }

        private void comboBoxEx3_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.superTabItem3_changed();
        }

        private void comboBoxEx4_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.checkBoxX22.Enabled = false;
            this.checkBoxX21.Enabled = false;
            this.checkBoxX23.Enabled = false;
            this.checkBoxX24.Enabled = false;
            string str = "";
            // The first three entries compare against prompt strings and the rest against literal
            // text. The tokens keep the opening parenthesis, so "P(" will not match a bare P
            // elsewhere in a name.
            if (this.comboBoxEx4.SelectedItem.ToString() == this.promptInfo21)
            {
                str = "P(";
            }
            else if (this.comboBoxEx4.SelectedItem.ToString() == this.promptInfo22)
            {
                str = "S(";
            }
            else if (this.comboBoxEx4.SelectedItem.ToString() == this.promptInfo23)
            {
                str = "Q(";
            }
            else if (this.comboBoxEx4.SelectedItem.ToString() == "TPF")
            {
                str = "TPF";
            }
            else if (this.comboBoxEx4.SelectedItem.ToString() == "DPF")
            {
                str = "DPF";
            }
            else if (this.comboBoxEx4.SelectedItem.ToString() == "PF")
            {
                // PF searches for "TPF", so selecting PF or TPF enables the same boxes.
                str = "TPF";
            }
            else if (this.comboBoxEx4.SelectedItem.ToString() == "cosΦ")
            {
                str = "cosΦ";
            }
            else if (this.comboBoxEx4.SelectedItem.ToString() == "tanΦ")
            {
                str = "tanΦ";
            }
            for (int i = 0; i < this.strFileName.Count; i++)
            {
                if (this.strFileName[i].Contains(str) && this.strFileName[i].Contains("L1"))
                {
                    this.checkBoxX22.Enabled = true;
                }
                if (this.strFileName[i].Contains(str) && this.strFileName[i].Contains("L2"))
                {
                    this.checkBoxX21.Enabled = true;
                }
                if (this.strFileName[i].Contains(str) && this.strFileName[i].Contains("L3"))
                {
                    this.checkBoxX23.Enabled = true;
                }
                // On this tab the fourth box is keyed on "ALL" instead of " N".
                if (this.strFileName[i].Contains(str) && this.strFileName[i].Contains("ALL"))
                {
                    this.checkBoxX24.Enabled = true;
                }
            }
            this.superTabItem4_changed();
        }

        private void comboBoxEx5_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The redraw happens without any enable pass.
            this.superTabItem5_changed();
        }

        /// <summary>
        /// X32, X31, X33, X34, X28, X29 and X30 redraw tab 6; the first four are the channel boxes
        /// switched by comboBoxEx6.
        /// </summary>
        private void checkBoxX32_CheckedChanged(object sender, EventArgs e)
        {
            this.superTabItem6_changed();
        }

        private void checkBoxX31_CheckedChanged(object sender, EventArgs e)
        {
            this.superTabItem6_changed();
        }

        private void checkBoxX33_CheckedChanged(object sender, EventArgs e)
        {
            this.superTabItem6_changed();
        }

        private void checkBoxX34_CheckedChanged(object sender, EventArgs e)
        {
            this.superTabItem6_changed();
        }

        private void checkBoxX28_CheckedChanged(object sender, EventArgs e)
        {
            this.superTabItem6_changed();
        }

        private void checkBoxX29_CheckedChanged(object sender, EventArgs e)
        {
            this.superTabItem6_changed();
        }

        private void checkBoxX30_CheckedChanged(object sender, EventArgs e)
        {
            this.superTabItem6_changed();
        }

        private void comboBoxEx6_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The token here is fixed at "VHarmonic" whatever item is selected, so the selection
            // change only triggers the pass and the redraw.
            this.checkBoxX32.Enabled = false;
            this.checkBoxX31.Enabled = false;
            this.checkBoxX33.Enabled = false;
            this.checkBoxX34.Enabled = false;
            for (int i = 0; i < this.strFileName.Count; i++)
            {
                if (this.strFileName[i].Contains("VHarmonic") && this.strFileName[i].Contains("L1"))
                {
                    this.checkBoxX32.Enabled = true;
                }
                if (this.strFileName[i].Contains("VHarmonic") && this.strFileName[i].Contains("L2"))
                {
                    this.checkBoxX31.Enabled = true;
                }
                if (this.strFileName[i].Contains("VHarmonic") && this.strFileName[i].Contains("L3"))
                {
                    this.checkBoxX33.Enabled = true;
                }
                if (this.strFileName[i].Contains("VHarmonic") && this.strFileName[i].Contains(" N"))
                {
                    this.checkBoxX34.Enabled = true;
                }
            }
            this.superTabItem6_changed();
        }

        private void comboBoxEx7_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This is the same fixed-token pass for "IHarmonic", and it drives X39, X38, X40 and
            // X41 before redrawing tab 7.
            this.checkBoxX39.Enabled = false;
            this.checkBoxX38.Enabled = false;
            this.checkBoxX40.Enabled = false;
            this.checkBoxX41.Enabled = false;
            for (int i = 0; i < this.strFileName.Count; i++)
            {
                if (this.strFileName[i].Contains("IHarmonic") && this.strFileName[i].Contains("L1"))
                {
                    this.checkBoxX39.Enabled = true;
                }
                if (this.strFileName[i].Contains("IHarmonic") && this.strFileName[i].Contains("L2"))
                {
                    this.checkBoxX38.Enabled = true;
                }
                if (this.strFileName[i].Contains("IHarmonic") && this.strFileName[i].Contains("L3"))
                {
                    this.checkBoxX40.Enabled = true;
                }
                if (this.strFileName[i].Contains("IHarmonic") && this.strFileName[i].Contains(" N"))
                {
                    this.checkBoxX41.Enabled = true;
                }
            }
            this.superTabItem7_changed();
        }

        /// <summary>
        /// X39, X38, X40, X41, X35, X36 and X37 redraw tab 7.
        /// </summary>
        private void checkBoxX39_CheckedChanged(object sender, EventArgs e)
        {
            this.superTabItem7_changed();
        }

        private void checkBoxX38_CheckedChanged(object sender, EventArgs e)
        {
            this.superTabItem7_changed();
        }

        private void checkBoxX40_CheckedChanged(object sender, EventArgs e)
        {
            this.superTabItem7_changed();
        }

        private void checkBoxX41_CheckedChanged(object sender, EventArgs e)
        {
            this.superTabItem7_changed();
        }

        private void checkBoxX35_CheckedChanged(object sender, EventArgs e)
        {
            this.superTabItem7_changed();
        }

        private void checkBoxX36_CheckedChanged(object sender, EventArgs e)
        {
            this.superTabItem7_changed();
        }

        private void checkBoxX37_CheckedChanged(object sender, EventArgs e)
        {
            this.superTabItem7_changed();
        }

        private void comboBoxEx8_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The fixed token "VInterHarmonic" drives X46, X45, X47 and X48 before tab 8 is
            // redrawn.
            this.checkBoxX46.Enabled = false;
            this.checkBoxX45.Enabled = false;
            this.checkBoxX47.Enabled = false;
            this.checkBoxX48.Enabled = false;
            for (int i = 0; i < this.strFileName.Count; i++)
            {
                if (this.strFileName[i].Contains("VInterHarmonic") && this.strFileName[i].Contains("L1"))
                {
                    this.checkBoxX46.Enabled = true;
                }
                if (this.strFileName[i].Contains("VInterHarmonic") && this.strFileName[i].Contains("L2"))
                {
                    this.checkBoxX45.Enabled = true;
                }
                if (this.strFileName[i].Contains("VInterHarmonic") && this.strFileName[i].Contains("L3"))
                {
                    this.checkBoxX47.Enabled = true;
                }
                if (this.strFileName[i].Contains("VInterHarmonic") && this.strFileName[i].Contains(" N"))
                {
                    this.checkBoxX48.Enabled = true;
                }
            }
            this.superTabItem8_changed();
        }

        /// <summary>
        /// X46, X45, X47, X48, X42, X43 and X44 redraw tab 8.
        /// </summary>
        private void checkBoxX46_CheckedChanged(object sender, EventArgs e)
        {
            this.superTabItem8_changed();
        }

        private void checkBoxX45_CheckedChanged(object sender, EventArgs e)
        {
            this.superTabItem8_changed();
        }

        private void checkBoxX47_CheckedChanged(object sender, EventArgs e)
        {
            this.superTabItem8_changed();
        }

        private void checkBoxX48_CheckedChanged(object sender, EventArgs e)
        {
            this.superTabItem8_changed();
        }

        private void checkBoxX42_CheckedChanged(object sender, EventArgs e)
        {
            this.superTabItem8_changed();
        }

        private void checkBoxX43_CheckedChanged(object sender, EventArgs e)
        {
            this.superTabItem8_changed();
        }

        private void checkBoxX44_CheckedChanged(object sender, EventArgs e)
        {
            this.superTabItem8_changed();
        }

        private void comboBoxEx9_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The fixed token "IInterHarmonic" drives X53, X52, X54 and X55 before tab 9 is
            // redrawn.
            this.checkBoxX53.Enabled = false;
            this.checkBoxX52.Enabled = false;
            this.checkBoxX54.Enabled = false;
            this.checkBoxX55.Enabled = false;
            for (int i = 0; i < this.strFileName.Count; i++)
            {
                if (this.strFileName[i].Contains("IInterHarmonic") && this.strFileName[i].Contains("L1"))
                {
                    this.checkBoxX53.Enabled = true;
                }
                if (this.strFileName[i].Contains("IInterHarmonic") && this.strFileName[i].Contains("L2"))
                {
                    this.checkBoxX52.Enabled = true;
                }
                if (this.strFileName[i].Contains("IInterHarmonic") && this.strFileName[i].Contains("L3"))
                {
                    this.checkBoxX54.Enabled = true;
                }
                if (this.strFileName[i].Contains("IInterHarmonic") && this.strFileName[i].Contains(" N"))
                {
                    this.checkBoxX55.Enabled = true;
                }
            }
            this.superTabItem9_changed();
        }

        /// <summary>
        /// X53, X52, X54, X55, X49, X50 and X51 redraw tab 9.
        /// </summary>
        private void checkBoxX53_CheckedChanged(object sender, EventArgs e)
        {
            this.superTabItem9_changed();
        }

        private void checkBoxX52_CheckedChanged(object sender, EventArgs e)
        {
            this.superTabItem9_changed();
        }

        private void checkBoxX54_CheckedChanged(object sender, EventArgs e)
        {
            this.superTabItem9_changed();
        }

        private void checkBoxX55_CheckedChanged(object sender, EventArgs e)
        {
            this.superTabItem9_changed();
        }

        private void checkBoxX49_CheckedChanged(object sender, EventArgs e)
        {
            this.superTabItem9_changed();
        }

        private void checkBoxX50_CheckedChanged(object sender, EventArgs e)
        {
            this.superTabItem9_changed();
        }

        private void checkBoxX51_CheckedChanged(object sender, EventArgs e)
        {
            this.superTabItem9_changed();
        }

        private void comboBoxEx10_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.checkBoxX60.Enabled = false;
            this.checkBoxX59.Enabled = false;
            this.checkBoxX61.Enabled = false;
            this.checkBoxX62.Enabled = false;
            string str = "";
            if (this.comboBoxEx10.SelectedItem.ToString() == this.promptInfo18)
            {
                // bNewEnergy chooses the token form: "EnergyP", "EnergyS" and "EnergyQ" when set,
                // otherwise the names with units in brackets and a trailing space. A selection
                // outside the three prompts leaves str empty, so boxes are enabled by channel tag
                // alone.
                if (this.bNewEnergy)
                {
                    str = "EnergyP";
                }
                else
                {
                    str = "Energy(kWh) ";
                }
            }
            else if (this.comboBoxEx10.SelectedItem.ToString() == this.promptInfo19)
            {
                if (this.bNewEnergy)
                {
                    str = "EnergyS";
                }
                else
                {
                    str = "Energy(kVAh) ";
                }
            }
            else if (this.comboBoxEx10.SelectedItem.ToString() == this.promptInfo20)
            {
                if (this.bNewEnergy)
                {
                    str = "EnergyQ";
                }
                else
                {
                    str = "Energy(kvarh) ";
                }
            }
            for (int i = 0; i < this.strFileName.Count; i++)
            {
                if (this.strFileName[i].Contains(str) && this.strFileName[i].Contains("L1"))
                {
                    this.checkBoxX60.Enabled = true;
                }
                if (this.strFileName[i].Contains(str) && this.strFileName[i].Contains("L2"))
                {
                    this.checkBoxX59.Enabled = true;
                }
                if (this.strFileName[i].Contains(str) && this.strFileName[i].Contains("L3"))
                {
                    this.checkBoxX61.Enabled = true;
                }
                // As on tab 4, the fourth box is keyed on "ALL".
                if (this.strFileName[i].Contains(str) && this.strFileName[i].Contains("ALL"))
                {
                    this.checkBoxX62.Enabled = true;
                }
            }
            this.superTabItem10_changed();
        }

        /// <summary>
        /// X60, X59, X61 and X62 redraw tab 10.
        /// </summary>
        private void checkBoxX60_CheckedChanged(object sender, EventArgs e)
        {
            this.superTabItem10_changed();
        }

        private void checkBoxX59_CheckedChanged(object sender, EventArgs e)
        {
            this.superTabItem10_changed();
        }

        private void checkBoxX61_CheckedChanged(object sender, EventArgs e)
        {
            this.superTabItem10_changed();
        }

        private void checkBoxX62_CheckedChanged(object sender, EventArgs e)
        {
            this.superTabItem10_changed();
        }
        public void Print()
        {
            // selectItem is compared by reference with tabs 1 to 10, and the matching chart opens
            // its print preview. If tab 11, tab 12 or nothing is selected, no branch runs and
            // nothing is shown.
            if (this.selectItem == this.superTabItem1)
            {
                this.lightningChartUltimate1.PrintPreview();
            }
            else if (this.selectItem == this.superTabItem2)
            {
                this.lightningChartUltimate2.PrintPreview();
            }
            else if (this.selectItem == this.superTabItem3)
            {
                this.lightningChartUltimate3.PrintPreview();
            }
            else if (this.selectItem == this.superTabItem4)
            {
                this.lightningChartUltimate4.PrintPreview();
            }
            else if (this.selectItem == this.superTabItem5)
            {
                this.lightningChartUltimate5.PrintPreview();
            }
            else if (this.selectItem == this.superTabItem6)
            {
                this.lightningChartUltimate6.PrintPreview();
            }
            else if (this.selectItem == this.superTabItem7)
            {
                this.lightningChartUltimate7.PrintPreview();
            }
            else if (this.selectItem == this.superTabItem8)
            {
                this.lightningChartUltimate8.PrintPreview();
            }
            else if (this.selectItem == this.superTabItem9)
            {
                this.lightningChartUltimate9.PrintPreview();
            }
            else if (this.selectItem == this.superTabItem10)
            {
                this.lightningChartUltimate10.PrintPreview();
            }
        }

        /// <summary>
        /// comboBoxEx11 and checkboxes X64, X63, X65, X66, X56, X57 and X58 all rebuild tab 11 in
        /// full.
        /// </summary>
        private void comboBoxEx11_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.superTabItem11_changed();
        }

        private void checkBoxX64_CheckedChanged(object sender, EventArgs e)
        {
            this.superTabItem11_changed();
        }

        private void checkBoxX63_CheckedChanged(object sender, EventArgs e)
        {
            this.superTabItem11_changed();
        }

        private void checkBoxX65_CheckedChanged(object sender, EventArgs e)
        {
            this.superTabItem11_changed();
        }

        private void checkBoxX66_CheckedChanged(object sender, EventArgs e)
        {
            this.superTabItem11_changed();
        }

        private void checkBoxX56_CheckedChanged(object sender, EventArgs e)
        {
            this.superTabItem11_changed();
        }

        private void checkBoxX57_CheckedChanged(object sender, EventArgs e)
        {
            this.superTabItem11_changed();
        }

        private void checkBoxX58_CheckedChanged(object sender, EventArgs e)
        {
            this.superTabItem11_changed();
        }

        private void comboBoxEx12_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.superTabItem12_changed();
        }

        /// <summary>
        /// Any control wired to this shared handler rebuilds tab 12 in full.
        /// </summary>
        private void Super12Item_CheckedChanged(object sender, EventArgs e)
        {
            this.superTabItem12_changed();
        }

        private void Form_logger_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clear removes the rows first; the loop then removes every column. A table that
            // already has no columns is left alone.
            if (this.mydt.Columns.Count > 0)
            {
                this.mydt.Clear();
                int count = this.mydt.Columns.Count;
                // Walking from the last index down keeps each remaining column at its original
                // index while removal goes on; each column is removed by its name.
                for (int i = count - 1; i > -1; i--)
                {
                    this.mydt.Columns.Remove(this.mydt.Columns[i].ColumnName);
                }
            }
        }

        private void buttonPrint_Click(object sender, EventArgs e)
        {
            // This runs the same tab-to-chart chain as Print, so tabs 11 and 12 again have no
            // preview.
            if (this.selectItem == this.superTabItem1)
            {
                this.lightningChartUltimate1.PrintPreview();
            }
            else if (this.selectItem == this.superTabItem2)
            {
                this.lightningChartUltimate2.PrintPreview();
            }
            else if (this.selectItem == this.superTabItem3)
            {
                this.lightningChartUltimate3.PrintPreview();
            }
            else if (this.selectItem == this.superTabItem4)
            {
                this.lightningChartUltimate4.PrintPreview();
            }
            else if (this.selectItem == this.superTabItem5)
            {
                this.lightningChartUltimate5.PrintPreview();
            }
            else if (this.selectItem == this.superTabItem6)
            {
                this.lightningChartUltimate6.PrintPreview();
            }
            else if (this.selectItem == this.superTabItem7)
            {
                this.lightningChartUltimate7.PrintPreview();
            }
            else if (this.selectItem == this.superTabItem8)
            {
                this.lightningChartUltimate8.PrintPreview();
            }
            else if (this.selectItem == this.superTabItem9)
            {
                this.lightningChartUltimate9.PrintPreview();
            }
            else if (this.selectItem == this.superTabItem10)
            {
                this.lightningChartUltimate10.PrintPreview();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // This is the standard Windows Forms pattern: the components container is disposed
            // only on an explicit dispose and only if it exists, and the base class is always
            // called afterwards.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
