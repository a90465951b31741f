/*
 * Evaluates logged power-quality data against limits and shows pass/fail results in a grid and a
 * bar chart. On load the form builds six grid columns and a "Global" row. DealData then reads
 * every file in the logger's folder, keeps the samples stamped between the logger's start and end
 * time, and hands each kind of data to a Deal method. Each Deal method sorts its samples, counts
 * those outside a band or above a limit, appends one grid row per enabled check, and stores the
 * in-limit percentage in a field and in the static passValue. DrawBarGraph then plots those stored
 * percentages, and the report button hands the finished grid to a report form. Limits come from
 * built-in constants when bEn50160 is set and from Form_paraSet otherwise.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;

using Steema.TeeChart.Styles;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using System.Runtime.InteropServices;
using DevComponents.DotNetBar.Controls;

namespace PQA
{
    public partial class Form_EN50160 : Form
    {
        /// <summary>
        /// Being static, it is shared by every instance of this form. The Deal methods fill it as
        /// they run, and DealVolt and DealHarmonic replace its arrays on each call. It is a struct,
        /// so its fields are written in place through the static field. Any copy taken elsewhere
        /// still shares the same array objects by reference.
        /// </summary>
        public static PassValue passValue = new PassValue();

        /// <summary>
        /// Chooses the limit source for every check. True uses the constants written in the Deal
        /// methods, fFreq, fVolt and fValue, and runs every check. False takes values from
        /// Form_paraSet and runs only the checks whose Form_paraSet.bChoose entry is set. The
        /// constructor sets it, and because it is static it also affects any other open instance.
        /// </summary>
        public static bool bEn50160 = false;

        /// <summary>
        /// Each flag is set to true when a file of that kind is found in the folder; DealData
        /// clears them first. DealData and DrawBarGraph read them to decide which groups to
        /// evaluate and draw. They are static, so every instance of this form shares them.
        /// </summary>
        public static bool bFREQ = false;
        /// <summary>
        /// Only the L1 voltage file sets this flag; the L2 and L3 branches fill their lists without
        /// touching it. DealVolt still reads all three arrays when it is true.
        /// </summary>
        public static bool bVRMS = false;
        public static bool bNEG = false;
        public static bool bFlicker = false;
        /// <summary>
        /// As with bVRMS, only the L1 file sets this flag, while DealTHD indexes the L2 and L3
        /// arrays by L1's sample count.
        /// </summary>
        public static bool bTHD = false;
        /// <summary>
        /// DealData recomputes this after each harmonic file from every slot in vHarmonic. It ends
        /// true when any phase and order holds at least one in-span sample.
        /// </summary>
        public static bool bHarmonic = false;

        /// <summary>
        /// Nominal frequency used only under bEn50160; otherwise DealFrequency takes
        /// Form_paraSet.fFreq.
        /// </summary>
        public static float fFreq = 50;//Freq
        /// <summary>
        /// Nominal voltage for the bEn50160 95% voltage checks only; the 100% voltage checks use
        /// 230 under bEn50160.
        /// </summary>
        public static float fVolt = 220;

        /// <summary>
        /// Three phases by 25 order slots. DealData allocates each phase's slots and fills slot j
        /// from the file whose name holds both the phase marker and the order number j + 1. A slot
        /// whose vH is still null had no matching file.
        /// </summary>
        private VHarmonic[][] vHarmonic = new VHarmonic[3][];
        List<List<float>> fV1Harm = new List<List<float>>();
        List<List<float>> fV2Harm = new List<List<float>>();
        List<List<float>> fV3Harm = new List<List<float>>();
        List<float> fEnFREQ = new List<float>();
        List<float> fEnV1RMS = new List<float>();
        List<float> fEnV2RMS = new List<float>();
        List<float> fEnV3RMS = new List<float>();
        List<float> fEnVNEG = new List<float>();
        List<float> fEnV1THD = new List<float>();
        List<float> fEnV2THD = new List<float>();
        List<float> fEnV3THD = new List<float>();
        List<List<float>> fEnV1Harm = new List<List<float>>();
        List<List<float>> fEnV2Harm = new List<List<float>>();
        List<List<float>> fEnV3Harm = new List<List<float>>();
        /// <summary>
        /// In-limit percentages kept for DrawBarGraph. Each is written only when its check runs and
        /// otherwise keeps its initial 0. DrawBarGraph repeats each check's gate, so it reads only
        /// values that were written.
        /// </summary>
        private float fFREQ995Pass = 0;
        private float fFREQ100Pass = 0;
        private float[] fVRMS95Pass = new float[3];
        private float[] fVRMS100Pass = new float[3];
        private float fVNEG95Pass = 0;
        private float fVNEG100Pass = 0;
        /// <summary>
        /// Written by DealPLT, one entry per phase; DrawBarGraph has no flicker block that reads
        /// them.
        /// </summary>
        private float[] fPlt95Pass = new float[3];
        private float[] fVTHD95Pass = new float[3];
        /// <summary>
        /// For each phase, the lowest in-limit percentage among that phase's evaluated harmonic
        /// slots. DealHarmonic first sets each entry to -1, and DrawBarGraph reads that value as
        /// "no slot evaluated".
        /// </summary>
        private float[] fVHarm95Pass = new float[3];
        private float[] fVHarm100Pass = new float[3];
        /// <summary>
        /// Header texts for the six grid columns. The Deal methods fill cells by position in the
        /// same order: 0 name, 1 verdict, 2 limit text, 3 percentage, 4 minimum, 5 maximum.
        /// </summary>
        private string promptInfo1 = "Param";
        private string promptInfo2 = "Result";
        private string promptInfo3 = "Limiti";
        private string promptInfo4 = "P%@Lim";
        private string promptInfo5 = "Min";
        private string promptInfo6 = "Max";

        /// <summary>
        /// Holds 24 per-order upper limits that DealHarmonic uses under bEn50160. Slot j (shown as
        /// order j + 1) reads fValue[j - 1], so slot 1 reads 2 and slot 24 reads 1.5. The array
        /// must keep 24 entries to cover slots 1 to 24.
        /// </summary>
        public static float[] fValue = new float[] { 2,5,1,6,0.5f,5,0.5f,1.5f,0.5f,3.5f,0.5f,3,0.5f,0.5f,0.5f,
                2,0.5f,1.5f,0.5f,0.5f,0.5f,1.5f,0.5f,1.5f};

        /// <summary>
        /// Source of the folder path and the time span. It must be non-null, because the
        /// constructor reads its start and end time at once.
        /// </summary>
        Form_logger formLogger = null;
        DataTable mydt = new DataTable("logger_data");
        DateTime startTime;
        DateTime endTime;

        /// <summary>
        /// Copies the logger's start and end time once; since DateTime is a value type, later
        /// changes on the logger form do not reach this form. The folder path, by contrast, is read
        /// live in DealData at Load. bEn is stored in the static bEn50160 before Load runs any
        /// check.
        /// </summary>
        public Form_EN50160(Form_logger form,bool bEn)
        {
            InitializeComponent();
            bEn50160 = bEn;
            this.formLogger = form;
            this.startTime = form.startTime;
            this.endTime = form.endTime;
        }//构造函数

        /// <summary>
        /// Builds the grid and runs the analysis, and the order of steps matters. The Deal methods
        /// add rows by column position, and DealData writes the overall verdict into row 0, which
        /// must already be the Global row.
        /// </summary>
        private void Form_EN50160_Load(object sender, EventArgs e)
        {
            if (Language.bExistEnXml) Language.RefreshLanguage(this);

            // Columns are added in the order the Deal methods index them, from gridRow[0] (Param)
            // to gridRow[5] (Max). Sorting is off on every column, so rows stay in the order they
            // were added and Global stays at index 0.
            GridColumn gridColumnParam = new GridColumn();
            gridColumnParam.Name = "Param";
            gridColumnParam.HeaderText = promptInfo1;
            gridColumnParam.ColumnSortMode = ColumnSortMode.None;
            superGridControl1.PrimaryGrid.Columns.Add(gridColumnParam);

            GridColumn gridColumnResult = new GridColumn();
            gridColumnResult.Name = "Result";
            gridColumnResult.HeaderText = promptInfo2;
            gridColumnResult.ColumnSortMode = ColumnSortMode.None;
            superGridControl1.PrimaryGrid.Columns.Add(gridColumnResult);

            GridColumn gridColumnEn = new GridColumn();
            gridColumnEn.Name = "Limiti";
            gridColumnEn.HeaderText = promptInfo3;
            gridColumnEn.ColumnSortMode = ColumnSortMode.None;
            superGridControl1.PrimaryGrid.Columns.Add(gridColumnEn);

            GridColumn gridColumnPercent = new GridColumn();
            gridColumnPercent.Name = "P%@Lim";
            gridColumnPercent.HeaderText = promptInfo4;
            gridColumnPercent.ColumnSortMode = ColumnSortMode.None;
            superGridControl1.PrimaryGrid.Columns.Add(gridColumnPercent);

            GridColumn gridColumnMin = new GridColumn();
            gridColumnMin.Name = "Min";
            gridColumnMin.HeaderText = promptInfo5;
            gridColumnMin.ColumnSortMode = ColumnSortMode.None;
            superGridControl1.PrimaryGrid.Columns.Add(gridColumnMin);

            GridColumn gridColumnMax = new GridColumn();
            gridColumnMax.Name = "Max";
            gridColumnMax.HeaderText = promptInfo6;
            gridColumnMax.ColumnSortMode = ColumnSortMode.None;
            superGridControl1.PrimaryGrid.Columns.Add(gridColumnMax);

            superGridControl1.PrimaryGrid.ColumnAutoSizeMode = ColumnAutoSizeMode.AllCells;

            // Adding the Global row before DealData puts it at index 0. DealData skips it when
            // scanning verdicts and then writes the overall result into its second cell.
            GridRow gridRow = superGridControl1.PrimaryGrid.NewRow();
            gridRow[0].Value = "Global";
            superGridControl1.PrimaryGrid.Rows.Add(gridRow);

            // DrawBarGraph must follow DealData, because it reads the flags and pass percentages
            // that DealData and the Deal methods set.
            DealData();
            DrawBarGraph();
        }//Load

        /// <summary>
        /// Reads the folder, gathers the in-span samples per kind, runs the enabled Deal methods,
        /// then sets the Global verdict. The flags are static, so they are cleared first. Otherwise
        /// a file kind missing from this folder could be evaluated because of a flag left over from
        /// another run.
        /// </summary>
        private void DealData()
        {
            string fileName = "";
            bFREQ = bVRMS = bNEG = bFlicker = bTHD = bHarmonic = false;
            List<float> fDataFREQ = new List<float>();
            List<float> fDataVRMS1 = new List<float>();
            List<float> fDataVRMS2 = new List<float>();
            List<float> fDataVRMS3 = new List<float>();
            List<float> fDataVNEG = new List<float>();
            List<float> fDataVTHD1 = new List<float>();
            List<float> fDataVTHD2 = new List<float>();
            List<float> fDataVTHD3 = new List<float>();
            // Each phase gets 25 default slots whose vH is null. DealHarmonic treats a null or
            // empty vH as "no data".
            for (int i = 0; i < 3; i++)
            {
                vHarmonic[i] = new VHarmonic[25];
            }

            // formLogger.folderPath is joined to file names by plain concatenation below, so it
            // must end with a directory separator.
            DirectoryInfo dir = new DirectoryInfo(formLogger.folderPath);
            // A missing folder returns before any check or verdict. Every flag stays false, the
            // Global row's result cell stays empty, and DrawBarGraph then adds two empty series.
            if (!dir.Exists) return;

            //遍历文件夹
            foreach (System.IO.FileSystemInfo fsi in dir.GetFileSystemInfos())
            {
                System.IO.FileInfo fi = fsi as System.IO.FileInfo;
                // An entry that is not a file is passed over.
                if (fi == null) continue;

                // File kinds are told apart by substrings of the file name, tested in the order
                // below. The first match wins, so a name holding more than one key is handled only
                // by the earliest branch.
                fileName = fi.Name;
                //扫描FREQ文件
                if (fileName.Contains("FREQ"))
                {
                    using StreamReader sr = new StreamReader(formLogger.folderPath + fileName);
                    string line = "";
                    // Each line must hold a date in its first comma-separated field and a number
                    // in its second. DateTime.Parse and Convert.ToSingle throw on anything else,
                    // and nothing in this method catches the exception, so one unreadable line
                    // stops the load.
                    while ((line = sr.ReadLine()) != null)
                    {
                        string[] s = line.Split(new char[] { ',' });
                        // The span is inclusive at both ends, so a sample stamped exactly at
                        // startTime or endTime is kept. Both the date and the number are parsed
                        // under the current culture.
                        if (DateTime.Parse(s[0]) >= startTime && DateTime.Parse(s[0]) <= endTime)
                        {
                            fDataFREQ.Add(Convert.ToSingle(s[1]));
                        }
                    }
                    // The flag is set only when a line falls inside the span, as DealFrequency
                    // needs at least one value.
                    bFREQ = fDataFREQ.Count > 0;
                }

                //扫描VRMS文件
                else if (fileName.Contains("VRMS(V) L1"))
                {
                    using StreamReader sr = new StreamReader(formLogger.folderPath + fileName);
                    string line = "";
                    while ((line = sr.ReadLine()) != null)
                    {
                        string[] s = line.Split(new char[] { ',' });
                        if (DateTime.Parse(s[0]) >= startTime && DateTime.Parse(s[0]) <= endTime)
                        {
                            fDataVRMS1.Add(Convert.ToSingle(s[1]));
                        }
                    }
                    // Only lines that fall inside the span set the flag, as with frequency. An L1
                    // file with no in-span line leaves the voltage checks off.
                    bVRMS = fDataVRMS1.Count > 0;
                }
                else if (fileName.Contains("VRMS(V) L2"))
                {
                    using StreamReader sr = new StreamReader(formLogger.folderPath + fileName);
                    string line = "";
                    while ((line = sr.ReadLine()) != null)
                    {
                        string[] s = line.Split(new char[] { ',' });
                        if (DateTime.Parse(s[0]) >= startTime && DateTime.Parse(s[0]) <= endTime)
                        {
                            fDataVRMS2.Add(Convert.ToSingle(s[1]));
                        }
                    }
                }
                else if (fileName.Contains("VRMS(V) L3"))
                {
                    using StreamReader sr = new StreamReader(formLogger.folderPath + fileName);
                    string line = "";
                    while ((line = sr.ReadLine()) != null)
                    {
                        string[] s = line.Split(new char[] { ',' });
                        if (DateTime.Parse(s[0]) >= startTime && DateTime.Parse(s[0]) <= endTime)
                        {
                            fDataVRMS3.Add(Convert.ToSingle(s[1]));
                        }
                    }
                }

                //扫描VNEG文件
                else if (fileName.Contains("VNEG"))
                {
                    using StreamReader sr = new StreamReader(formLogger.folderPath + fileName);
                    string line = "";
                    while ((line = sr.ReadLine()) != null)
                    {
                        string[] s = line.Split(new char[] { ',' });
                        if (DateTime.Parse(s[0]) >= startTime && DateTime.Parse(s[0]) <= endTime)
                        {
                            fDataVNEG.Add(Convert.ToSingle(s[1]));
                        }
                    }
                    bNEG = fDataVNEG.Count > 0;
                }

                //扫描VTHD文件
                else if (fileName.Contains("VTHD L1"))
                {
                    using StreamReader sr = new StreamReader(formLogger.folderPath + fileName);
                    string line = "";
                    while ((line = sr.ReadLine()) != null)
                    {
                        string[] s = line.Split(new char[] { ',' });
                        if (DateTime.Parse(s[0]) >= startTime && DateTime.Parse(s[0]) <= endTime)
                        {
                            fDataVTHD1.Add(Convert.ToSingle(s[1]));
                        }
                    }
                    bTHD = fDataVTHD1.Count > 0;
                }
                else if (fileName.Contains("VTHD L2"))
                {
                    using StreamReader sr = new StreamReader(formLogger.folderPath + fileName);
                    string line = "";
                    while ((line = sr.ReadLine()) != null)
                    {
                        string[] s = line.Split(new char[] { ',' });
                        if (DateTime.Parse(s[0]) >= startTime && DateTime.Parse(s[0]) <= endTime)
                        {
                            fDataVTHD2.Add(Convert.ToSingle(s[1]));
                        }
                    }
                }
                else if (fileName.Contains("VTHD L3"))
                {
                    using StreamReader sr = new StreamReader(formLogger.folderPath + fileName);
                    string line = "";
                    while ((line = sr.ReadLine()) != null)
                    {
                        string[] s = line.Split(new char[] { ',' });
                        if (DateTime.Parse(s[0]) >= startTime && DateTime.Parse(s[0]) <= endTime)
                        {
                            fDataVTHD3.Add(Convert.ToSingle(s[1]));
                        }
                    }
                }

                //扫描Harmonic文件
                else if (fileName.Contains("VHarmonic"))
                {
                    // A harmonic file is placed by phase and order. "L1" to "L3" picks the phase,
                    // and " N'th" with a leading space picks slot N - 1, so " 1'th" cannot match a
                    // name holding " 11'th". For example, a name holding "L2" and " 3'th" fills
                    // vHarmonic[1][2].
                    for (int i = 0; i < 3; i++)
                    {
                        if (fileName.Contains("L" + (i + 1)))
                        {
                            for (int j = 0; j < 25; j++)
                            {
                                if (fileName.Contains(" " + (j + 1) + "'th"))
                                {
                                    using StreamReader sr = new StreamReader(formLogger.folderPath + fileName);
                                    string line = "";
                                    // A fresh list replaces any earlier one for this slot. If two
                                    // files map to the same phase and order, only the one read
                                    // last remains.
                                    vHarmonic[i][j].vH = new List<float>();
                                    while ((line = sr.ReadLine()) != null)
                                    {
                                        string[] s = line.Split(new char[] { ',' });
                                        if (DateTime.Parse(s[0]) >= startTime && DateTime.Parse(s[0]) <= endTime)
                                        {
                                            vHarmonic[i][j].vH.Add(Convert.ToSingle(s[1]));
                                        }
                                    }
                                    // Stops at the first matching order, so the file is read once
                                    // for this phase.
                                    break;
                                }
                            }
                        }
                    }
                    // As with frequency, only lines inside the span set the flag.
                    bHarmonic = vHarmonic.Any(phase => phase.Any(slot => slot.vH != null && slot.vH.Count > 0));
                }
            }

            // Each Deal method takes the built-in or the Form_paraSet limits as bEn50160 says.
            if (bFREQ)
            {
                // ToArray gives each Deal method its own array. The method sorts that array in
                // place without reordering the lists.
                DealFrequency(fDataFREQ.ToArray());
            }
            if (bVRMS)
            {
                // DealVolt takes its count from the L1 array and indexes L2 and L3 with it. The
                // three lists are therefore expected to hold equally many in-span samples.
                DealVolt(fDataVRMS1.ToArray(), fDataVRMS2.ToArray(), fDataVRMS3.ToArray());
            }
            if (bNEG)
            {
                DealUnbalance(fDataVNEG.ToArray());
            }
            if (bTHD)
            {
                DealTHD(fDataVTHD1.ToArray(), fDataVTHD2.ToArray(), fDataVTHD3.ToArray());
            }
            if (bHarmonic)
            {
                // DealHarmonic takes no arguments and reads the vHarmonic field directly.
                DealHarmonic();
            }

            // Row 0 is the Global row, so the scan starts at 1. Any check row whose verdict reads
            // exactly "Not OK" fails the whole set. With no check rows the loop never runs, and
            // Global shows OK.
            int rowCount = superGridControl1.PrimaryGrid.Rows.Count;
            if (rowCount > 0)
            {
                bool allOK = true;
                for (int i = 1; i < rowCount; i++)
                {
                    // GetCell takes grid, row and column; column 1 is Result. Every Deal method
                    // sets this cell in both branches before adding its row, so Value is set on
                    // every check row.
                    string verdict = superGridControl1.GetCell(superGridControl1.PrimaryGrid, i, 1).Value.ToString();
                    if (verdict.Equals("Not OK"))
                    {
                        allOK = false;
                        break;
                    }
                }

                if (allOK)
                {
                    // Both branches set the colour and bold font before the text, matching the
                    // style the Deal methods give their own verdict cells.
                    superGridControl1.GetCell(superGridControl1.PrimaryGrid, 0, 1).CellStyles.Default.TextColor = Color.Green;
                    superGridControl1.GetCell(superGridControl1.PrimaryGrid, 0, 1).CellStyles.Default.Font = new Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 134);
                    superGridControl1.GetCell(superGridControl1.PrimaryGrid, 0, 1).Value = "OK";
                }
                else
                {
                    superGridControl1.GetCell(superGridControl1.PrimaryGrid, 0, 1).CellStyles.Default.TextColor = Color.Red;
                    superGridControl1.GetCell(superGridControl1.PrimaryGrid, 0, 1).CellStyles.Default.Font = new Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 134);
                    superGridControl1.GetCell(superGridControl1.PrimaryGrid, 0, 1).Value = "Not OK";
                }
            }
        }

        /// <summary>
        /// Plots one bar per check that ran, in the same order as the grid rows, except that
        /// harmonics get one bar per phase rather than one per order. A bar is green when it meets
        /// its pass mark and red otherwise. Each gate repeats the one in the matching Deal method,
        /// so every bar shows a percentage that method wrote. A second series draws a thin blue
        /// band at each bar's pass mark.
        /// </summary>
        private void DrawBarGraph()
        {
            //柱状
            Bar3D barSeries1 = new Bar3D();
            // Holds the in-limit percentages. The index counter below assumes its points sit at x
            // = 0, 1, 2 and so on, in the order they are added.
            tChart1.Series.Add(barSeries1);

            //区间
            Bar3D barSeries2 = new Bar3D();
            // Marks each pass mark with a band placed at an explicit x taken from index, so the
            // band lines up with its bar.
            tChart1.Series.Add(barSeries2);

            tChart1.Aspect.Chart3DPercent = 5;
            tChart1.Aspect.Perspective = 90;//视角
            tChart1.Axes.Bottom.Labels.Angle = 60;//底轴文本偏角
            tChart1.Axes.Bottom.Labels.Separation = 0;//底轴文本偏移量

            tChart1.Legend.Visible = false;
            // Percentages never exceed 100, so the left axis is fixed at 100 instead of scaling to
            // the data.
            tChart1.Axes.Left.AutomaticMaximum = false;
            tChart1.Axes.Left.Maximum = 100;

            tChart1.Axes.Left.Title.Text = "(%)";

            barSeries1.Title = promptInfo1;

            barSeries1.Marks.Visible = false;
            barSeries1.BarWidthPercent = 50;
            // Side places the two series' values for the same x next to each other instead of
            // stacking them.
            barSeries1.MultiBar = MultiBars.Side;

            barSeries2.Marks.Visible = false;
            barSeries2.BarWidthPercent = 50;
            barSeries2.MultiBar = MultiBars.Side;
            barSeries2.Depth = 0;

            // Starts at -1 and is raised just before each band is added, so the first band lands
            // at x = 0 beside the first bar. Every block that adds to barSeries1 must raise it
            // exactly once, or later bands shift away from their bars.
            int index = -1;

            if (bFREQ)
            {
                // Uses the same gate as DealFrequency's first check, so fFREQ995Pass has been
                // written whenever this bar is drawn.
                if (bEn50160 || Form_paraSet.bChoose[0])
                {
                    // 99.5 is the same pass mark DealFrequency uses. The colour is chosen for each
                    // point and passed to Add along with the value.
                    if (fFREQ995Pass >= 99.5)
                    {
                        barSeries1.Color = Color.Green;
                    }
                    else
                    {
                        barSeries1.Color = Color.Red;
                    }
                    barSeries1.Add(fFREQ995Pass, "Frequency Hz 99.5%", barSeries1.Color);
                    index++;
                    // Adds a band between 99.5 and 100.5 at this bar's x, showing where the pass
                    // mark lies.
                    barSeries2.Add(index, 99.5, 100.5, "Frequency Hz 99.5%", Color.Blue);
                }

                if (bEn50160 || Form_paraSet.bChoose[1])
                {
                    // The 100% checks pass only on an exact 100, which is reached when no sample
                    // lay outside the band.
                    if (fFREQ100Pass == 100)
                    {
                        barSeries1.Color = Color.Green;
                    }
                    else
                    {
                        barSeries1.Color = Color.Red;
                    }
                    barSeries1.Add(fFREQ100Pass, "Frequency Hz 100%", barSeries1.Color);
                    index++;
                    barSeries2.Add(index, 100, 101, "Frequency Hz 100%", Color.Blue);
                }
            }

            // bChoose indices 2 to 7 are the voltage checks, in the order L1, L2, L3 at 95% and
            // then L1, L2, L3 at 100%. This matches the order in DealVolt.
            if (bVRMS)
            {
                if (bEn50160 || Form_paraSet.bChoose[2])
                {
                    if (fVRMS95Pass[0] >= 95)
                    {
                        barSeries1.Color = Color.Green;
                    }
                    else
                    {
                        barSeries1.Color = Color.Red;
                    }
                    barSeries1.Add(fVRMS95Pass[0], "Voltage L1 95%", barSeries1.Color);
                    index++;
                    barSeries2.Add(index, 95, 96, "Voltage L1 95%", Color.Blue);
                }

                if (bEn50160 || Form_paraSet.bChoose[3])
                {
                    if (fVRMS95Pass[1] >= 95)
                    {
                        barSeries1.Color = Color.Green;
                    }
                    else
                    {
                        barSeries1.Color = Color.Red;
                    }
                    barSeries1.Add(fVRMS95Pass[1], "Voltage L2 95%", barSeries1.Color);
                    index++;
                    barSeries2.Add(index, 95, 96, "Voltage L2 95%", Color.Blue);
                }

                if (bEn50160 || Form_paraSet.bChoose[4])
                {
                    if (fVRMS95Pass[2] >= 95)
                    {
                        barSeries1.Color = Color.Green;
                    }
                    else
                    {
                        barSeries1.Color = Color.Red;
                    }
                    barSeries1.Add(fVRMS95Pass[2], "Voltage L3 95%", barSeries1.Color);
                    index++;
                    barSeries2.Add(index, 95, 96, "Voltage L3 95%", Color.Blue);
                }

                // Since a percentage is never above 100, the test ">= 100" here passes only on
                // exactly 100, the same as DealVolt's check.
                if (bEn50160 || Form_paraSet.bChoose[5])
                {
                    if (fVRMS100Pass[0] >= 100)
                    {
                        barSeries1.Color = Color.Green;
                    }
                    else
                    {
                        barSeries1.Color = Color.Red;
                    }
                    barSeries1.Add(fVRMS100Pass[0], "Voltage L1 100%", barSeries1.Color);
                    index++;
                    barSeries2.Add(index, 100, 101, "Voltage L1 100%", Color.Blue);
                }

                if (bEn50160 || Form_paraSet.bChoose[6])
                {
                    if (fVRMS100Pass[1] >= 100)
                    {
                        barSeries1.Color = Color.Green;
                    }
                    else
                    {
                        barSeries1.Color = Color.Red;
                    }
                    barSeries1.Add(fVRMS100Pass[1], "Voltage L2 100%", barSeries1.Color);
                    index++;
                    barSeries2.Add(index, 100, 101, "Voltage L2 100%", Color.Blue);
                }

                if (bEn50160 || Form_paraSet.bChoose[7])
                {
                    if (fVRMS100Pass[2] >= 100)
                    {
                        barSeries1.Color = Color.Green;
                    }
                    else
                    {
                        barSeries1.Color = Color.Red;
                    }
                    barSeries1.Add(fVRMS100Pass[2], "Voltage L3 100%", barSeries1.Color);
                    index++;
                    barSeries2.Add(index, 100, 101, "Voltage L3 100%", Color.Blue);
                }
            }

            // bChoose 8 and 9 are the unbalance checks. Indices 10 to 12 belong to the flicker
            // checks, which have no block in this chart, so the THD block resumes at 13.
            if (bNEG)
            {
                if (bEn50160 || Form_paraSet.bChoose[8])
                {
                    if (fVNEG95Pass >= 95)
                    {
                        barSeries1.Color = Color.Green;
                    }
                    else
                    {
                        barSeries1.Color = Color.Red;
                    }
                    barSeries1.Add(fVNEG95Pass, "Unbalance 95%", barSeries1.Color);
                    index++;
                    barSeries2.Add(index, 95, 96, "Unbalance 95%", Color.Blue);
                }

                if (bEn50160 || Form_paraSet.bChoose[9])
                {
                    // Passes only when no unbalance sample exceeded the limit, because that is the
                    // only case giving exactly 100.
                    if (fVNEG100Pass == 100)
                    {
                        barSeries1.Color = Color.Green;
                    }
                    else
                    {
                        barSeries1.Color = Color.Red;
                    }
                    barSeries1.Add(fVNEG100Pass, "Unbalance 100%", barSeries1.Color);
                    index++;
                    barSeries2.Add(index, 100, 101, "Unbalance 100%", Color.Blue);
                }
            }

            if (bTHD)
            {
                if (bEn50160 || Form_paraSet.bChoose[13])
                {
                    if (fVTHD95Pass[0] >= 95)
                    {
                        barSeries1.Color = Color.Green;
                    }
                    else
                    {
                        barSeries1.Color = Color.Red;
                    }
                    barSeries1.Add(fVTHD95Pass[0], "THD L1 95%", barSeries1.Color);
                    index++;
                    barSeries2.Add(index, 95, 96, "THD L1 95%", Color.Blue);
                }

                if (bEn50160 || Form_paraSet.bChoose[14])
                {
                    if (fVTHD95Pass[1] >= 95)
                    {
                        barSeries1.Color = Color.Green;
                    }
                    else
                    {
                        barSeries1.Color = Color.Red;
                    }
                    barSeries1.Add(fVTHD95Pass[1], "THD L2 95%", barSeries1.Color);
                    index++;
                    barSeries2.Add(index, 95, 96, "THD L2 95%", Color.Blue);
                }

                if (bEn50160 || Form_paraSet.bChoose[15])
                {
                    if (fVTHD95Pass[2] >= 95)
                    {
                        barSeries1.Color = Color.Green;
                    }
                    else
                    {
                        barSeries1.Color = Color.Red;
                    }
                    barSeries1.Add(fVTHD95Pass[2], "THD L3 95%", barSeries1.Color);
                    index++;
                    barSeries2.Add(index, 95, 96, "THD L3 95%", Color.Blue);
                }
            }

            if (bHarmonic)
            {
                // Harmonic bars are gated on the -1 marker rather than on bChoose, since one bar
                // stands for up to 24 order checks. DealHarmonic leaves -1 for a phase with no
                // evaluated slot, and such a phase gets a bar only under bEn50160.
                if (bEn50160 || fVHarm95Pass[0] != -1)
                {
                    // The value is the phase's worst evaluated slot, so the bar is green only when
                    // every evaluated slot reached 95%.
                    if (fVHarm95Pass[0] >= 95)
                    {
                        barSeries1.Color = Color.Green;
                    }
                    else
                    {
                        barSeries1.Color = Color.Red;
                    }
                    barSeries1.Add(fVHarm95Pass[0], "Harmonics V1 95%", barSeries1.Color);
                    index++;
                    barSeries2.Add(index, 95, 96, "Harmonics V1 95%", Color.Blue);
                }

                if (bEn50160 || fVHarm95Pass[1] != -1)
                {
                    if (fVHarm95Pass[1] >= 95)
                    {
                        barSeries1.Color = Color.Green;
                    }
                    else
                    {
                        barSeries1.Color = Color.Red;
                    }
                    barSeries1.Add(fVHarm95Pass[1], "Harmonics V2 95%", barSeries1.Color);
                    index++;
                    barSeries2.Add(index, 95, 96, "Harmonics V2 95%", Color.Blue);
                }

                if (bEn50160 || fVHarm95Pass[2] != -1)
                {
                    if (fVHarm95Pass[2] >= 95)
                    {
                        barSeries1.Color = Color.Green;
                    }
                    else
                    {
                        barSeries1.Color = Color.Red;
                    }
                    barSeries1.Add(fVHarm95Pass[2], "Harmonics V3 95%", barSeries1.Color);
                    index++;
                    barSeries2.Add(index, 95, 96, "Harmonics V3 95%", Color.Blue);
                }
            }
        }

        #region 频率处理
        /// <summary>
        /// Runs up to two checks on the in-span frequency samples. The first is the share within a
        /// narrow band, which passes at 99.5%; the second is the share within a wide band, which
        /// passes only at 100%. Each band is the nominal value plus a signed percentage on each
        /// side, and a sample strictly outside it counts against the check. freq must not be empty,
        /// because the minimum and maximum are read from its ends.
        /// </summary>
        private void DealFrequency(float[] freq)
        {
            int Num = freq.Length;
            // Sorting puts the minimum at index 0 and the maximum at Num - 1. The counting loops
            // themselves do not depend on the order.
            Array.Sort(freq);
            float lowerEdge = 0;
            float upperEdge = 0;
            float Percent = 0;
            float TargetValue = 0;
            float minPercentMinMax = 0;
            float maxPercentMinMax = 0;
            float fMax = 0;
            float fMin = 0;
            GridRow gridRow = superGridControl1.PrimaryGrid.NewRow();

            if (bEn50160)
            {
                TargetValue = fFreq;
                minPercentMinMax = -1;
                maxPercentMinMax = 1;
            }
            else
            {
                // Row k of Form_paraSet.fPercentMinMax holds the signed lower and upper
                // percentages of check k, using the same k as bChoose. Rows 0 and 1 are used here,
                // and rows 2 to 7 in DealVolt.
                TargetValue = Form_paraSet.fFreq;
                minPercentMinMax = Form_paraSet.fPercentMinMax[0, 0];
                maxPercentMinMax = Form_paraSet.fPercentMinMax[0, 1];
            }
            if (bEn50160 || Form_paraSet.bChoose[0])
            {
                // Under bEn50160 the lower edge is 50 + 50 × (-1) × 0.01 = 49.5 and the upper edge
                // is 50.5. minPercentMinMax is signed, so a negative value places the lower edge
                // below nominal.
                lowerEdge = TargetValue + TargetValue * minPercentMinMax * 0.01f;
                upperEdge = TargetValue + TargetValue * maxPercentMinMax * 0.01f;

                int num1 = 0;
                fMin = freq[0];
                fMax = freq[Num - 1];
                // Below-band and above-band samples are counted separately. While lowerEdge <=
                // upperEdge, no sample can be counted twice.
                for (int i = 0; i < Num; i++)
                {
                    if (freq[i] < lowerEdge)
                    {
                        num1++;
                    }
                }
                for (int i = Num - 1; i >= 0; i--)
                {
                    if (freq[i] > upperEdge)
                    {
                        num1++;
                    }
                }
                // Worked example: with Num = 1000 and 3 samples outside, (1000 - 3) / 1000 × 100 =
                // 99.7, which passes the 99.5% mark. Six samples outside gives 99.4, which fails.
                // The float cast keeps the division from being an integer division that would
                // truncate to 0.
                Percent = (Num - num1) / (float)Num * 100;

                gridRow[0].Value = "Frequency 99.5%";
                if (Percent >= 99.5)
                {
                    gridRow[1].Value = "OK";
                    gridRow[1].CellStyles.Default.TextColor = Color.Green;
                    gridRow[1].CellStyles.Default.Font = new Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 134);
                }
                else
                {
                    gridRow[1].Value = "Not OK";
                    gridRow[1].CellStyles.Default.TextColor = Color.Red;
                    gridRow[1].CellStyles.Default.Font = new Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 134);
                }
                // The limit text shows the signed percentages, for example ">= -1%, <= +1%" under
                // bEn50160.
                gridRow[2].Value = ">= " + minPercentMinMax + "%, <= +" + maxPercentMinMax + "%";
                gridRow[3].Value = Percent.ToString("F2");
                gridRow[4].Value = fMin.ToString("F2");
                gridRow[5].Value = fMax.ToString("F2");
                superGridControl1.PrimaryGrid.Rows.Add(gridRow);

                // Stored in the field for the bar chart and also in the public static passValue.
                fFREQ995Pass = Percent;
                passValue.fFreq995Percent = Percent;
            }

            if (bEn50160)
            {
                // The wide band under bEn50160: -6% and +4% of 50 give edges of 47 and 52.
                minPercentMinMax = -6;
                maxPercentMinMax = 4;
            }
            else
            {
                minPercentMinMax = Form_paraSet.fPercentMinMax[1, 0];
                maxPercentMinMax = Form_paraSet.fPercentMinMax[1, 1];
            }
            if (bEn50160 || Form_paraSet.bChoose[1])
            {
                // The nominal value from the first check is reused; only the two percentages
                // change between the checks.
                lowerEdge = TargetValue + TargetValue * minPercentMinMax * 0.01f;
                upperEdge = TargetValue + TargetValue * maxPercentMinMax * 0.01f;

                int num1 = 0;
                for (int i = 0; i < Num; i++)
                {
                    if (freq[i] < lowerEdge)
                    {
                        num1++;
                    }
                }
                for (int i = Num - 1; i >= 0; i--)
                {
                    if (freq[i] > upperEdge)
                    {
                        num1++;
                    }
                }
                Percent = (Num - num1) / (float)Num * 100;

                gridRow = superGridControl1.PrimaryGrid.NewRow();
                gridRow[0].Value = "Frequency 100%";
                // With no sample outside the band the percentage is exactly 100, so the exact
                // comparison holds in that case.
                if (Percent == 100)
                {
                    gridRow[1].Value = "OK";
                    gridRow[1].CellStyles.Default.TextColor = Color.Green;
                    gridRow[1].CellStyles.Default.Font = new Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 134);
                }
                else
                {
                    gridRow[1].Value = "Not OK";
                    gridRow[1].CellStyles.Default.TextColor = Color.Red;
                    gridRow[1].CellStyles.Default.Font = new Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 134);
                }
                gridRow[2].Value = ">= " + minPercentMinMax + "%, <= +" + maxPercentMinMax + "%";
                gridRow[3].Value = Percent.ToString("F2");
                gridRow[4].Value = fMin.ToString("F2");
                gridRow[5].Value = fMax.ToString("F2");
                superGridControl1.PrimaryGrid.Rows.Add(gridRow);

                fFREQ100Pass = Percent;
                passValue.fFreq100Percent = Percent;
            }
        }
        #endregion

        #region 电压值处理，V1,V2,V3分别表示A,B,C三相电压数组
        /// <summary>
        /// Runs up to six voltage checks: each phase against a 95% band and against a 100% band.
        /// Under bEn50160 the 95% band is ±10% of fVolt, and the 100% band is -15% to +10% of 230.
        /// Otherwise each check has its own row in Form_paraSet.fPercentMinMax around
        /// Form_paraSet.fVolt. All three arrays are sorted and read at both ends using L1's count,
        /// so each must hold at least Num samples.
        /// </summary>
        private void DealVolt(float[] volt1, float[] volt2, float[] volt3)
        {
            int Num = volt1.Length;
            Array.Sort(volt1);
            Array.Sort(volt2);
            Array.Sort(volt3);
            // New arrays are made on each call, so passValue carries no phase result from an
            // earlier run. An entry stays 0 when its check is not chosen.
            passValue.fRMS95Percent = new float[3];
            passValue.fRMS100Percent = new float[3];
            float lowerEdge = 0;
            float upperEdge = 0;
            float Percent = 0;
            float minPercentMinMax = 0;
            float maxPercentMinMax = 0;
            float TargetValue = 0;
            // Each check has its own counter starting at 0, so no count carries over from one
            // phase or check to the next.
            int num1 = 0;
            int num2 = 0;
            int num3 = 0;
            float lowerEdge100 = 0;
            float upperEdge100 = 0;
            int num1_100 = 0;
            int num2_100 = 0;
            int num3_100 = 0;
            //三相极值相电压值
            float fMin1 = volt1[0];
            float fMax1 = volt1[Num - 1];
            float fMin2 = volt2[0];
            float fMax2 = volt2[Num - 1];
            float fMin3 = volt3[0];
            float fMax3 = volt3[Num - 1];

            if (bEn50160)
            {
                TargetValue = fVolt;
                minPercentMinMax = -10;
                maxPercentMinMax = 10;
            }
            else
            {
                TargetValue = Form_paraSet.fVolt;
                minPercentMinMax = Form_paraSet.fPercentMinMax[2, 0];
                maxPercentMinMax = Form_paraSet.fPercentMinMax[2, 1];
            }
            if (bEn50160 || Form_paraSet.bChoose[2])
            {
                // Example under bEn50160: 220 - 10% = 198 and 220 + 10% = 242. A sample of 197.9
                // or 242.1 counts as outside; 198 and 242 do not.
                lowerEdge = TargetValue + TargetValue * minPercentMinMax * 0.01f;
                upperEdge = TargetValue + TargetValue * maxPercentMinMax * 0.01f;

                for (int i = 0; i < Num; i++)
                {
                    if (volt1[i] < lowerEdge)
                    {
                        num1++;
                    }
                }
                for (int i = Num - 1; i >= 0; i--)
                {
                    if (volt1[i] > upperEdge)
                    {
                        num1++;
                    }
                }
                Percent = (Num - num1) / (float)Num * 100;
                GridRow gridRow = superGridControl1.PrimaryGrid.NewRow();
                gridRow[0].Value = "Voltage L1 95%";
                if (Percent >= 95)
                {
                    gridRow[1].Value = "OK";
                    gridRow[1].CellStyles.Default.TextColor = Color.Green;
                    gridRow[1].CellStyles.Default.Font = new Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 134);
                }
                else
                {
                    gridRow[1].Value = "Not OK";
                    gridRow[1].CellStyles.Default.TextColor = Color.Red;
                    gridRow[1].CellStyles.Default.Font = new Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 134);
                }
                gridRow[2].Value = ">= " + minPercentMinMax + "%, <= +" + maxPercentMinMax + "%";
                gridRow[3].Value = Percent.ToString("F2");
                gridRow[4].Value = fMin1.ToString("F2");
                gridRow[5].Value = fMax1.ToString("F2");
                superGridControl1.PrimaryGrid.Rows.Add(gridRow);

                fVRMS95Pass[0] = Percent;
                passValue.fRMS95Percent[0] = Percent;
            }

            // Under bEn50160 this block is skipped, and L2 reuses the L1 edges computed above.
            // Otherwise L2 gets its own limits from row 3. The L1 edges are always computed under
            // bEn50160, because the L1 check always runs then.
            if (!bEn50160)
            {
                minPercentMinMax = Form_paraSet.fPercentMinMax[3, 0];
                maxPercentMinMax = Form_paraSet.fPercentMinMax[3, 1];
                lowerEdge = TargetValue + TargetValue * minPercentMinMax * 0.01f;
                upperEdge = TargetValue + TargetValue * maxPercentMinMax * 0.01f;
            }
            if (bEn50160 || Form_paraSet.bChoose[3])
            {
                for (int i = 0; i < Num; i++)
                {
                    if (volt2[i] < lowerEdge)
                    {
                        num2++;
                    }
                }
                for (int i = Num - 1; i >= 0; i--)
                {
                    if (volt2[i] > upperEdge)
                    {
                        num2++;
                    }
                }
                Percent = (Num - num2) / (float)Num * 100;
                GridRow gridRow = superGridControl1.PrimaryGrid.NewRow();
                gridRow[0].Value = "Voltage L2 95%";
                if (Percent >= 95)
                {
                    gridRow[1].Value = "OK";
                    gridRow[1].CellStyles.Default.TextColor = Color.Green;
                    gridRow[1].CellStyles.Default.Font = new Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 134);
                }
                else
                {
                    gridRow[1].Value = "Not OK";
                    gridRow[1].CellStyles.Default.TextColor = Color.Red;
                    gridRow[1].CellStyles.Default.Font = new Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 134);
                }
                gridRow[2].Value = ">= " + minPercentMinMax + "%, <= +" + maxPercentMinMax + "%";
                gridRow[3].Value = Percent.ToString("F2");
                gridRow[4].Value = fMin2.ToString("F2");
                gridRow[5].Value = fMax2.ToString("F2");
                superGridControl1.PrimaryGrid.Rows.Add(gridRow);

                fVRMS95Pass[1] = Percent;
                passValue.fRMS95Percent[1] = Percent;
            }

            // Same pattern as for L2: row 4 gives L3 its own edges unless bEn50160 is set, in
            // which case the L1 edges carry over.
            if (!bEn50160)
            {
                minPercentMinMax = Form_paraSet.fPercentMinMax[4, 0];
                maxPercentMinMax = Form_paraSet.fPercentMinMax[4, 1];
                lowerEdge = TargetValue + TargetValue * minPercentMinMax * 0.01f;
                upperEdge = TargetValue + TargetValue * maxPercentMinMax * 0.01f;
            }
            if (bEn50160 || Form_paraSet.bChoose[4])
            {
                for (int i = 0; i < Num; i++)
                {
                    if (volt3[i] < lowerEdge)
                    {
                        num3++;
                    }
                }
                for (int i = Num - 1; i >= 0; i--)
                {
                    if (volt3[i] > upperEdge)
                    {
                        num3++;
                    }
                }
                Percent = (Num - num3) / (float)Num * 100;
                GridRow gridRow = superGridControl1.PrimaryGrid.NewRow();
                gridRow[0].Value = "Voltage L3 95%";
                if (Percent >= 95)
                {
                    gridRow[1].Value = "OK";
                    gridRow[1].CellStyles.Default.TextColor = Color.Green;
                    gridRow[1].CellStyles.Default.Font = new Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 134);
                }
                else
                {
                    gridRow[1].Value = "Not OK";
                    gridRow[1].CellStyles.Default.TextColor = Color.Red;
                    gridRow[1].CellStyles.Default.Font = new Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 134);
                }
                gridRow[2].Value = ">= " + minPercentMinMax + "%, <= +" + maxPercentMinMax + "%";
                gridRow[3].Value = Percent.ToString("F2");
                gridRow[4].Value = fMin3.ToString("F2");
                gridRow[5].Value = fMax3.ToString("F2");
                superGridControl1.PrimaryGrid.Rows.Add(gridRow);

                fVRMS95Pass[2] = Percent;
                passValue.fRMS95Percent[2] = Percent;
            }

            // The 100% checks use their own nominal value. Under bEn50160 it is 230, giving edges
            // of 230 × 0.85 = 195.5 and 230 × 1.10 = 253.
            if (bEn50160)
            {
                TargetValue = 230;
                minPercentMinMax = -15;
                maxPercentMinMax = 10;
            }
            else
            {
                TargetValue = Form_paraSet.fVolt;
                minPercentMinMax = Form_paraSet.fPercentMinMax[5, 0];
                maxPercentMinMax = Form_paraSet.fPercentMinMax[5, 1];
            }
            if (bEn50160 || Form_paraSet.bChoose[5])
            {
                lowerEdge100 = TargetValue + TargetValue * minPercentMinMax * 0.01f;
                upperEdge100 = TargetValue + TargetValue * maxPercentMinMax * 0.01f;

                for (int i = 0; i < Num; i++)
                {
                    if (volt1[i] < lowerEdge100)
                    {
                        num1_100++;
                    }
                }
                for (int i = Num - 1; i >= 0; i--)
                {
                    if (volt1[i] > upperEdge100)
                    {
                        num1_100++;
                    }
                }
                Percent = (Num - num1_100) / (float)Num * 100;
                GridRow gridRow = superGridControl1.PrimaryGrid.NewRow();
                gridRow[0].Value = "Voltage L1 100%";
                // Exactly 100 means none of L1's samples lay outside the 100% band.
                if (Percent == 100)
                {
                    gridRow[1].Value = "OK";
                    gridRow[1].CellStyles.Default.TextColor = Color.Green;
                    gridRow[1].CellStyles.Default.Font = new Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 134);
                }
                else
                {
                    gridRow[1].Value = "Not OK";
                    gridRow[1].CellStyles.Default.TextColor = Color.Red;
                    gridRow[1].CellStyles.Default.Font = new Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 134);
                }
                gridRow[2].Value = ">= " + minPercentMinMax + "%, <= +" + maxPercentMinMax + "%";
                gridRow[3].Value = Percent.ToString("F2");
                gridRow[4].Value = fMin1.ToString("F2");
                gridRow[5].Value = fMax1.ToString("F2");
                superGridControl1.PrimaryGrid.Rows.Add(gridRow);

                fVRMS100Pass[0] = Percent;
                passValue.fRMS100Percent[0] = Percent;
            }
            // As with the 95% checks, L2 and L3 reuse the L1 100% edges under bEn50160 and take
            // rows 6 and 7 otherwise.
            if (!bEn50160)
            {
                minPercentMinMax = Form_paraSet.fPercentMinMax[6, 0];
                maxPercentMinMax = Form_paraSet.fPercentMinMax[6, 1];
                lowerEdge100 = TargetValue + TargetValue * minPercentMinMax * 0.01f;
                upperEdge100 = TargetValue + TargetValue * maxPercentMinMax * 0.01f;
            }
            if (bEn50160 || Form_paraSet.bChoose[6])
            {
                for (int i = 0; i < Num; i++)
                {
                    if (volt2[i] < lowerEdge100)
                    {
                        num2_100++;
                    }
                }
                for (int i = Num - 1; i >= 0; i--)
                {
                    if (volt2[i] > upperEdge100)
                    {
                        num2_100++;
                    }
                }
                Percent = (Num - num2_100) / (float)Num * 100;
                GridRow gridRow = superGridControl1.PrimaryGrid.NewRow();
                gridRow[0].Value = "Voltage L2 100%";
                if (Percent == 100)
                {
                    gridRow[1].Value = "OK";
                    gridRow[1].CellStyles.Default.TextColor = Color.Green;
                    gridRow[1].CellStyles.Default.Font = new Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 134);
                }
                else
                {
                    gridRow[1].Value = "Not OK";
                    gridRow[1].CellStyles.Default.TextColor = Color.Red;
                    gridRow[1].CellStyles.Default.Font = new Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 134);
                }
                gridRow[2].Value = ">= " + minPercentMinMax + "%, <= +" + maxPercentMinMax + "%";
                gridRow[3].Value = Percent.ToString("F2");
                gridRow[4].Value = fMin2.ToString("F2");
                gridRow[5].Value = fMax2.ToString("F2");
                superGridControl1.PrimaryGrid.Rows.Add(gridRow);

                fVRMS100Pass[1] = Percent;
                passValue.fRMS100Percent[1] = Percent;
            }
            if (!bEn50160)
            {
                minPercentMinMax = Form_paraSet.fPercentMinMax[7, 0];
                maxPercentMinMax = Form_paraSet.fPercentMinMax[7, 1];
                lowerEdge100 = TargetValue + TargetValue * minPercentMinMax * 0.01f;
                upperEdge100 = TargetValue + TargetValue * maxPercentMinMax * 0.01f;
            }
            if (bEn50160 || Form_paraSet.bChoose[7])
            {
                for (int i = 0; i < Num; i++)
                {
                    if (volt3[i] < lowerEdge100)
                    {
                        num3_100++;
                    }
                }
                for (int i = Num - 1; i >= 0; i--)
                {
                    if (volt3[i] > upperEdge100)
                    {
                        num3_100++;
                    }
                }
                Percent = (Num - num3_100) / (float)Num * 100;
                GridRow gridRow = superGridControl1.PrimaryGrid.NewRow();
                gridRow[0].Value = "Voltage L3 100%";
                if (Percent == 100)
                {
                    gridRow[1].Value = "OK";
                    gridRow[1].CellStyles.Default.TextColor = Color.Green;
                    gridRow[1].CellStyles.Default.Font = new Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 134);
                }
                else
                {
                    gridRow[1].Value = "Not OK";
                    gridRow[1].CellStyles.Default.TextColor = Color.Red;
                    gridRow[1].CellStyles.Default.Font = new Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 134);
                }
                gridRow[2].Value = ">= " + minPercentMinMax + "%, <= +" + maxPercentMinMax + "%";
                gridRow[3].Value = Percent.ToString("F2");
                gridRow[4].Value = fMin3.ToString("F2");
                gridRow[5].Value = fMax3.ToString("F2");
                superGridControl1.PrimaryGrid.Rows.Add(gridRow);

                fVRMS100Pass[2] = Percent;
                passValue.fRMS100Percent[2] = Percent;
            }
        }
        #endregion

        #region 电压不平衡处理
        /// <summary>
        /// Checks the in-span unbalance samples against one upper limit, in two checks. The 95%
        /// check passes when at least 95% of samples are at or below the limit; the 100% check
        /// passes only when all are. Under bEn50160 both limits are 2; otherwise they come from
        /// Form_paraSet.fPercent[0] and [1]. The method also stores the 95th-percentile and the
        /// maximum value in passValue, whether or not either check is chosen.
        /// </summary>
        private void DealUnbalance(float[] unbalance)
        {
            int Num = unbalance.Length;
            Array.Sort(unbalance);
            // Nearest-rank percentile: Num = 100 gives round(95) = 95, so index 94 holds the 95th
            // smallest value. Num = 1 gives round(0.95) = 1, so index 0. Num must be at least 1,
            // because Num = 0 would index -1.
            int Percent95 = (int)Math.Round(Num * 0.95);
            passValue.fUnbalance95 = unbalance[Percent95 - 1];
            passValue.fUnbalance100 = unbalance[Num - 1];
            float targetValue = 0;
            int num1 = 0;
            int num2 = 0;
            float fMin = unbalance[0];
            float fMax = unbalance[Num - 1];
            if (bEn50160)
            {
                targetValue = 2;
            }
            else
            {
                targetValue = Form_paraSet.fPercent[0];
            }
            if (bEn50160 || Form_paraSet.bChoose[8])
            {
                for (int i = 0; i < Num; i++)
                {
                    // Only values strictly above the limit count. With a limit of 2, samples 1.5,
                    // 2.0 and 2.1 give one over, so (3 - 1) / 3 × 100 = 66.67%.
                    if (unbalance[i] > targetValue)
                    {
                        num1++;
                    }
                }
                float Percent = (Num - num1) / (float)Num * 100;
                GridRow gridRow = superGridControl1.PrimaryGrid.NewRow();
                gridRow[0].Value = "Unbalance 95%";
                if (Percent >= 95)
                {
                    gridRow[1].Value = "OK";
                    gridRow[1].CellStyles.Default.TextColor = Color.Green;
                    gridRow[1].CellStyles.Default.Font = new Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 134);
                }
                else
                {
                    gridRow[1].Value = "Not OK";
                    gridRow[1].CellStyles.Default.TextColor = Color.Red;
                    gridRow[1].CellStyles.Default.Font = new Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 134);
                }
                // There is no lower bound here, so the limit text shows only "<= " and the limit.
                gridRow[2].Value = "<= " + targetValue + "%";
                gridRow[3].Value = Percent.ToString("F2");
                gridRow[4].Value = fMin.ToString("F2");
                gridRow[5].Value = fMax.ToString("F2");
                superGridControl1.PrimaryGrid.Rows.Add(gridRow);
                // Unlike the frequency and voltage methods, this one does not write its
                // percentages to passValue; passValue gets the sample values stored above instead.
                fVNEG95Pass = Percent;
            }
            if (bEn50160)
            {
                targetValue = 2;
            }
            else
            {
                targetValue = Form_paraSet.fPercent[1];
            }
            if (bEn50160 || Form_paraSet.bChoose[9])
            {
                for (int i = 0; i < Num; i++)
                {
                    if (unbalance[i] > targetValue)
                    {
                        num2++;
                    }
                }
                float Percent = (Num - num2) / (float)Num * 100;
                GridRow gridRow = superGridControl1.PrimaryGrid.NewRow();
                gridRow[0].Value = "Unbalance 100%";
                if (Percent == 100)
                {
                    gridRow[1].Value = "OK";
                    gridRow[1].CellStyles.Default.TextColor = Color.Green;
                    gridRow[1].CellStyles.Default.Font = new Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 134);
                }
                else
                {
                    gridRow[1].Value = "Not OK";
                    gridRow[1].CellStyles.Default.TextColor = Color.Red;
                    gridRow[1].CellStyles.Default.Font = new Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 134);
                }
                gridRow[2].Value = "<= " + targetValue + "%";
                gridRow[3].Value = Percent.ToString("F2");
                gridRow[4].Value = fMin.ToString("F2");
                gridRow[5].Value = fMax.ToString("F2");
                superGridControl1.PrimaryGrid.Rows.Add(gridRow);
                fVNEG100Pass = Percent;
            }
        }
        #endregion

        #region 闪变处理
        /// <summary>
        /// Checks three phases of flicker samples, each against its own upper limit, with a pass
        /// mark of 95%. It also stores each phase's 95th-percentile value in passValue. The limits
        /// are 1 under bEn50160 and otherwise Form_paraSet.fPercent[2] to [4], gated by bChoose[10]
        /// to [12]. Num comes from plt1 and indexes all three sorted arrays, so each array needs at
        /// least that many samples.
        /// </summary>
        private void DealPLT(float[] plt1, float[] plt2, float[] plt3)
        {
            int Num = plt1.Length;
            Array.Sort(plt1);
            Array.Sort(plt2);
            Array.Sort(plt3);
            passValue.fPLT95 = new float[3];
            // Uses the same nearest-rank index as DealUnbalance, applied to every phase with
            // plt1's count.
            int Percent95 = (int)Math.Round(Num * 0.95);
            passValue.fPLT95[0] = plt1[Percent95 - 1];
            passValue.fPLT95[1] = plt2[Percent95 - 1];
            passValue.fPLT95[2] = plt3[Percent95 - 1];
            float targetValue = 0;
            int num1 = 0;
            int num2 = 0;
            int num3 = 0;
            float fMin = plt1[0];
            float fMax = plt1[Num - 1];
            float fMin2 = plt2[0];
            float fMax2 = plt2[Num - 1];
            float fMin3 = plt3[0];
            float fMax3 = plt3[Num - 1];
            if (bEn50160)
            {
                targetValue = 1;
            }
            else
            {
                targetValue = Form_paraSet.fPercent[2];
            }
            if (bEn50160 || Form_paraSet.bChoose[10])
            {
                for (int i = 0; i < Num; i++)
                {
                    if (plt1[i] > targetValue)
                    {
                        num1++;
                    }
                }
                float Percent = (Num - num1) / (float)Num * 100;
                GridRow gridRow = superGridControl1.PrimaryGrid.NewRow();
                gridRow[0].Value = "Plt L1 95%";
                if (Percent >= 95)
                {
                    gridRow[1].Value = "OK";
                    gridRow[1].CellStyles.Default.TextColor = Color.Green;
                    gridRow[1].CellStyles.Default.Font = new Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 134);
                }
                else
                {
                    gridRow[1].Value = "Not OK";
                    gridRow[1].CellStyles.Default.TextColor = Color.Red;
                    gridRow[1].CellStyles.Default.Font = new Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 134);
                }
                // The limit is shown without a "%" suffix, unlike the other checks.
                gridRow[2].Value = "<= " + targetValue;
                gridRow[3].Value = Percent.ToString("F2");
                gridRow[4].Value = fMin.ToString("F2");
                gridRow[5].Value = fMax.ToString("F2");
                superGridControl1.PrimaryGrid.Rows.Add(gridRow);
                // This and the next two writes are the only places fPlt95Pass is set.
                fPlt95Pass[0] = Percent;
            }
            if (bEn50160)
            {
                targetValue = 1;
            }
            else
            {
                targetValue = Form_paraSet.fPercent[3];
            }
            if (bEn50160 || Form_paraSet.bChoose[11])
            {
                for (int i = 0; i < Num; i++)
                {
                    if (plt2[i] > targetValue)
                    {
                        num2++;
                    }
                }
                float Percent = (Num - num2) / (float)Num * 100;
                GridRow gridRow = superGridControl1.PrimaryGrid.NewRow();
                gridRow[0].Value = "Plt L2 95%";
                if (Percent >= 95)
                {
                    gridRow[1].Value = "OK";
                    gridRow[1].CellStyles.Default.TextColor = Color.Green;
                    gridRow[1].CellStyles.Default.Font = new Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 134);
                }
                else
                {
                    gridRow[1].Value = "Not OK";
                    gridRow[1].CellStyles.Default.TextColor = Color.Red;
                    gridRow[1].CellStyles.Default.Font = new Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 134);
                }
                gridRow[2].Value = "<= " + targetValue;
                gridRow[3].Value = Percent.ToString("F2");
                gridRow[4].Value = fMin2.ToString("F2");
                gridRow[5].Value = fMax2.ToString("F2");
                superGridControl1.PrimaryGrid.Rows.Add(gridRow);
                fPlt95Pass[1] = Percent;
            }
            if (bEn50160)
            {
                targetValue = 1;
            }
            else
            {
                targetValue = Form_paraSet.fPercent[4];
            }
            if (bEn50160 || Form_paraSet.bChoose[12])
            {
                for (int i = 0; i < Num; i++)
                {
                    if (plt3[i] > targetValue)
                    {
                        num3++;
                    }
                }
                float Percent = (Num - num3) / (float)Num * 100;
                GridRow gridRow = superGridControl1.PrimaryGrid.NewRow();
                gridRow[0].Value = "Plt L3 95%";
                if (Percent >= 95)
                {
                    gridRow[1].Value = "OK";
                    gridRow[1].CellStyles.Default.TextColor = Color.Green;
                    gridRow[1].CellStyles.Default.Font = new Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 134);
                }
                else
                {
                    gridRow[1].Value = "Not OK";
                    gridRow[1].CellStyles.Default.TextColor = Color.Red;
                    gridRow[1].CellStyles.Default.Font = new Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 134);
                }
                gridRow[2].Value = "<= " + targetValue;
                gridRow[3].Value = Percent.ToString("F2");
                gridRow[4].Value = fMin3.ToString("F2");
                gridRow[5].Value = fMax3.ToString("F2");
                superGridControl1.PrimaryGrid.Rows.Add(gridRow);
                fPlt95Pass[2] = Percent;
            }
        }
        #endregion

        #region 电压谐波畸变比例处理
        /// <summary>
        /// Follows the same pattern as DealPLT for total harmonic distortion. Each phase's
        /// 95th-percentile value goes to passValue. A phase passes when at least 95% of its samples
        /// are at or below its limit: 8 under bEn50160, or Form_paraSet.fPercent[5] to [7]
        /// otherwise, gated by bChoose[13] to [15].
        /// </summary>
        private void DealTHD(float[] thd1, float[] thd2, float[] thd3)
        {
            int Num = thd1.Length;
            Array.Sort(thd1);
            Array.Sort(thd2);
            Array.Sort(thd3);
            passValue.fTHD95 = new float[3];
            // Example: Num = 20 gives round(19) = 19, so each phase's percentile is read from
            // index 18, the 19th smallest value.
            int Percent95 = (int)Math.Round(Num * 0.95);
            passValue.fTHD95[0] = thd1[Percent95 - 1];
            passValue.fTHD95[1] = thd2[Percent95 - 1];
            passValue.fTHD95[2] = thd3[Percent95 - 1];
            float targetValue = 0;
            int num1 = 0;
            int num2 = 0;
            int num3 = 0;
            float fMin = thd1[0];
            float fMax = thd1[Num - 1];
            float fMin2 = thd2[0];
            float fMax2 = thd2[Num - 1];
            float fMin3 = thd3[0];
            float fMax3 = thd3[Num - 1];
            if (bEn50160)
            {
                targetValue = 8;
            }
            else
            {
                targetValue = Form_paraSet.fPercent[5];
            }
            if (bEn50160 || Form_paraSet.bChoose[13])
            {
                for (int i = 0; i < Num; i++)
                {
                    // Worked example with a limit of 8 and 40 samples, 2 of which exceed it: (40 -
                    // 2) / 40 × 100 = 95. This passes because the test is ">= 95".
                    if (thd1[i] > targetValue)
                    {
                        num1++;
                    }
                }
                float Percent = (Num - num1) / (float)Num * 100;
                GridRow gridRow = superGridControl1.PrimaryGrid.NewRow();
                gridRow[0].Value = "THD L1 95%";
                if (Percent >= 95)
                {
                    gridRow[1].Value = "OK";
                    gridRow[1].CellStyles.Default.TextColor = Color.Green;
                    gridRow[1].CellStyles.Default.Font = new Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 134);
                }
                else
                {
                    gridRow[1].Value = "Not OK";
                    gridRow[1].CellStyles.Default.TextColor = Color.Red;
                    gridRow[1].CellStyles.Default.Font = new Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 134);
                }
                gridRow[2].Value = "<= " + targetValue + "%";
                gridRow[3].Value = Percent.ToString("F2");
                gridRow[4].Value = fMin.ToString("F2");
                gridRow[5].Value = fMax.ToString("F2");
                superGridControl1.PrimaryGrid.Rows.Add(gridRow);
                fVTHD95Pass[0] = Percent;
            }
            if (bEn50160)
            {
                targetValue = 8;
            }
            else
            {
                targetValue = Form_paraSet.fPercent[6];
            }
            if (bEn50160 || Form_paraSet.bChoose[14])
            {
                for (int i = 0; i < Num; i++)
                {
                    if (thd2[i] > targetValue)
                    {
                        num2++;
                    }
                }
                float Percent = (Num - num2) / (float)Num * 100;
                GridRow gridRow = superGridControl1.PrimaryGrid.NewRow();
                gridRow[0].Value = "THD L2 95%";
                if (Percent >= 95)
                {
                    gridRow[1].Value = "OK";
                    gridRow[1].CellStyles.Default.TextColor = Color.Green;
                    gridRow[1].CellStyles.Default.Font = new Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 134);
                }
                else
                {
                    gridRow[1].Value = "Not OK";
                    gridRow[1].CellStyles.Default.TextColor = Color.Red;
                    gridRow[1].CellStyles.Default.Font = new Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 134);
                }
                gridRow[2].Value = "<= " + targetValue + "%";
                gridRow[3].Value = Percent.ToString("F2");
                gridRow[4].Value = fMin2.ToString("F2");
                gridRow[5].Value = fMax2.ToString("F2");
                superGridControl1.PrimaryGrid.Rows.Add(gridRow);
                fVTHD95Pass[1] = Percent;
            }
            if (bEn50160)
            {
                targetValue = 8;
            }
            else
            {
                targetValue = Form_paraSet.fPercent[7];
            }
            if (bEn50160 || Form_paraSet.bChoose[15])
            {
                for (int i = 0; i < Num; i++)
                {
                    if (thd3[i] > targetValue)
                    {
                        num3++;
                    }
                }
                float Percent = (Num - num3) / (float)Num * 100;
                GridRow gridRow = superGridControl1.PrimaryGrid.NewRow();
                gridRow[0].Value = "THD L3 95%";
                if (Percent >= 95)
                {
                    gridRow[1].Value = "OK";
                    gridRow[1].CellStyles.Default.TextColor = Color.Green;
                    gridRow[1].CellStyles.Default.Font = new Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 134);
                }
                else
                {
                    gridRow[1].Value = "Not OK";
                    gridRow[1].CellStyles.Default.TextColor = Color.Red;
                    gridRow[1].CellStyles.Default.Font = new Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 134);
                }
                gridRow[2].Value = "<= " + targetValue + "%";
                gridRow[3].Value = Percent.ToString("F2");
                gridRow[4].Value = fMin3.ToString("F2");
                gridRow[5].Value = fMax3.ToString("F2");
                superGridControl1.PrimaryGrid.Rows.Add(gridRow);
                fVTHD95Pass[2] = Percent;
            }
        }
        #endregion

        #region 各相电压谐波处理
        /// <summary>
        /// Checks order slots 1 to 24 (h2 to h25) on each phase against a per-order upper limit.
        /// A slot DealData read no file or no line in the span for gets no row. Slot 0 is not
        /// evaluated, so fHarmonic95[i].fl[0] stays 0.
        /// </summary>
        private void DealHarmonic()
        {
            float Percent = 0;
            float targetValue = 0;
            int slotsSeen = 0;
            // Holds, for each phase, the percentages of the slots that were evaluated. After the
            // loop it is used to pick each phase's worst slot.
            List<List<float>> vHList = new List<List<float>>();
            // Replaced on each call. fHarm is a struct, so assigning fHarmonic95[i].fl through the
            // array element changes the stored element itself, not a copy.
            passValue.fHarmonic95 = new fHarm[3];
            for (int i = 0; i < 3; i++)
            {
                // Reset to -1 before the phase's slots are checked. Only a phase with at least one
                // evaluated slot overwrites it below.
                fVHarm95Pass[i] = -1;
                List<float> slotPercents = new List<float>();
                passValue.fHarmonic95[i].fl = new float[25];
                for (int j = 1; j < 25; j++)
                {
                    if (vHarmonic[i][j].vH == null || vHarmonic[i][j].vH.Count == 0)
                    {
                        // Still counted, so the later slots keep their bChoose index.
                        slotsSeen++;
                        continue;
                    }
                    int Num = vHarmonic[i][j].vH.Count;
                    // Sorts the list held in vHarmonic in place, so any later read of this slot
                    // sees the samples in order.
                    vHarmonic[i][j].vH.Sort();

                    // Uses the same nearest-rank index as DealUnbalance. For example, 40 samples
                    // give round(38) = 38, so index 37 is read.
                    int Per95 = (int)Math.Round(Num * 0.95);
                    passValue.fHarmonic95[i].fl[j] = vHarmonic[i][j].vH[Per95 - 1];

                    int num1 = 0;
                    float fMin = vHarmonic[i][j].vH[0];
                    float fMax = vHarmonic[i][j].vH[Num - 1];
                    if (bEn50160)
                    {
                        // Slot j reads fValue[j - 1], so slot 1 gets 2 and slot 2 gets 5.
                        targetValue = fValue[j - 1];
                    }
                    else
                    {
                        // Form_paraSet.fPercent holds 24 limits per phase after its first eight
                        // entries. Phase 0 slot 1 reads index 8, phase 1 slot 1 reads 32, and
                        // phase 2 slot 24 reads 79.
                        targetValue = Form_paraSet.fPercent[24 * i + 8 + j - 1];
                    }
                    // slotsSeen counts every slot, chosen or not, so each (phase, slot) pair maps to a
                    // fixed choice index 15 + 24 * i + j. Example: phase 0, slot 1 uses
                    // bChoose[16]; phase 2, slot 24 uses bChoose[87].
                    slotsSeen++;
                    if (bEn50160 || Form_paraSet.bChoose[15 + slotsSeen])
                    {
                        for (int k = 0; k < Num; k++)
                        {
                            if (vHarmonic[i][j].vH[k] > targetValue)
                            {
                                num1++;
                            }
                        }
                        // Counts only samples strictly above the limit. For example, 20 samples
                        // with 2 above give (20 - 2) / 20 × 100 = 90, which fails.
                        Percent = (Num - num1) / (float)Num * 100;
                        GridRow gridRow = superGridControl1.PrimaryGrid.NewRow();
                        // Example label: phase index 1 with slot 2 gives "h3 V2 95%".
                        gridRow[0].Value = "h" + (j + 1) + " V" + (i + 1) + " 95%";
                        if (Percent >= 95)
                        {
                            gridRow[1].Value = "OK";
                            gridRow[1].CellStyles.Default.TextColor = Color.Green;
                            gridRow[1].CellStyles.Default.Font = new Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 134);
                        }
                        else
                        {
                            gridRow[1].Value = "Not OK";
                            gridRow[1].CellStyles.Default.TextColor = Color.Red;
                            gridRow[1].CellStyles.Default.Font = new Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 134);
                        }
                        gridRow[2].Value = "<= " + targetValue + "%";
                        gridRow[3].Value = Percent.ToString("F2");
                        gridRow[4].Value = fMin.ToString("F2");
                        gridRow[5].Value = fMax.ToString("F2");
                        superGridControl1.PrimaryGrid.Rows.Add(gridRow);

                        // Only evaluated slots are collected, so a phase with none leaves its list
                        // empty.
                        slotPercents.Add(Percent);
                    }
                }
                vHList.Add(slotPercents);
            }
            // Sorting in ascending order puts the lowest percentage first, so each phase's chart
            // value is its worst evaluated slot. For example, slots at 100, 97.5 and 92 give 92
            // and a red bar. An empty list keeps the -1 set earlier.
            for (int i = 0; i < vHList.Count; i++)
            {
                if (vHList[i].Count != 0)
                {
                    vHList[i].Sort();
                    fVHarm95Pass[i] = vHList[i][0];
                }
            }
        }
        #endregion

        /// <summary>
        /// The report form receives the logger form and the finished grid, including the Global
        /// verdict in row 0. ShowDialog shows it modally, so this form waits until the report form
        /// closes.
        /// </summary>
        private void btnCreateReport_Click(object sender, EventArgs e)
        {
            Form_EN50160Report form = new Form_EN50160Report(formLogger);
            form.TakeVerdicts(superGridControl1.PrimaryGrid);
            form.ShowDialog();
        }

        /// <summary>
        /// Results published through the static passValue. The frequency and voltage fields hold
        /// in-limit percentages, while the unbalance, flicker, THD and harmonic fields hold
        /// 95th-percentile or maximum sample values. The MarshalAs attributes fix the array sizes
        /// for interop layout, and the Deal methods allocate arrays of exactly those sizes.
        /// </summary>
        public struct PassValue
        {
            public float fFreq995Percent;
            public float fFreq100Percent;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public float[] fRMS95Percent;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public float[] fRMS100Percent;
            public float fUnbalance95;
            public float fUnbalance100;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public float[] fPLT95;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public float[] fTHD95;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public fHarm[] fHarmonic95;
        }

        /// <summary>
        /// Wraps one order slot's samples. A default slot has vH null, and because the struct lives
        /// in arrays, vH is assigned through the array element.
        /// </summary>
        public struct VHarmonic
        {
            public List<float> vH;
        }

        /// <summary>
        /// One phase's 25 per-slot 95th-percentile values, indexed like vHarmonic's slots. Slot 0
        /// is never written and stays 0.
        /// </summary>
        public struct fHarm
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 25)]
            public float[] fl;
        }
    }//(分析处理)EN50160分析
}//外层
