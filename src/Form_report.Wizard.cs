/*
 * Drives a three-page report wizard over the files in folderPath. On load it marks in the grid
 * which item and phase each file supplies, and it fills comboBoxEx1 with the harmonic file kinds
 * it finds. The cell-click handler keeps the grid cells and the itemReport flags in step.
 * bArrayChecked holds one row of checkbox states per combo entry: the selection handler saves the
 * old row from cb and loads the new one, and the five block buttons toggle ten entries at a time.
 * Next walks the pages and, on the unseen fourth step, saves the current row, asks for a .docx
 * path and starts ThreadFun on a background thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using Microsoft.Office.Interop.Word;
using _Font = Microsoft.Office.Interop.Word._Font;
using Section = Microsoft.Office.Interop.Word.Section;
using Find = Microsoft.Office.Interop.Word.Find;
using Range = Microsoft.Office.Interop.Word.Range;
using Arction.WinForms.Charting;
using Arction.WinForms.Charting.Axes;
using Arction.WinForms.Charting.Series;
using Arction.WinForms.Charting.Annotations;
using Arction.WinForms.Charting.LabelsFormatting;
using Arction.WinForms.Charting.Views.LineView;
using Arction.WinForms.Charting.Views.BarView;
using Arction.WinForms.Charting.MeasureTools;

namespace PQA
{
    public partial class Form_report : Form
    {
        /// <summary>
        /// The order of steps matters. cb is filled before any combo selection, because the
        /// selection handler walks cb. The grid and itemReport are reset before the folder scan, so
        /// a missing folder still leaves every phase cell read-only and false.
        /// </summary>
        private void Form_report_Load(object sender, EventArgs e)
        {
            if (Language.bExistEnXml)
            {
                Language.RefreshLanguage(this);
            }
            
            gridColumn1.Name = promptInfo1;
            gridColumn6.Name = promptInfo2;

            groupPanel1.Text = "";
            groupPanel2.Text = "";
            groupPanel4.Text = "";

            groupPanel2.Visible = false;
            groupPanel4.Visible = false;
            buttonBack.Enabled = false;
            
            string labelDate = "";
            string endpointDate = "";
            #region 画勾选框
            // The position in cb is the column index into bArrayChecked, so cb[j] pairs with
            // bArrayChecked[row, j]. buttonX1 to buttonX5 act on the blocks 0-9, 10-19, 20-29,
            // 30-39 and 40-49.
            cb.AddRange(new CheckBoxX[] { checkBoxX1, checkBoxX2, checkBoxX3, checkBoxX4,
                checkBoxX5, checkBoxX6, checkBoxX7, checkBoxX8, checkBoxX9, checkBoxX10,
                checkBoxX11, checkBoxX12, checkBoxX13, checkBoxX14, checkBoxX15,checkBoxX16, 
                checkBoxX17, checkBoxX18, checkBoxX19, checkBoxX20,checkBoxX21, checkBoxX22, 
                checkBoxX23, checkBoxX24, checkBoxX25,checkBoxX26, checkBoxX27, checkBoxX28, 
                checkBoxX29, checkBoxX30, checkBoxX31, checkBoxX32, checkBoxX33, checkBoxX34, 
                checkBoxX35,checkBoxX36, checkBoxX37, checkBoxX38, checkBoxX39, checkBoxX40,
                checkBoxX41, checkBoxX42, checkBoxX43, checkBoxX44, checkBoxX45,checkBoxX46, 
                checkBoxX47, checkBoxX48, checkBoxX49, checkBoxX50       
            });
            #endregion

            // itemNum sets both the grid rows and the itemReport entries that are touched.
            // itemReport needs at least itemNum entries, and grid row i stands for log_items[i].
            // Columns 1 to 5 hold L1, L2, L3, N and ALL.
            int itemNum = log_items.Length;
      
            #region 表格初始化
            this.superGridControl1.PrimaryGrid.ShowRowHeaders = false;

            GridPanel panel = superGridControl1.PrimaryGrid;
            GridCell cell;
            for (int i = 0; i < itemNum; i++)
            {
                itemReport[i].itemName = log_items[i];
                itemReport[i].bL1 = false;
                itemReport[i].bL2 = false;
                itemReport[i].bL3 = false;
                itemReport[i].bN = false;
                itemReport[i].bAll = false;
                
                // Columns 1 to 5 start read-only and unchecked. Only a matching file found later
                // unlocks a cell, so a locked cell means no file was found for that item and
                // phase.
                for (int j = 1; j < 6; j++)
                {
                    cell = superGridControl1.GetCell(panel, i, j);
                    cell.ReadOnly = true;
                    cell.Value = false;
                }
            }
            #endregion          

            #region 获取源文件信息
            DirectoryInfo dir = new DirectoryInfo(folderPath);
            if (!dir.Exists)
            {
                // With no folder the method stops here. The combo stays empty and bShow is left
                // unset.
                return;
            }
            // GetFileSystemInfos returns subfolders as well as files. The as cast below turns a
            // subfolder into null, and the loop skips it.
            FileSystemInfo[] fileArray = dir.GetFileSystemInfos();
            // Sorted by name as Windows lists them; Mono lists a folder in no set order.
            Array.Sort(fileArray, (a, b) => string.Compare(a.Name, b.Name, StringComparison.OrdinalIgnoreCase));
            bool bFirstFileRead = false;
            for (int i = 0; i < fileArray.Length; i++)
            {
                FileInfo file = fileArray[i] as FileInfo;
                if (file == null)
                {
                    continue;
                }
                string fileName = file.Name;
                // Only the first file in sorted order has its lines read. A line is collected when
                // the time in its first comma field lies between startTime and endTime, both ends
                // included. Each line needs a parseable time and at least four fields; otherwise
                // Parse, the float conversion or the array index throws and Load ends there.
                if (bFirstFileRead == false)
                {
                    using StreamReader sr = new StreamReader(folderPath + fileName);
                    string str;

                    List<DateTime> vWaveTime = new List<DateTime>();
                    List<float>[] vWaveItem = new List<float>[3];
                    vWaveItem[0] = new List<float>();
                    vWaveItem[1] = new List<float>();
                    vWaveItem[2] = new List<float>();
                    while ((str = sr.ReadLine()) != null)
                    {
                        string[] array = str.Split(',');
                        if (DateTime.Parse(array[0]) >= startTime && DateTime.Parse(array[0]) <= endTime)
                        {
                            vWaveTime.Add(DateTime.Parse(array[0]));
                            vWaveItem[0].Add(System.Convert.ToSingle(array[1]));
                            vWaveItem[1].Add(System.Convert.ToSingle(array[2]));
                            vWaveItem[2].Add(System.Convert.ToSingle(array[3]));
                        }
                        else
                        {
                            continue;
                        }
                    }
                    // The box shows the requested startTime and endTime, not the first and last
                    // times found in the file.
                    labelDate = startTime.ToString();
                    endpointDate = endTime.ToString();
                    textBoxX6.Text = labelDate + " - " + endpointDate;

                    bFirstFileRead = true;
                }
                for(int j = 0; j < itemNum; j++)
                {
                    // A one-character item matches only the first character of the file name,
                    // while a longer item matches anywhere in it. For example, item "V" and a file
                    // named "VHarmonic L2.csv" match on the leading V; the name holds "L2", so row
                    // j, column 2 is unlocked and checked.
                    if((log_items[j].Length == 1 && fileName.Substring(0, 1) == log_items[j]) || (log_items[j].Length != 1 && fileName.Contains(log_items[j])))
                    {
                        // The phase tests run in the order L1, L2, L3, " N", ALL, and the first
                        // one found wins. A matching name with none of them counts as L1. Every
                        // branch breaks out of the item loop, so once one item matches, no later
                        // item is tried for this file, even when its cell was already set.
                        if (fileName.Contains("L1"))
                        {
                            if (itemReport[j].bL1)
                            {
                                break;
                            }
                            itemReport[j].bL1 = true;
                            cell = superGridControl1.GetCell(panel, j, 1);
                            cell.ReadOnly = false;
                            cell.Value = true;
                            break;
                        }
                        else if (fileName.Contains("L2"))
                        {
                            if (itemReport[j].bL2)
                            {
                                break;
                            }
                            itemReport[j].bL2 = true;
                            cell = superGridControl1.GetCell(panel, j, 2);
                            cell.ReadOnly = false;
                            cell.Value = true;
                            break;
                        }
                        else if (fileName.Contains("L3"))
                        {
                            if (itemReport[j].bL3)
                            {
                                break;
                            }
                            itemReport[j].bL3 = true;
                            cell = superGridControl1.GetCell(panel, j, 3);
                            cell.ReadOnly = false;
                            cell.Value = true;
                            break;
                        }
                        else if (fileName.Contains(" N"))
                        {
                            if (itemReport[j].bN)
                            {
                                break;
                            }
                            itemReport[j].bN = true;
                            cell = superGridControl1.GetCell(panel, j, 4);
                            cell.ReadOnly = false;
                            cell.Value = true;
                            break;
                        }
                        else if (fileName.Contains("ALL"))
                        {
                            if (itemReport[j].bAll)
                            {
                                break;
                            }
                            itemReport[j].bAll = true;
                            cell = superGridControl1.GetCell(panel, j, 5);
                            cell.ReadOnly = false;
                            cell.Value = true;
                            break;
                        }
                        else
                        {
                            if (itemReport[j].bL1)
                            {
                                break;
                            }
                            itemReport[j].bL1 = true;
                            cell = superGridControl1.GetCell(panel, j, 1);
                            cell.ReadOnly = false;
                            cell.Value = true;
                            break;
                        }
                    }
                }
                // For each of the four phase numbers, the guard arrays bVHarm, bIHarm, bVInHarm
                // and bIInHarm let each kind add at most one entry. Many files of the same kind
                // and phase therefore give one combo entry. Within one k, only the first kind in
                // the else-if chain that matches is added. Entries follow the sorted file order,
                // and that order later picks the row of bArrayChecked.
                for (int k = 0; k < 4; k++ )
                {
                    // "VHarmonic L1" is not a substring of "VInterHarmonic L1", so inter-harmonic
                    // files do not fall into the harmonic entry.
                    if (fileName.Contains("VHarmonic L" + (k + 1).ToString()) && (!bVHarm[k]))
                    {
                        comboBoxEx1.Items.Add("VHarmonic L" + (k + 1).ToString());
                        bVHarm[k] = true;
                    }
                    else if (fileName.Contains("IHarmonic L" + (k + 1).ToString()) && (!bIHarm[k]))
                    {
                        comboBoxEx1.Items.Add("IHarmonic L" + (k + 1).ToString());
                        bIHarm[k] = true;
                    }
                    else if (fileName.Contains("VInterHarmonic L" + (k + 1).ToString()) && (!bVInHarm[k]))
                    {
                        comboBoxEx1.Items.Add("VInterHarmonic L" + (k + 1).ToString());
                        bVInHarm[k] = true;
                    }
                    else if (fileName.Contains("IInterHarmonic L" + (k + 1).ToString()) && (!bIInHarm[k]))
                    {
                        comboBoxEx1.Items.Add("IInterHarmonic L" + (k + 1).ToString());
                        bIInHarm[k] = true;
                    }
                }
                
            }
            // Setting the index raises comboBoxEx1_SelectedIndexChanged. That loads the checkboxes
            // from row 0 of bArrayChecked. With no harmonic file the list is empty and stays
            // without a selection.
            if (comboBoxEx1.Items.Count > 0)
                comboBoxEx1.SelectedIndex = 0;
            // bShow is reached only when the folder exists, after the scan and the first combo
            // selection.
            bShow = true;
            #endregion
        }

        /// <summary>
        /// page is the wizard page: 0 is the item grid, 1 is the harmonic checkboxes, 2 is the last
        /// page. Going back from page 2 puts back the Next caption that was replaced on the way
        /// forward.
        /// </summary>
        private void buttonBack_Click(object sender, EventArgs e)
        {
            // Back is disabled on page 0, so this decrement never takes page below zero.
            page--;
            if (page == 1)
            {
                groupPanel2.Visible = true;
                groupPanel4.Visible = false;
                buttonNext.Text = promptInfo7 + ">";
            }
            else if (page == 0)
            {
                groupPanel1.Visible = true;
                groupPanel2.Visible = false;
                // Next enables Back again when it moves from page 0 to page 1.
                buttonBack.Enabled = false;
            }
        }

        /// <summary>
        /// page 3 is not shown. It means generate: save the selections, ask for a file name, then
        /// start the worker.
        /// </summary>
        private void buttonNext_Click(object sender, EventArgs e)
        {
            // page is raised first, and each branch below shows the panels for the new value.
            page++;
            if (page == 1)
            {
                groupPanel1.Visible = false;
                groupPanel2.Visible = true;
                buttonBack.Enabled = true;
            }
            else if (page == 2)
            {
                groupPanel2.Visible = false;
                groupPanel4.Visible = true;
                buttonNext.Text = promptInfo8;
            }
            else if (page == 3)
            {
                #region 判断是否至少选择一项波形数据
                // The selection handler saves a row only when the selection moves. So the row for
                // the entry now on screen is copied from cb here, before the report starts. With
                // an empty combo nothing is stored.
                if (comboBoxEx1.SelectedIndex != -1)
                {
                    for (int j = 0; j < cb.Count; j++)
                    {
                        bArrayChecked[comboBoxEx1.SelectedIndex, j] = cb[j].Checked;
                    }
                }
                #endregion

                #region 设置文件名
                DateTime nowTime = DateTime.Now;
                DateTime dt = nowTime.ToLocalTime();
                // In a custom format, '/' and ':' are the culture's date and time separators. The
                // invariant culture makes them the literal '/' and ':' that the Split below
                // expects.
                string mytime = dt.ToString("yyyy/MM/dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                // Splitting the local time gives year, month, day, hour, minute and second. The
                // name then reads PQA Report_Logger_yyyyMMdd_HHmmss.docx.
                string[] timeParts = mytime.Split('/', ' ', ':', '-');
                for (int i = 0; i < timeParts.Length; i++)
                {
                    if (timeParts[i].Length < 2)
                    {
                        timeParts[i] = "0" + timeParts[i];
                    }
                }

                string saveLoadName = "PQA Report_Logger_" + timeParts[0] + timeParts[1] + timeParts[2] + "_" + timeParts[3] + timeParts[4] + timeParts[5] + ".docx";
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.Filter = "Word File(*.docx)|*.docx";
                // The last save folder is kept in MyConfig.INI under DirectoryPath and
                // SaveFilePath. With no INI file, defaultPath stays empty and the dialog opens
                // without a set start folder.
                IniFiles configIni = new IniFiles(Form_main.strDir + "\\MyConfig.INI");
                string defaultPath = "";
                if (configIni.ExistINIFile())
                {
                    defaultPath = configIni.ReadString("DirectoryPath", "SaveFilePath", "");
                }
                // With RestoreDirectory false, the process's current directory is not put back
                // after the dialog closes.
                saveFileDialog1.RestoreDirectory = false;
                saveFileDialog1.InitialDirectory = defaultPath;
                saveFileDialog1.FileName = saveLoadName;
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    strSaveFileName = saveFileDialog1.FileName;
                    // curPath keeps the trailing separator. The INI is written only when the
                    // folder differs from the stored one.
                    string curPath = Path.GetDirectoryName(strSaveFileName) + Path.DirectorySeparatorChar;
                    if (defaultPath != curPath)
                    {
                        configIni.WriteString("DirectoryPath", "SaveFilePath", curPath);
                    }
                }
                else
                {
                    // Cancelling the save dialog steps page back to 2. The user stays on the last
                    // page and can press Next again.
                    page--;
                    return;
                }
                #endregion
                // strSaveFileName is assigned before Start, so it is already set when the thread
                // begins. IsBackground lets the process end without waiting for this thread.
                Thread worker = new Thread(new ThreadStart(ThreadFun));
                worker.IsBackground = true;
                worker.Start();
            }
        }
        
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Column 0 acts as a toggle for the whole row. If any of columns 1 to 5 is true, all five
        /// are cleared along with the row's flags; otherwise every unlocked cell is set true and
        /// the flags are copied from the cells. For example, a row with only L1 and ALL unlocked
        /// and both false gets both set, and bL1 and bAll become true. A second click on the name
        /// clears them again.
        /// </summary>
        private void superGridControl1_CellClick(object sender, GridCellClickEventArgs e)
        {
            GridPanel panel = superGridControl1.PrimaryGrid;
            e.GridCell.AllowEdit = true;
            int rowIndex = e.GridCell.RowIndex;
            int colIndex = e.GridCell.ColumnIndex;
            if (colIndex == 0)
            {
                if ((bool)superGridControl1.GetCell(panel, rowIndex, 1).Value || (bool)superGridControl1.GetCell(panel, rowIndex, 2).Value || (bool)superGridControl1.GetCell(panel, rowIndex, 3).Value ||
                	(bool)superGridControl1.GetCell(panel, rowIndex, 4).Value || (bool)superGridControl1.GetCell(panel, rowIndex, 5).Value)
                {
                    for (int i = 1; i < 6; i++)
                    {
                        superGridControl1.GetCell(panel, rowIndex, i).Value = false;
                    }
                    itemReport[rowIndex].bL1 = false;
                    itemReport[rowIndex].bL2 = false;
                    itemReport[rowIndex].bL3 = false;
                    itemReport[rowIndex].bN = false;
                    itemReport[rowIndex].bAll = false;
                }
                else
                {
                    for (int i = 1; i < 6; i++)
                    {
                        // Locked cells are skipped, so a phase with no file never gets its cell or
                        // flag set here.
                        if (!superGridControl1.GetCell(panel, rowIndex, i).ReadOnly)
                        {
                            superGridControl1.GetCell(panel, rowIndex, i).Value = true;
                        }
                    }
                    if((bool)superGridControl1.GetCell(panel, rowIndex, 1).Value)
                    {
                        itemReport[rowIndex].bL1 = true;
                    }
                    if((bool)superGridControl1.GetCell(panel, rowIndex, 2).Value)
                    {
                        itemReport[rowIndex].bL2 = true;
                    }
                    if((bool)superGridControl1.GetCell(panel, rowIndex, 3).Value)
                    {
                        itemReport[rowIndex].bL3 = true;
                    }
                    if((bool)superGridControl1.GetCell(panel, rowIndex, 4).Value)
                    {
                        itemReport[rowIndex].bN = true;
                    }
                    if((bool)superGridControl1.GetCell(panel, rowIndex, 5).Value)
                    {
                        itemReport[rowIndex].bAll = true;
                    }
                }
            }
            else
            {
                // A click on a locked cell changes nothing, which keeps phases with no file
                // unflagged.
                if (superGridControl1.GetCell(panel, rowIndex, colIndex).ReadOnly)
                {
                    return;
                }
                // The cell's Value as read here is copied into the matching flag: column 1 to bL1,
                // 2 to bL2, 3 to bL3, 4 to bN, 5 to bAll. The bool cast relies on Load having
                // given every cell a bool value.
                if ((bool)superGridControl1.GetCell(panel, rowIndex, colIndex).Value)
                {
                    if(colIndex == 1)
                    {
                        itemReport[rowIndex].bL1 = true;
                    }
                    else if(colIndex == 2)
                    {
                        itemReport[rowIndex].bL2 = true;
                    }
                    else if(colIndex == 3)
                    {
                        itemReport[rowIndex].bL3 = true;
                    }
                    else if(colIndex == 4)
                    {
                        itemReport[rowIndex].bN = true;
                    }
                    else if(colIndex == 5)
                    {
                        itemReport[rowIndex].bAll = true;
                    }
                }
                else
                {
                    if (colIndex == 1)
                    {
                        itemReport[rowIndex].bL1 = false;
                    }
                    else if (colIndex == 2)
                    {
                        itemReport[rowIndex].bL2 = false;
                    }
                    else if (colIndex == 3)
                    {
                        itemReport[rowIndex].bL3 = false;
                    }
                    else if (colIndex == 4)
                    {
                        itemReport[rowIndex].bN = false;
                    }
                    else if (colIndex == 5)
                    {
                        itemReport[rowIndex].bAll = false;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles cb indexes 0 to 9 for the selected combo entry, and does nothing when there is
        /// no selection.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            int comboIndex = comboBoxEx1.SelectedIndex;
            if (comboIndex < 0)
                return;
            // The count comes from the stored row in bArrayChecked. Only when all ten are stored
            // as true does a press clear them; any other count checks all ten. For example, 7 of
            // 10 stored true gives 10 checked. Each new state is written back, so the row matches
            // the boxes on screen.
            int checkedCount = 0;
            for (int i = 0; i < 10; i++)
            {
                if (bArrayChecked[comboIndex, i])
                {
                    checkedCount++;
                }
            }
            if (checkedCount == 10)
            {
                for (int i = 0; i < 10; i++)
                {
                    cb[i].Checked = false;
                    bArrayChecked[comboIndex, i] = cb[i].Checked;
                }
            }
            else
            {
                for (int i = 0; i < 10; i++)
                {
                    cb[i].Checked = true;
                    bArrayChecked[comboIndex, i] = cb[i].Checked;
                }
            }
        }

        /// <summary>
        /// Same toggle as buttonX1_Click, for cb indexes 10 to 19.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            int comboIndex = comboBoxEx1.SelectedIndex;
            if (comboIndex < 0)
                return;
            int checkedCount = 0;
            for (int i = 10; i < 20; i++)
            {
                if (bArrayChecked[comboIndex, i])
                {
                    checkedCount++;
                }
            }
            if (checkedCount == 10)
            {
                for (int i = 10; i < 20; i++)
                {
                    cb[i].Checked = false;
                    bArrayChecked[comboIndex, i] = cb[i].Checked;
                }
            }
            else
            {
                for (int i = 10; i < 20; i++)
                {
                    cb[i].Checked = true;
                    bArrayChecked[comboIndex, i] = cb[i].Checked;
                }
            }
        }

        /// <summary>
        /// Same toggle as buttonX1_Click, for cb indexes 20 to 29.
        /// </summary>
        private void buttonX3_Click(object sender, EventArgs e)
        {
            int comboIndex = comboBoxEx1.SelectedIndex;
            if (comboIndex < 0)
                return;
            int checkedCount = 0;
            for (int i = 20; i < 30; i++)
            {
                if (bArrayChecked[comboIndex, i])
                {
                    checkedCount++;
                }
            }
            if (checkedCount == 10)
            {
                for (int i = 20; i < 30; i++)
                {
                    cb[i].Checked = false;
                    bArrayChecked[comboIndex, i] = cb[i].Checked;
                }
            }
            else
            {
                for (int i = 20; i < 30; i++)
                {
                    cb[i].Checked = true;
                    bArrayChecked[comboIndex, i] = cb[i].Checked;
                }
            }
        }

        /// <summary>
        /// Same toggle as buttonX1_Click, for cb indexes 30 to 39.
        /// </summary>
        private void buttonX4_Click(object sender, EventArgs e)
        {
            int comboIndex = comboBoxEx1.SelectedIndex;
            if (comboIndex < 0)
                return;
            int checkedCount = 0;
            for (int i = 30; i < 40; i++)
            {
                if (bArrayChecked[comboIndex, i])
                {
                    checkedCount++;
                }
            }
            if (checkedCount == 10)
            {
                for (int i = 30; i < 40; i++)
                {
                    cb[i].Checked = false;
                    bArrayChecked[comboIndex, i] = cb[i].Checked;
                }
            }
            else
            {
                for (int i = 30; i < 40; i++)
                {
                    cb[i].Checked = true;
                    bArrayChecked[comboIndex, i] = cb[i].Checked;
                }
            }
        }

        /// <summary>
        /// Same toggle as buttonX1_Click, for cb indexes 40 to 49.
        /// </summary>
        private void buttonX5_Click(object sender, EventArgs e)
        {
            int comboIndex = comboBoxEx1.SelectedIndex;
            if (comboIndex < 0)
                return;
            int checkedCount = 0;
            for (int i = 40; i < 50; i++)
            {
                if (bArrayChecked[comboIndex, i])
                {
                    checkedCount++;
                }
            }
            if (checkedCount == 10)
            {
                for (int i = 40; i < 50; i++)
                {
                    cb[i].Checked = false;
                    bArrayChecked[comboIndex, i] = cb[i].Checked;
                }
            }
            else
            {
                for (int i = 40; i < 50; i++)
                {
                    cb[i].Checked = true;
                    bArrayChecked[comboIndex, i] = cb[i].Checked;
                }
            }
        }

        private void comboBoxEx1_SelectedIndexChanged(object sender, EventArgs e)
        {
            //先记录上次编辑框项目
            if (lastComboIndex != -1)
            {
                // The boxes on screen still belong to the entry at lastComboIndex. They must be
                // saved before lastComboIndex is overwritten below; otherwise one entry's choices
                // would be written into another's row.
                for (int j = 0; j < cb.Count; j++)
                {
                    bArrayChecked[lastComboIndex, j] = cb[j].Checked;
                }
            }
            //更新当前勾选框状态
            int comboIndex = comboBoxEx1.SelectedIndex;
            // The new index is stored at once, so the next change saves into this entry's row.
            lastComboIndex = comboIndex;
            // Each box is set from the new entry's row. Entries never edited show the values
            // already in bArrayChecked.
            for (int j = 0; j < cb.Count; j++)
            {
                if (bArrayChecked[comboIndex, j])
                {
                    cb[j].Checked = true;
                }
                else
                {
                    cb[j].Checked = false;
                }
            }
        }

        private void DoClose()
        {
            this.Close();
        }

        private void ShowProgressBar()
        {
            // CenterParent centres the progress form on its owner.
            progressForm.StartPosition = FormStartPosition.CenterParent;
            // myHandle is assigned before ShowDialog, because ShowDialog blocks the calling thread
            // until progressForm closes.
            myHandle = new funHandle(progressForm.SetProgressValue);
            progressForm.ShowDialog();
        }

    }
}
