/*
 * Builds the logger form's parameter pickers from recorded log data and opens the shared popup
 * menu when a chart is right-clicked. There are two parallel paths. fill_param works from the file
 * names in folderPath. fill_combobox, get_param_unit, get_paramL_length and add_pane_to_master
 * work from the header text in row 0 of mydt. Both builders test each name against log_items in a
 * fixed order and record each found item in a local int with flag_bit, so it is added only once.
 * They then show each superTabItem that received entries and select its first entry. GetParamUnit
 * and getParamLen read the same header facts from aryLineTop.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Steema.TeeChart;
using Steema.TeeChart.Styles;

namespace PQA
{
    public partial class Form_logger : Form
    {
        /// <summary>
        /// Right-click handler for the first chart. Any other button is ignored. The menu opens at
        /// the pointer over this chart.
        /// </summary>
        private void lightningChartUltimate1_MouseUp(object sender, MouseEventArgs e)
        {
            if(e.Button == MouseButtons.Right)
            {
                // e.X and e.Y are relative to the chart control, so they are converted to screen
                // coordinates before the menu is placed.
                Point point = new Point(e.X,e.Y);
                point = lightningChartUltimate1.PointToScreen(point);
                // Every chart handler here opens the same bPopup instance, and none of them
                // records which chart was clicked.
                bPopup.PopupMenu(point);
            }
        }

        /// <summary>
        /// Mirrors the handler above for lightningChartUltimate2. Only the control whose
        /// PointToScreen converts the click point differs.
        /// </summary>
        private void lightningChartUltimate2_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Point point = new Point(e.X, e.Y);
                point = lightningChartUltimate2.PointToScreen(point);
                bPopup.PopupMenu(point);
            }
        }

        private void lightningChartUltimate3_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Point point = new Point(e.X, e.Y);
                point = lightningChartUltimate3.PointToScreen(point);
                bPopup.PopupMenu(point);
            }
        }

        private void lightningChartUltimate4_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Point point = new Point(e.X, e.Y);
                point = lightningChartUltimate4.PointToScreen(point);
                bPopup.PopupMenu(point);
            }
        }

        private void lightningChartUltimate5_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Point point = new Point(e.X, e.Y);
                point = lightningChartUltimate5.PointToScreen(point);
                bPopup.PopupMenu(point);
            }
        }

        private void lightningChartUltimate6_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Point point = new Point(e.X, e.Y);
                point = lightningChartUltimate6.PointToScreen(point);
                bPopup.PopupMenu(point);
            }
        }

        private void lightningChartUltimate7_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Point point = new Point(e.X, e.Y);
                point = lightningChartUltimate7.PointToScreen(point);
                bPopup.PopupMenu(point);
            }
        }

        private void lightningChartUltimate8_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Point point = new Point(e.X, e.Y);
                point = lightningChartUltimate8.PointToScreen(point);
                bPopup.PopupMenu(point);
            }
        }

        private void lightningChartUltimate9_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Point point = new Point(e.X, e.Y);
                point = lightningChartUltimate9.PointToScreen(point);
                bPopup.PopupMenu(point);
            }
        }

        /// <summary>
        /// Last of the ten identical right-click handlers. A change to how the menu opens has to be
        /// repeated in all ten.
        /// </summary>
        private void lightningChartUltimate10_MouseUp(object sender, MouseEventArgs e)
        {
            if(e.Button == MouseButtons.Right)
            {
                Point point = new Point(e.X, e.Y);
                point = lightningChartUltimate10.PointToScreen(point);
                bPopup.PopupMenu(point);
            }
        }

        /// <summary>
        /// Only runs the file-name scan. It does not touch mydt, so the table-based pickers are not
        /// refreshed through this path.
        /// </summary>
        private void Show()
        {
            fill_param();
        }

        /// <summary>
        /// Fills the group combo boxes from file names in folderPath and shows each tab whose group
        /// was found. Each name is tested against a cascade of log_items checks. The first check
        /// that matches, and whose flag_bit is still clear, adds an entry and sets that bit. Combo
        /// items and strFileName are appended to and not cleared here, so a second call adds
        /// entries again.
        /// </summary>
        private void fill_param()
        {
            // One found-flag per tab. Each is set only in a branch that also adds an item to that
            // tab's combo box.
            bool bFind_voltage = false, bFind_current = false;
            bool bFind_v_interharm = false, bFind_i_interharm = false;
            bool bFind_frequency = false;
            bool bFind_power = false;
            bool bFind_v_harm = false, bFind_i_harm = false,bFind_iPhi_harm=false,bFind_vPhi_harm=false;
            bool bFind_unbalance = false,bFind_energy=false;
            // Tracks which items have already been added. A bit set by one branch also blocks
            // every other branch that tests the same flag_bit index.
            int flag = 0;

            // When the folder does not exist, nothing is changed: no file names are recorded, and
            // no combo box or tab is touched.
            System.IO.DirectoryInfo folder = new DirectoryInfo(folderPath);
            if (!folder.Exists)
                return;
            // Sorted by name as Windows lists them; Mono lists a folder in no set order.
            FileSystemInfo[] files = folder.GetFileSystemInfos();
            // The order decides two things: which file claims an item first when several names
            // contain it, and the order of entries in each combo box. With OrdinalIgnoreCase,
            // "b.csv" sorts before "C.csv" whatever the case.
            Array.Sort(files, (a, b) => string.Compare(a.Name, b.Name, StringComparison.OrdinalIgnoreCase));
            foreach (var file in files)
            {
                // Subdirectories come back from GetFileSystemInfos too. They are skipped here and
                // never reach strFileName.
                var fileInfo = file as FileInfo;
                if (fileInfo == null)
                    continue;
                string s = fileInfo.Name;
                // Every file name is recorded, including names that match no item.
                strFileName.Add(s);
                // Only the first branch that passes is taken. A name that contains an item whose
                // bit is already set falls through and is tested against the branches below it, so
                // it can still add a different item.
                if (s.Contains(log_items[0]) && (flag & flag_bit[0]) == 0)// vrms
                {
                    comboBoxEx1.Items.Add(promptInfo1);
                    flag |= flag_bit[0];
                    bFind_voltage = true;
                }
                else if (s.Contains(log_items[1]) && (flag & flag_bit[1]) == 0)//VCF
                {
                    comboBoxEx1.Items.Add(promptInfo2);
                    flag |= flag_bit[1];
                    bFind_voltage = true;
                }
                else if (s.Contains(log_items[2]) && (flag & flag_bit[2]) == 0)//VTHD
                {
                    comboBoxEx1.Items.Add(promptInfo3);
                    flag |= flag_bit[2];
                    bFind_voltage = true;
                }
                else if (s.Contains(log_items[3]) && (flag & flag_bit[3]) == 0)  //VNEG
                {
                    comboBoxEx5.Items.Add(promptInfo4);
                    flag |= flag_bit[3];
                    bFind_unbalance = true;
                }
                else if (s.Contains(log_items[4]) && (flag & flag_bit[4]) == 0) //VZERO
                {
                    comboBoxEx5.Items.Add(promptInfo5);
                    flag |= flag_bit[4];
                    bFind_unbalance = true;
                }
                else if (s.Contains(log_items[5]) && (flag & flag_bit[5]) == 0) //VDC
                {
                    comboBoxEx1.Items.Add(promptInfo6);
                    flag |= flag_bit[5];
                    bFind_voltage = true;
                }
                else if (s.Contains(log_items[6]) && (flag & flag_bit[6]) == 0) //IRMS
                {
                    comboBoxEx2.Items.Add(promptInfo7);
                    flag |= flag_bit[6];
                    bFind_current = true;
                }
                else if (s.Contains(log_items[7]) && (flag & flag_bit[7]) == 0)//ICF
                {
                    comboBoxEx2.Items.Add(promptInfo8);
                    flag |= flag_bit[7];
                    bFind_current = true;
                }
                else if (s.Contains(log_items[8]) && (flag & flag_bit[8]) == 0)//ITHD
                {
                    comboBoxEx2.Items.Add(promptInfo9);
                    flag |= flag_bit[8];
                    bFind_current = true;
                }
                else if (s.Contains(log_items[9]) && (flag & flag_bit[9]) == 0)   //INEG
                {
                    comboBoxEx5.Items.Add(promptInfo10);
                    flag |= flag_bit[9];
                    bFind_unbalance = true;
                }
                else if (s.Contains(log_items[10]) && (flag & flag_bit[10]) == 0) //IZERO
                {
                    comboBoxEx5.Items.Add(promptInfo11);
                    flag |= flag_bit[10];
                    bFind_unbalance = true;
                }
                else if (s.Contains(log_items[11]) && (flag & flag_bit[11]) == 0) //IDC
                {
                    comboBoxEx2.Items.Add(promptInfo12);
                    flag |= flag_bit[11];
                    bFind_current = true;
                }
                else if (s.Contains(log_items[15]) && (flag & flag_bit[15]) == 0) //PF
                {
                    // The "TPF" label comes from log_items[15]. The "PF" branch below shares
                    // flag_bit[15], so only whichever is met first is added.
                    comboBoxEx4.Items.Add("TPF");
                    flag |= flag_bit[15];
                    bFind_power = true;
                }
                else if (s.Contains(log_items[16]) && (flag & flag_bit[16]) == 0) //DPF
                {
                    comboBoxEx4.Items.Add("DPF");
                    flag |= flag_bit[16];
                    bFind_power = true;
                }
                else if (s.Contains(log_items[29]) && (flag & flag_bit[15]) == 0) //PF
                {
                    // Uses flag_bit[15], the same bit as the TPF branch. When a TPF file came
                    // earlier in sort order, this branch is skipped, and the reverse also holds.
                    comboBoxEx4.Items.Add("PF");
                    flag |= flag_bit[15];
                    bFind_power = true;
                }
                else if (s.Contains(log_items[30]) && (flag & flag_bit[16]) == 0) //DPF
                {
                    // Shares flag_bit[16] with the DPF branch, so the combo box receives either
                    // "DPF" or "cosΦ", not both.
                    comboBoxEx4.Items.Add("cosΦ");
                    flag |= flag_bit[16];
                    bFind_power = true;
                }
                else if (s.Contains(log_items[17]) && (flag & flag_bit[17]) == 0)  //freq
                {
                    comboBoxEx3.Items.Add(promptInfo13);
                    flag |= flag_bit[17];
                    bFind_frequency = true;
                }
                else if (s.Contains(log_items[18]) && (flag & flag_bit[18]) == 0) //VHarmonic
                {
                    flag |= flag_bit[18];
                    // Adds 50 entries, "H 1" through "H 50". Their positions 0 to 49 are the combo
                    // indices for harmonic orders 1 to 50.
                    for (int i = 1; i < 51; ++i)
                        comboBoxEx6.Items.Add("H " + i.ToString());
                    bFind_v_harm = true;
                }
                else if (s.Contains(log_items[19]) && (flag & flag_bit[19]) == 0) //IHarmonic
                {
                    for (int i = 1; i < 51; ++i)
                        comboBoxEx7.Items.Add("H " + i.ToString());
                    flag |= flag_bit[19];
                    bFind_i_harm = true;
                }
                else if (s.Contains(log_items[20]) && (flag & flag_bit[20]) == 0) //VInterHarmonic
                {
                    // Interharmonic entries use the "I " prefix and also run from 1 to 50.
                    for (int i = 1; i < 51; ++i)
                        comboBoxEx8.Items.Add("I " + i.ToString());
                    flag |= flag_bit[20];
                    bFind_v_interharm = true;
                }
                else if (s.Contains(log_items[21]) && (flag & flag_bit[21]) == 0) //IInterHarmonic
                {
                    for (int i = 1; i < 51; ++i)
                        comboBoxEx9.Items.Add("I " + i.ToString());
                    flag |= flag_bit[21];
                    bFind_i_interharm= true;
                }
                else if (s.Contains(log_items[31]) && (flag & flag_bit[26]) == 0) //Harmonic Group Array VRMS-Φ
                {
                    // log_items[31] maps to flag_bit[26]. In this cascade the item index and the
                    // bit index are not always the same.
                    flag |= flag_bit[26];
                    for (int i = 1; i < 51; ++i)
                        comboBoxEx11.Items.Add("VHarmΦ " + i.ToString());
                    bFind_vPhi_harm = true;
                }
                else if (s.Contains(log_items[32]) && (flag & flag_bit[27]) == 0) //Harmonic Group Array IRMS-Φ
                {
                    for (int i = 1; i < 51; ++i)
                        comboBoxEx12.Items.Add("IHarmΦ " + i.ToString());
                    flag |= flag_bit[27];
                    bFind_iPhi_harm = true;
                }
                else if (s.Contains(log_items[26]) && (flag & flag_bit[22]) == 0) //EnergyP
                {
                    // bNewEnergy is set only by the EnergyP, EnergyS and EnergyQ branches. Those
                    // branches use flag_bit[22] to [24], the same bits as the kWh, kVAh and kvarh
                    // branches below, so each energy kind is listed once.
                    bNewEnergy = true;
                    comboBoxEx10.Items.Add(promptInfo18);
                    flag |= flag_bit[22];
                    bFind_energy = true;
                }
                else if (s.Contains(log_items[27]) && (flag & flag_bit[23]) == 0) //EnergyS
                {
                    bNewEnergy = true;
                    comboBoxEx10.Items.Add(promptInfo19);
                    flag |= flag_bit[23];
                    bFind_energy = true;
                }
                else if (s.Contains(log_items[28]) && (flag & flag_bit[24]) == 0) //EnergyQ
                {
                    bNewEnergy = true;
                    comboBoxEx10.Items.Add(promptInfo20);
                    flag |= flag_bit[24];
                    bFind_energy = true;
                }
                else if (s.Contains(log_items[22]) && (flag & flag_bit[22]) == 0)  //Energy(kWh)
                {
                    // Reached only when EnergyP has not already claimed flag_bit[22]. Both add
                    // promptInfo18, but this branch leaves bNewEnergy unchanged.
                    comboBoxEx10.Items.Add(promptInfo18);
                    flag |= flag_bit[22];
                    bFind_energy = true;
                }
                else if (s.Contains(log_items[23]) && (flag & flag_bit[23]) == 0)  //Energy(kVAh)
                {
                    comboBoxEx10.Items.Add(promptInfo19);
                    flag |= flag_bit[23];
                    bFind_energy = true;
                }
                else if (s.Contains(log_items[24]) && (flag & flag_bit[24]) == 0)  //Energy(kvarh)
                {
                    comboBoxEx10.Items.Add(promptInfo20);
                    flag |= flag_bit[24];
                    bFind_energy = true;
                }
                else if (s.Contains(log_items[25]) && (flag & flag_bit[25]) == 0)  //tanΦ
                {
                    // tanΦ joins the power combo box and sets the power tab's flag.
                    comboBoxEx4.Items.Add("tanΦ");
                    flag |= flag_bit[25];
                    bFind_power = true;
                }
                else
                {
                    // Reached only when no branch above matched. The P, S and Q checks need an
                    // exact name prefix because their items can occur inside longer names.
                    if (s.Contains(log_items[12]) && (flag & flag_bit[12]) == 0)  //P
                    {
                        // Takes the text before the first '('. For a name of the form item
                        // followed by "(kW).csv", str[0] is the item itself. A name without '('
                        // gives the whole name back.
                        var str = s.Split('(');
                        // When the prefix is not exact, the bit stays clear and nothing is added.
                        // A name that contains log_items[12] but fails this test is not then
                        // checked against the S or Q items.
                        if (str[0] == log_items[12])
                        {
                            comboBoxEx4.Items.Add(promptInfo21);
                            flag |= flag_bit[12];
                            bFind_power = true;
                        }
                    }
                    else if (s.Contains(log_items[13]) && (flag & flag_bit[13]) == 0) //S
                    {
                        var str = s.Split('(');
                        if (str[0] == log_items[13])
                        {
                            comboBoxEx4.Items.Add(promptInfo22);
                            flag |= flag_bit[13];
                            bFind_power = true;
                        }
                    }
                    else if (s.Contains(log_items[14]) && (flag & flag_bit[14]) == 0) //Q
                    {
                        var str = s.Split('(');
                        if (str[0] == log_items[14])
                        {
                            comboBoxEx4.Items.Add(promptInfo23);
                            flag |= flag_bit[14];
                            bFind_power = true;
                        }
                    }
                }
            }
            // Tabs are only ever made visible here, never hidden. Setting SelectedIndex to 0
            // cannot go out of range, because each found-flag is set together with an Add to the
            // same box.
            if (bFind_voltage)
            {
                superTabItem1.Visible = true;
                comboBoxEx1.SelectedIndex = 0;
            }
            if (bFind_current)
            {
                superTabItem2.Visible = true;
                comboBoxEx2.SelectedIndex = 0;
            }
            if (bFind_frequency)
            {
                superTabItem3.Visible = true;
                comboBoxEx3.SelectedIndex = 0;
            }
            if (bFind_power)
            {
                superTabItem4.Visible = true;
                comboBoxEx4.SelectedIndex = 0;
            }
            if (bFind_unbalance)
            {
                superTabItem5.Visible = true;
                comboBoxEx5.SelectedIndex = 0;
            }
            if (bFind_v_harm)
            {
                superTabItem6.Visible = true;
                comboBoxEx6.SelectedIndex = 0;
            }
            if (bFind_i_harm)
            {
                superTabItem7.Visible = true;
                comboBoxEx7.SelectedIndex = 0;
            }
            if (bFind_v_interharm)
            {
                superTabItem8.Visible = true;
                comboBoxEx8.SelectedIndex = 0;
            }
            if (bFind_i_interharm)
            {
                superTabItem9.Visible = true;
                comboBoxEx9.SelectedIndex = 0;
            }
            if (bFind_energy)
            {
                superTabItem10.Visible = true;
                comboBoxEx10.SelectedIndex = 0;
            }
            if (bFind_vPhi_harm)
            {
                superTabItem11.Visible = true;
                comboBoxEx11.SelectedIndex = 0;
            }
            if (bFind_iPhi_harm)
            {
                superTabItem12.Visible = true;
                comboBoxEx12.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Keeps the current tab in selectItem so other code can read which group is active. It
        /// reads SelectedTab from the control, not from the event arguments.
        /// </summary>
        private void superTabControl1_SelectedTabChanged(object sender, DevComponents.DotNetBar.SuperTabStripSelectedTabChangedEventArgs e)
        {
            selectItem = superTabControl1.SelectedTab;
        }

        //for cvs
        private void fill_combobox()
        {
            // Builds the same pickers as fill_param, but from the column headers in row 0 of mydt
            // instead of file names. The matching rules, the shared bits and the tab logic are the
            // same. The harmonic lists here run to 100 instead of 50.
            bool bFind_voltage = false, bFind_current = false;
            bool bFind_v_interharm = false, bFind_i_interharm = false;
            bool bFind_frequency = false;
            bool bFind_power = false;
            bool bFind_v_harm = false, bFind_i_harm = false, bFind_iPhi_harm = false, bFind_vPhi_harm = false;
            bool bFind_unbalance = false, bFind_energy = false;
            int flag = 0;

            // Starts at column 1, so column 0's header never creates an entry.
            for (int i = 1; i < mydt.Columns.Count; ++i)
            {
                // Header text comes from the first data row. mydt must have at least one row, or
                // this indexing throws.
                string s = mydt.Rows[0][i].ToString();
                if (s.Contains(log_items[0]) && (flag & flag_bit[0]) == 0)// vrms
                {
                    comboBoxEx1.Items.Add(promptInfo1);
                    flag |= flag_bit[0];
                    bFind_voltage = true;
                }
                else if (s.Contains(log_items[1]) && (flag & flag_bit[1]) == 0)//VCF
                {
                    comboBoxEx1.Items.Add(promptInfo2);
                    flag |= flag_bit[1];
                    bFind_voltage = true;
                }
                else if (s.Contains(log_items[2]) && (flag & flag_bit[2]) == 0)//VTHD
                {
                    comboBoxEx1.Items.Add(promptInfo3);
                    flag |= flag_bit[2];
                    bFind_voltage = true;
                }
                else if (s.Contains(log_items[3]) && (flag & flag_bit[3]) == 0)  //VNEG
                {
                    comboBoxEx5.Items.Add(promptInfo4);
                    flag |= flag_bit[3];
                    bFind_unbalance = true;
                }
                else if (s.Contains(log_items[4]) && (flag & flag_bit[4]) == 0) //VZERO
                {
                    comboBoxEx5.Items.Add(promptInfo5);
                    flag |= flag_bit[4];
                    bFind_unbalance = true;
                }
                else if (s.Contains(log_items[5]) && (flag & flag_bit[5]) == 0) //VDC
                {
                    comboBoxEx1.Items.Add(promptInfo6);
                    flag |= flag_bit[5];
                    bFind_voltage = true;
                }
                else if (s.Contains(log_items[6]) && (flag & flag_bit[6]) == 0) //IRMS
                {
                    comboBoxEx2.Items.Add(promptInfo7);
                    flag |= flag_bit[6];
                    bFind_current = true;
                }
                else if (s.Contains(log_items[7]) && (flag & flag_bit[7]) == 0)//ICF
                {
                    comboBoxEx2.Items.Add(promptInfo8);
                    flag |= flag_bit[7];
                    bFind_current = true;
                }
                else if (s.Contains(log_items[8]) && (flag & flag_bit[8]) == 0)//ITHD
                {
                    comboBoxEx2.Items.Add(promptInfo9);
                    flag |= flag_bit[8];
                    bFind_current = true;
                }
                else if (s.Contains(log_items[9]) && (flag & flag_bit[9]) == 0)   //INEG
                {
                    comboBoxEx5.Items.Add(promptInfo10);
                    flag |= flag_bit[9];
                    bFind_unbalance = true;
                }
                else if (s.Contains(log_items[10]) && (flag & flag_bit[10]) == 0) //IZERO
                {
                    comboBoxEx5.Items.Add(promptInfo11);
                    flag |= flag_bit[10];
                    bFind_unbalance = true;
                }
                else if (s.Contains(log_items[11]) && (flag & flag_bit[11]) == 0) //IDC
                {
                    comboBoxEx2.Items.Add(promptInfo12);
                    flag |= flag_bit[11];
                    bFind_current = true;
                }
                else if (s.Contains(log_items[15]) && (flag & flag_bit[15]) == 0) //PF
                {
                    comboBoxEx4.Items.Add("TPF");
                    flag |= flag_bit[15];
                    bFind_power = true;
                }
                else if (s.Contains(log_items[16]) && (flag & flag_bit[16]) == 0) //DPF
                {
                    comboBoxEx4.Items.Add("DPF");
                    flag |= flag_bit[16];
                    bFind_power = true;
                }
                else if (s.Contains(log_items[29]) && (flag & flag_bit[15]) == 0) //PF
                {
                    comboBoxEx4.Items.Add("PF");
                    flag |= flag_bit[15];
                    bFind_power = true;
                }
                else if (s.Contains(log_items[30]) && (flag & flag_bit[16]) == 0) //DPF
                {
                    comboBoxEx4.Items.Add("cosΦ");
                    flag |= flag_bit[16];
                    bFind_power = true;
                }
                else if (s.Contains(log_items[17]) && (flag & flag_bit[17]) == 0)  //freq
                {
                    comboBoxEx3.Items.Add(promptInfo13);
                    flag |= flag_bit[17];
                    bFind_frequency = true;
                }
                else if (s.Contains(log_items[18]) && (flag & flag_bit[18]) == 0) //VHarmonic
                {
                    flag |= flag_bit[18];
                    // Adds 100 entries, "H 1" through "H 100". This is twice the length of the
                    // file-based list, and selections index into whichever list was built.
                    for (int j = 1; j < 101; ++j)
                        comboBoxEx6.Items.Add("H " + j.ToString());
                    bFind_v_harm = true;
                }
                else if (s.Contains(log_items[19]) && (flag & flag_bit[19]) == 0) //IHarmonic
                {
                    for (int j = 1; j < 101; ++j)
                        comboBoxEx7.Items.Add("H " + j.ToString());
                    flag |= flag_bit[19];
                    bFind_i_harm = true;
                }
                else if (s.Contains(log_items[20]) && (flag & flag_bit[20]) == 0) //VInterHarmonic
                {
                    for (int j = 1; j < 101; ++j)
                        comboBoxEx8.Items.Add("I " + j.ToString());
                    flag |= flag_bit[20];
                    bFind_v_interharm = true;
                }
                else if (s.Contains(log_items[21]) && (flag & flag_bit[21]) == 0) //IInterHarmonic
                {
                    for (int j = 1; j < 101; ++j)
                        comboBoxEx9.Items.Add("I " + j.ToString());
                    flag |= flag_bit[21];
                    bFind_i_interharm = true;
                }
                else if (s.Contains(log_items[31]) && (flag & flag_bit[26]) == 0) //Harmonic Group Array VRMS-Φ
                {
                    flag |= flag_bit[26];
                    for (int j = 1; j < 101; ++j)
                        comboBoxEx11.Items.Add("VHarmΦ " + j.ToString());
                    bFind_vPhi_harm = true;
                }
                else if (s.Contains(log_items[32]) && (flag & flag_bit[27]) == 0) //Harmonic Group Array IRMS-Φ
                {
                    for (int j = 1; j < 101; ++j)
                        comboBoxEx12.Items.Add("IHarmΦ " + j.ToString());
                    flag |= flag_bit[27];
                    // The same 100-entry range applies to the current phase-angle list.
                    bFind_iPhi_harm = true;
                }
                else if (s.Contains(log_items[26]) && (flag & flag_bit[22]) == 0) //EnergyP
                {
                    // As in the file path, only these three branches set bNewEnergy, and they
                    // share bits 22 to 24 with the older energy items.
                    bNewEnergy = true;
                    comboBoxEx10.Items.Add(promptInfo18);
                    flag |= flag_bit[22];
                    bFind_energy = true;
                }
                else if (s.Contains(log_items[27]) && (flag & flag_bit[23]) == 0) //EnergyS
                {
                    bNewEnergy = true;
                    comboBoxEx10.Items.Add(promptInfo19);
                    flag |= flag_bit[23];
                    bFind_energy = true;
                }
                else if (s.Contains(log_items[28]) && (flag & flag_bit[24]) == 0) //EnergyQ
                {
                    bNewEnergy = true;
                    comboBoxEx10.Items.Add(promptInfo20);
                    flag |= flag_bit[24];
                    bFind_energy = true;
                }
                else if (s.Contains(log_items[22]) && (flag & flag_bit[22]) == 0)  //Energy(kWh)
                {
                    comboBoxEx10.Items.Add(promptInfo18);
                    flag |= flag_bit[22];
                    bFind_energy = true;
                }
                else if (s.Contains(log_items[23]) && (flag & flag_bit[23]) == 0)  //Energy(kVAh)
                {
                    comboBoxEx10.Items.Add(promptInfo19);
                    flag |= flag_bit[23];
                    bFind_energy = true;
                }
                else if (s.Contains(log_items[24]) && (flag & flag_bit[24]) == 0)  //Energy(kvarh)
                {
                    comboBoxEx10.Items.Add(promptInfo20);
                    flag |= flag_bit[24];
                    bFind_energy = true;
                }
                else if (s.Contains(log_items[25]) && (flag & flag_bit[25]) == 0)  //tanΦ
                {
                    comboBoxEx4.Items.Add("tanΦ");
                    flag |= flag_bit[25];
                    bFind_power = true;
                }
                else
                {
                    // The P, S and Q tests run only after all other branches fail. A column header
                    // must have exactly the item before its first '(' to be accepted.
                    if (s.Contains(log_items[12]) && (flag & flag_bit[12]) == 0)  //P
                    {
                        var str = s.Split('(');
                        if (str[0] == log_items[12])
                        {
                            comboBoxEx4.Items.Add(promptInfo21);
                            flag |= flag_bit[12];
                            bFind_power = true;
                        }
                    }
                    else if (s.Contains(log_items[13]) && (flag & flag_bit[13]) == 0) //S
                    {
                        var str = s.Split('(');
                        if (str[0] == log_items[13])
                        {
                            comboBoxEx4.Items.Add(promptInfo22);
                            flag |= flag_bit[13];
                            bFind_power = true;
                        }
                    }
                    else if (s.Contains(log_items[14]) && (flag & flag_bit[14]) == 0) //Q
                    {
                        var str = s.Split('(');
                        if (str[0] == log_items[14])
                        {
                            comboBoxEx4.Items.Add(promptInfo23);
                            flag |= flag_bit[14];
                            bFind_power = true;
                        }
                    }
                }
            }
            // Same tab reveal as in fill_param. The first entry of each filled box is selected,
            // and tabs with nothing found keep their previous visibility.
            if (bFind_voltage)
            {
                superTabItem1.Visible = true;
                comboBoxEx1.SelectedIndex = 0;
            }
            if (bFind_current)
            {
                superTabItem2.Visible = true;
                comboBoxEx2.SelectedIndex = 0;
            }
            if (bFind_frequency)
            {
                superTabItem3.Visible = true;
                comboBoxEx3.SelectedIndex = 0;
            }
            if (bFind_power)
            {
                superTabItem4.Visible = true;
                comboBoxEx4.SelectedIndex = 0;
            }
            if (bFind_unbalance)
            {
                superTabItem5.Visible = true;
                comboBoxEx5.SelectedIndex = 0;
            }
            if (bFind_v_harm)
            {
                superTabItem6.Visible = true;
                comboBoxEx6.SelectedIndex = 0;
            }
            if (bFind_i_harm)
            {
                superTabItem7.Visible = true;
                comboBoxEx7.SelectedIndex = 0;
            }
            if (bFind_v_interharm)
            {
                superTabItem8.Visible = true;
                comboBoxEx8.SelectedIndex = 0;
            }
            if (bFind_i_interharm)
            {
                superTabItem9.Visible = true;
                comboBoxEx9.SelectedIndex = 0;
            }
            if (bFind_energy)
            {
                superTabItem10.Visible = true;
                comboBoxEx10.SelectedIndex = 0;
            }
            if (bFind_vPhi_harm)
            {
                superTabItem11.Visible = true;
                comboBoxEx11.SelectedIndex = 0;
            }
            if (bFind_iPhi_harm)
            {
                superTabItem12.Visible = true;
                comboBoxEx12.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Returns the unit in parentheses for the first aryLineTop line whose text before its
        /// first '(' equals str_item, or an empty string when none does. For "Vrms(V)" and "Vrms",
        /// iPos is 4, the prefix matches, and the Split gives "Vrms", "V" and an empty string, so
        /// the result is "(V)".
        /// </summary>
        private string GetParamUnit(string str_item)
        {
            string result = "";
            for (int i = 0; i < aryLineTop.Length; ++i)
            {
                string sLine = aryLineTop[i];
                // Lines with no '(' are skipped, so an item without a unit never matches.
                int iPos = sLine.IndexOf('(');
                if (iPos != -1)
                {
                    // The comparison is exact and case-sensitive, so "Vrms" does not match a line
                    // starting "VrmsL1(V)".
                    if (sLine.Substring(0, iPos) == str_item)
                    {
                        // Splitting on both brackets puts the unit text at index 1. Text after ')'
                        // lands in later elements and is ignored.
                        var str = sLine.Split('(', ')');
                        if (str[1] != null)
                        {
                            result = "(" + str[1] + ")";
                            return result;
                        }
                    }
                }
            }
            return result;
        }

        //for cvs
        private string get_param_unit(string str_item)
        {
            // Table-based counterpart of GetParamUnit. It reads row 0 of mydt, and on no match it
            // returns an empty string.
            string result = "";
            // Unlike fill_combobox, this scan includes column 0.
            for (int i = 0; i < mydt.Columns.Count; ++i)
            {
                string sLine = mydt.Rows[0][i].ToString();
                int iPos = sLine.IndexOf('(');
                if (iPos != -1)
                {
                    if (sLine.Substring(0, iPos) == str_item)
                    {
                        var str = sLine.Split('(', ')');
                        if (str[1] != null)
                        {
                            result = "(" + str[1] + ")";
                            return result;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the length of the second space-separated token of the first header line that
        /// contains both items and not "ALL", or 0 when no line does. The "ALL" test is
        /// case-sensitive. "Vrms L12 x" gives "L12", length 3. A matching line without a space is
        /// passed over.
        /// </summary>
        private int getParamLen(string str_item1, string str_item2)
        {
            string result = "";
            int nLines = aryLineTop.Length;
            for (int i = 0; i < nLines; ++i)
            {
                string sLine = aryLineTop[i];
                if((sLine.Contains(str_item1)) &&(sLine.Contains(str_item2))&&( !sLine.Contains("ALL")))
                {
                    // Empty entries are kept, so two spaces in a row give an empty str[1]. For
                    // "Vrms  L1", the result is 0 even though a match was found.
                    var str = sLine.Split(' ', ' ');
                    if (str.Length > 1)
                    {
                        result = str[1];
                        return result.Length;
                    }
                }
            }
            return result.Length;
        }

        //for cvs
        private int get_paramL_length(string str_item1, string str_item2)
        {
            // Table-based counterpart of getParamLen. It tests the row-0 header of each column
            // with the same rules and returns 0 when no header qualifies.
            string result = "";
            for (int i = 0; i < mydt.Columns.Count; ++i)
            {
                // The "ALL" exclusion and the split on spaces behave as in getParamLen, including
                // the 0 result for a double space.
                string sLine = mydt.Rows[0][i].ToString();
                if ((sLine.Contains(str_item1)) && (sLine.Contains(str_item2)) && (!sLine.Contains("ALL")))
                {
                    var str = sLine.Split(' ', ' ');
                    if (str.Length > 1)
                    {
                        result = str[1];
                        return result.Length;
                    }
                }
            }
            return result.Length;
        }

        //for cvs
        private void add_pane_to_master(string str_log_item,string str_log_channel, string str_log_type,TChart tChart)
        {
                // Adds one chart line for each column of mydt whose row-0 header contains
                // str_log_item and str_log_channel, so a single call can add several lines to
                // tChart. The column index i is what identifies the data column to the line
                // builders.
                for (int i = 0; i < mydt.Columns.Count; ++i)
                {
                    string sLine = mydt.Rows[0][i].ToString();
                    if (sLine.Contains(str_log_item))
                    {
                        // P, S and Q are single letters found inside many headers. For these items
                        // the header's text before its first '(' must be exactly "P", "S" or "Q".
                        if(str_log_item=="P" || str_log_item=="S" ||str_log_item=="Q")
                        {
                            var str = sLine.Split('(');
                            // For example, a header "PF L1" contains "P", but its text before '('
                            // is "PF L1", so it is skipped. "P(kW) L1" gives "P" and is kept.
                            if(str[0]!="P" && str[0]!="S" && str[0]!="Q")
                                continue;
                        }
                        // Energy items get one plain line per matching channel column, not the
                        // line set that other items get. str_log_type plays no part in these
                        // branches.
                        if (str_log_item == "Energy(kWh)" || str_log_item == "Energy(kVAh)" || str_log_item == "Energy(kvarh)")
                        {
                            if (sLine.Contains(str_log_channel))
                            {
                                // Each energy line uses promptInfo24 as its label and red as its
                                // colour, whichever energy kind matched.
                                add_line_to_pane(i, promptInfo24, Color.Red, tChart);
                            }
                        }
                        else if (str_log_item == "EnergyP" || str_log_item == "EnergyS" || str_log_item == "EnergyQ")
                        {
                            // The newer EnergyP, EnergyS and EnergyQ items are drawn the same way
                            // as the older energy items.
                            if (sLine.Contains(str_log_channel))
                            {
                                add_line_to_pane(i, promptInfo24, Color.Red, tChart);
                            }
                        }
                        else if (sLine.Contains(str_log_channel))
                        {
                            // All other items pass the full header text, the column index and
                            // str_log_type to add_mmm_line_to_pane, which builds the lines for
                            // that column.
                            add_mmm_line_to_pane(sLine, i, str_log_type, tChart);
                        }
                    }
                }
        }
    }
}
