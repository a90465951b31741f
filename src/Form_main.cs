/*
 * Opens measurement, image, wave and logger files. For each one it builds an MDI viewer form and
 * shows it inside its own tab of superTabControl1. Every viewer is appended to a list of its own
 * type. In the same step a TabStruct holding that type and the list position is appended to
 * listTab, just before its tab is created. The selected tab index therefore finds a TabStruct, and
 * the TabStruct finds the viewer. The ribbon's chart, print, report and analysis buttons all go
 * through that lookup, and their enabled state is set as tabs are opened, selected and removed. A
 * .csv logger file is split on a background thread into one small file per column group under
 * TempData; AddLoggerTab then runs on the UI thread to open the logger tab.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Net;
using System.Threading;

namespace PQA
{
    public partial class Form_main : DevComponents.DotNetBar.Office2007RibbonForm
    {
        #region -- Fields --
        public static int childFormNumber = 0;

        /// <summary>
        /// Index of the selected tab in superTabControl1. Every ribbon command uses it as an index
        /// into listTab. It is updated when the selection changes and again after a tab is removed.
        /// </summary>
        private int indexSelectItem;

        public int flagMenu;

        public static int frm_connected = 0;

        /// <summary>
        /// One entry per open tab. typeName says which per-type list holds the viewer, index is the
        /// viewer's position in that list, and strPath is the file it shows. For the second bitmap
        /// opened, typeName is Form_bmp and index is 1.
        /// </summary>
        public struct TabStruct
        {
            public System.Type typeName;
            public int index;
            public string strPath;
        }

        public static ArrayList list_connectip = new ArrayList();

       
        /// <summary>
        /// Path of the file last chosen in the open dialog. Each branch sets it before building its
        /// viewer and passes it to SetMdiForm as the tab caption. AddLoggerTab changes it only
        /// while the Form_logger constructor runs, then puts the previous value back.
        /// </summary>
        public static string OpenFileName;

        public static string ipAddr;
        public static int port;

        public IPAddress ip_select;

        /// <summary>
        /// Temp folder set in Form_main_Load. buttonOpen_Click keeps the last opened folder in a
        /// MyConfig.INI inside it. That is a different INI from the one in Application.StartupPath,
        /// which Form_main_Load reads the curve colours from.
        /// </summary>
        public static string strDir = "";

        public static bool bNewInstrument = false;

        public delegate void mydelegate1();
        public static mydelegate1 mydel;

        //CSV文件表头
        public string[] aryLineTop;
        /// <summary>
        /// Open dialog filter, written as description|pattern pairs. "All Files" comes first, so
        /// with the dialog's default filter index of 1 every file is listed at the start.
        /// </summary>
        private string promptInfo1 = "All Files(*.*)|*.*|Data Files(*.pqa)|*.pqa|Data Files(*.pqa2)|*.pqa2|Picture Files(*.bmp)|*.bmp|Picture Files(*.png)|*.png|Log Files(*.csv)|*.csv|Wave Files(*.wav)|*.wav";

        /// <summary>
        /// Split folder of the logger being opened, set by AddLoggerTab just before Form_logger is
        /// built. ThreadDealData declares a local with the same name and does not write this field.
        /// </summary>
        public string folderPath = "";
        /// <summary>
        /// Time range picked in Form_chooseDataRange. buttonOpen_Click stores it when the range
        /// dialog returns OK. AddLoggerTab sets it again to the range of the file whose tab it is
        /// adding, since another open may have changed it meanwhile.
        /// </summary>
        public DateTime startTime = new DateTime();
        public DateTime endTime = new DateTime();

        /// <summary>
        /// Progress window that ShowProgress shows modally on its own background thread. The .csv
        /// branch replaces it with a new instance before showing it; the .wav branch shows the
        /// instance currently held here.
        /// </summary>
        public static Form_progress progressForm = new Form_progress();//点击Open时的进度界面

        /// <summary>
        /// Curve colours filled in by Form_main_Load. Entry 0 comes from section ColorSet_L1, entry
        /// 1 from ColorSet_L2, entry 2 from ColorSet_L3 and entry 3 from ColorSet_N/ALL.
        /// </summary>
        public static Color[] colorLine = new Color[4];

        //各类型页面列表，与listTab中的序号对应
        private List<TabStruct> listTab = new List<TabStruct>();
        /// <summary>
        /// Per-type viewer lists. In this file entries are only appended, never removed, so an
        /// index stored in a TabStruct keeps pointing at the same viewer after other tabs close.
        /// listLogger is public; the others are private.
        /// </summary>
        public List<Form_logger> listLogger = new List<Form_logger>();
        private List<Form_wave> listWave = new List<Form_wave>();
        private List<Form_bmp> listBmp = new List<Form_bmp>();
        private List<Form_dipswell> listDipswell = new List<Form_dipswell>();
        private List<Form_flicker> listFlicker = new List<Form_flicker>();
        private List<Form_harmonic> listHarmonic = new List<Form_harmonic>();
        private List<Form_inrush> listInrush = new List<Form_inrush>();
        private List<Form_instans> listInstans = new List<Form_instans>();
        private List<Form_monitor> listMonitor = new List<Form_monitor>();
        private List<Form_nodata> listNodata = new List<Form_nodata>();
        private List<Form_power> listPower = new List<Form_power>();
        private List<Form_scope> listScope = new List<Form_scope>();
        private List<Form_unbalance> listUnbalance = new List<Form_unbalance>();
        private List<Form_vif> listVif = new List<Form_vif>();
        private List<Form_pqa2> listPQA2 = new List<Form_pqa2>();
        #endregion


        /// <summary>
        /// 构造函数，初始化函数，无用户参数，不需要考虑xml
        /// </summary>
        public Form_main()
        {
            InitializeComponent();
            // The maximized size is limited to the primary screen's working area. The window
            // starts maximized, as set in the designer, so it opens at that size.
            this.MaximizedBounds = Screen.PrimaryScreen.WorkingArea;
        }

        //-- Event Handler --


        private void ShowProgress()//显示进度界面
        {
            // Used as a thread start. ShowDialog blocks that background thread and runs the
            // progress window's message loop there, so the UI thread stays free for the open
            // dialog and the data range dialog.
            progressForm.ShowDialog();
        }
#region 打开data文件  获取.PQA,.PQA2,.LOG

		/// <summary>
		/// Shows the open dialog and remembers the chosen folder. It then picks a viewer by
		/// extension: .bmp and .png open Form_bmp, .pqa2 opens Form_pqa2, .pqa picks a viewer from
		/// a type code in the file's first four bytes, .csv is split in the background, and .wav
		/// opens Form_wave. Any exception thrown on the UI thread along the way is shown in a
		/// message box.
		/// </summary>
		private void buttonOpen_Click(object sender, EventArgs e)
		{
            Stream fileStream;

            OpenFileDialog fileDialog = new OpenFileDialog();

            // This INI keeps the folder of the last opened file under section DirectoryPath, key
            // OpenFilePath, so the next open dialog starts there.
            IniFiles myConfigFile = new IniFiles(strDir + "\\MyConfig.INI");

            string originalFilePath = "";
            // Without the INI, the initial directory stays empty and the dialog opens in its own
            // default folder.
            if (myConfigFile.ExistINIFile())
            {
                originalFilePath = myConfigFile.ReadString("DirectoryPath", "OpenFilePath", "");
            }

            fileDialog.RestoreDirectory = false;
            fileDialog.InitialDirectory = originalFilePath;
            fileDialog.Filter = promptInfo1;

            if (fileDialog.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    // The stream is only needed to read the .pqa type code. Branches close it
                    // early, and the common Close after them closes it again, which a Stream
                    // allows.
                    if ((fileStream = fileDialog.OpenFile()) != null)
                    {
                        string extension = System.IO.Path.GetExtension(fileDialog.FileName);
                        // The folder with its separator at the end. For "C:\data\rec.pqa" this gives
                        // "C:\data\".
                        string folderpath = System.IO.Path.GetDirectoryName(fileDialog.FileName) + System.IO.Path.DirectorySeparatorChar;  //获取文件夹路径
                        // The INI is rewritten only when the folder differs from the remembered
                        // one. A folder is stored with its trailing separator, so the comparison
                        // matches a folder stored by an earlier open.
                        if (originalFilePath != folderpath)
                        {
                            myConfigFile.WriteString("DirectoryPath", "OpenFilePath", folderpath);
                        }
                        // Extensions are compared case-sensitively, so "REC.BMP" or "REC.PQA"
                        // match no branch and only have their stream closed. This .bmp test is an
                        // if of its own. For a .bmp file the chain below still runs, falls through
                        // to its last else, and matches none of .pqa, .csv and .wav there.
                        if (extension.CompareTo(".bmp") == 0)
                        {
                            OpenFileName = fileDialog.FileName;
                            fileStream.Close();
                            Form_bmp bmpviewer = new Form_bmp();
                            bmpviewer.Text = OpenFileName;
                            bmpviewer.MdiParent = this;

                            //生成结构体，方便按照序号打开和关闭
                            listBmp.Add(bmpviewer);
                            // index = count - 1 is the new viewer's position in listBmp: the first
                            // bitmap gets 0, the third gets 2.
                            int count1 = listBmp.Count;
                            TabStruct ts1;
                            ts1.typeName = typeof(Form_bmp);
                            ts1.index = count1 - 1;
                            ts1.strPath = OpenFileName;
                            listTab.Add(ts1);

                            // The full file path becomes both the tab's name and its text.
                            SetMdiForm(OpenFileName, typeof(Form_bmp));//生成页面，传入打开路径
                        }
                        if (extension.CompareTo(".png") == 0)
                        {
                            OpenFileName = fileDialog.FileName;
                            fileStream.Close();
                            Form_bmp bmpviewer = new Form_bmp();
                            bmpviewer.Text = OpenFileName;
                            bmpviewer.MdiParent = this;

                            listBmp.Add(bmpviewer);
                            int count1 = listBmp.Count;
                            TabStruct ts1;
                            ts1.typeName = typeof(Form_bmp);
                            ts1.index = count1 - 1;
                            ts1.strPath = OpenFileName;
                            listTab.Add(ts1);

                            SetMdiForm(OpenFileName, typeof(Form_bmp));
                        }
                        else if (extension.CompareTo(".pqa2") == 0)//pqa2格式
                        {
                            OpenFileName = fileDialog.FileName;
                            fileStream.Close();
                            Form_pqa2 pqa2viewer = new Form_pqa2();
                            pqa2viewer.Text = OpenFileName;
                            pqa2viewer.MdiParent = this;

                            listPQA2.Add(pqa2viewer);
                            int count1 = listPQA2.Count;
                            TabStruct ts1;
                            ts1.typeName = typeof(Form_pqa2);
                            ts1.index = count1 - 1;
                            ts1.strPath = OpenFileName;
                            listTab.Add(ts1);


                            SetMdiForm(OpenFileName, typeof(Form_pqa2));
                            // Switches the ribbon to the Chart Operate tab, where the chart
                            // buttons are.
                            this.ribbonTabItem5.Select();
                            // For a .pqa2 tab the analysis button opens the GOST analysis, as
                            // buttonAnalysis_Click shows.
                            this.buttonAnalysis.Enabled = true;
                        }
                        else
                        {
                            if (extension.CompareTo(".pqa") == 0)//PQA格式文件进行解析操作
                            {
                                // buttonAnalysis_Click has no .pqa branch, so the analysis button
                                // is turned off before the record type is even read.
                                this.buttonAnalysis.Enabled = false;
                                OpenFileName = fileDialog.FileName;
                                byte[] info = new byte[4];
                                // The first four bytes hold the data type code. If the file is
                                // shorter, the bytes not read stay zero, because a new array
                                // starts zeroed.
                                fileStream.Read(info, 0, info.Length);
                                fileStream.Close();

                                // BitConverter reads the bytes in the machine's byte order, which
                                // is little-endian on x86: bytes 02 00 00 00 give 2. A code that
                                // matches no case below goes to default and opens no tab.
                                data_struct.DATA_TYPE dataTyp = (data_struct.DATA_TYPE)BitConverter.ToInt32(info, 0);
                                switch (dataTyp)
                                {
                                    // These setup, menu and limit record types have nothing to
                                    // plot. They open Form_nodata, and the chart buttons are
                                    // switched off.
                                    case data_struct.DATA_TYPE.DATA_TYPE_BASE:
                                    case data_struct.DATA_TYPE.DATA_TYPE_MENU:
                                    case data_struct.DATA_TYPE.DATA_TYPE_LIMIT_SETUP_MENU:
                                    case data_struct.DATA_TYPE.DATA_TYPE_LIMIT_SETUP:
                                    case data_struct.DATA_TYPE.DATA_TYPE_INRUSH_SETUP:
                                    case data_struct.DATA_TYPE.DATA_TYPE_SETUP:
                                    case data_struct.DATA_TYPE.DATA_TYPE_MONITOR_SETUP:
                                    case data_struct.DATA_TYPE.DATA_TYPE_LIMIT_SELECT:
                                    case data_struct.DATA_TYPE.DATA_TYPE_LIMIT_SAVE:
                                    case data_struct.DATA_TYPE.DATA_TYPE_TRANS_SETUP:
                                        Form_nodata nodataviewer = new Form_nodata();
                                        nodataviewer.Text = OpenFileName;
                                        nodataviewer.MdiParent = this;

                                        listNodata.Add(nodataviewer);
                                        int count99 = listNodata.Count;
                                        TabStruct ts99;
                                        ts99.typeName = typeof(Form_nodata);
                                        ts99.index = count99 - 1;
                                        ts99.strPath = OpenFileName;
                                        listTab.Add(ts99);

                                        SetMdiForm(OpenFileName, typeof(Form_nodata));

                                        // These buttons are disabled after SetMdiForm, because
                                        // SetMdiForm turns all chart buttons on whenever Arrow is
                                        // off. Done in the other order, the buttons would end up
                                        // enabled.
                                        this.Arrow.Enabled = false;
                                        this.XZoomIn.Enabled = false;
                                        this.XZoomOut.Enabled = false;
                                        this.YZoomIn.Enabled = false;
                                        this.YZoomOut.Enabled = false;
                                        this.MoveLine.Enabled = false;
                                        this.Adaptive.Enabled = false;
                                        break;
                                    // The remaining codes follow the same pattern with their own
                                    // viewer type and list. All except harmonic and
                                    // unbalance/vector leave the chart buttons as SetMdiForm set
                                    // them.
                                    case data_struct.DATA_TYPE.DATA_TYPE_SCOPE:

                                        Form_scope scopeviewer = new Form_scope();
                                        scopeviewer.Text = OpenFileName;
                                        scopeviewer.MdiParent = this;

                                        listScope.Add(scopeviewer);
                                        int count2 = listScope.Count;
                                        TabStruct ts2;
                                        ts2.typeName = typeof(Form_scope);
                                        ts2.index = count2 - 1;
                                        ts2.strPath = OpenFileName;
                                        listTab.Add(ts2);


                                        SetMdiForm(OpenFileName, typeof(Form_scope));
                                        this.ribbonTabItem5.Select();
                                        break;
                                    case data_struct.DATA_TYPE.DATA_TYPE_VIF:

                                        Form_vif vifviewer = new Form_vif();
                                        vifviewer.Text = OpenFileName;
                                        vifviewer.MdiParent = this;

                                        listVif.Add(vifviewer);
                                        int count3 = listVif.Count;
                                        TabStruct ts3;
                                        ts3.typeName = typeof(Form_vif);
                                        ts3.index = count3 - 1;
                                        ts3.strPath = OpenFileName;
                                        listTab.Add(ts3);


                                        SetMdiForm(OpenFileName, typeof(Form_vif));
                                        this.ribbonTabItem5.Select();
                                        break;
                                    case data_struct.DATA_TYPE.DATA_TYPE_POWER:
                                        Form_power powerviewer = new Form_power();
                                        powerviewer.Text = OpenFileName;
                                        powerviewer.MdiParent = this;

                                        listPower.Add(powerviewer);
                                        int count4 = listPower.Count;
                                        TabStruct ts4;
                                        ts4.typeName = typeof(Form_power);
                                        ts4.index = count4 - 1;
                                        ts4.strPath = OpenFileName;
                                        listTab.Add(ts4);

                                        SetMdiForm(OpenFileName, typeof(Form_power));
                                        this.ribbonTabItem5.Select();
                                        break;
                                    case data_struct.DATA_TYPE.DATA_TYPE_FLICKER:
                                        Form_flicker flickerviewer = new Form_flicker();
                                        flickerviewer.Text = OpenFileName;
                                        flickerviewer.MdiParent = this;

                                        listFlicker.Add(flickerviewer);
                                        int count5 = listFlicker.Count;
                                        TabStruct ts5;
                                        ts5.typeName = typeof(Form_flicker);
                                        ts5.index = count5 - 1;
                                        ts5.strPath = OpenFileName;
                                        listTab.Add(ts5);


                                        SetMdiForm(OpenFileName, typeof(Form_flicker));
                                        this.ribbonTabItem5.Select();
                                        break;
                                    case data_struct.DATA_TYPE.DATA_TYPE_TRANS:
                                        Form_instans instansviewer = new Form_instans();
                                        instansviewer.Text = OpenFileName;
                                        instansviewer.MdiParent = this;

                                        listInstans.Add(instansviewer);
                                        int count6 = listInstans.Count;
                                        TabStruct ts6;
                                        ts6.typeName = typeof(Form_instans);
                                        ts6.index = count6 - 1;
                                        ts6.strPath = OpenFileName;
                                        listTab.Add(ts6);

                                        SetMdiForm(OpenFileName, typeof(Form_instans));
                                        this.ribbonTabItem5.Select();
                                        break;
                                    case data_struct.DATA_TYPE.DATA_TYPE_DIPSWELL:
                                        Form_dipswell dipswellviewer = new Form_dipswell();
                                        dipswellviewer.Text = OpenFileName;
                                        dipswellviewer.MdiParent = this;

                                        listDipswell.Add(dipswellviewer);
                                        int count7 = listDipswell.Count;
                                        TabStruct ts7;
                                        ts7.typeName = typeof(Form_dipswell);
                                        ts7.index = count7 - 1;
                                        ts7.strPath = OpenFileName;
                                        listTab.Add(ts7);

                                        SetMdiForm(OpenFileName, typeof(Form_dipswell));
                                        this.ribbonTabItem5.Select();
                                        break;
                                    case data_struct.DATA_TYPE.DATA_TYPE_HARMONIC:
                                        Form_harmonic harviewer = new Form_harmonic();
                                        harviewer.Text = OpenFileName;
                                        harviewer.MdiParent = this;

                                        listHarmonic.Add(harviewer);
                                        int count8 = listHarmonic.Count;
                                        TabStruct ts8;
                                        ts8.typeName = typeof(Form_harmonic);
                                        ts8.index = count8 - 1;
                                        ts8.strPath = OpenFileName;
                                        listTab.Add(ts8);


                                        SetMdiForm(OpenFileName, typeof(Form_harmonic));
                                        // A harmonic tab offers no chart operations. As with the
                                        // no-data case, the buttons are disabled only after
                                        // SetMdiForm has run.
                                        this.Arrow.Enabled = false;
                                        this.XZoomIn.Enabled = false;
                                        this.XZoomOut.Enabled = false;
                                        this.YZoomIn.Enabled = false;
                                        this.YZoomOut.Enabled = false;
                                        this.MoveLine.Enabled = false;
                                        this.Adaptive.Enabled = false;
                                        break;
                                    case data_struct.DATA_TYPE.DATA_TYPE_INRUSH:
                                        Form_inrush inrushviewer = new Form_inrush();
                                        inrushviewer.Text = OpenFileName;
                                        inrushviewer.MdiParent = this;

                                        listInrush.Add(inrushviewer);
                                        int count9 = listInrush.Count;
                                        TabStruct ts9;
                                        ts9.typeName = typeof(Form_inrush);
                                        ts9.index = count9 - 1;
                                        ts9.strPath = OpenFileName;
                                        listTab.Add(ts9);


                                        SetMdiForm(OpenFileName, typeof(Form_inrush));
                                        this.ribbonTabItem5.Select();
                                        break;
                                    // Unbalance and vector records share one viewer type,
                                    // Form_unbalance, and one list.
                                    case data_struct.DATA_TYPE.DATA_TYPE_UNBALANCE:
                                    case data_struct.DATA_TYPE.DATA_TYPE_VECTOR:
                                        Form_unbalance unviewer = new Form_unbalance();
                                        unviewer.Text = OpenFileName;
                                        unviewer.MdiParent = this;

                                        listUnbalance.Add(unviewer);
                                        int count10 = listUnbalance.Count;
                                        TabStruct ts10;
                                        ts10.typeName = typeof(Form_unbalance);
                                        ts10.index = count10 - 1;
                                        ts10.strPath = OpenFileName;
                                        listTab.Add(ts10);

                                        SetMdiForm(OpenFileName, typeof(Form_unbalance));
                                        this.Arrow.Enabled = false;
                                        this.XZoomIn.Enabled = false;
                                        this.XZoomOut.Enabled = false;
                                        this.YZoomIn.Enabled = false;
                                        this.YZoomOut.Enabled = false;
                                        this.MoveLine.Enabled = false;
                                        this.Adaptive.Enabled = false;
                                        break;
                                    case data_struct.DATA_TYPE.DATA_TYPE_MONITOR:
                                        Form_monitor monviewer = new Form_monitor();
                                        monviewer.Text = OpenFileName;
                                        monviewer.MdiParent = this;

                                        listMonitor.Add(monviewer);
                                        int count11 = listMonitor.Count;
                                        TabStruct ts11;
                                        ts11.typeName = typeof(Form_monitor);
                                        ts11.index = count11 - 1;
                                        ts11.strPath = OpenFileName;
                                        listTab.Add(ts11);

                                        SetMdiForm(OpenFileName, typeof(Form_monitor));
                                        this.ribbonTabItem5.Select();

                                        // bNewData is read from the viewer just built. Only a
                                        // monitor file with new data enables the monitor report
                                        // button.
                                        if (monviewer.bNewData == true)
                                        {
                                            this.buttonMonitorReprt.Enabled = true;
                                        }
                                        else
                                        {
                                            this.buttonMonitorReprt.Enabled = false;
                                        }
                                        break;

                                    // Nothing is added to listTab or to the tab control, so the
                                    // two stay aligned.
                                    default://打开其他没有定义的pqa文件
                                        break;

                                }
                            }
                            else if (extension.CompareTo(".csv") == 0)  //用户选择Loger.csv文件  大文件
                            {
                                // A fresh progress window is shown on its own thread while the
                                // range dialog is open on this one.
                                progressForm = new Form_progress();
                                Thread progressThread = new Thread(ShowProgress);
                                progressThread.IsBackground = true;
                                progressThread.Start();
                                OpenFileName = fileDialog.FileName;
                                Form_chooseDataRange formChoose = new Form_chooseDataRange();
                                // Splitting happens only if a time range is confirmed. startTime
                                // and endTime are stored on this form for later use by the logger
                                // viewer. The split itself runs in the background, and the logger
                                // tab is added from AddLoggerTab once it finishes.
                                if (formChoose.ShowDialog() == DialogResult.OK)
                                {
                                    startTime = formChoose.startTime;
                                    endTime = formChoose.endTime;
                                    // The label and bar show the split's progress through
                                    // SetTextMessage. AddLoggerTab, or the split's error path,
                                    // hides them again.
                                    this.labelX1.Visible = true;
                                    this.progressBarX1.Visible = true;

                                    // The split runs on a background thread so the window keeps
                                    // responding. A background thread does not keep the process
                                    // alive once the main window closes.
                                    Thread threadDealdata = new Thread(ThreadDealData);
                                    threadDealdata.IsBackground = true;
                                    threadDealdata.Start();
                                }
                            }
                            else if (extension.CompareTo(".wav") == 0)
                            {
                                // This branch shows the shared progress window without creating a
                                // new one first.
                                Thread progressThread = new Thread(ShowProgress);
                                progressThread.IsBackground = true;
                                progressThread.Start();
                                OpenFileName = fileDialog.FileName;
                                Form_wave wavviewer = new Form_wave();
                                wavviewer.Text = OpenFileName;
                                wavviewer.MdiParent = this;

                                listWave.Add(wavviewer);
                                int count1 = listWave.Count;
                                TabStruct ts1;
                                ts1.typeName = typeof(Form_wave);
                                ts1.index = count1 - 1;
                                ts1.strPath = OpenFileName;
                                listTab.Add(ts1);

                                SetMdiForm(OpenFileName, typeof(Form_wave));

                                this.ribbonTabItem5.Select();
                            }
                        }
                        // Every kind of file, also one no branch takes, has its stream closed.
                        fileStream.Close();
                    }
                }
                catch (Exception exp)
                {
                    // Errors thrown on this thread end here: failing to open the stream, reading
                    // the type code, or building a viewer. A .csv split fails on its own thread
                    // and reports there.
                    MessageBox.Show(exp.Message);
                }
            }
         }

        /// <summary>
        /// Splits the chosen .csv into one file per column group. It reads the header, derives the
        /// group names, and opens a writer for each group in the file's TempData folder. It then
        /// copies each row's time plus that group's fields into the group's file, reporting
        /// progress after every row. On success, or when the folder already existed, it runs
        /// AddLoggerTab on the UI thread through Invoke.
        /// </summary>
        private void ThreadDealData()
        {
            // This file's name and range, kept before another open can change them.
            string csvFile = OpenFileName;
            DateTime csvStart = startTime, csvEnd = endTime;
            //打开用户选择csv文件， 创建文件夹，将多个信息分离到不同文件中，文件名为信息类型
            StreamReader sr = new StreamReader(csvFile);
            // The first line is the header; its column names decide the groups and are handed on
            // as aryLineTop.
            string line = sr.ReadLine();
            // A local array, passed to AddLoggerTab, which copies it into the field of the same
            // name before building the logger viewer.
            string[] aryLineTop = line.Split(',');

            //判断临时文件夹下是否有已打开文件的记录，如果有的话停止对csv文件的解析
            string folderPath = Application.StartupPath + "\\TempData\\" + Path.GetFileNameWithoutExtension(csvFile) + "\\";
            // The folder is named after the file alone, without its directory or extension:
            // "D:\logs\day1.csv" gives "<startup>\TempData\day1\". An existing folder is taken as
            // a finished split, so the file is not parsed again and the tab opens on the files
            // already there.
            if (!Directory.Exists(folderPath))
                Directory.CreateDirectory(folderPath);
            else
            {
                SetTextMessage(100);
                // Invoke waits until AddLoggerTab has run on the UI thread. Only then is the
                // reader closed and the thread ended.
                this.Invoke(new MethodInvoker(() => AddLoggerTab(csvFile, folderPath, aryLineTop, csvStart, csvEnd)));
                sr.Close();
                return;
            }

            // Starts empty so the catch block can walk it even when the failure comes before any
            // writer exists.
            StreamWriter[] swArray = new StreamWriter[0];
            try
            {
                int spaceIndex = -1;
                string lastGroupName = "";
                string groupName = "";
                List<string> listFile = new List<string>();  //文件名
                // Column 0 holds the time and is skipped. A column containing "Energy" becomes a
                // group of its own. Any other column is grouped by its text before the last space,
                // and consecutive columns with the same prefix share one group. "Time,Volt L1
                // Max,Volt L1 Avg,Volt L1 Min,Energy kWh" gives the groups "Volt L1" and "Energy
                // kWh".
                for (int i = 1; i < aryLineTop.Length; i++)
                {
                    if (aryLineTop[i].Contains("Energy"))
                    {
                        listFile.Add(aryLineTop[i]);//每段信息不连续，不同写入到不同的文件
                        continue;
                    }
                    // A column name without a space starts no group and adds no file.
                    spaceIndex = aryLineTop[i].LastIndexOf(' ');
                    if (spaceIndex != -1)
                    {
                        groupName = aryLineTop[i].Substring(0, spaceIndex);
                        if (groupName != lastGroupName)
                            listFile.Add(groupName);
                        lastGroupName = groupName;
                    }
                }

                //新建文件和为新建文件写表头，
                DateTime startTime_old = DateTime.Now;
                bool firstEnergy = true;//判断能量文件的第一个能量文件I
                int firstEnergyIndex = 0;
                int energyCount = 0;
                // One writer per group, in the same order as listFile, so swArray[i] and
                // listFile[i] always belong to the same group.
                swArray = new StreamWriter[listFile.Count];
                for (int i = 0; i < listFile.Count; i++)
                {
                    // Each group's file is "<folder><group>.csv". Opening with append false
                    // creates the file or overwrites an existing one.
                    string partFilePath = folderPath + listFile[i] + ".csv";
                    // A group name that resolves outside the folder, for example one containing
                    // "..\", gets a writer on Stream.Null. That group's fields are still read from
                    // each row but written nowhere.
                    if (IsInsideFolder(folderPath, partFilePath))
                        swArray[i] = new StreamWriter(partFilePath, false);
                    else
                        swArray[i] = new StreamWriter(Stream.Null);
                    // Records the first Energy entry (firstEnergyIndex) and how many there are (energyCount). The row
                    // loop expects the Energy entries to sit next to each other in listFile, starting
                    // at firstEnergyIndex.
                    if (listFile[i].Contains("Energy"))
                    {
                        if (firstEnergy)
                        {
                            firstEnergyIndex = i;
                            energyCount++;
                            firstEnergy = false;
                        }
                        else
                        {
                            energyCount++;
                        }
                    }
                }
                DateTime startTime_new = DateTime.Now;
                TimeSpan elapsed = startTime_new - startTime_old;
                long time1 = (long)elapsed.TotalMilliseconds;
                int commaIndex = 0;
                int nextComma = 0;

                long bytesRead = 0;
            
                while ((line = sr.ReadLine()) != null)
                {
                    // A row without any comma ends the whole split: it and every later row are not
                    // read into the group files.
                    commaIndex = line.IndexOf(',');
                    if (commaIndex == -1)    //没有逗号的行结束解析
                        break;
                    // The comma is kept, so every written line starts with the time column: for
                    // "12:00:00,230.1,..." strTime is "12:00:00,".
                    string strTime = line.Substring(0, commaIndex + 1);
                    // commaIndex walks along the row, and each group starts at the comma where the
                    // previous one stopped. The groups therefore have to appear in the row in the
                    // same order as in listFile.
                    for (int i = 0; i < listFile.Count; i++)
                    {
                        // Energy groups are one field each. The inner loop writes energyCount single fields
                        // and moves i along with them. The final --i cancels the outer i++ so the next
                        // group after the run is not skipped.
                        if (energyCount > 0 && i == firstEnergyIndex)
                        {
                            // Example with both groups being Energy (firstEnergyIndex 0,
                            // energyCount 2) and row "t,5,6". The first pass writes "t,5" to file
                            // 0 and moves commaIndex to 3. The second pass finds no comma, takes
                            // "6" to the end of the row, and writes "t,6" to file 1. i is then 2,
                            // and the --i brings it back to 1.
                            for (int j = 0; j < energyCount; j++)
                            {
                                nextComma = line.IndexOf(',', commaIndex + 1);
                                // The last field of a row without a trailing comma runs to its end.
                                if (nextComma == -1) nextComma = line.Length;
                                string fields = line.Substring(commaIndex + 1, nextComma - commaIndex - 1); //时间以外所有信息
                                swArray[i].WriteLine(strTime + fields);
                                commaIndex = nextComma;
                                i++;
                            }
                            --i;
                        }
                        else
                        {
                            // Other groups take three fields. The third field must be followed by a
                            // comma, or nothing is written for that group and commaIndex is not moved.
                            // For "t,1,2,3,4" the first group writes "t,1,2,3".
                            nextComma = line.IndexOf(',', commaIndex + 1);
                            if (nextComma != -1)
                            {
                                nextComma = line.IndexOf(',', nextComma + 1);
                                if (nextComma != -1)
                                {
                                    nextComma = line.IndexOf(',', nextComma + 1);//前后时间确定，确保csv文件里面参数个数统一
                                    if (nextComma != -1)
                                    {
                                        string fields = line.Substring(commaIndex + 1, nextComma - commaIndex - 1); //时间以外所有信息
                                        swArray[i].WriteLine(strTime + fields);
                                        // The next group starts at the comma after this group's
                                        // third field. For "t,1,2,3,4,5,6,7" the first group
                                        // writes "t,1,2,3" and the second writes "t,4,5,6".
                                        commaIndex = nextComma;
                                    }
                                }
                            }
                        }
                    }

                    // StreamReader reads ahead in blocks, so BaseStream.Position counts buffered
                    // bytes rather than the rows handled so far. Once the stream is fully read,
                    // the position is taken one byte short so the per-row figure stays below 100:
                    // 999 of 1000 bytes gives 99.
                    if (sr.BaseStream.Position == sr.BaseStream.Length)
                        bytesRead = sr.BaseStream.Length - 1;
                    else
                        bytesRead = sr.BaseStream.Position;

                    // The percent is truncated: 250 of 1000 bytes gives 25. SetTextMessage uses
                    // Invoke, so every row waits while the UI thread updates the label and bar.
                    SetTextMessage((int)((double)bytesRead / sr.BaseStream.Length * 100));
                }

                // 100 is sent only after the last row has been handled.
                SetTextMessage(100);
                sr.Close();
            
                DateTime creatFileTime = DateTime.Now;
                elapsed = creatFileTime - startTime_new;
                long time2 = (long)elapsed.TotalMilliseconds;

                // Writers are closed only after the whole input is read, so the split files are
                // complete before AddLoggerTab opens the logger tab.
                for (int i = 0; i < listFile.Count; i++)
                {
                    swArray[i].Close();
                }
                DateTime closeFileTime = DateTime.Now;
                elapsed = closeFileTime - creatFileTime;
                long time3 = (long)elapsed.TotalMilliseconds;

                elapsed = closeFileTime - startTime_old;
                long time4 = (long)elapsed.TotalMilliseconds;

                // The figures are the milliseconds spent creating the writers, writing the rows,
                // closing the writers, and the whole split.
                string msg = string.Format("创建文件:{0:D}\n生成小文件:{1:D}\n关闭文件:{2:D}\n总时间:{3:D}\n",
                                           time1, time2, time3, time4);
            }
            catch (Exception exp)
            {
                // A split that fails closes its files and removes its folder, so the file is split
                // again when it is next opened.
                sr.Close();
                // Writers that were created are closed. Slots never filled stay null and are
                // skipped.
                foreach (StreamWriter sw in swArray)
                    if (sw != null) sw.Close();
                // The delete is recursive and removes any group files already written, so no
                // half-done folder is left to be taken as a finished split.
                Directory.Delete(folderPath, true);
                // The controls belong to the UI thread, so hiding them and showing the message
                // goes through Invoke.
                this.Invoke(new MethodInvoker(delegate
                {
                    this.labelX1.Visible = false;
                    this.progressBarX1.Visible = false;
                    MessageBox.Show(exp.Message);
                }));
                return;
            }

            // Reached only after a completed split; the catch block returns before this point.
            this.Invoke(new MethodInvoker(() => AddLoggerTab(csvFile, folderPath, aryLineTop, csvStart, csvEnd)));
        }
        /// <summary>
        /// Resolves both paths with Path.GetFullPath, which removes "." and "..\" segments. It adds
        /// a trailing separator to the base so that "...\day1" does not match a file in
        /// "...\day10\". Case is ignored. For base "...\day1\" and file "...\day1\..\x.csv", the
        /// full file path is "...\x.csv", which does not start with the base, so the result is
        /// false.
        /// </summary>
        private static bool IsInsideFolder(string baseFolder, string filePath)
        {
            string basePath = Path.GetFullPath(baseFolder);
            if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                basePath += Path.DirectorySeparatorChar;
            return Path.GetFullPath(filePath).StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }

		//所有耗时操作已处理完成，UI恢复可用交互界面，数据已解析到本地文件（内存减轻很多）
        private void AddLoggerTab(string csvFile, string csvFolder, string[] csvLineTop, DateTime csvStart, DateTime csvEnd)
        {
            // Runs on the UI thread through Invoke from ThreadDealData, after a completed split or
            // when the folder already held one.
            this.labelX1.Visible = false;
            this.progressBarX1.Visible = false;
            // Analysis and the second report work on a logger tab, which is the tab about to be
            // selected.
            this.buttonAnalysis.Enabled = true;
            this.buttonReport2.Enabled = true;
            // Form_logger gets this form so it can read folderPath, startTime, endTime,
            // aryLineTop and OpenFileName. They are set to this file's own here, as another file
            // may have been opened during the split, and OpenFileName is given back after.
            string openFileName = OpenFileName;
            OpenFileName = csvFile;
            folderPath = csvFolder;
            aryLineTop = csvLineTop;
            startTime = csvStart;
            endTime = csvEnd;
            // The constructor receives this form and reads the folder, range, header and file name
            // set just above.
            Form_logger loggerviewer = new Form_logger(this);
            OpenFileName = openFileName;
            loggerviewer.Text = csvFile;
            loggerviewer.MdiParent = this;

            // Same pairing as the other viewers: the list entry and the listTab entry are added
            // before the tab itself is created.
            listLogger.Add(loggerviewer);
            int countLog = listLogger.Count;
            TabStruct tsLog;
            tsLog.typeName = typeof(Form_logger);
            tsLog.index = countLog - 1;
            tsLog.strPath = csvFile;
            listTab.Add(tsLog);

            SetMdiForm(csvFile, typeof(Form_logger));
            // Brings the chart buttons into view for the new logger tab.
            this.ribbonTabItem5.Select();
        }

		/// <summary>
		/// Signature used to call SetTextMessage again through Invoke.
		/// </summary>
		private delegate void SetPos(int ipos);
        private void SetTextMessage(int ipos)
        {
            // Called from the split thread, the method invokes itself on the UI thread and waits.
            // Called on the UI thread, it updates the controls directly.
            if (this.InvokeRequired)
            {
                SetPos setpos = new SetPos(SetTextMessage);
                this.Invoke(setpos, new object[] { ipos });
            }
            else
            {
                // The label reads like "25/100". Callers pass whole percentages from 0 to 100.
                labelX1.Text = ipos + "/100";
                progressBarX1.Value = ipos;
            }
        }

		#endregion

        //-- Helpers --
        private void Form_main_Load(object sender, EventArgs e)//初始化菜单状态、临时目录、语言与曲线颜色
        {
            // 使用不变区域性，避免不同系统语言下的数值格式差异
            Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
            // When language.xml exists, the saved default language is applied to this form's texts
            // and the ribbon is redrawn.
            if (Language.bExistEnXml == true)//判断language.xml文件是否存在
            {
                Language.SetLang(Language.ReadDefaultLanguage()); //设置读取xml文件
                Language.RefreshLanguage(this);
                this.Invalidate();
                ribbonControl1.Refresh();
            }

            // No tab is open yet, so the chart, report and analysis buttons start disabled.
            // SetMdiForm and the tab selection handler turn them on as tabs appear.
            this.Arrow.Enabled = false;
            this.XZoomIn.Enabled = false;
            this.XZoomOut.Enabled = false;
            this.YZoomIn.Enabled = false;
            this.YZoomOut.Enabled = false;
            this.MoveLine.Enabled = false;
            this.Adaptive.Enabled = false;

            this.buttonLoggerReport.Enabled = false;
            this.buttonMonitorReprt.Enabled = false;
            this.buttonAnalysis.Enabled = false;

            this.buttonReport2.Enabled = false;

            // GetTempPath ends with a separator, so a temp path of "C:\Temp\" gives
            // "C:\Temp\PowerView". CreateDirectory does nothing if the folder already exists.
            strDir = Path.GetTempPath() + "PowerView";
            Directory.CreateDirectory(strDir);

            //language.xml文件不存在时创建
            if (Language.bExistEnXml == false)
            {
                // Without language.xml, one is created from this form's texts. The writer stays
                // open until Form_main_FormClosed finishes and closes it.
                Language.CreateXml();
                Language.CreateFormInfo(this);
            }
            //读取配置文件中的曲线颜色
            int[] colorinfo_1 = new int[3];
            int[] colorinfo_2 = new int[3];
            int[] colorinfo_3 = new int[3];
            int[] colorinfo_4 = new int[3];
            // This INI is the one in the startup folder, not the one in strDir that remembers the
            // open folder.
            IniFiles MyConfigFile = new IniFiles(Application.StartupPath + "\\MyConfig.INI");
            System.Collections.Specialized.NameValueCollection nvc = new System.Collections.Specialized.NameValueCollection();

            // The section's values are taken in order as red, green and blue. Convert.ToInt32
            // throws a FormatException on text that is not a whole number.
            MyConfigFile.ReadSectionValues("ColorSet_L1", nvc);
            for (int i = 0; i < nvc.Count; i++)
            {
                colorinfo_1[i] = Convert.ToInt32(nvc[i]);
            }

            MyConfigFile.ReadSectionValues("ColorSet_L2", nvc);
            for (int i = 0; i < nvc.Count; i++)
            {
                colorinfo_2[i] = Convert.ToInt32(nvc[i]);
            }

            MyConfigFile.ReadSectionValues("ColorSet_L3", nvc);
            for (int i = 0; i < nvc.Count; i++)
            {
                colorinfo_3[i] = Convert.ToInt32(nvc[i]);
            }

            MyConfigFile.ReadSectionValues("ColorSet_N/ALL", nvc);
            for (int i = 0; i < nvc.Count; i++)
            {
                colorinfo_4[i] = Convert.ToInt32(nvc[i]);
            }

            // Color.FromArgb throws ArgumentException for any part outside 0 to 255. This runs
            // during Load, so a bad colour in the INI stops the rest of the handler.
            colorLine[0] = Color.FromArgb(colorinfo_1[0], colorinfo_1[1], colorinfo_1[2]);
            colorLine[1] = Color.FromArgb(colorinfo_2[0], colorinfo_2[1], colorinfo_2[2]);
            colorLine[2] = Color.FromArgb(colorinfo_3[0], colorinfo_3[1], colorinfo_3[2]);
            colorLine[3] = Color.FromArgb(colorinfo_4[0], colorinfo_4[1], colorinfo_4[2]);
               
        }





        /// <summary>
        /// 生成选项卡并激活
        /// </summary>
        /// <param name="caption">选项卡开头页名称</param>
        /// <param name="formType">新生成的选项卡类型</param>
        public void SetMdiForm(string caption, Type formType)
        {
            // Load new MDI form.
            Form newMDIChild = ChildWinManagement.LoadMdiForm(this, formType);

            // Style MDI form
            newMDIChild.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            // Mono keeps a maximized MDI child at the MDI client's size, against Dock Fill below.
            newMDIChild.WindowState = System.Windows.Forms.FormWindowState.Normal;
            // A control whose TopLevel is true cannot be added to another control, so this has to
            // happen before the form goes into the host panel.
            newMDIChild.TopLevel = false;
            // Dock Fill keeps the child at the size of the host panel, which in turn fills the
            // tab.
            newMDIChild.Dock = System.Windows.Forms.DockStyle.Fill;

            // Add tab
            DevComponents.DotNetBar.SuperTabItem pageNew = this.superTabControl1.CreateTab(caption);

            // The caption is the full file path. It is used as both the tab's name and its visible
            // text.
            pageNew.Name = caption;
            pageNew.Text = caption;

            // Add form to tab. Mono only lets an MDI child into a container whose Parent is the
            // MDI parent, so the form goes into a host panel on this form, and the host moves
            // into the tab. The form is shown once it is there, or Mono does not draw it. The host
            // has the tab's size from the start and fills the tab only once it is there: Mono
            // can hand it a size it had on this form late, after the move, and nothing then
            // lays it out again.
            Panel host = new Panel();
            host.Bounds = pageNew.AttachedControl.ClientRectangle;
            this.Controls.Add(host);
            host.Controls.Add(newMDIChild);
            pageNew.AttachedControl.Controls.Add(host);
            host.Dock = System.Windows.Forms.DockStyle.Fill;
            newMDIChild.Visible = true;

            // Switch to new tab
            this.superTabControl1.SelectedTab = pageNew;

            // Everywhere in this file the seven chart buttons are switched together, so Arrow
            // stands for all of them. Callers that want them off, such as the no-data, harmonic
            // and unbalance cases, switch them off after this call.
            if (this.Arrow.Enabled == false)                    //功能菜单不可用时，将之设置为可用
            {
                this.Arrow.Enabled = true;
                this.XZoomIn.Enabled = true;
                this.XZoomOut.Enabled = true;
                this.YZoomIn.Enabled = true;
                this.YZoomOut.Enabled = true;
                this.MoveLine.Enabled = true;
                this.Adaptive.Enabled = true;
            }
        }




        /// <summary>
        /// 切换选项卡时，根据页面类型设置功能菜单是否可用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void superTabControl1_SelectedTabChanged(object sender, DevComponents.DotNetBar.SuperTabStripSelectedTabChangedEventArgs e)
        {
            // The selected tab index is used directly as a listTab index, so listTab must hold
            // exactly one entry per tab, in tab order.
            indexSelectItem = this.superTabControl1.SelectedTabIndex;   
            TabStruct tsTest = listTab[indexSelectItem];
            // A logger tab gets the logger report, the analysis, the second report and all chart
            // buttons. Only the monitor report stays off.
            if (tsTest.typeName == typeof(Form_logger))
            {
                this.buttonLoggerReport.Enabled = true;
                this.buttonMonitorReprt.Enabled = false;
                this.buttonAnalysis.Enabled = true;
                this.buttonReport2.Enabled = true;

                this.Arrow.Enabled = true;
                this.XZoomIn.Enabled = true;
                this.XZoomOut.Enabled = true;
                this.YZoomIn.Enabled = true;
                this.YZoomOut.Enabled = true;
                this.MoveLine.Enabled = true;
                this.Adaptive.Enabled = true;
            }
            else
            {
                // Analysis works on a logger and, as GOST, on a .pqa2; the second report on a
                // logger only.
                this.buttonAnalysis.Enabled = tsTest.typeName == typeof(Form_pqa2);
                this.buttonReport2.Enabled = false;

                // The monitor report is offered on a monitor tab with new data only.
                if (tsTest.typeName == typeof(Form_monitor))
                {
                    // Because typeName is Form_monitor, tsTest.index points into listMonitor.
                    if (listMonitor[tsTest.index].bNewData == true)
                    {
                        this.buttonMonitorReprt.Enabled = true;
                    }
                    else
                    {
                        this.buttonMonitorReprt.Enabled = false;
                    }
                }
                else
                {
                    this.buttonMonitorReprt.Enabled = false;
                }
                this.buttonLoggerReport.Enabled = false;

                // Harmonic and unbalance tabs have no chart to zoom, pan or fit, so all seven
                // chart buttons go off for them.
                if ((tsTest.typeName == typeof(Form_harmonic)) ||
                    (tsTest.typeName == typeof(Form_unbalance)))
                {
                    this.Arrow.Enabled = false;
                    this.XZoomIn.Enabled = false;
                    this.XZoomOut.Enabled = false;
                    this.YZoomIn.Enabled = false;
                    this.YZoomOut.Enabled = false;
                    this.MoveLine.Enabled = false;
                    this.Adaptive.Enabled = false;
                }
                else
                {
                    this.Arrow.Enabled = true;
                    this.XZoomIn.Enabled = true;
                    this.XZoomOut.Enabled = true;
                    this.YZoomIn.Enabled = true;
                    this.YZoomOut.Enabled = true;
                    this.MoveLine.Enabled = true;
                    this.Adaptive.Enabled = true;
                }
            }
        }



        #region 面板操作区
        /// <summary>
        /// 功能菜单按钮，根据选中索引值匹配之前打开生成的页面，进行相应的方法调用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void XZoomIn_Click(object sender, EventArgs e)
        {
            // Looks up the viewer of the selected tab through its TabStruct and forwards the
            // command. Bitmap, .pqa2, no-data, harmonic and unbalance tabs match no branch, so
            // nothing happens for them. An empty listTab would make the lookup throw; the chart
            // buttons are disabled once the last tab is removed.
            TabStruct tsX = listTab[indexSelectItem];
            if (tsX.typeName == typeof(Form_logger))
            {
                listLogger[tsX.index].XZoomIn();
            }
            else if (tsX.typeName == typeof(Form_dipswell))
            {
                listDipswell[tsX.index].XZoomIn();
            }
            else if (tsX.typeName == typeof(Form_flicker))
            {
                listFlicker[tsX.index].XZoomIn();
            }
            else if (tsX.typeName == typeof(Form_inrush))
            {
                listInrush[tsX.index].XZoomIn();
            }
            else if (tsX.typeName == typeof(Form_instans))
            {
                listInstans[tsX.index].XZoomIn();
            }
            else if (tsX.typeName == typeof(Form_monitor))
            {
                listMonitor[tsX.index].XZoomIn();
            }
            else if (tsX.typeName == typeof(Form_power))
            {
                listPower[tsX.index].XZoomIn();
            }
            else if (tsX.typeName == typeof(Form_scope))
            {
                listScope[tsX.index].XZoomIn();
            }
            else if (tsX.typeName == typeof(Form_vif))
            {
                listVif[tsX.index].XZoomIn();
            }
            else if (tsX.typeName == typeof(Form_wave))
            {
                listWave[tsX.index].XZoomIn();
            }
        }

        /// <summary>
        /// Same lookup as XZoomIn_Click, forwarding an X zoom out to the same ten viewer types.
        /// </summary>
        private void XZoomOut_Click(object sender, EventArgs e)
        {
            TabStruct tsX = listTab[indexSelectItem];
            if (tsX.typeName == typeof(Form_logger))
            {
                listLogger[tsX.index].XZoomOut();
            }
            else if (tsX.typeName == typeof(Form_dipswell))
            {
                listDipswell[tsX.index].XZoomOut();
            }
            else if (tsX.typeName == typeof(Form_flicker))
            {
                listFlicker[tsX.index].XZoomOut();
            }
            else if (tsX.typeName == typeof(Form_inrush))
            {
                listInrush[tsX.index].XZoomOut();
            }
            else if (tsX.typeName == typeof(Form_instans))
            {
                listInstans[tsX.index].XZoomOut();
            }
            else if (tsX.typeName == typeof(Form_monitor))
            {
                listMonitor[tsX.index].XZoomOut();
            }
            else if (tsX.typeName == typeof(Form_power))
            {
                listPower[tsX.index].XZoomOut();
            }
            else if (tsX.typeName == typeof(Form_scope))
            {
                listScope[tsX.index].XZoomOut();
            }
            else if (tsX.typeName == typeof(Form_vif))
            {
                listVif[tsX.index].XZoomOut();
            }
            else if (tsX.typeName == typeof(Form_wave))
            {
                listWave[tsX.index].XZoomOut();
            }
        }

        /// <summary>
        /// Y zoom in through the same type-by-type dispatch on the selected TabStruct.
        /// </summary>
        private void YZoomIn_Click(object sender, EventArgs e)
        {
            TabStruct tsX = listTab[indexSelectItem];
            if (tsX.typeName == typeof(Form_logger))
            {
                listLogger[tsX.index].YZoomIn();
            }
            else if (tsX.typeName == typeof(Form_dipswell))
            {
                listDipswell[tsX.index].YZoomIn();
            }
            else if (tsX.typeName == typeof(Form_flicker))
            {
                listFlicker[tsX.index].YZoomIn();
            }
            else if (tsX.typeName == typeof(Form_inrush))
            {
                listInrush[tsX.index].YZoomIn();
            }
            else if (tsX.typeName == typeof(Form_instans))
            {
                listInstans[tsX.index].YZoomIn();
            }
            else if (tsX.typeName == typeof(Form_monitor))
            {
                listMonitor[tsX.index].YZoomIn();
            }
            else if (tsX.typeName == typeof(Form_power))
            {
                listPower[tsX.index].YZoomIn();
            }
            else if (tsX.typeName == typeof(Form_scope))
            {
                listScope[tsX.index].YZoomIn();
            }
            else if (tsX.typeName == typeof(Form_vif))
            {
                listVif[tsX.index].YZoomIn();
            }
            else if (tsX.typeName == typeof(Form_wave))
            {
                listWave[tsX.index].YZoomIn();
            }
        }

        /// <summary>
        /// Y zoom out through the same dispatch; types without a branch are ignored.
        /// </summary>
        private void YZoomOut_Click(object sender, EventArgs e)
        {
            TabStruct tsX = listTab[indexSelectItem];
            if (tsX.typeName == typeof(Form_logger))
            {
                listLogger[tsX.index].YZoomOut();
            }
            else if (tsX.typeName == typeof(Form_dipswell))
            {
                listDipswell[tsX.index].YZoomOut();
            }
            else if (tsX.typeName == typeof(Form_flicker))
            {
                listFlicker[tsX.index].YZoomOut();
            }
            else if (tsX.typeName == typeof(Form_inrush))
            {
                listInrush[tsX.index].YZoomOut();
            }
            else if (tsX.typeName == typeof(Form_instans))
            {
                listInstans[tsX.index].YZoomOut();
            }
            else if (tsX.typeName == typeof(Form_monitor))
            {
                listMonitor[tsX.index].YZoomOut();
            }
            else if (tsX.typeName == typeof(Form_power))
            {
                listPower[tsX.index].YZoomOut();
            }
            else if (tsX.typeName == typeof(Form_scope))
            {
                listScope[tsX.index].YZoomOut();
            }
            else if (tsX.typeName == typeof(Form_vif))
            {
                listVif[tsX.index].YZoomOut();
            }
            else if (tsX.typeName == typeof(Form_wave))
            {
                listWave[tsX.index].YZoomOut();
            }
        }

        /// <summary>
        /// Forwards Arrow to the selected viewer, with the same dispatch and the same ten types as
        /// the zoom commands.
        /// </summary>
        private void Arrow_Click(object sender, EventArgs e)
        {
            TabStruct tsX = listTab[indexSelectItem];
            if (tsX.typeName == typeof(Form_logger))
            {
                listLogger[tsX.index].Arrow();
            }
            else if (tsX.typeName == typeof(Form_dipswell))
            {
                listDipswell[tsX.index].Arrow();
            }
            else if (tsX.typeName == typeof(Form_flicker))
            {
                listFlicker[tsX.index].Arrow();
            }
            else if (tsX.typeName == typeof(Form_inrush))
            {
                listInrush[tsX.index].Arrow();
            }
            else if (tsX.typeName == typeof(Form_instans))
            {
                listInstans[tsX.index].Arrow();
            }
            else if (tsX.typeName == typeof(Form_monitor))
            {
                listMonitor[tsX.index].Arrow();
            }
            else if (tsX.typeName == typeof(Form_power))
            {
                listPower[tsX.index].Arrow();
            }
            else if (tsX.typeName == typeof(Form_scope))
            {
                listScope[tsX.index].Arrow();
            }
            else if (tsX.typeName == typeof(Form_vif))
            {
                listVif[tsX.index].Arrow();
            }
            else if (tsX.typeName == typeof(Form_wave))
            {
                listWave[tsX.index].Arrow();
            }
        }

        /// <summary>
        /// Forwards MoveLine to the selected viewer the same way.
        /// </summary>
        private void MoveLine_Click(object sender, EventArgs e)
        {
            TabStruct tsX = listTab[indexSelectItem];
            if (tsX.typeName == typeof(Form_logger))
            {
                listLogger[tsX.index].MoveLine();
            }
            else if (tsX.typeName == typeof(Form_dipswell))
            {
                listDipswell[tsX.index].MoveLine();
            }
            else if (tsX.typeName == typeof(Form_flicker))
            {
                listFlicker[tsX.index].MoveLine();
            }
            else if (tsX.typeName == typeof(Form_inrush))
            {
                listInrush[tsX.index].MoveLine();
            }
            else if (tsX.typeName == typeof(Form_instans))
            {
                listInstans[tsX.index].MoveLine();
            }
            else if (tsX.typeName == typeof(Form_monitor))
            {
                listMonitor[tsX.index].MoveLine();
            }
            else if (tsX.typeName == typeof(Form_power))
            {
                listPower[tsX.index].MoveLine();
            }
            else if (tsX.typeName == typeof(Form_scope))
            {
                listScope[tsX.index].MoveLine();
            }
            else if (tsX.typeName == typeof(Form_vif))
            {
                listVif[tsX.index].MoveLine();
            }
            else if (tsX.typeName == typeof(Form_wave))
            {
                listWave[tsX.index].MoveLine();
            }
        }

        /// <summary>
        /// Forwards Adaptive to the selected viewer the same way.
        /// </summary>
        private void Adaptive_Click(object sender, EventArgs e)
        {
            TabStruct tsX = listTab[indexSelectItem];
            if (tsX.typeName == typeof(Form_logger))
            {
                listLogger[tsX.index].Adaptive();
            }
            else if (tsX.typeName == typeof(Form_dipswell))
            {
                listDipswell[tsX.index].Adaptive();
            }
            else if (tsX.typeName == typeof(Form_flicker))
            {
                listFlicker[tsX.index].Adaptive();
            }
            else if (tsX.typeName == typeof(Form_inrush))
            {
                listInrush[tsX.index].Adaptive();
            }
            else if (tsX.typeName == typeof(Form_instans))
            {
                listInstans[tsX.index].Adaptive();
            }
            else if (tsX.typeName == typeof(Form_monitor))
            {
                listMonitor[tsX.index].Adaptive();
            }
            else if (tsX.typeName == typeof(Form_power))
            {
                listPower[tsX.index].Adaptive();
            }
            else if (tsX.typeName == typeof(Form_scope))
            {
                listScope[tsX.index].Adaptive();
            }
            else if (tsX.typeName == typeof(Form_vif))
            {
                listVif[tsX.index].Adaptive();
            }
            else if (tsX.typeName == typeof(Form_wave))
            {
                listWave[tsX.index].Adaptive();
            }
        }
        #region closeTab
        /// <summary>
        /// SelectedTabIndex is read again because tab positions shift when one goes. With no tab
        /// left, every chart, report and analysis button is disabled, so none of their handlers can
        /// run against an empty listTab.
        /// </summary>
        private void superTabControl1_TabRemoved(object sender, DevComponents.DotNetBar.SuperTabStripTabRemovedEventArgs e)
        {
            // 关闭选项卡后重新获取选中序号
            this.indexSelectItem = this.superTabControl1.SelectedTabIndex;
            if (this.superTabControl1.Tabs.Count == 0)
            {
                this.Arrow.Enabled = false;
                this.XZoomIn.Enabled = false;
                this.XZoomOut.Enabled = false;
                this.YZoomIn.Enabled = false;
                this.YZoomOut.Enabled = false;
                this.MoveLine.Enabled = false;
                this.Adaptive.Enabled = false;
                this.buttonLoggerReport.Enabled = false;
                this.buttonMonitorReprt.Enabled = false;
                this.buttonAnalysis.Enabled = false;
                this.buttonReport2.Enabled = false;
            }
        }

        /// <summary>
        /// Finds the closing tab's position by its Id; that position is also the position of its
        /// listTab entry. A viewer of one of the listed types is closed. The entry is then removed
        /// so later entries move down together with their tabs. The per-type list keeps its item,
        /// so the indexes stored in other entries stay valid.
        /// </summary>
        private void superTabControl1_TabItemClose(object sender, DevComponents.DotNetBar.SuperTabStripTabItemCloseEventArgs e)
        {
            long closingTabId = e.Tab.Id;
            int countNum = this.superTabControl1.Tabs.Count;
            for (int i = 0; i < countNum; i++)
            {
                if (this.superTabControl1.Tabs[i].Id == closingTabId)
                {
                    if (listTab[i].typeName == typeof(Form_logger))
                    {
                        listLogger[listTab[i].index].Close();
                    }
                    else if (listTab[i].typeName == typeof(Form_dipswell))
                    {
                        listDipswell[listTab[i].index].Close();
                    }
                    else if (listTab[i].typeName == typeof(Form_flicker))
                    {
                        listFlicker[listTab[i].index].Close();
                    }
                    else if (listTab[i].typeName == typeof(Form_inrush))
                    {
                        listInrush[listTab[i].index].Close();
                    }
                    else if (listTab[i].typeName == typeof(Form_instans))
                    {
                        listInstans[listTab[i].index].Close();
                    }
                    else if (listTab[i].typeName == typeof(Form_monitor))
                    {
                        listMonitor[listTab[i].index].Close();
                    }
                    else if (listTab[i].typeName == typeof(Form_power))
                    {
                        listPower[listTab[i].index].Close();
                    }
                    else if (listTab[i].typeName == typeof(Form_scope))
                    {
                        listScope[listTab[i].index].Close();
                    }
                    else if (listTab[i].typeName == typeof(Form_vif))
                    {
                        listVif[listTab[i].index].Close();
                    }

                    listTab.RemoveAt(i);
                }
            }
        }
        #endregion

        #region connectTab
        /// <summary>
        /// 启动自动连接按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonAutoConnect_Click(object sender, EventArgs e)
        {
            // The analyzer list dialog runs modally. Any exception it throws is shown as a message
            // instead of reaching the caller.
            try
            {
                Form_analyzerlist FormList = new Form_analyzerlist();
                FormList.ShowDialog();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }

        /// <summary>
        /// 功能菜单手动连接按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonManualConnect_Click(object sender, EventArgs e)
        {
            // Shows the manual connection dialog modally; its result is not read here.
            Form_connect FormConnect = new Form_connect();
            FormConnect.ShowDialog();
        }
        #endregion

        /// <summary>
        /// 程序关闭时执行，完成xml语言文件的写入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form_main_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs only in the case where Load created language.xml: the document's closing
            // element and end are written and the shared writer is closed, at program exit.
            if (Language.bExistEnXml == false)
            {
                Language.xmlWriter.WriteEndElement();
                Language.xmlWriter.WriteEndDocument();
                Language.xmlWriter.Close();
            }
        }
        #endregion

        #region 系统菜单页 --语言设置--
        /// <summary>
        /// Texts are refreshed, and the ribbon redrawn, only when the language dialog returns OK.
        /// </summary>
        private void buttonLanguage_Click(object sender, EventArgs e)
        {
            Form_language formLg = new Form_language();
            if (formLg.ShowDialog() == DialogResult.OK)
            {
                Language.RefreshLanguage(this);
                ribbonControl1.Refresh();
            }
        }
        #endregion

        #region 帮助菜单页
        /// <summary>
        /// 显示关于界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonHelp_Click(object sender, EventArgs e)
        {
            Form_about FormAbout = new Form_about();
            FormAbout.ShowDialog();
        }
        #endregion

        #region 文件菜单页

        /// <summary>
        /// 关闭当前选中的选项卡
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            // With no tabs there is no selected tab to close, so the call is skipped.
            if (superTabControl1.Tabs.Count != 0)
            {
                this.superTabControl1.SelectedTab.Close();
            }
        }

        /// <summary>
        /// Unlike the other ribbon commands, this one checks for an empty listTab first. Wave,
        /// bitmap, .pqa2, no-data, harmonic and unbalance tabs take no branch, so printing does
        /// nothing for them.
        /// </summary>
        private void buttonPrint_Click(object sender, EventArgs e)
        {
            if (listTab.Count == 0)
            {
                return;
            }
            TabStruct tsX = listTab[indexSelectItem];
            if (tsX.typeName == typeof(Form_logger))
            {
                listLogger[tsX.index].Print();
            }
            else if (tsX.typeName == typeof(Form_dipswell))
            {
                listDipswell[tsX.index].Print();
            }
            else if (tsX.typeName == typeof(Form_flicker))
            {
                listFlicker[tsX.index].Print();
            }
            else if (tsX.typeName == typeof(Form_inrush))
            {
                listInrush[tsX.index].Print();
            }
            else if (tsX.typeName == typeof(Form_instans))
            {
                listInstans[tsX.index].Print();
            }
            else if (tsX.typeName == typeof(Form_monitor))
            {
                listMonitor[tsX.index].Print();
            }
            else if (tsX.typeName == typeof(Form_power))
            {
                listPower[tsX.index].Print();
            }
            else if (tsX.typeName == typeof(Form_scope))
            {
                listScope[tsX.index].Print();
            }
            else if (tsX.typeName == typeof(Form_vif))
            {
                listVif[tsX.index].Print();
            }
        }
        #endregion
        #region 自动报表菜单
        /// <summary>
        /// The button is enabled only on a monitor tab with new data, so the selected TabStruct's
        /// index points into listMonitor.
        /// </summary>
        private void buttonEN50160Reprt_Click(object sender, EventArgs e)
        {
            TabStruct tsX = listTab[indexSelectItem];
            Form_EN50160Report formReport = new Form_EN50160Report(listMonitor[tsX.index]);
            formReport.ShowDialog();
        }

        /// <summary>
        /// Enabled only while a logger tab is selected, so the index points into listLogger.
        /// </summary>
        private void buttonLoggerReport_Click(object sender, EventArgs e)
        {
            TabStruct tsX = listTab[indexSelectItem];
            Form_report formReport = new Form_report(listLogger[tsX.index]);
            formReport.ShowDialog();
        }
        #endregion

        #region 页面转换
        private void buttonAbout_Click(object sender, EventArgs e)
        {
            Form_about formAbout = new Form_about();
            formAbout.ShowDialog();
        }

        /// <summary>
        /// Enabled only on logger tabs. It opens the same Form_report on the same logger as the
        /// logger report button.
        /// </summary>
        private void buttonReport2_Click(object sender, EventArgs e)
        {
            TabStruct tsX = listTab[indexSelectItem];
            Form_report formReport2 = new Form_report(listLogger[tsX.index]);
            formReport2.ShowDialog();
        }

        /// <summary>
        /// A default language of "zh" picks the Chinese manual and any other value picks the
        /// English one. Both are .chm files in the Manual folder under the startup path.
        /// </summary>
        private void btnUserManual_Click(object sender, EventArgs e)
        {
            String fileName = Language.ReadDefaultLanguage();
            if (fileName == "zh")
            {
                OpenManual(Application.StartupPath + "\\Manual\\User Manual_zh.chm");
            }
            else
            {
                OpenManual(Application.StartupPath + "\\Manual\\User Manual_en.chm");
            }
        }

        /// <summary>
        /// Under Mono, Process.Start finds no program for a document: there the file goes to
        /// xdg-open, its path's backslashes turned into slashes.
        /// </summary>
        private static void OpenManual(string path)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                System.Diagnostics.Process.Start("xdg-open", "\"" + path.Replace('\\', '/') + "\"");
            else
                System.Diagnostics.Process.Start(path);
        }
        #endregion



        /// <summary>
        /// Shows the colour dialog modally. In this file colorLine is read from the INI only in
        /// Form_main_Load.
        /// </summary>
        private void buttonColorSet_Click(object sender, EventArgs e)
        {
            Form_colorSet formColor = new Form_colorSet();
            formColor.ShowDialog();
        }

        private void buttonAnalysis_Click(object sender, EventArgs e)
        {
            TabStruct tsX = listTab[indexSelectItem];
            // Enabled on logger tabs and, after opening, on a .pqa2 tab, whose analysis is GOST.
            if (tsX.typeName == typeof(Form_pqa2))
            {
                Form_GOST formGOST = new Form_GOST(listPQA2[tsX.index]);
                formGOST.ShowDialog();
                return;
            }
            // Every tab type other than .pqa2 is treated as a logger here, and tsX.index is used
            // as a position in listLogger.
            Form_paraSet formAnalysis = new Form_paraSet(listLogger[tsX.index]);
            formAnalysis.ShowDialog();
        }
    }
}
