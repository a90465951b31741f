/*
 * Reads a binary recording file as a chain of 12-byte record headers starting at offset 24, then
 * decodes each record by its type tag into instrument text, start and end times, events and
 * timestamped measurements. Measurement records that share one timestamp are merged into a single
 * row of a 163-column DataTable, which feeds a virtual-mode parameter grid, while events fill a
 * separate grid. The Load handler runs everything in order: walk the header chain into listData,
 * build grid columns, decode records in DealData, size the virtual grid, fill the event grid, show
 * only the trend tabs whose data appeared, then plot trend lines from the table columns. One file
 * stream, opened when the form is constructed, serves every read, so each decoder seeks to its
 * record before reading.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Steema.TeeChart;
using Steema.TeeChart.Styles;
using System.IO;
using DevComponents.DotNetBar.SuperGrid;
using System.Xml.Serialization;
using Steema.TeeChart.Drawing;
using Steema.TeeChart.Tools;
using PQA;
using System.Runtime.InteropServices;

namespace PQA
{
    public partial class Form_pqa2 : Form
    {
        public bool bNewData = false;
        /// <summary>
        /// Raw bytes of the instrument record, at most its stored length and cut to what remains in
        /// the file; DealData decodes them into pqa2data.strInst.
        /// </summary>
        public byte[] byInst = null;
        /// <summary>
        /// Raw bytes of the setup record, read and clamped the same way and decoded into
        /// pqa2data.strSetup.
        /// </summary>
        public byte[] bySetup = null;
        public string TimeStamp = null;
        /// <summary>
        /// Text of the most recently decoded frequency value; each frequency record overwrites it.
        /// </summary>
        public string strFreq = null;
        /// <summary>
        /// Summary of one file: decoded instrument and setup text, formatted start and end times,
        /// and one flag per measurement kind; the flags decide which trend tabs are shown and which
        /// series are charted.
        /// </summary>
        public struct pqa2Data
        {
            public string strInst;
            public string strSetup;
            public string strStartTime;
            public string strEndTime;
            /// <summary>
            /// Set by DealData when a frequency record is decoded; the flags below follow the same
            /// rule for their own record kinds.
            /// </summary>
            public bool bFREQ;
            public bool bVRMS;
            public bool bPst;
            public bool bPlt;
            public bool bUnbal;
            public bool bHarmonic;
        };
        public pqa2Data pqa2data;

        /// <summary>
        /// Offset of the next header while the Load handler walks the chain; endOfChain holds the
        /// value that marks the last header.
        /// </summary>
        private uint nextOffset;
        private uint endOfChain;

        /// <summary>
        /// Type tag and stored length of the record DealData is decoding; they are fields but only
        /// hold meaning within one loop pass.
        /// </summary>
        private uint recordType;
        private uint recordLength;

        private string promptInfo1 = "Number";
        private string promptInfo2 = "Time";
        /// <summary>
        /// Column headings for the parameter grid; each puts its unit on a second line after the
        /// newline.
        /// </summary>
        private string promptInfo3 = "f10s inst" + "\n[Hz]";
        private string promptInfo4 = "U L1 avg" + "\n[V]";
        private string promptInfo5 = "U L2 avg" + "\n[V]";
        private string promptInfo6 = "U L3 avg" + "\n[V]";
        private string promptInfo7 = "Pst L1 inst" + "\n[--]";
        private string promptInfo8 = "Pst L2 inst" + "\n[--]";
        private string promptInfo9 = "Pst L3 inst" + "\n[--]";
        private string promptInfo10 = "Plt L1 inst" + "\n[--]";
        private string promptInfo11 = "Plt L2 inst" + "\n[--]";
        private string promptInfo12 = "Plt L3 inst" + "\n[--]";
        private string promptInfo13 = "U0/U1 Σ avg" + "\n[%]";
        private string promptInfo14 = "U2/U1 Σ avg" + "\n[%]";
        private string promptInfo15 = "THD U L1 avg" + "\n[%]";
        private string promptInfo16 = "THD U L2 avg" + "\n[%]";
        private string promptInfo17 = "THD U L3 avg" + "\n[%]";
        private string headerInfo1 = "Number";
        private string headerInfo2 = "Type";
        private string headerInfo3 = "Phase";
        private string headerInfo4 = "Start_time";
        private string headerInfo5 = "End_time";
        private string headerInfo6 = "Duration_time";

        public struct voltStruct
        {
            public float volt1;
            public float volt2;
            public float volt3;
        };
        public struct pstStruct
        {
            public float pst1;
            public float pst2;
            public float pst3;
        };
        public struct pltStruct
        {
            public float plt1;
            public float plt2;
            public float plt3;
        };
        public struct unbalStruct
        {
            public float uneg;
            public float uzero;
        };
        /// <summary>
        /// One harmonic record: fHarm holds three arrays, one per phase in file order, each with
        /// the 49 values that follow that phase's THD value.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct harmStruct
        {
            public float[][] fHarm;
        };

        /// <summary>
        /// Copy of one 12-byte record header plus its own offset: byCurrent is where the header
        /// starts, byNext the next header's offset, then type tag and data length, each 4 bytes
        /// decoded with BitConverter in the machine's byte order.
        /// </summary>
        public struct DataStruct
        {
            public byte[] byCurrent;
            public byte[] byNext;
            public byte[] byType;
            public byte[] byLength;
        };

        /// <summary>
        /// DATA_ITEM_ is zero, so adding it to the tags below leaves them unchanged.
        /// </summary>
        public enum Item
        {
            DATA_ITEM_ = 0
        };

        /// <summary>
        /// Partial parameter row built from one measurement record; only column 0 and the cells of
        /// that record's quantity are filled, the rest stay null.
        /// </summary>
        public struct Row
        {
            public string[] row;
        };

        /// <summary>
        /// One decoded event record: phase, type and end flag as read, level taken from a 32-bit
        /// integer, and start and end times already formatted as text.
        /// </summary>
        public struct Event
        {
            public int phase;
            public int type;
            public bool isEnd;
            public float level;
            public string startTime;
            public string endTime;
        };

        /// <summary>
        /// Record type tags matched by position in DealData: entries 0 and 1 are read as text, 2
        /// and 3 as 32-bit second counts, 4 is skipped, 5 through 10 become parameter-row cells and
        /// 11 becomes an event.
        /// </summary>
        private uint[] type = new uint[12] { 
            (uint)Item.DATA_ITEM_ + 0xA1000001,		// 仪器型号编号	
            (uint)Item.DATA_ITEM_ + 0xA1000010,		// 仪器设置
            (uint)Item.DATA_ITEM_ + 0xA1000018,		// 统计起始时间
            (uint)Item.DATA_ITEM_ + 0xA1000019,		// 统计结束时间
            (uint)Item.DATA_ITEM_ + 0xA1000020,
            (uint)Item.DATA_ITEM_ + 0xA1010000,    // FREQ
            (uint)Item.DATA_ITEM_ + 0xA1010001,    // VRMS
            (uint)Item.DATA_ITEM_ + 0xA1010002,    // Pst
            (uint)Item.DATA_ITEM_ + 0xA1010003,    // Plt
            (uint)Item.DATA_ITEM_ + 0xA1010004,    // 不平衡度 Uneg Uzero
            (uint)Item.DATA_ITEM_ + 0xA1010005,	// THD 及各次谐波
            (uint)Item.DATA_ITEM_ + 0xA1010080  		// Event    
        };

        /// <summary>
        /// Four-byte scratch buffers, one per field, reused for every record; their contents
        /// reflect only the last read.
        /// </summary>
        public byte[] byTimeStamp = new byte[4];
        public byte[] byFreq = new byte[4];
        public byte[] byVolt1 = new byte[4];
        public byte[] byVolt2 = new byte[4];
        public byte[] byVolt3 = new byte[4];
        public byte[] byPst1 = new byte[4];
        public byte[] byPst2 = new byte[4];
        public byte[] byPst3 = new byte[4];
        public byte[] byPlt1 = new byte[4];
        public byte[] byPlt2 = new byte[4];
        public byte[] byPlt3 = new byte[4];
        public byte[] byUneg = new byte[4];
        public byte[] byUzero = new byte[4];
        public byte[] byTHD1 = new byte[4];
        public byte[] byTHD2 = new byte[4];
        public byte[] byTHD3 = new byte[4];
        public byte[] byHarm1 = new byte[4];
        public byte[] byHarm2 = new byte[4];
        public byte[] byHarm3 = new byte[4];
        public byte[] byStartTime = new byte[4];
        public byte[] byEndTime = new byte[4];

        /// <summary>
        /// Headers in the order the chain was walked, starting with the one at offset 24.
        /// </summary>
        public List<DataStruct> listData = new List<DataStruct>();

        /// <summary>
        /// Per-quantity value series filled alongside the table; each list grows by one entry per
        /// record of its type, not per merged row.
        /// </summary>
        public List<float> listFreq = new List<float>();
        public List<float> listUrms1 = new List<float>();
        public List<float> listUrms2 = new List<float>();
        public List<float> listUrms3 = new List<float>();
        public List<float> listPst1 = new List<float>();
        public List<float> listPst2 = new List<float>();
        public List<float> listPst3 = new List<float>();
        public List<float> listPlt1 = new List<float>();
        public List<float> listPlt2 = new List<float>();
        public List<float> listPlt3 = new List<float>();
        public List<float> listUneg = new List<float>();
        public List<float> listUzero = new List<float>();
        public List<float> listTHD1 = new List<float>();
        public List<float> listTHD2 = new List<float>();
        public List<float> listTHD3 = new List<float>();
        public List<harmStruct> listHarm = new List<harmStruct>();

        public string[] strInfor1 = new string[4];
        public string[] strInfor2 = new string[5];

        /// <summary>
        /// Scratch text for the 49 harmonic values of each phase, overwritten by every harmonic
        /// record before being copied into the row.
        /// </summary>
        private string[] strHarm1 = new string[49];
        private string[] strHarm2 = new string[49];
        private string[] strHarm3 = new string[49];

        /// <summary>
        /// listRow collects partial rows that share the current timestamp until DealData merges
        /// them into one DataRow.
        /// </summary>
        private List<Event> listEvent = new List<Event>();
        private List<Row> listRow = new List<Row>();
        /// <summary>
        /// Backing store for the virtual parameter grid: 163 unnamed columns and one merged row per
        /// run of records with the same timestamp.
        /// </summary>
        public DataTable mydt = new DataTable("pqa2data");

        private static Int32 nIndex = 0;
        /// <summary>
        /// Opened read-only from Form_main.OpenFileName as soon as the form object is constructed,
        /// so that path must be set and the file must exist before the form is created; all
        /// decoding seeks within this one stream.
        /// </summary>
        private FileStream aFile = new FileStream(Form_main.OpenFileName, FileMode.Open, FileAccess.Read);

        /// <summary>
        /// Both start at the Unix epoch; lastTime is the timestamp of the group being merged and
        /// currentTime the one just read.
        /// </summary>
        private DateTime lastTime = new DateTime(1970, 1, 1, 0, 0, 0);
        private DateTime currentTime = new DateTime(1970, 1, 1, 0, 0, 0);

        /// <summary>
        /// Builds the controls only; the file is parsed later in the Load handler.
        /// </summary>
        public Form_pqa2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters here: DealData needs listData from the chain walk, and the virtual row
        /// count, tab visibility and DrawTrend all read mydt or the pqa2data flags that DealData
        /// fills.
        /// </summary>
        private void Form_pqa2_Load(object sender, EventArgs e)
        {
            if (Language.bExistEnXml == true)
            {
                Language.RefreshLanguage(this);
            }
            DataStruct ds;
            ds.byCurrent = new byte[4];
            ds.byNext = new byte[4];
            ds.byType = new byte[4];
            ds.byLength = new byte[4];

            // Flags start false and only DealData sets them, once a record of that kind is
            // decoded.
            pqa2data.bFREQ = false;
            pqa2data.bVRMS = false;
            pqa2data.bPst = false;
            pqa2data.bPlt = false;
            pqa2data.bUnbal = false;
            pqa2data.bHarmonic = false;

            // The first header sits at fixed offset 24; its next, type and length fields are read
            // in that order, 4 bytes each.
            aFile.Seek(24, SeekOrigin.Begin);
            ds.byCurrent = BitConverter.GetBytes(24);
            aFile.Read(ds.byNext, 0, 4);
            aFile.Read(ds.byType, 0, 4);
            aFile.Read(ds.byLength, 0, 4);
            listData.Add(ds);

            // A next offset equal to UInt32.MaxValue ends the chain.
            endOfChain = System.UInt32.MaxValue;

            nextOffset = BitConverter.ToUInt32(ds.byNext, 0);
            // Offsets already read; a repeated offset would otherwise keep the walk cycling
            // through the same headers.
            Dictionary<uint, bool> visited = new Dictionary<uint, bool>();
            visited[24] = true;
            while (nextOffset != endOfChain)
            {
                // Stop when the header would run past the end of the file, or when the offset was
                // already visited; the cast to long keeps nextOffset + 12 from wrapping. Example:
                // in a 100-byte file an offset of 90 stops the walk because 102 > 100.
                if ((long)nextOffset + 12 > aFile.Length || visited.ContainsKey(nextOffset))
                {
                    break;
                }
                visited[nextOffset] = true;

                DataStruct ds1;
                ds1.byCurrent = new byte[4];
                ds1.byNext = new byte[4];
                ds1.byType = new byte[4];
                ds1.byLength = new byte[4];

                // Record the header's own offset so DealData can seek back to it; its data begins
                // 12 bytes later.
                ds1.byCurrent = BitConverter.GetBytes(nextOffset);
                aFile.Seek(nextOffset, SeekOrigin.Begin);
                aFile.Read(ds1.byNext, 0, 4);
                aFile.Read(ds1.byType, 0, 4);
                aFile.Read(ds1.byLength, 0, 4);
                listData.Add(ds1);

                nextOffset = BitConverter.ToUInt32(ds1.byNext, 0);
            }

            // Hide the measurement tabs until DealData reports which kinds exist; the Plt tab is
            // settled only by the flag checks below.
            superTabItem_Voltage.Visible = false;//VRMS
            superTabItem_Frequency.Visible = false;//FREQ
            superTabItem_Pst.Visible = false;//pst
            superTabItem_Unbalance.Visible = false;//Unbalance
            superTabItem_Harmonic.Visible = false;//Harmonic
            
            // Grid columns must match mydt's 163 columns one for one, since LoadVirtualRow copies
            // table column i into cell i.
            draw_param_grid_head();
            DealData();
            // In virtual mode the grid asks for rows on demand through LoadVirtualRow, up to this
            // count.
            superGridControl1.PrimaryGrid.VirtualRowCount = mydt.Rows.Count;
            draw_event_grid();

            // Each trend tab is shown exactly when its flag was set during decoding.
            if (pqa2data.bVRMS)
            {
                superTabItem_Voltage.Visible = true;
            }
            else
            {
                superTabItem_Voltage.Visible = false;
            }
            if (pqa2data.bFREQ)
            {
                superTabItem_Frequency.Visible = true;
            }
            else
            {
                superTabItem_Frequency.Visible = false;
            }
            if (pqa2data.bPst)
            {
                superTabItem_Pst.Visible = true;
            }
            else
            {
                superTabItem_Pst.Visible = false;
            }
            if (pqa2data.bPlt)
            {
                superTabItem_Plt.Visible = true;
            }
            else
            {
                superTabItem_Plt.Visible = false;
            }
            if (pqa2data.bUnbal)
            {
                superTabItem_Unbalance.Visible = true;
            }
            else
            {
                superTabItem_Unbalance.Visible = false;
            }
            if (pqa2data.bHarmonic)
            {
                superTabItem_Harmonic.Visible = true;
            }
            else
            {
                superTabItem_Harmonic.Visible = false;
            }
           
            // Runs last because it reads the finished mydt rows and the flags.
            DrawTrend();
        }

        /// <summary>
        /// Builds the parameter grid's columns: Time, frequency, three voltages, three Pst, three
        /// Plt, U2/U1, U0/U1, three THD, then 49 harmonic columns per phase for orders 2 through
        /// 50, 163 in all. The row header shows a 1-based row number rather than a data column.
        /// </summary>
        private void draw_param_grid_head()
        {
            superGridControl1.PrimaryGrid.ShowRowGridIndex = true;
            superGridControl1.PrimaryGrid.RowHeaderIndexOffset = 1;

            GridColumn gc = new GridColumn();

            gc = new GridColumn();
            gc.Name = "Time";
            gc.HeaderText = promptInfo2;
            gc.ColumnSortMode = ColumnSortMode.None;
            superGridControl1.PrimaryGrid.Columns.Add(gc);

            gc = new GridColumn();
            gc.Name = "frequency";
            gc.HeaderText = promptInfo3;
            gc.ColumnSortMode = ColumnSortMode.None;
            superGridControl1.PrimaryGrid.Columns.Add(gc);

            gc = new GridColumn();
            gc.Name = "voltage L1";
            gc.HeaderText = promptInfo4;
            gc.ColumnSortMode = ColumnSortMode.None;
            superGridControl1.PrimaryGrid.Columns.Add(gc);

            gc = new GridColumn();
            gc.Name = "voltage L2";
            gc.HeaderText = promptInfo5;
            gc.ColumnSortMode = ColumnSortMode.None;
            superGridControl1.PrimaryGrid.Columns.Add(gc);

            gc = new GridColumn();
            gc.Name = "voltage L3";
            gc.HeaderText = promptInfo6;
            gc.ColumnSortMode = ColumnSortMode.None;
            superGridControl1.PrimaryGrid.Columns.Add(gc);

            gc = new GridColumn();
            gc.Name = "Pst L1";
            gc.HeaderText = promptInfo7;
            gc.ColumnSortMode = ColumnSortMode.None;
            superGridControl1.PrimaryGrid.Columns.Add(gc);

            gc = new GridColumn();
            gc.Name = "Pst L2";
            gc.HeaderText = promptInfo8;
            gc.ColumnSortMode = ColumnSortMode.None;
            superGridControl1.PrimaryGrid.Columns.Add(gc);

            gc = new GridColumn();
            gc.Name = "Pst L3";
            gc.HeaderText = promptInfo9;
            gc.ColumnSortMode = ColumnSortMode.None;
            superGridControl1.PrimaryGrid.Columns.Add(gc);

            gc = new GridColumn();
            gc.Name = "Plt L1";
            gc.HeaderText = promptInfo10;
            gc.ColumnSortMode = ColumnSortMode.None;
            superGridControl1.PrimaryGrid.Columns.Add(gc);

            gc = new GridColumn();
            gc.Name = "Plt L2";
            gc.HeaderText = promptInfo11;
            gc.ColumnSortMode = ColumnSortMode.None;
            superGridControl1.PrimaryGrid.Columns.Add(gc);

            gc = new GridColumn();
            gc.Name = "Plt L3";
            gc.HeaderText = promptInfo12;
            gc.ColumnSortMode = ColumnSortMode.None;
            superGridControl1.PrimaryGrid.Columns.Add(gc);

            // U2/U1 comes before U0/U1 so that it lines up with table column 11, where DealData
            // writes Uneg, and U0/U1 with column 12, where Uzero goes.
            gc = new GridColumn();
            gc.Name = "U2/U1";
            gc.HeaderText = promptInfo14;
            gc.ColumnSortMode = ColumnSortMode.None;
            superGridControl1.PrimaryGrid.Columns.Add(gc);

            gc = new GridColumn();
            gc.Name = "U0/U1";
            gc.HeaderText = promptInfo13;
            gc.ColumnSortMode = ColumnSortMode.None;
            superGridControl1.PrimaryGrid.Columns.Add(gc);

            gc = new GridColumn();
            gc.Name = "THD L1";
            gc.HeaderText = promptInfo15;
            gc.ColumnSortMode = ColumnSortMode.None;
            superGridControl1.PrimaryGrid.Columns.Add(gc);

            gc = new GridColumn();
            gc.Name = "THD L2";
            gc.HeaderText = promptInfo16;
            gc.ColumnSortMode = ColumnSortMode.None;
            superGridControl1.PrimaryGrid.Columns.Add(gc);

            gc = new GridColumn();
            gc.Name = "THD L3";
            gc.HeaderText = promptInfo17;
            gc.ColumnSortMode = ColumnSortMode.None;
            superGridControl1.PrimaryGrid.Columns.Add(gc);

            // Orders 2 to 50 give 49 columns per phase: L1 fills table columns 16 to 64, L2 65 to
            // 113 and L3 114 to 162.
            for (int i = 2; i < 51; i++)
            {
                gc = new GridColumn();
                gc.Name = "UH" + i + " L1";
                gc.HeaderText = "UH" + i + " L1 avg" + "\n[V]";
                gc.ColumnSortMode = ColumnSortMode.None;
                superGridControl1.PrimaryGrid.Columns.Add(gc);
            }

            for (int i = 2; i < 51; i++)
            {
                gc = new GridColumn();
                gc.Name = "UH" + i + "L2";
                gc.HeaderText = "UH" + i + " L2 avg" + "\n[V]";
                gc.ColumnSortMode = ColumnSortMode.None;
                superGridControl1.PrimaryGrid.Columns.Add(gc);
            }

            for (int i = 2; i < 51; i++)
            {
                gc = new GridColumn();
                gc.Name = "UH" + i + "L3";
                gc.HeaderText = "UH" + i + " L3 avg" + "\n[V]";
                gc.ColumnSortMode = ColumnSortMode.None;
                superGridControl1.PrimaryGrid.Columns.Add(gc);
            }
        }

        /// <summary>
        /// Decodes every header in listData by type. Text and time records fill pqa2data, event
        /// records fill listEvent, and measurement records become partial rows that are merged
        /// while consecutive records carry the same timestamp. When the timestamp changes, the
        /// pending partial rows are flushed into one DataRow and the current record is decoded
        /// again; a final flush after the loop catches the last group.
        /// </summary>
        private void DealData()
        {
            // Must equal the grid's column count from draw_param_grid_head.
            int columnCount = 163;
            int j;
            DataColumn dc;

            for (j = 0; j < columnCount; j++)
            {
                dc = new DataColumn();
                mydt.Columns.Add(dc);
            }

            // True while no partial rows are pending in listRow.
            bool bMatch = true;
            for (int i = 0; i < listData.Count; i++)
            {
                // Reset to the Unix epoch on each pass, then advanced by the record's own time
                // value.
                DateTime dateStart = new DateTime(1970, 1, 1, 0, 0, 0);
                recordType = BitConverter.ToUInt32(listData[i].byType, 0);
                if (recordType == type[0])
                {
                    recordLength = BitConverter.ToUInt32(listData[i].byLength, 0);
                    // The second seek skips the 12-byte header to reach the record data.
                    aFile.Seek(BitConverter.ToInt32(listData[i].byCurrent, 0), SeekOrigin.Begin);

                    aFile.Seek(12, SeekOrigin.Current);
                    // Clamp the stored length to the bytes left in the file. Example: a length of
                    // 100 with 40 bytes remaining reads 40.
                    long remain = Math.Max(0L, aFile.Length - aFile.Position);
                    if (recordLength > remain)
                    {
                        recordLength = (uint)remain;
                    }
                    byInst = new byte[recordLength];
                    aFile.Read(byInst, 0, (int)recordLength);
                    // Encoding.Default depends on the runtime and system settings, so the same
                    // bytes can decode differently on another machine.
                    pqa2data.strInst = Encoding.Default.GetString(byInst);
                }
                else if (recordType == type[1])
                {
                    recordLength = BitConverter.ToUInt32(listData[i].byLength, 0);
                    aFile.Seek(BitConverter.ToInt32(listData[i].byCurrent, 0), SeekOrigin.Begin);

                    aFile.Seek(12, SeekOrigin.Current);
                    long remain = Math.Max(0L, aFile.Length - aFile.Position);
                    if (recordLength > remain)
                    {
                        recordLength = (uint)remain;
                    }
                    bySetup = new byte[recordLength];
                    aFile.Read(bySetup, 0, (int)recordLength);
                    pqa2data.strSetup = Encoding.Default.GetString(bySetup);

                }
                else if (recordType == type[2])
                {
                    aFile.Seek(BitConverter.ToInt32(listData[i].byCurrent, 0), SeekOrigin.Begin);
                    aFile.Seek(12, SeekOrigin.Current);
                    // A signed 32-bit count of seconds from 1970-01-01, added without time-zone
                    // conversion. Example: 86400 gives 1970/01/02 00:00:00.
                    aFile.Read(byStartTime, 0, 4);
                    Int64 seconds = BitConverter.ToInt32(byStartTime, 0);
                    dateStart = dateStart.AddSeconds(seconds);
                    pqa2data.strStartTime = dateStart.ToString("yyyy/MM/dd HH:mm:ss");
                }
                else if (recordType == type[3])
                {
                    aFile.Seek(BitConverter.ToInt32(listData[i].byCurrent, 0), SeekOrigin.Begin);
                    aFile.Seek(12, SeekOrigin.Current);
                    // Same layout and conversion as the start-time record.
                    aFile.Read(byEndTime, 0, 4);
                    Int64 seconds = BitConverter.ToInt32(byEndTime, 0);
                    dateStart = dateStart.AddSeconds(seconds);
                    pqa2data.strEndTime = dateStart.ToString("yyyy/MM/dd HH:mm:ss");
                }
                else if (recordType == type[4])
                {

                }
                else if (recordType == type[11])
                {
                    aFile.Seek(BitConverter.ToInt32(listData[i].byCurrent, 0), SeekOrigin.Begin);
                    aFile.Seek(12, SeekOrigin.Current);

                    // Event data is phase, type, end flag and level as 32-bit integers, then two
                    // 64-bit millisecond values: 32 bytes after the header.
                    Event ev;
                    byte[] by = new byte[4];
                    aFile.Read(by, 0, 4);
                    ev.phase = BitConverter.ToInt32(by, 0);
                    aFile.Read(by, 0, 4);
                    ev.type = BitConverter.ToInt32(by, 0);
                    aFile.Read(by, 0, 4);
                    Int32 endFlag = BitConverter.ToInt32(by, 0);
                    // Any nonzero flag counts as an end.
                    ev.isEnd = Convert.ToBoolean(endFlag);
                    aFile.Read(by, 0, 4);
                    // The level is read as an integer and stored in a float field, so it never has
                    // a fractional part.
                    ev.level = BitConverter.ToInt32(by, 0);
                    byte[] time = new byte[8];
                    aFile.Read(time, 0, 8);
                    Int64 milliseconds = BitConverter.ToInt64(time, 0);
                    dateStart = dateStart.AddMilliseconds(milliseconds);
                    ev.startTime = dateStart.ToString("yyyy/MM/dd HH:mm:ss.fff");
                    aFile.Read(time, 0, 8);
                    milliseconds = BitConverter.ToInt64(time, 0);
                    // The second value is added to dateStart, which already holds the start
                    // instant, so it acts as an offset from the start. Example: a start of 1000 ms
                    // and a second value of 1500 ms give an end time 2.5 s after the epoch.
                    dateStart = dateStart.AddMilliseconds(milliseconds);
                    ev.endTime = dateStart.ToString("yyyy/MM/dd HH:mm:ss.fff");
                    listEvent.Add(ev);
                }
                else if (recordType == type[5] || recordType == type[6] || recordType == type[7] || recordType == type[8] || recordType == type[9] || recordType == type[10])
                {
                    // A fresh 163-cell partial row; only the time and this record's quantity are
                    // set.
                    Row val;
                    val.row = new string[columnCount];

                    aFile.Seek(BitConverter.ToInt32(listData[i].byCurrent, 0), SeekOrigin.Begin);
                    aFile.Seek(12, SeekOrigin.Current);
                    
                    // Every measurement record starts with a 32-bit second count; values follow it
                    // directly, and the stored record length is not consulted because each type
                    // has a fixed field count.
                    aFile.Read(byTimeStamp, 0, 4);
                    Int64 seconds = BitConverter.ToInt32(byTimeStamp, 0);
                    dateStart = dateStart.AddSeconds(seconds);
                    string strTimeStamp = dateStart.ToString("yyyy/MM/dd HH:mm:ss");

                    currentTime = dateStart;
                    // A new timestamp with pending rows closes the previous group. Example: for
                    // records Freq@t1, VRMS@t1, Freq@t2, one row gets t1's frequency and voltages;
                    // at Freq@t2 that row is flushed, i is stepped back, and the same record is
                    // decoded again, this time joining a new group because lastTime now equals t2.
                    if (lastTime != currentTime)
                    {
                        lastTime = currentTime;
                        if (!bMatch)
                        {
                            // Overlay the partial rows cell by cell; a later non-null cell
                            // replaces an earlier one in the same column, and cells no partial row
                            // filled stay DBNull.
                            DataRow dr = mydt.NewRow();
                            for (int c = 0; c < listRow.Count; c++)
                            {
                                for (int k = 0; k < columnCount; k++)
                                {
                                    if (listRow[c].row[k] != null)
                                    {
                                        dr[k] = listRow[c].row[k];
                                    }
                                }
                            }
                            mydt.Rows.Add(dr);
                            listRow.Clear();
                            bMatch = true;
                            // Only the timestamp has been read from this record so far, so
                            // decoding it again adds no value to the lists twice.
                            i--;
                            continue;
                        }
                    }
                    // Frequency: one float into column 1.
                    if (recordType == type[5])
                    {
                        aFile.Read(byFreq, 0, 4);
                        float f = BitConverter.ToSingle(byFreq, 0);

                        strFreq = Convert.ToString(f);
                        val.row[0] = strTimeStamp;
                        val.row[1] = strFreq;
                        listFreq.Add(f);
                        pqa2data.bFREQ = true;
                    }
                    else if (recordType == type[6])
                    {
                        // Three per-phase floats into columns 2 to 4.
                        aFile.Read(byVolt1, 0, 4);
                        aFile.Read(byVolt2, 0, 4);
                        aFile.Read(byVolt3, 0, 4);

                        float f0 = BitConverter.ToSingle(byVolt1, 0);
                        string strVolt1 = Convert.ToString(f0);
                        float f1 = BitConverter.ToSingle(byVolt2, 0);
                        string strVolt2 = Convert.ToString(f1);
                        float f2 = BitConverter.ToSingle(byVolt3, 0);
                        string strVolt3 = Convert.ToString(f2);
                        val.row[0] = strTimeStamp;
                        val.row[2] = strVolt1;
                        val.row[3] = strVolt2;
                        val.row[4] = strVolt3;
                        listUrms1.Add(f0);
                        listUrms2.Add(f1);
                        listUrms3.Add(f2);
                        pqa2data.bVRMS = true;
                    }
                    else if (recordType == type[7])
                    {
                        // Pst per phase into columns 5 to 7.
                        aFile.Read(byPst1, 0, 4);
                        aFile.Read(byPst2, 0, 4);
                        aFile.Read(byPst3, 0, 4);

                        float f0 = BitConverter.ToSingle(byPst1, 0);
                        string strPst1 = Convert.ToString(f0);
                        float f1 = BitConverter.ToSingle(byPst2, 0);
                        string strPst2 = Convert.ToString(f1);
                        float f2 = BitConverter.ToSingle(byPst3, 0);
                        string strPst3 = Convert.ToString(f2);

                        val.row[0] = strTimeStamp;
                        val.row[5] = strPst1;
                        val.row[6] = strPst2;
                        val.row[7] = strPst3;

                        listPst1.Add(f0);
                        listPst2.Add(f1);
                        listPst3.Add(f2);

                        pqa2data.bPst = true;
                    }
                    else if (recordType == type[8])
                    {
                        // Plt per phase into columns 8 to 10.
                        aFile.Read(byPlt1, 0, 4);
                        aFile.Read(byPlt2, 0, 4);
                        aFile.Read(byPlt3, 0, 4);

                        float f0 = BitConverter.ToSingle(byPlt1, 0);
                        string strPlt1 = Convert.ToString(f0);
                        float f1 = BitConverter.ToSingle(byPlt2, 0);
                        string strPlt2 = Convert.ToString(f1);
                        float f2 = BitConverter.ToSingle(byPlt3, 0);
                        string strPlt3 = Convert.ToString(f2);

                        val.row[0] = strTimeStamp;
                        val.row[8] = strPlt1;
                        val.row[9] = strPlt2;
                        val.row[10] = strPlt3;

                        listPlt1.Add(f0);
                        listPlt2.Add(f1);
                        listPlt3.Add(f2);

                        pqa2data.bPlt = true;
                    }
                    else if (recordType == type[9])
                    {
                        // Uneg then Uzero, into columns 11 and 12.
                        aFile.Read(byUneg, 0, 4);
                        aFile.Read(byUzero, 0, 4);

                        float f0 = BitConverter.ToSingle(byUneg, 0);
                        string strUneg = Convert.ToString(f0);
                        float f1 = BitConverter.ToSingle(byUzero, 0);
                        string strUzero = Convert.ToString(f1);
                        val.row[0] = strTimeStamp;
                        val.row[11] = strUneg;
                        val.row[12] = strUzero;
                        listUneg.Add(f0);
                        listUzero.Add(f1);
                        pqa2data.bUnbal = true;
                    }
                    else if (recordType == type[10])
                    {
                        // For each phase in turn: a THD float followed by 49 harmonic floats, 600
                        // bytes in all after the timestamp. L1 goes to column 13 and columns 16 to
                        // 64, L2 to 14 and 65 to 113, L3 to 15 and 114 to 162.
                        harmStruct hs;
                        hs.fHarm = new float[3][];

                        aFile.Read(byTHD1, 0, 4);
                        float f1 = BitConverter.ToSingle(byTHD1, 0);
                        string strTHD1 = Convert.ToString(f1);

                        hs.fHarm[0] = new float[49];
                        for (int j0 = 0; j0 < 49; j0++)
                        {
                            aFile.Read(byHarm1, 0, 4);
                            float f = BitConverter.ToSingle(byHarm1, 0);
                            strHarm1[j0] = Convert.ToString(f);
                            hs.fHarm[0][j0] = f;
                        }
                        val.row[0] = strTimeStamp;
                        val.row[13] = strTHD1;
                        for (int j0 = 0; j0 < 49; j0++)
                        {
                            val.row[j0 + 16] = strHarm1[j0];
                        }

                        aFile.Read(byTHD2, 0, 4);
                        float f2 = BitConverter.ToSingle(byTHD2, 0);
                        string strTHD2 = Convert.ToString(f2);
                        hs.fHarm[1] = new float[49];
                        for (int j0 = 0; j0 < 49; j0++)
                        {
                            aFile.Read(byHarm2, 0, 4);
                            float f = BitConverter.ToSingle(byHarm2, 0);
                            strHarm2[j0] = Convert.ToString(f);
                            hs.fHarm[1][j0] = f;
                        }
                        val.row[0] = strTimeStamp;
                        val.row[14] = strTHD2;
                        for (int j0 = 0; j0 < 49; j0++)
                        {
                            val.row[j0 + 65] = strHarm2[j0];
                        }

                        aFile.Read(byTHD3, 0, 4);
                        float f3 = BitConverter.ToSingle(byTHD3, 0);
                        string strTHD3 = Convert.ToString(f3);
                        hs.fHarm[2] = new float[49];
                        for (int j0 = 0; j0 < 49; j0++)
                        {
                            aFile.Read(byHarm3, 0, 4);
                            float f = BitConverter.ToSingle(byHarm3, 0);
                            strHarm3[j0] = Convert.ToString(f);
                            hs.fHarm[2][j0] = f;
                        }
                        val.row[0] = strTimeStamp;
                        val.row[15] = strTHD3;
                        for (int j0 = 0; j0 < 49; j0++)
                        {
                            val.row[j0 + 114] = strHarm3[j0];
                        }

                        listTHD1.Add(f1);
                        listTHD2.Add(f2);
                        listTHD3.Add(f3);
                        listHarm.Add(hs);
                        pqa2data.bHarmonic = true;
                    }
                    // Queue the partial row; the group now has pending data.
                    listRow.Add(val);
                    bMatch = false;
                }
            }

            // Flush the last group, which no later timestamp change would close.
            if (!bMatch)
            {
                DataRow dr = mydt.NewRow();
                for (int c = 0; c < listRow.Count; c++)
                {
                    for (int k = 0; k < columnCount; k++)
                    {
                        if (listRow[c].row[k] != null)
                        {
                            dr[k] = listRow[c].row[k];
                        }
                    }
                }
                mydt.Rows.Add(dr);
                listRow.Clear();
            }
        }

        /// <summary>
        /// Adds six columns (type, phase, start, end, duration in seconds, level) that fill the
        /// grid width, then one row per decoded event in file order.
        /// </summary>
        private void draw_event_grid()
        {
            GridColumn gc = new GridColumn();
            gc.Name = "Type";
            gc.HeaderText = "тип";
            gc.ColumnSortMode = ColumnSortMode.None;
            superGridControl2.PrimaryGrid.Columns.Add(gc);

            gc = new GridColumn();
            gc.Name = "Phase";
            gc.HeaderText = "источник";
            gc.ColumnSortMode = ColumnSortMode.None;
            superGridControl2.PrimaryGrid.Columns.Add(gc);

            gc = new GridColumn();
            gc.Name = "Start_time";
            gc.HeaderText = "началo";
            gc.ColumnSortMode = ColumnSortMode.None;
            superGridControl2.PrimaryGrid.Columns.Add(gc);

            gc = new GridColumn();
            gc.Name = "End_time";
            gc.HeaderText = "\u00A0окончание\u00A0";
            gc.ColumnSortMode = ColumnSortMode.None;
            superGridControl2.PrimaryGrid.Columns.Add(gc);

            gc = new GridColumn();
            gc.Name = "Duration_time";
            gc.HeaderText = "продолжительность";
            gc.ColumnSortMode = ColumnSortMode.None;
            superGridControl2.PrimaryGrid.Columns.Add(gc);

            gc = new GridColumn();
            gc.Name = "value";
            gc.HeaderText = "экстремум";
            gc.ColumnSortMode = ColumnSortMode.None;
            superGridControl2.PrimaryGrid.Columns.Add(gc);

            superGridControl2.PrimaryGrid.ColumnAutoSizeMode = ColumnAutoSizeMode.Fill;

            for (int i = 0; i < listEvent.Count; i++)
            {
                GridRow gr = superGridControl2.PrimaryGrid.NewRow();
                // Type and phase appear as the raw integers read from the file.
                gr[0].Value = listEvent[i].type.ToString();
                gr[1].Value = listEvent[i].phase.ToString();
                gr[2].Value = listEvent[i].startTime;
                gr[3].Value = listEvent[i].endTime;
                // Duration is recomputed by parsing both formatted times back and subtracting.
                // Example: a start of ...:00.000 and an end of ...:01.500 give "1.5".
                gr[4].Value = (DateTime.ParseExact(listEvent[i].endTime, "yyyy/MM/dd HH:mm:ss.fff", null) - DateTime.ParseExact(listEvent[i].startTime, "yyyy/MM/dd HH:mm:ss.fff", null)).TotalSeconds.ToString();
                gr[5].Value = listEvent[i].level.ToString();

                superGridControl2.PrimaryGrid.Rows.Add(gr);
            }
        }


        //显示参数
        private void superGridControl1_LoadVirtualRow(object sender, GridVirtualRowEventArgs e)
        {
            // Copies mydt row gridRow.Index into the grid cells, table column i into cell i; this
            // relies on the grid and table having the same column count and order.
            GridRow gridRow = e.GridRow;
            GridPanel gridPanel = e.GridPanel;
            int rowIndex = gridRow.Index;
            for (int i = 0; i < gridPanel.Columns.Count; i++)
            {
                gridRow.Cells[i].Value = mydt.Rows[rowIndex][i];
            }
        }

        //存储参数
        private void superGridControl1_StoreVirtualRow(object sender, GridVirtualRowEventArgs e)
        {
            // Saves a virtual row as text in a dictionary kept in the panel's Tag, keyed by data
            // row index.
            GridRow gridRow = e.GridRow;
            GridPanel gridPanel = e.GridPanel;
            int rowIndex = e.Index;

            // With a descending first sort column the visible index is mirrored. Example: 10 rows
            // and e.Index 2 give row 7.
            if (gridPanel.SortColumns.Count > 0 &&
                gridPanel.SortColumns[0].SortDirection == SortDirection.Descending)
            {
                rowIndex = gridPanel.VirtualRowCount - e.Index - 1;
            }
            // The dictionary is created on first use and stored in Tag, so later calls share it.
            Dictionary<int, string> dictionary =
                ((GridElement)e.GridPanel).Tag as Dictionary<int, string>;
            if (dictionary == null)
            {
                dictionary = new Dictionary<int, string>();
                gridPanel.Tag = dictionary;
            }
            // Cell values are joined with semicolons, followed by the row's Checked state; a later
            // store for the same row replaces the entry.
            StringBuilder builder = new StringBuilder();
            for (int i = 0; i < gridPanel.Columns.Count; i++)
            {
                builder.Append(gridRow.Cells[i].Value);
                builder.Append(";");
            }
            builder.Append(gridRow.Checked);
            dictionary[rowIndex] = builder.ToString();

        }

        private void Voltage_SubItemsChanged(object sender, CollectionChangeEventArgs e)
        {

        }

        /// <summary>
        /// Plots each available quantity from its mydt column: frequency 1, voltages 2 to 4, Pst 5
        /// to 7, Plt 8 to 10, Uneg 11, Uzero 12. Phases of one quantity share one chart, each with
        /// its own color.
        /// </summary>
        private void DrawTrend()
        {

            if (pqa2data.bVRMS)
            {
                add_pane_to_master(2, "Voltage1", Color.Red, tChart1);
                add_pane_to_master(3, "Voltage2", Color.Gold, tChart1);
                add_pane_to_master(4, "Voltage3", Color.Green, tChart1);
            }
            if (pqa2data.bFREQ)
            {

                add_pane_to_master(1, "Frequency", Color.Red, tChart2);
            }
            if (pqa2data.bPst)
            {

                add_pane_to_master(5, "Pst1", Color.Red, tChart3);
                add_pane_to_master(6, "Pst2", Color.Gold, tChart3);
                add_pane_to_master(7, "Pst3", Color.Green, tChart3);

            }
            if (pqa2data.bPlt)
            {
                add_pane_to_master(8, "Plt1", Color.Red, tChart4);
                add_pane_to_master(9, "Plt2", Color.Gold, tChart4);
                add_pane_to_master(10, "Plt3", Color.Green, tChart4);

            }
            if (pqa2data.bUnbal)
            {
                add_pane_to_master(11, "Uneg", Color.Red, tChart5);
                add_pane_to_master(12, "Uzero", Color.Gold, tChart5);
            }
        }

        /// <summary>
        /// Adds one line series for mydt column index to tChart, with time from column 0 on the
        /// bottom axis, and sets the left axis range from that column's values. Chart and legend
        /// settings are reapplied on every call, and every call also attaches another MarksTip.
        /// </summary>
        private void add_pane_to_master(int index, String strTitle, Color color, TChart tChart)
        {
            tChart.Aspect.View3D = false;
            tChart.Legend.LegendStyle = LegendStyles.Series;
            tChart.Legend.Alignment = LegendAlignments.Top;
            tChart.Legend.CustomPosition = true;
            tChart.Legend.Left = 110;
            tChart.Legend.Font.Size = 10;
            tChart.Legend.CheckBoxes = true;

            tChart.Axes.Bottom.Automatic = true;
            tChart.Axes.Bottom.Labels.DateTimeFormat = "yyyy/MM/dd HH:mm:ss";
            tChart.Axes.Bottom.Labels.MultiLine = true;

            // One slot per table row; rows whose cell is DBNull get no point.
            double[] val = new double[mydt.Rows.Count];
            Steema.TeeChart.Styles.Line line = new Steema.TeeChart.Styles.Line();
            tChart.Series.Add(line);
            line.Title = strTitle;
            line.Color = color;
            line.LinePen.Width = 2;

            int i;
            for (i = 0; i < mydt.Rows.Count; i++)
            {
                if (mydt.Rows[i][index] != DBNull.Value)
                {
                    val[i] = Convert.ToDouble(mydt.Rows[i][index]);
                    // Column 0 holds the yyyy/MM/dd HH:mm:ss text written by DealData;
                    // DateTime.Parse reads it with the current culture.
                    line.Add(DateTime.Parse(mydt.Rows[i][0].ToString()), val[i], color);
                }
            }

            tChart.Axes.Left.Automatic = false;
            // After sorting, val[0] is the minimum, the last element the maximum and val[Length/2]
            // the median; the gap between maximum and median picks how far the axis is padded
            // beyond the data range.
            Array.Sort(val);
            // All values equal: pad by 0.1 each way. Example: every value 50 gives 49.9 to 50.1.
            if ((val[val.Length - 1] - val[val.Length / 2]) == 0 && val[val.Length - 1] == val[0])
            {
                tChart.Axes.Left.Maximum = val[val.Length - 1] + 0.1;
                tChart.Axes.Left.Minimum = val[val.Length - 1] - 0.1;
            }
            else if ((val[val.Length - 1] - val[val.Length / 2]) < 1)
            {
                // Gap under 1: pad by 20 times the range. Example: 49.9, 50.0 and 50.1 give a gap
                // of 0.1 and a range of 0.2, so the axis runs 45.9 to 54.1. A maximum equal to the
                // median but not to the minimum also lands here.
                tChart.Axes.Left.Maximum = val[val.Length - 1] + (val[val.Length - 1] - val[0]) * 20;
                tChart.Axes.Left.Minimum = val[0] - (val[val.Length - 1] - val[0]) * 20;
            }
            else if ((val[val.Length - 1] - val[val.Length / 2]) >= 1 && (val[val.Length - 1] - val[val.Length / 2]) < 10)
            {
                // Gap from 1 to under 10: pad by 9 times the range each way.
                tChart.Axes.Left.Maximum = val[val.Length - 1] + (val[val.Length - 1] - val[0]) * 9;
                tChart.Axes.Left.Minimum = val[0] - (val[val.Length - 1] - val[0]) * 9;
            }
            else if ((val[val.Length - 1] - val[val.Length / 2]) >= 10 && (val[val.Length - 1] - val[val.Length / 2]) < 100)
            {
                // Gap from 10 to under 100: pad by 4 times the range each way.
                tChart.Axes.Left.Maximum = val[val.Length - 1] + (val[val.Length - 1] - val[0]) * 4;
                tChart.Axes.Left.Minimum = val[0] - (val[val.Length - 1] - val[0]) * 4;
            }
            else if ((val[val.Length - 1] - val[val.Length / 2]) >= 100)
            {
                // Gap of 100 or more: pad by one range each way.
                tChart.Axes.Left.Maximum = val[val.Length - 1] + (val[val.Length - 1] - val[0]) * 1;
                tChart.Axes.Left.Minimum = val[0] - (val[val.Length - 1] - val[0]) * 1;
            }

            // Shows the X and Y of the point under the mouse after a 20 ms delay.
            MarksTip tip1 = new MarksTip(tChart.Chart);
            tip1.Active = true;
            tip1.MouseDelay = 20;
            tip1.MouseAction = MarksTipMouseAction.Move;
            tip1.Style = MarksStyles.XY;

        }

        private void add_mmm_line_to_pane(string str, int index, string str_log_type, TChart tChart)
        {

        }
        /// <summary>
        /// Each change to the Frequency tab's sub-items adds another green frequency series to
        /// tChart2, beside any series DrawTrend added.
        /// </summary>
        private void Frequency_SubItemsChanged(object sender, CollectionChangeEventArgs e)
        {
            add_pane_to_master(1, "Frequency", Color.Green, tChart2);
        }
        private void PstPlt_SubItemsChanged(object sender, CollectionChangeEventArgs e)
        {

        }
        private void Unbalance_SubItemsChanged(object sender, CollectionChangeEventArgs e)
        {

        }
        private void Harmonic_SubItemsChanged(object sender, CollectionChangeEventArgs e)
        {

        }
    }
}
