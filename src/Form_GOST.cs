/*
 * Evaluates measured power-quality series against fixed limits and shows the verdicts in a
 * six-column grid, with a bar chart beside it. One of two constructors picks the data source: the
 * logger form's table or the pqa2 form's lists. On load, the grid columns and a Global row are
 * built first. DealData then reads and condenses the series and calls one Deal method per enabled
 * quantity; each method appends grid rows and stores its pass percentages in fields. DrawBarGraph
 * reads those fields and the static flags, so it must run after DealData. The static passValue,
 * noPassValue and deviation fields keep the latest results for code outside this form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Steema.TeeChart;
using Steema.TeeChart.Styles;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar;

using System.Runtime.InteropServices;
using Word = Microsoft.Office.Interop.Word;

namespace PQA
{
    public partial class Form_GOST : Form
    {
        /// <summary>
        /// Static flags that choose which checks run and which bars are drawn. The pqa2 constructor
        /// overwrites most of them. The logger path clears them all, then sets those whose columns
        /// it finds.
        /// </summary>
        public static bool bFREQ=false;
        public static bool bVRMS=false;
        public static bool bNEG = false;
        public static bool bZERO = false;
        public static bool bFlicker=false;
        public static bool bTHD=false;
        public static bool bHarmonic=false;
        /// <summary>
        /// Only the logger path sets this, when it finds an interharmonic column. The pqa2
        /// constructor leaves it as it was, and DrawBarGraph draws no bar for it.
        /// </summary>
        public static bool bInterHarmonic=false;
        public static bool bPst=false;
        public static bool bPlt = false;

        /// <summary>
        /// The logger constructor replaces this with the logger form's table. DealData treats row 0
        /// of that table as column titles and rows 1 onward as samples.
        /// </summary>
        DataTable mydt = new DataTable("logger_data");
        /// <summary>
        /// These are the header texts of the six grid columns. Every Deal method writes cells by
        /// index in this order: 0 parameter, 1 verdict, 2 limit text, 3 percent within limit, 4
        /// min, 5 max.
        /// </summary>
        string promptInfo1="Param";
        string promptInfo2="Result";
        string promptInfo3="Limiti";
        string promptInfo4="P%@Lim";
        string promptInfo5="Min";
        string promptInfo6="Max";


        /// <summary>
        /// These are raw per-sample series of the logger path, one array per phase. Each array
        /// holds one entry per data row, which is the table row count minus the title row.
        /// </summary>
        float[][] fVRMS = new float[3][];
        /// <summary>
        /// This holds the raw frequency samples of the logger path, in table order until they are
        /// averaged into fEnFREQ.
        /// </summary>
        float[] fFREQ;				
        float[][] fVTHD = new float[3][];	
        
        float[] fVNEG;					//	statistical VNEG
        float[] fVZERO;					//	statistical VZERO
        
        /// <summary>
        /// Harmonic columns are stored in the order they are met. The n-th matching column of a
        /// phase goes to slot n, up to 40 slots, and any slot without a matching column stays all
        /// zero.
        /// </summary>
        float[][] fV1Harm = new float[40][];			//	statistical Harmonic L1	
        float[][] fV2Harm = new float[40][];			//	statistical Harmonic L2
        float[][] fV3Harm = new float[40][];			//	statistical Harmonic L3

        float[][] fPst = new float[3][];				//	statistical Pst		
        float[][] fPlt = new float[3][];				//	statistical Plt	
    
        /// <summary>
        /// These work like the harmonic slots, for titles that match the interharmonic tests.
        /// </summary>
        float[][] fV1InterHarm = new float[40][];		//	statistical InterHarmonic L1	
        float[][] fV2InterHarm = new float[40][];		//	statistical InterHarmonic L2
        float[][] fV3InterHarm = new float[40][];		//	statistical InterHarmonic L3	
        
        
        /// <summary>
        /// These lists hold block averages built by the logger path. Frequency is averaged over
        /// each 10 samples and the other quantities over each 600. Trailing samples that do not
        /// fill a block are left out: 1234 samples give 123 frequency values and 2 values for each
        /// other series.
        /// </summary>
        List<float> fEnFREQ = new List<float>();				//	statistical frequency
        List<float> fEnV1RMS = new List<float>();				//	statistical Vrms
        List<float> fEnV2RMS = new List<float>();
        List<float> fEnV3RMS = new List<float>();
        List<float> fEnVNEG = new List<float>();				//	statistical VNEG	
        List<float> fEnVZERO = new List<float>();				//	statistical VZERO
        List<float> fEnV1THD = new List<float>();				//	statistical V1THD	
        List<float> fEnV2THD = new List<float>();				//	statistical V2THD	
        List<float> fEnV3THD = new List<float>();				//	statistical V3THD
        List<List<float>> fEnV1Harm = new List<List<float>>();			//	statistical V1	Harmonic
        List<List<float>> fEnV2Harm = new List<List<float>>();			//	statistical V2	Harmonic
        List<List<float>> fEnV3Harm = new List<List<float>>();

        float[] fVRMS95Pass = new float[3];
        /// <summary>
        /// These are per-phase percentages of values inside a limit, indexed 0 to 2 for L1 to L3.
        /// The Deal methods write them and DrawBarGraph colours each bar against the 95 or 100
        /// target of its check.
        /// </summary>
        float[] fVRMS100Pass = new float[3];
        float[] fPlt95Pass = new float[3];
        float[] fVTHD95Pass = new float[3];
        float[] fVTHD100Pass = new float[3];
        float[] fVHarm95Pass = new float[3];
        float[] fVHarm100Pass = new float[3];
        float[] fPst100Pass = new float[3];
        float[] fPlt100Pass = new float[3];

        /// <summary>
        /// This holds shares of values outside the 100% limit, kept in the static noPassValue.
        /// Fields ending in 100 hold the raw outside share p. The matching 95 fields hold (p - 5) /
        /// 95 * 100, or 0 when p is at most 5.
        /// </summary>
        public struct NoPassValue
        {
            public float fNoFreq95Percent;				//	Frequency 95%		OK			Not OK
            public float fNoFreq100Percent;				//	Frequency 100%		OK			Not OK
            /// <summary>
            /// ByValArray with SizeConst 3 only affects marshalling to unmanaged memory. In managed
            /// code the field is null until a Deal method assigns an array.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public float[] fNoRMS95Percent;				//	Voltage RMS95%		fVRMS_95[3]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public float[] fNoRMS100Percent;			//	Voltage RMS100%
            
            /// <summary>
            /// DealVNEG writes these two fields, and DealVZERO writes the VZERO pair below, each
            /// from the share above the 100% limit of 4.
            /// </summary>
            public float fNoVNEG_Unbalance95;			//	Unbalance VNEG95%	
            public float fNoVNEG_Unbalance100;			//	Unbalance VNEG100%	
            public float fNoVZERO_Unbalance95;			//	Unbalance VZERO95%	
            public float fNoVZERO_Unbalance100;			//	Unbalance VZERO100%	

            /// <summary>
            /// Neither the Plt nor the THD arrays of this struct are assigned in the methods of
            /// this form. The THD excess shares go to the static fVTHD100NoPass and fVTHD95NoPass
            /// instead.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public float[] fNoPLT95;					//	statistical Plt95%
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public float[] fNoTHD95Percent;				//	Voltage Harmonic THD95%
            public float[] fNoTHD100Percent;			//	Voltage Harmonic THD100%

            /// <summary>
            /// DealHarmonic allocates both arrays with three elements, one per phase, each wrapping
            /// 40 floats.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public fNoHarm[] fNoHarmonic95;
            public fNoHarm[] fNoHarmonic100;

            
        }
        /// <summary>
        /// This holds shared results in the static passValue. The frequency and RMS fields hold
        /// percentages within limit. The unbalance, THD and harmonic 95 fields hold the sorted
        /// value at the rounded 95th-percentile rank, and their 100 fields hold the maximum.
        /// fPst100 and fPlt100 hold the mean of each phase.
        /// </summary>
        public struct PassValue
        {
            public float fFreq95Percent;				//	Frequency 95%		OK			Not OK
            public float fFreq100Percent;				//	Frequency 100%		OK			Not OK
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public float[] fRMS95Percent;				//	Voltage RMS95%		fVRMS_95[3]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public float[] fRMS100Percent;				//	Voltage RMS100%

            /// <summary>
            /// These four values are in the series' own units: the value at the 95th-percentile
            /// rank and the largest value, not percentages.
            /// </summary>
            public float fVNEG_Unbalance95;				//	Unbalance VNEG95%	
            public float fVNEG_Unbalance100;			//	Unbalance VNEG100%	
            public float fVZERO_Unbalance95;			//	Unbalance VZERO95%	
            public float fVZERO_Unbalance100;			//	Unbalance VZERO100%	

            /// <summary>
            /// DealPst and DealPlt store means here, not maxima.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public float[] fPst100;						//	statistical Pst100%
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public float[] fPlt100;						//	statistical Plt100%
            /// <summary>
            /// DealTHD assigns new three-element arrays on each call, indexed by phase.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public float[] fTHD95;						//	statistical VTHD95%
            public float[] fTHD100;						//	statistical VTHD100%

            /// <summary>
            /// Index j of each phase's fl array is harmonic order j + 2. DealHarmonic fills indexes
            /// 0 to 38, so index 39 stays 0.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public fHarm[] fHarmonic95;
            public fHarm[] fHarmonic100;

            
        }
        /// <summary>
        /// These are static, so each evaluation overwrites the values a previous one left. A field
        /// set by a check that did not run this time keeps its old content.
        /// </summary>
        public static PassValue passValue = new PassValue();
        public static NoPassValue noPassValue = new NoPassValue();

        /// <summary>
        /// DealTHD writes these per phase. They hold the share above the limit of 12 and its excess
        /// form, using the same formula as noPassValue.
        /// </summary>
        public static float[] fVTHD95NoPass = new float[3];					
        public static float[] fVTHD100NoPass = new float[3];				

        /// <summary>
        /// Each value is the deviation of the smallest or largest RMS value of a phase from nominal
        /// fVolt, in percent. For example, a minimum of 209 V against 220 V gives (209 - 220) / 220
        /// * 100 = -5.
        /// </summary>
        public static float fVolt1MinPercent;
        public static float fVolt1MaxPercent;
        public static float fVolt2MinPercent;
        public static float fVolt2MaxPercent;
        public static float fVolt3MinPercent;
        public static float fVolt3MaxPercent;
        /// <summary>
        /// These are offsets in Hz from nominal fFreq. The 95 pair comes from the 5th and 95th
        /// percentile samples and the 100 pair from the smallest and largest samples.
        /// </summary>
        public static float fFreqMin95;
        public static float fFreqMax95;
        public static float fFreqMin100;
        public static float fFreqMax100;
        

        /// <summary>
        /// These are per-harmonic limits in percent for the 95% test. They are indexed by j =
        /// harmonic order - 2, so index 0 is h2 and index 38 is h40.
        /// </summary>
        public static float[] fValue1 = new float[39] { 2.0f, 5.0f, 1.0f, 6.0f, 0.5f, 5.0f, 0.5f, 1.5f, 0.5f, 3.5f, 
                                        0.2f, 3.0f, 0.2f, 0.3f, 0.2f, 2.0f, 0.2f, 1.5f, 0.2f, 0.2f, 0.2f, 
                                        1.5f, 0.2f, 1.5f, 0.2f, 0.2f, 0.2f, 1.5f, 0.2f, 1.5f, 0.2f, 0.2f, 
                                        0.2f, 1.5f, 0.2f, 1.5f, 0.2f, 0.2f, 0.2f };
        /// <summary>
        /// These are limits for the 100% test, with the same indexing. Each entry is 1.5 times the
        /// fValue1 entry at the same index: 2.0 becomes 3.0 for h2, and 0.2 becomes 0.3.
        /// </summary>
        public static float[] fValue2 = new float[39] { 3.0f, 7.5f, 1.5f, 9.0f, 0.75f, 7.5f, 0.75f, 2.25f, 0.75f, 5.25f,
                                            0.3f, 4.5f, 0.3f, 0.45f, 0.3f, 3.0f, 0.3f, 2.25f, 0.3f, 0.3f, 0.3f,  
                                            2.25f, 0.3f, 2.25f, 0.3f, 0.3f, 0.3f, 2.25f, 0.3f, 2.25f, 0.3f, 0.3f,   
                                            0.3f, 2.25f, 0.3f, 2.25f, 0.3f, 0.3f, 0.3f };
        /// <summary>
        /// These are the nominal frequency and voltage. The logger path uses them as they stand,
        /// while the pqa2 path parses them from its setup text. Because they are static, values
        /// parsed by a pqa2 run stay in place for a later logger run.
        /// </summary>
        public static float fFreq = 50;
        public static float fVolt = 220;

        
        /// <summary>
        /// These are scalar pass percentages for frequency and both unbalance checks, set by the
        /// Deal methods and read by DrawBarGraph.
        /// </summary>
        float fFREQ95Pass;
        float fFREQ100Pass;
        float fVNEG95Pass;
        float fVNEG100Pass;
        float fVZERO95Pass;
        float fVZERO100Pass;

        /// <summary>
        /// hV[phase, j] holds one series per phase (0 to 2) and harmonic index j, which the grid
        /// labels as order j + 2. The pqa2 path allocates 39 indexes and the logger path 40;
        /// DealHarmonic reads 0 to 38.
        /// </summary>
        public struct VHarmonic
        {
            public float[,][] hV;
        }
        /// <summary>
        /// The field is passed by value to DealHarmonic. The struct copy shares the same array
        /// references, so the sorts inside reorder these arrays.
        /// </summary>
        VHarmonic vHarmonic;

        /// <summary>
        /// hVInter[phase, j] holds 40 series per phase. DealInterHarmonic skips index 0 and labels
        /// index j as Ih(j + 1).
        /// </summary>
        public struct VInterHarmonic
        {
            public float[,][] hVInter;
        }
        /// <summary>
        /// Being static, the last logger run's interharmonic blocks stay here after the form
        /// closes.
        /// </summary>
        public static VInterHarmonic vInterHarmonic =new VInterHarmonic();
        
        /// <summary>
        /// The struct wraps one 40-float array so that passValue can hold one array per phase.
        /// </summary>
        public struct fHarm
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 40)]
            public float[] fl;
        }
        /// <summary>
        /// This is the same shape as fHarm, used by noPassValue for outside-limit shares.
        /// </summary>
        public struct fNoHarm
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 40)]
            public float[] f2;
        }
        /// <summary>
        /// The constructor chooses which of these two references is set, and bPqa2Data records the
        /// choice. DealData and btnCreateReport_Click branch on that flag.
        /// </summary>
        Form_logger formLogger;
        Form_pqa2 formPqa2;
        bool bPqa2Data;
        /// <summary>
        /// 国标评估函数
        /// </summary>
        /// <param name="form"></param>
        public Form_GOST(Form_logger form)
        {
            InitializeComponent();
            formLogger = form;
            // Only the table reference is taken. DealData reads the logger's own table and does
            // not change it.
            mydt = form.mydt;
            bPqa2Data = false;
        }

        /// <summary>
        /// Takes the data from the pqa2 form and copies its selection flags into the static flags.
        /// bNEG and bZERO both follow the single unbalance flag, and bTHD and bHarmonic both follow
        /// the harmonic flag; bInterHarmonic is left unchanged. The flags are static, so they stay
        /// set for any later instance of this form.
        /// </summary>
        public Form_GOST(Form_pqa2 form)
        {
            InitializeComponent();
            formPqa2 = form;
            bPqa2Data = true;
            // These assignments happen before Load runs, so DealData and DrawBarGraph see the pqa2
            // selection.
            bFREQ=form.pqa2data.bFREQ;
            bVRMS = form.pqa2data.bVRMS;
            bNEG = form.pqa2data.bUnbal;
            bZERO = form.pqa2data.bUnbal;
            bTHD = form.pqa2data.bHarmonic;
            bHarmonic = form.pqa2data.bHarmonic;
            bPst = form.pqa2data.bPst;
            bPlt = form.pqa2data.bPlt;
        }
        /// <summary>
        /// 创建报告
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCreateReport_Click(object sender, EventArgs e)
        {
            // The chart image is written next to the executable under a fixed name. It is saved
            // once at its current size and then again at 700 x 500 over the same file, so the
            // resized image is the one left on disk.
            string path = Application.StartupPath + "\\1.bmp";
            tChart1.Export.Image.Bitmap.Save(path);
            Steema.TeeChart.Export.BitmapFormat bitmapFormat = tChart1.Export.Image.Bitmap;
            // The size is set on the same export object, and the following Save overwrites the
            // first image.
            bitmapFormat.Height = 500;
            bitmapFormat.Width = 700;
            bitmapFormat.Save(path);

            
            // The report form receives the same source form this form was built from, and
            // ShowDialog blocks until the report closes.
            if (bPqa2Data)
            {
                Form_GOSTReport form2 = new Form_GOSTReport(formPqa2);
                // The grid passed here is the one DealData filled during Load: the Global row at
                // index 0, then the check rows in the order the checks ran.
                form2.TakeVerdicts(superGridControl1.PrimaryGrid);
                form2.ShowDialog();
            }
            else
            {
                Form_GOSTReport form = new Form_GOSTReport(formLogger);
                form.TakeVerdicts(superGridControl1.PrimaryGrid);
                form.ShowDialog();
            }
            
        }
        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form_GOST_Load(object sender, EventArgs e)
        {
            if (Language.bExistEnXml)
            {
                Language.RefreshLanguage(this);
            }
            // The six columns are added in a fixed order. Every Deal method writes cells by index
            // 0 to 5, so reordering them here would shift every value into the wrong column.
            GridColumn column = new GridColumn();
            column.Name = "Param";
            column.HeaderText = promptInfo1;
            // Sorting is disabled so rows keep their insertion order. DealData reads the verdict
            // of row 0 as the Global row, which relies on that order.
            column.ColumnSortMode = ColumnSortMode.None;
            superGridControl1.PrimaryGrid.Columns.Add(column);

            column = new GridColumn();
            column.Name = "Result";
            column.HeaderText = promptInfo2;
            column.ColumnSortMode = ColumnSortMode.None;
            superGridControl1.PrimaryGrid.Columns.Add(column);

            column = new GridColumn();
            column.Name = "Limiti";
            column.HeaderText = promptInfo3;
            column.ColumnSortMode = ColumnSortMode.None;
            superGridControl1.PrimaryGrid.Columns.Add(column);

            column = new GridColumn();
            column.Name = "P%@Lim";
            column.HeaderText = promptInfo4;
            column.ColumnSortMode = ColumnSortMode.None;
            superGridControl1.PrimaryGrid.Columns.Add(column);


            column = new GridColumn();
            column.Name = "Min";
            column.HeaderText = promptInfo5;
            column.ColumnSortMode = ColumnSortMode.None;
            superGridControl1.PrimaryGrid.Columns.Add(column);

            column = new GridColumn();
            column.Name = "Max";
            column.HeaderText = promptInfo6;
            column.ColumnSortMode = ColumnSortMode.None;
            superGridControl1.PrimaryGrid.Columns.Add(column);
            
            // Fill mode divides the grid's width among the six columns.
            superGridControl1.PrimaryGrid.ColumnAutoSizeMode = ColumnAutoSizeMode.Fill;

            // The Global row is added before any check so that it sits at index 0. Its verdict
            // cell stays empty until DealData has run every check.
            GridRow myRow1 = superGridControl1.PrimaryGrid.NewRow();
            myRow1[0].Value = "Global";
            superGridControl1.PrimaryGrid.Rows.Add(myRow1); 

            // The order matters. DrawBarGraph only reads the pass percentages that the Deal
            // methods store, so calling it first would draw bars from zero or old values.
            DealData();
            DrawBarGraph();
        }
        /// <summary>
        /// Loads the enabled series from the source form, runs the checks, then sets the Global
        /// verdict from the check rows. The pqa2 path passes array copies of the pqa2 lists
        /// straight to the Deal methods. The logger path first slices the table by column title and
        /// averages samples into blocks of 10 for frequency and 600 for the other quantities. Each
        /// Deal method appends its rows as it runs, so the grid order follows the call order here:
        /// voltage first, then frequency, unbalance, THD and harmonics.
        /// </summary>
        void DealData()
        {
            if (bPqa2Data)
            {
                //get fFreq fVolt from form_pqa2
                string[] strSetup = formPqa2.pqa2data.strSetup.Split('\n');
                // In the setup text, the second space-separated token of the first line is the
                // frequency, with 'H' and 'z' trimmed from both ends. The second token of the
                // second line is the voltage, with 'V' trimmed. For example, the token "50Hz"
                // gives 50 and "220V" gives 220.
                string[] info = strSetup[0].Split(' ');
                fFreq = Convert.ToSingle(info[1].Trim('H', 'z'));
                info = strSetup[1].Split(' ');
                fVolt = Convert.ToSingle(info[1].Trim('V'));
                // Each list is copied with ToArray, so the in-place sorts in the Deal methods
                // leave the pqa2 form's lists in their original order.
                if (bVRMS)
                    DealVolt(formPqa2.listUrms1.ToArray(), formPqa2.listUrms2.ToArray(), formPqa2.listUrms3.ToArray());
                if (bFREQ)
                    DealFrequency(formPqa2.listFreq.ToArray());
                if (bNEG)
                    DealVNEG(formPqa2.listUneg.ToArray());
                
                if (bZERO)
                    DealVZERO(formPqa2.listUzero.ToArray());
                
                if (bTHD)
                    DealTHD(formPqa2.listTHD1.ToArray(),formPqa2.listTHD2.ToArray(),formPqa2.listTHD3.ToArray());
                if (bHarmonic)
                {
                    // This transposes listHarm from one record per entry into one series per phase
                    // and index: hV[p, j][i] takes record i's fHarm[p][j]. The arrays are rebuilt
                    // on each load for 39 indexes, the count DealHarmonic reads.
                    int len=formPqa2.listHarm.Count;
                    vHarmonic.hV = new float[3, 39][];
                    for (int j = 0; j < 39; j++)
                    {
                        vHarmonic.hV[0, j] = new float[len];
                        vHarmonic.hV[1, j] = new float[len];
                        vHarmonic.hV[2, j] = new float[len];
                        for (int i = 0; i < len; i++)
                        {
                            // Each record's fHarm must hold three phase arrays with at least 39
                            // values each. Otherwise this indexing throws.
                            vHarmonic.hV[0, j][i] = formPqa2.listHarm[i].fHarm[0][j];
                            vHarmonic.hV[1, j][i] = formPqa2.listHarm[i].fHarm[1][j];
                            vHarmonic.hV[2, j][i] = formPqa2.listHarm[i].fHarm[2][j];
                        }
                    }
                    // vHarmonic is passed as a struct copy whose arrays are the same objects, so
                    // DealHarmonic sorts these arrays in place.
                    DealHarmonic(vHarmonic);
                }
                if (bPst)
                    DealPst(formPqa2.listPst1.ToArray(), formPqa2.listPst2.ToArray(), formPqa2.listPst3.ToArray());
                if (bPlt)
                    DealPlt(formPqa2.listPlt1.ToArray(), formPqa2.listPlt2.ToArray(), formPqa2.listPlt3.ToArray());
            }
            else
            {
                // The flags are cleared, then set again only for quantities found among the column
                // titles. This replaces any selection left by a pqa2 run; bPst and bPlt stay false
                // on this path.
                bFREQ = bVRMS = bNEG = bZERO = bTHD = bHarmonic = bInterHarmonic = bPst = bPlt = false;
                // These counters track how many harmonic and interharmonic columns of each phase
                // have been stored, which gives the slot for the next match.
                int nV1Harm = 0;
                int nV2Harm = 0;
                int nV3Harm = 0;
                int nV1InterHarm = 0;
                int nV2InterHarm = 0;
                int nV3InterHarm = 0;

                // nRow includes the title row, so every series array below gets nRow - 1 entries.
                // A table with only a title row gives empty arrays.
                int nColumn = mydt.Columns.Count;
                int nRow=mydt.Rows.Count;
                // All arrays are allocated whether or not their column exists. A series with no
                // matching column stays all zero and still goes through the averaging below.
                fFREQ = new float[nRow - 1];
                for (int i = 0; i < 3; i++)
                {
                    fVRMS[i] = new float[nRow - 1];
                    fVTHD[i] = new float[nRow - 1];
                }

                fVNEG = new float[nRow - 1];					
                fVZERO= new float[nRow - 1]; 
                
                // All 40 slots per phase are allocated up front, because the averaging loops read
                // every slot regardless of how many columns matched.
                for (int i = 0; i < 40; i++)
                {
                    fV1Harm[i] = new float[nRow - 1];			
                    fV2Harm[i] = new float[nRow - 1];			
                    fV3Harm[i] = new float[nRow - 1];			
                }

                for (int i = 0; i < 40; i++)
                {
                    fV1InterHarm[i] = new float[nRow - 1];			//	statistical V1	InterHarmonic L1	
                    fV2InterHarm[i] = new float[nRow - 1];			//	statistical V2	InterHarmonic L2
                    fV3InterHarm[i] = new float[nRow - 1];			//	statistical V3	InterHarmonic L3	
                }
                string temptitle;
                // The scan covers every column. The title comes from the cell in row 0, not from
                // the DataColumn name.
                for (int j = 0; j < nColumn; j++)
                {
                    // ToString on the cell turns an empty or DBNull title into an empty string,
                    // which matches none of the tests and leaves that column unused.
                    temptitle = mydt.Rows[0][j].ToString();
                    // Titles are matched with Contains in else-if order, so a column goes to the
                    // first test it satisfies. Interharmonic titles never match the VHarmonic
                    // tests, because in "VInterHarmonic" the 'H' is preceded by 'r', not 'V'.
                    if (temptitle.Contains("FREQ AVG"))
                    {
                        for (int i = 1; i < nRow; i++)
                        {
                            fFREQ[i - 1] = (float)Convert.ToDouble(mydt.Rows[i][j]);
                        }
                        bFREQ = true;
                    }
                    else if (temptitle.Contains("VRMS(V) L1 AVG"))
                    {
                        for (int i = 1; i < nRow; i++)
                        {
                            fVRMS[0][i - 1] = (float)Convert.ToDouble(mydt.Rows[i][j]);
                        }
                        // Only the L1 column sets bVRMS. The L2 and L3 columns fill their arrays
                        // without touching a flag, so a missing L2 or L3 column leaves a zero
                        // series that is still checked.
                        bVRMS = true;
    
                    }
                    else if (temptitle.Contains("VRMS(V) L2 AVG"))
                    {
                        for (int i = 1; i < nRow; i++)
                        {
                            fVRMS[1][i - 1] = (float)Convert.ToDouble(mydt.Rows[i][j]);
                        }

                    }
                    else if (temptitle.Contains("VRMS(V) L3 AVG"))
                    {
                        for (int i = 1; i < nRow; i++)
                        {
                            fVRMS[2][i - 1] = (float)Convert.ToDouble(mydt.Rows[i][j]);
                        }
                        
                    }
                    else if (temptitle.Contains("VNEG AVG"))
                    {
                        for (int i = 1; i < nRow; i++)
                        {
                            fVNEG[i - 1] = (float)Convert.ToDouble(mydt.Rows[i][j]);
                        }
                        bNEG = true;

                    }
                    else if (temptitle.Contains("VZERO AVG"))
                    {
                        for (int i = 1; i < nRow; i++)
                        {
                            fVZERO[i - 1] = (float)Convert.ToDouble(mydt.Rows[i][j]);
                        }
                        bZERO = true;
                    }
                    else if (temptitle.Contains("VTHD L1 AVG"))
                    {
                        for (int i = 1; i < nRow; i++)
                        {
                            fVTHD[0][i - 1] = (float)Convert.ToDouble(mydt.Rows[i][j]);
                        }
                        bTHD = true;
                    }
                    else if (temptitle.Contains("VTHD L2 AVG"))
                    {
                        for (int i = 1; i < nRow; i++)
                        {
                            fVTHD[1][i - 1] = (float)Convert.ToDouble(mydt.Rows[i][j]);
                        }

                    }
                    else if (temptitle.Contains("VTHD L3 AVG"))
                    {
                        for (int i = 1; i < nRow; i++)
                        {
                            fVTHD[2][i - 1] = (float)Convert.ToDouble(mydt.Rows[i][j]);
                        }
                        
                    }
                    else if (temptitle.Contains("VHarmonic L1")&&temptitle.Contains("AVG"))
                    {
                        // Once 40 columns of a phase are stored, further matching columns are
                        // skipped, though bHarmonic is still set.
                        if (nV1Harm < fV1Harm.Length)
                        {
                            for (int i = 1; i < nRow; i++)
                            {
                                fV1Harm[nV1Harm][i - 1] = (float)Convert.ToDouble(mydt.Rows[i][j]);
                            }
                            nV1Harm++;
                        }
                        // As with voltage, only the L1 harmonic columns set the flag that enables
                        // the harmonic check.
                        bHarmonic = true;
                    }
                    else if (temptitle.Contains("VHarmonic L2") && temptitle.Contains("AVG"))
                    {
                        if (nV2Harm < fV2Harm.Length)
                        {
                            for (int i = 1; i < nRow; i++)
                            {
                                fV2Harm[nV2Harm][i - 1] = (float)Convert.ToDouble(mydt.Rows[i][j]);
                            }
                            nV2Harm++;
                        }
                    }
                    else if (temptitle.Contains("VHarmonic L3") && temptitle.Contains("AVG"))
                    {
                        if (nV3Harm < fV3Harm.Length)
                        {
                            for (int i = 1; i < nRow; i++)
                            {
                                fV3Harm[nV3Harm][i - 1] = (float)Convert.ToDouble(mydt.Rows[i][j]);
                            }
                            nV3Harm++;
                        }
                    }
                    else if (temptitle.Contains("VInterHarmonic L1") && temptitle.Contains("AVG"))
                    {
                        if (nV1InterHarm < fV1InterHarm.Length)
                        {
                            for (int i = 1; i < nRow; i++)
                            {
                                fV1InterHarm[nV1InterHarm][i - 1] = (float)Convert.ToDouble(mydt.Rows[i][j]);
                            }
                            nV1InterHarm++;
                        }
                        // Only L1 interharmonic columns set this flag. That flag alone decides
                        // whether DealInterHarmonic runs for all three phases.
                        bInterHarmonic = true;
                    }
                    else if (temptitle.Contains("VInterHarmonic L2") && temptitle.Contains("AVG"))
                    {
                        if (nV2InterHarm < fV2InterHarm.Length)
                        {
                            for (int i = 1; i < nRow; i++)
                            {
                                fV2InterHarm[nV2InterHarm][i - 1] = (float)Convert.ToDouble(mydt.Rows[i][j]);
                            }
                            nV2InterHarm++;
                        }
                    }
                    else if (temptitle.Contains("VInterHarmonic L3") && temptitle.Contains("AVG"))
                    {
                        if (nV3InterHarm < fV3InterHarm.Length)
                        {
                            for (int i = 1; i < nRow; i++)
                            {
                                fV3InterHarm[nV3InterHarm][i - 1] = (float)Convert.ToDouble(mydt.Rows[i][j]);
                            }
                            nV3InterHarm++;
                        }
                    }
                
                }//end for colum
                // Single is float. One accumulator is reused for every series and reset to zero
                // before each one.
                Single tempValue=0;

                //10 group combine as a group
                for (int i = 0; i < nRow - 1; i++)
                {
                    // A block closes at each index ending in 9. With 25 samples, indexes 0 to 9
                    // and 10 to 19 give two averages, and samples 20 to 24 are dropped.
                    tempValue += fFREQ[i];
                    if (i % 10 == 9)
                    {
                        fEnFREQ.Add(tempValue / 10);
                        tempValue = 0;
                    }
                }
                tempValue = 0;

                //600 group combine as a group
                for (int i = 0; i < nRow - 1; i++)
                {

                    tempValue += fVRMS[0][i];
                    // A block closes at each index where i % 600 == 599. 1300 samples give 2
                    // averages and drop the last 100; fewer than 600 samples give an empty list.
                    if (i % 600 == 599)
                    {
                        fEnV1RMS.Add(tempValue / 600);
                        tempValue = 0;
                    }
                }

                tempValue = 0;

                for (int i = 0; i < nRow - 1; i++)
                {
                    tempValue += fVRMS[1][i];
                    if (i % 600 == 599)
                    {
                        fEnV2RMS.Add(tempValue / 600);
                        tempValue = 0;
                    }
                }

                tempValue = 0;

                for (int i = 0; i < nRow - 1; i++)
                {
                    tempValue += fVRMS[2][i];
                    if (i % 600 == 599)
                    {
                        fEnV3RMS.Add(tempValue / 600);
                        tempValue = 0;
                    }
                }
                tempValue = 0;

                for (int i = 0; i < nRow - 1; i++)
                {
                    tempValue += fVNEG[i];
                    if (i % 600 == 599)
                    {
                        fEnVNEG.Add(tempValue / 600);
                        tempValue = 0;
                    }
                }

                tempValue = 0;

                for (int i = 0; i < nRow - 1; i++)
                {
                    tempValue += fVZERO[i];
                    if (i % 600 == 599)
                    {
                        fEnVZERO.Add(tempValue / 600);
                        tempValue = 0;
                    }
                }

                tempValue = 0;

                for (int i = 0; i < nRow - 1; i++)
                {
                    tempValue += fVTHD[0][i];
                    if (i % 600 == 599)
                    {

                        fEnV1THD.Add(tempValue / 600);
                        tempValue = 0;
                    }
                }

                tempValue = 0;

                for (int i = 0; i < nRow - 1; i++)
                {
                    tempValue += fVTHD[1][i];
                    if (i % 600 == 599)
                    {

                        fEnV2THD.Add(tempValue / 600);
                        tempValue = 0;
                    }
                }

                tempValue = 0;

                for (int i = 0; i < nRow - 1; i++)
                {
                    tempValue += fVTHD[2][i];
                    if (i % 600 == 599)
                    {

                        fEnV3THD.Add(tempValue / 600);
                        tempValue = 0;
                    }
                }

                //harmonic and harmonic group
                int group_number = (nRow - 1) / 600;
                // group_number = (nRow - 1) / 600 equals the number of full blocks, so block never
                // runs past the end. For example, 1300 samples give 2 slots per series.
                vHarmonic.hV = new float[3,40][];
                vInterHarmonic.hVInter = new float[3, 40][];
                int block=0;
                for(int i = 0; i < 40; i++)
                {
                    block=0;
                    tempValue = 0;
                    // Each phase and index gets its own block array. block and the accumulator
                    // restart for every index, so no sum carries over between harmonics.
                    vHarmonic.hV[0, i] = new float[group_number];
                    for (int j = 0; j < nRow - 1; j++)
                    {
                        tempValue += fV1Harm[i][j];
                        if (j % 600 == 599)
                        {
                            vHarmonic.hV[0, i][block]=tempValue / 600;
                            tempValue = 0;
                            block++;
                        }

                    }
                }
                for (int i = 0; i < 40; i++)
                {
                    block = 0;
                    tempValue = 0;
                    vHarmonic.hV[1, i] = new float[group_number];
                    for (int j = 0; j < nRow - 1; j++)
                    {
                        tempValue += fV2Harm[i][j];
                        if (j % 600 == 599)
                        {
                            vHarmonic.hV[1, i][block] = tempValue / 600;
                            tempValue = 0;
                            block++;
                        }

                    }
                }
                for (int i = 0; i < 40; i++)
                {
                    block = 0;
                    tempValue = 0;
                    vHarmonic.hV[2, i] = new float[group_number];
                    for (int j = 0; j < nRow - 1; j++)
                    {
                        tempValue += fV3Harm[i][j];
                        if (j % 600 == 599)
                        {
                            vHarmonic.hV[2, i][block] = tempValue / 600;
                            tempValue = 0;
                            block++;
                        }

                    }
                }
                for (int i = 0; i < 40; i++)
                {
                    block = 0;
                    tempValue = 0;
                    vInterHarmonic.hVInter[0, i] = new float[group_number];
                    for (int j = 0; j < nRow - 1; j++)
                    {
                        tempValue += fV1InterHarm[i][j];
                        if (j % 600 == 599)
                        {
                            vInterHarmonic.hVInter[0, i][block] = tempValue / 600;
                            tempValue = 0;
                            block++;
                        }

                    }
                }
                for (int i = 0; i < 40; i++)
                {
                    block = 0;
                    tempValue = 0;
                    vInterHarmonic.hVInter[1, i] = new float[group_number];
                    for (int j = 0; j < nRow - 1; j++)
                    {
                        tempValue += fV2InterHarm[i][j];
                        if (j % 600 == 599)
                        {
                            vInterHarmonic.hVInter[1, i][block] = tempValue / 600;
                            tempValue = 0;
                            block++;
                        }

                    }
                }
                for (int i = 0; i < 40; i++)
                {
                    block = 0;
                    tempValue = 0;
                    vInterHarmonic.hVInter[2, i] = new float[group_number];
                    for (int j = 0; j < nRow - 1; j++)
                    {
                        tempValue += fV3InterHarm[i][j];
                        if (j % 600 == 599)
                        {
                            vInterHarmonic.hVInter[2, i][block] = tempValue / 600;
                            tempValue = 0;
                            block++;
                        }

                    }
                }
                // The Deal methods read the first element of each array. So whenever a quantity is
                // found, this path needs at least 600 data rows, or at least 10 for frequency.
                if (bVRMS)
                    DealVolt(fEnV1RMS.ToArray(), fEnV2RMS.ToArray(), fEnV3RMS.ToArray());
                if (bFREQ)
                    DealFrequency(fEnFREQ.ToArray());
                if (bNEG)
                    DealVNEG(fEnVNEG.ToArray());
                if (bZERO)
                    DealVZERO(fEnVZERO.ToArray());
                if (bTHD)
                    DealTHD(fEnV1THD.ToArray(), fEnV2THD.ToArray(), fEnV3THD.ToArray());
                if (bHarmonic)
                    DealHarmonic(vHarmonic);
                if (bInterHarmonic)
                    DealInterHarmonic(vInterHarmonic);
            }

            // The Global row is Not OK when any row below it is; interharmonic rows have no
            // result.
            bool allOK = true;
            for (int i = 1; i < superGridControl1.PrimaryGrid.Rows.Count; i++)
            {
                // The literal is the receiver of Equals, so a cell whose Value is null compares as
                // false instead of throwing.
                if ("Not OK".Equals(superGridControl1.GetCell(superGridControl1.PrimaryGrid, i, 1).Value))
                    allOK = false;
            }
            // Row 0 is the Global row that Form_GOST_Load added before any check row.
            GridCell globalCell = superGridControl1.GetCell(superGridControl1.PrimaryGrid, 0, 1);
            globalCell.Value = allOK ? "OK" : "Not OK";
            globalCell.CellStyles.Default.TextColor = allOK ? Color.Green : Color.Red;
            // These are the same font arguments the check rows use, so the Global verdict is
            // styled like them.
            globalCell.CellStyles.Default.Font = new Font("Times New Roman", 9, FontStyle.Bold, GraphicsUnit.Point, 134);
        }

        /// <summary>
        /// Sorts freq in place and adds two rows. The 95% row is OK when at least 95% of values lie
        /// within ±0.4% of fFreq; the 100% row only when all lie within ±0.8%. With fFreq = 50 the
        /// bounds are 49.8 to 50.2 and 49.6 to 50.4. The percentages go to fFREQ95Pass,
        /// fFREQ100Pass and passValue, the share outside ±0.8% and its excess form go to
        /// noPassValue, and the Hz offsets go to the static fFreqMin and fFreqMax fields.
        /// </summary>
        private void DealFrequency(float[] freq)
        {
            // This zero is shown in the min and max cells of the 95% row; only the 100% row shows
            // the real extremes.
            float fempty = 0;
            float fL95Per;
            float fU95Per;
            float fL100Per;
            float fU100Per;
            float fPrecent95 = 0;
            float fPrecent100 = 0;
            float fCal1 = 0;
            float fCal2 = 0;
            float fMin_f = 0;
            float fMax_f = 0;

            int nValue = 0;
            int len = freq.Length;
            float fBaseFreq = 0;

            
            // The sort happens in place on the caller's array. Both DealData paths pass a fresh
            // ToArray copy, so the sorted order stays local to this check.
            Array.Sort(freq);
            GridRow myRow1 = superGridControl1.PrimaryGrid.NewRow();
            // Percentile ranks come from Math.Round, which rounds .5 to the even integer, and are
            // then used 1-based. With 100 sorted values iRank5 is 5 and iRank95 is 95, so
            // indexes 4 and 94 hold the 5th and 95th percentiles. With 10 values iRank5 rounds 0.5
            // down to 0 and the index becomes -1, so this method needs at least 11 values; with
            // 11, Round(0.55) gives 1.
            int iRank5 = (int)Math.Round(len * 0.05);
            int iRank95 = (int)Math.Round(len * 0.95);
            // These are offsets in Hz from nominal. For example, with 100 values where freq[4] is
            // 49.9 against 50, fFreqMin95 is about -0.1.
            fFreqMin95=freq[iRank5-1]-fFreq;
            fFreqMax95=freq[iRank95-1]-fFreq;
            // Both bands are derived from the static nominal, which DealData may have replaced
            // with the pqa2 setup value.
            fBaseFreq = fFreq;
            fCal1 = -0.4f;
            fCal2 = 0.4f;
            fL95Per = fBaseFreq + fBaseFreq * fCal1 * 0.01f;
            fU95Per = fBaseFreq + fBaseFreq * fCal2 * 0.01f;

            // The two scans count values below the lower bound and above the upper bound. No value
            // can be on both sides, so nValue ends as the number outside the band.
            nValue = 0;
            for (int n = 0; n < len; n++)
            {
                if (freq[n] < fL95Per)
                {
                    nValue++;
                }
            }

            for (int n = len - 1; n >= 0; n--)
            {
                if (freq[n] > fU95Per)
                {
                    nValue++;
                }
            }

            // This is the share inside the band. For example, 200 values with 6 outside give 194 /
            // 200 * 100 = 97, which passes the >= 95 test.
            fPrecent95 = (float)(len - nValue) / len * 100.0f;

            myRow1[0].Value = "Частота Гц 95%";
            if(fPrecent95 >=95)
            {
                myRow1[1].Value = "OK";
                myRow1[1].CellStyles.Default.TextColor = Color.Green;
                myRow1[1].CellStyles.Default.Font = new Font("Times New Roman", 9, FontStyle.Bold, GraphicsUnit.Point, 134);
            }
            else
            {
                myRow1[1].Value = "Not OK";
                myRow1[1].CellStyles.Default.TextColor = Color.Red;
                myRow1[1].CellStyles.Default.Font = new Font("Times New Roman", 9, FontStyle.Bold, GraphicsUnit.Point, 134);
            }
            // F2 follows the current culture, and the Replace turns a '.' decimal mark into ','.
            // The cell then reads ">= -0,40%, <= +0,40%".
            myRow1[2].Value = ">= " + fCal1.ToString("F2").Replace(".", ",") + "%, <= +" + fCal2.ToString("F2").Replace(".", ",") + "%";
            myRow1[3].Value = fPrecent95.ToString("F2").Replace(".", ",");
            myRow1[4].Value = fempty.ToString("F2").Replace(".", ",");
            myRow1[5].Value = fempty.ToString("F2").Replace(".", ",");
            superGridControl1.PrimaryGrid.Rows.Add(myRow1);

            // fFREQ95Pass feeds the chart, and the passValue copy stays available to other code
            // through the static field.
            fFREQ95Pass = fPrecent95;
            passValue.fFreq95Percent=fPrecent95;
            // The array is sorted, so its ends are the smallest and largest samples. They appear
            // in the 100% row and give the fFreqMin100 and fFreqMax100 offsets.
            fMin_f = freq[0];
            fMax_f = freq[len - 1];
            fFreqMin100 = freq[0] - fFreq;
            fFreqMax100 = freq[len - 1] - fFreq;

            fCal1 = -0.8f;
            fCal2 = 0.8f;
            fL100Per = fBaseFreq + fBaseFreq * fCal1 * 0.01f;
            fU100Per = fBaseFreq + fBaseFreq * fCal2 * 0.01f;

            nValue = 0;
            for (int n = 0; n < len; n++)
            {
                if (freq[n] < fL100Per)
                {
                    nValue++;
                }
            }

            for (int n = len - 1; n >= 0; n--)
            {
                if (freq[n] > fU100Per)
                {
                    nValue++;
                }
            }

            // 200 values with 3 outside ±0.8% give 98.5, which fails the 100% test.
            fPrecent100 = (float)(len - nValue) / len * 100.0f;
            // This is the share outside the wider ±0.8% band, not the ±0.4% band of the 95% row.
            // In the example above it is 1.5.
            float fPercent5Per = (float)nValue / len * 100.0f;
            myRow1 = superGridControl1.PrimaryGrid.NewRow();
            myRow1[0].Value = "Частота Гц 100%";
            // The result reaches 100 when nValue is 0, because (len - 0) / len * 100 is then
            // exactly 100.
            if (fPrecent100 == 100)
            {
                myRow1[1].Value = "OK";
                myRow1[1].CellStyles.Default.TextColor = Color.Green;
                myRow1[1].CellStyles.Default.Font = new Font("Times New Roman", 9, FontStyle.Bold, GraphicsUnit.Point, 134);
            }
            else
            {
                myRow1[1].Value = "Not OK";
                myRow1[1].CellStyles.Default.TextColor = Color.Red;
                myRow1[1].CellStyles.Default.Font = new Font("Times New Roman", 9, FontStyle.Bold, GraphicsUnit.Point, 134);
            }
            myRow1[2].Value = ">= " + fCal1.ToString("F2").Replace(".", ",") + "%, <= +" + fCal2.ToString("F2").Replace(".", ",") + "%";
            myRow1[3].Value = fPrecent100.ToString("F2").Replace(".", ",");
            myRow1[4].Value =fMin_f.ToString("F2").Replace(".", ",");
            myRow1[5].Value = fMax_f.ToString("F2").Replace(".", ",");
            superGridControl1.PrimaryGrid.Rows.Add(myRow1);


            fFREQ100Pass = fPrecent100;
            passValue.fFreq100Percent = fPrecent100;

            noPassValue.fNoFreq100Percent = fPercent5Per;
            // The excess over a 5% allowance is rescaled to the remaining 95%. For example, 24%
            // outside gives (24 - 5) / 95 * 100 = 20, and 5% or less gives 0.
            if (fPercent5Per <= 5)
                noPassValue.fNoFreq95Percent = 0;
            else
                noPassValue.fNoFreq95Percent = (fPercent5Per - 5) / 95.0f * 100.0f;
        }
        /// <summary>
        /// Sorts the three phase arrays in place and adds one 100% row per phase. A row is OK only
        /// when every value lies within ±10% of fVolt, which is 198 to 242 V for 220 V. The
        /// per-phase percentages go to fVRMS100Pass and passValue.fRMS100Percent, the outside
        /// shares to noPassValue.fNoRMS100Percent, and the min and max deviations to the static
        /// fVolt fields. Each phase uses its own length, so the arrays may differ in size, but each
        /// needs at least one element.
        /// </summary>
        private void DealVolt(float[] volt1, float[] volt2, float[] volt3)
        {
            int nCol = volt1.Length;
            
            int nCol2 = volt2.Length;

            int nCol3 = volt3.Length;

            Array.Sort(volt1);
            Array.Sort(volt2);
            Array.Sort(volt3);

            passValue.fRMS100Percent = new float[3];
            noPassValue.fNoRMS100Percent = new float[3];

            float fNominal;
            float fCal1;
            float fCal2;
            float fL100Per;
            float fU100Per;
            float fPrecent100 = 0;
            float fPrecent5 = 0;

            int nValue = 0;
            int nValue2 = 0;
            int nValue3 = 0;

            // The arrays are sorted, so index 0 is the minimum and the last index is the maximum.
            // An empty array throws here.
            float min_v = volt1[0];
            float max_v = volt1[nCol - 1];
            float min_v2 = volt2[0];
            float max_v2 = volt2[nCol2 - 1];
            float min_v3 = volt3[0];
            float max_v3 = volt3[nCol3 - 1];
            fVolt1MinPercent = (min_v - fVolt) / fVolt * 100;
            fVolt1MaxPercent = (max_v - fVolt) / fVolt * 100;
            fVolt2MinPercent = (min_v2 - fVolt) / fVolt * 100;
            fVolt2MaxPercent = (max_v2 - fVolt) / fVolt * 100;
            fVolt3MinPercent = (min_v3 - fVolt) / fVolt * 100;
            fVolt3MaxPercent = (max_v3 - fVolt) / fVolt * 100;

            fNominal = fVolt;
            fCal1 = -10.0f;
            fCal2 = 10.0f;
            fL100Per = fNominal + fNominal * fCal1 * 0.01f;
            fU100Per = fNominal + fNominal * fCal2 * 0.01f;

            //Volt1
            for (int n = 0; n < nCol; n++)
            {
                if (volt1[n] < fL100Per)
                {
                    nValue++;
                }
            }

            for (int n = nCol - 1; n >= 0; n--)
            {
                if (volt1[n] > fU100Per)
                {
                    nValue++;
                }
            }

            // For example, 1000 values with 2 outside give 99.8, which fails the >= 100 test, and
            // fPrecent5 is then 0.2.
            fPrecent100 = (float)(nCol - nValue) / nCol * 100.0f;
            fPrecent5 = (float)nValue / nCol * 100.0f;
            GridRow myRow1 = superGridControl1.PrimaryGrid.NewRow();
            myRow1[0].Value = "напряжение100% L1";
            // The >= 100 test holds only when no value of the phase lies outside the band.
            if (fPrecent100 >= 100)
            {
                myRow1[1].Value = "OK";
                myRow1[1].CellStyles.Default.TextColor = Color.Green;
                myRow1[1].CellStyles.Default.Font = new Font("Times New Roman", 9, FontStyle.Bold, GraphicsUnit.Point, 134);
            }
            else
            {
                myRow1[1].Value = "Not OK";
                myRow1[1].CellStyles.Default.TextColor = Color.Red;
                myRow1[1].CellStyles.Default.Font = new Font("Times New Roman", 9, FontStyle.Bold, GraphicsUnit.Point, 134);
            }
            // The limit cell reads ">= -10,00%, <= +10,00%". It is the same text for all three
            // phases, because the bounds come from one nominal.
            myRow1[2].Value = ">= " + fCal1.ToString("F2").Replace(".", ",") + "%, <= +" + fCal2.ToString("F2").Replace(".", ",") + "%";
            myRow1[3].Value = fPrecent100.ToString("F2").Replace(".", ",");
            myRow1[4].Value = min_v.ToString("F2").Replace(".", ",");
            myRow1[5].Value = max_v.ToString("F2").Replace(".", ",");
            superGridControl1.PrimaryGrid.Rows.Add(myRow1);

            fVRMS100Pass[0] = fPrecent100;
            passValue.fRMS100Percent[0] = fPrecent100;

            // Only the raw outside share is stored for voltage. No 95% excess value is derived,
            // unlike the frequency and unbalance checks.
            noPassValue.fNoRMS100Percent[0] = fPrecent5;
            //Volt2
            for (int n = 0; n < nCol2; n++)
            {
                if (volt2[n] < fL100Per)
                {
                    nValue2++;
                }
            }

            for (int n = nCol2 - 1; n >= 0; n--)
            {
                if (volt2[n] > fU100Per)
                {
                    nValue2++;
                }
            }

            // Phase 2 uses its own length nCol2 and counter nValue2, so a different sample count
            // than L1 is handled.
            fPrecent100 = (float)(nCol2 - nValue2) / nCol2 * 100.0f;
            fPrecent5 = (float)nValue2 / nCol2 * 100.0f;

            myRow1 = superGridControl1.PrimaryGrid.NewRow();
            myRow1[0].Value = "напряжение100% L2";
            if (fPrecent100 >= 100)
            {
                myRow1[1].Value = "OK";
                myRow1[1].CellStyles.Default.TextColor = Color.Green;
                myRow1[1].CellStyles.Default.Font = new Font("Times New Roman", 9, FontStyle.Bold, GraphicsUnit.Point, 134);
            }
            else
            {
                myRow1[1].Value = "Not OK";
                myRow1[1].CellStyles.Default.TextColor = Color.Red;
                myRow1[1].CellStyles.Default.Font = new Font("Times New Roman", 9, FontStyle.Bold, GraphicsUnit.Point, 134);
            }
            myRow1[2].Value = ">= " + fCal1.ToString("F2").Replace(".", ",") + "%, <= +" + fCal2.ToString("F2").Replace(".", ",") + "%";
            myRow1[3].Value = fPrecent100.ToString("F2").Replace(".", ",");
            myRow1[4].Value = min_v2.ToString("F2").Replace(".", ",");
            myRow1[5].Value = max_v2.ToString("F2").Replace(".", ",");
            superGridControl1.PrimaryGrid.Rows.Add(myRow1);

            fVRMS100Pass[1] = fPrecent100;
            passValue.fRMS100Percent[1] = fPrecent100;

            noPassValue.fNoRMS100Percent[1] = fPrecent5;

            //Volt3
            for (int n = 0; n < nCol3; n++)
            {
                if (volt3[n] < fL100Per)
                {
                    nValue3++;
                }
            }

            for (int n = nCol3 - 1; n >= 0; n--)
            {
                if (volt3[n] > fU100Per)
                {
                    nValue3++;
                }
            }

            fPrecent100 = (float)(nCol3 - nValue3) / nCol3 * 100.0f;
            fPrecent5 = (float)nValue3 / nCol3 * 100.0f;

            myRow1 = superGridControl1.PrimaryGrid.NewRow();
            myRow1[0].Value = "напряжение100% L3";
            if (fPrecent100 >= 100)
            {
                myRow1[1].Value = "OK";
                myRow1[1].CellStyles.Default.TextColor = Color.Green;
                myRow1[1].CellStyles.Default.Font = new Font("Times New Roman", 9, FontStyle.Bold, GraphicsUnit.Point, 134);
            }
            else
            {
                myRow1[1].Value = "Not OK";
                myRow1[1].CellStyles.Default.TextColor = Color.Red;
                myRow1[1].CellStyles.Default.Font = new Font("Times New Roman", 9, FontStyle.Bold, GraphicsUnit.Point, 134);
            }
            myRow1[2].Value = ">= " + fCal1.ToString("F2").Replace(".", ",") + "%, <= +" + fCal2.ToString("F2").Replace(".", ",") + "%";
            myRow1[3].Value = fPrecent100.ToString("F2").Replace(".", ",");
            myRow1[4].Value = min_v3.ToString("F2").Replace(".", ",");
            myRow1[5].Value = max_v3.ToString("F2").Replace(".", ",");
            superGridControl1.PrimaryGrid.Rows.Add(myRow1);


            fVRMS100Pass[2] = fPrecent100;
            passValue.fRMS100Percent[2] = fPrecent100;

            noPassValue.fNoRMS100Percent[2] = fPrecent5;
        }

        /// <summary>
        /// Sorts the series in place, stores its 95th-percentile value and maximum in passValue,
        /// then adds two rows. The 95% row is OK when at least 95% of values are at most 2. The
        /// 100% row is OK only when none exceeds 4. The pass percentages go to fVNEG95Pass and
        /// fVNEG100Pass, and the share above 4 and its excess form go to noPassValue.
        /// </summary>
        private void DealVNEG(float[] unbalance)
        {
            int nCol = unbalance.Length;
            Array.Sort(unbalance);
            // iPosition is a 1-based rank. 40 values give Round(38) = 38, which reads index 37.
            // One value gives Round(0.95) = 1, which reads index 0; an empty array fails here.
            int iPosition = (int)Math.Round(nCol * 0.95);
            // These values are stored before the limit tests and are in the series' own units, not
            // percentages.
            passValue.fVNEG_Unbalance95 = unbalance[iPosition - 1];
            passValue.fVNEG_Unbalance100 = unbalance[nCol - 1];

            float fCal;
            float fPrecent95 = 0;
            float fPrecent100 = 0;
            float fPercent5 = 0;

            int i;
            int nUnbalance = 0;
            int nUnbalance100 = 0;
            float fMin_v;
            float fMax_v;

            fMin_v = unbalance[0];
            fMax_v = unbalance[nCol-1];

            fCal = 2;

            for (i = 0; i < nCol; i++)
            {
                // The test is strict, so a value equal to the limit counts as inside.
                if (unbalance[i] > fCal)
                {
                    nUnbalance++;
                }
            }

            // For example, 144 values with 5 above 2 give 139 / 144 * 100 ≈ 96.53, which is OK at
            // 95%.
            fPrecent95 = (float)(nCol - nUnbalance) / nCol * 100.0f;

            GridRow myRow2 = superGridControl1.PrimaryGrid.NewRow();
            myRow2[0].Value = "K2U 95%";
            if (fPrecent95 >= 95)
            {
                myRow2[1].Value = "OK";
                myRow2[1].CellStyles.Default.TextColor = Color.Green;
                myRow2[1].CellStyles.Default.Font = new Font("Times New Roman", 9, FontStyle.Bold, GraphicsUnit.Point, 134);
            }
            else
            {
                myRow2[1].Value = "Not OK";
                myRow2[1].CellStyles.Default.TextColor = Color.Red;
                myRow2[1].CellStyles.Default.Font = new Font("Times New Roman", 9, FontStyle.Bold, GraphicsUnit.Point, 134);
            }
            // The limit cell reads "<= 2,00%", then "<= 4,00%" in the 100% row.
            myRow2[2].Value = "<= " + fCal.ToString("F2").Replace(".", ",") + "%";
            myRow2[3].Value = fPrecent95.ToString("F2").Replace(".", ",");
            myRow2[4].Value = fMin_v.ToString("F2").Replace(".", ",");
            myRow2[5].Value = fMax_v.ToString("F2").Replace(".", ",");
            superGridControl1.PrimaryGrid.Rows.Add(myRow2);

            fVNEG95Pass = fPrecent95;

            // The same sorted array is scanned again with the wider limit. The min and max cells
            // repeat those of the 95% row.
            fCal = 4;

            for (i = 0; i < nCol; i++)
            {
                if (unbalance[i] > fCal)
                {
                    nUnbalance100++;
                }
            }

            fPrecent100 = (float)(nCol - nUnbalance100) / nCol * 100.0f;
            fPercent5 = (float)nUnbalance100 / nCol * 100.0f;

            myRow2 = superGridControl1.PrimaryGrid.NewRow();
            myRow2[0].Value = "K2U 100%";
            // The test is equality with 100, which holds exactly when no value exceeds 4.
            if (fPrecent100 == 100)
            {
                myRow2[1].Value = "OK";
                myRow2[1].CellStyles.Default.TextColor = Color.Green;
                myRow2[1].CellStyles.Default.Font = new Font("Times New Roman", 9, FontStyle.Bold, GraphicsUnit.Point, 134);
            }
            else
            {
                myRow2[1].Value = "Not OK";
                myRow2[1].CellStyles.Default.TextColor = Color.Red;
                myRow2[1].CellStyles.Default.Font = new Font("Times New Roman", 9, FontStyle.Bold, GraphicsUnit.Point, 134);
            }
            myRow2[2].Value = "<= " + fCal.ToString("F2").Replace(".", ",") + "%";
            myRow2[3].Value = fPrecent100.ToString("F2").Replace(".", ",");
            myRow2[4].Value = fMin_v.ToString("F2").Replace(".", ",");
            myRow2[5].Value = fMax_v.ToString("F2").Replace(".", ",");
            superGridControl1.PrimaryGrid.Rows.Add(myRow2);

            fVNEG100Pass = fPrecent100;

            // The raw share above 4 is stored, then its excess over 5% is rescaled to 95%. For
            // example, 10% above gives (10 - 5) / 95 * 100 ≈ 5.26.
            noPassValue.fNoVNEG_Unbalance100 = fPercent5;
            if (fPercent5 <= 5)
                noPassValue.fNoVNEG_Unbalance95 = 0;
            else
                noPassValue.fNoVNEG_Unbalance95 = (fPercent5 - 5) / 95.0f * 100.0f;

        }
        /// <summary>
        /// Applies the checks, limits and passValue and noPassValue handling of DealVNEG to the
        /// zero-sequence series. Its results go to the VZERO fields and fVZERO95Pass and
        /// fVZERO100Pass.
        /// </summary>
        private void DealVZERO(float[] unbalance)
        {
            int nCol = unbalance.Length;
            Array.Sort(unbalance);
            int iPosition = (int)Math.Round(nCol * 0.95);
            // The 95 field takes the value at the rounded 95th-percentile rank and the 100 field
            // the maximum, both before any limit test.
            passValue.fVZERO_Unbalance95 = unbalance[iPosition - 1];
            passValue.fVZERO_Unbalance100 = unbalance[nCol - 1];

            float fCal;
            float fPrecent95 = 0;
            float fPrecent100 = 0;
            float fPercent5 = 0;

            int i;
            int nUnbalance = 0;
            int nUnbalance100 = 0;
            float fMin_v;
            float fMax_v;

            fMin_v = unbalance[0];
            fMax_v = unbalance[nCol - 1];

            // The 95% test uses a limit of 2 and the 100% test a limit of 4. A value equal to the
            // limit counts as inside.
            fCal = 2;

            for (i = 0; i < nCol; i++)
            {
                if (unbalance[i] > fCal)
                {
                    nUnbalance++;
                }
            }

            fPrecent95 = (float)(nCol - nUnbalance) / nCol * 100.0f;

            GridRow myRow2 = superGridControl1.PrimaryGrid.NewRow();
            myRow2[0].Value = "K0U 95%";
            if (fPrecent95 >= 95)
            {
                myRow2[1].Value = "OK";
                myRow2[1].CellStyles.Default.TextColor = Color.Green;
                myRow2[1].CellStyles.Default.Font = new Font("Times New Roman", 9, FontStyle.Bold, GraphicsUnit.Point, 134);
            }
            else
            {
                myRow2[1].Value = "Not OK";
                myRow2[1].CellStyles.Default.TextColor = Color.Red;
                myRow2[1].CellStyles.Default.Font = new Font("Times New Roman", 9, FontStyle.Bold, GraphicsUnit.Point, 134);
            }
            myRow2[2].Value = "<= " + fCal.ToString("F2").Replace(".", ",") + "%";
            myRow2[3].Value = fPrecent95.ToString("F2").Replace(".", ",");
            myRow2[4].Value = fMin_v.ToString("F2").Replace(".", ",");
            myRow2[5].Value = fMax_v.ToString("F2").Replace(".", ",");
            superGridControl1.PrimaryGrid.Rows.Add(myRow2);

            fVZERO95Pass = fPrecent95;

            fCal = 4;

            for (i = 0; i < nCol; i++)
            {
                if (unbalance[i] > fCal)
                {
                    nUnbalance100++;
                }
            }

            fPrecent100 = (float)(nCol - nUnbalance100) / nCol * 100.0f;
            fPercent5 = (float)nUnbalance100 / nCol * 100.0f;

            myRow2 = superGridControl1.PrimaryGrid.NewRow();
            myRow2[0].Value = "K0U 100%";
            if (fPrecent100 == 100)
            {
                myRow2[1].Value = "OK";
                myRow2[1].CellStyles.Default.TextColor = Color.Green;
                myRow2[1].CellStyles.Default.Font = new Font("Times New Roman", 9, FontStyle.Bold, GraphicsUnit.Point, 134);
            }
            else
            {
                myRow2[1].Value = "Not OK";
                myRow2[1].CellStyles.Default.TextColor = Color.Red;
                myRow2[1].CellStyles.Default.Font = new Font("Times New Roman", 9, FontStyle.Bold, GraphicsUnit.Point, 134);
            }
            myRow2[2].Value = "<= " + fCal.ToString("F2").Replace(".", ",") + "%";
            myRow2[3].Value = fPrecent100.ToString("F2").Replace(".", ",");
            myRow2[4].Value = fMin_v.ToString("F2").Replace(".", ",");
            myRow2[5].Value = fMax_v.ToString("F2").Replace(".", ",");
            superGridControl1.PrimaryGrid.Rows.Add(myRow2);

            fVZERO100Pass = fPrecent100;

            noPassValue.fNoVZERO_Unbalance100 = fPercent5;
            if (fPercent5 <= 5)
                noPassValue.fNoVZERO_Unbalance95 = 0;
            else
                noPassValue.fNoVZERO_Unbalance95 = (fPercent5 - 5) / 95.0f * 100.0f;
        }
        /// <summary>
        /// Sorts the three phase arrays in place and stores each phase's 95th-percentile value and
        /// maximum in passValue. It adds six rows: first the three 95% rows, which need at least
        /// 95% of values at most 8, then the three 100% rows, which need every value at most 12.
        /// The pass percentages go to fVTHD95Pass and fVTHD100Pass, and the share above 12 and its
        /// excess form go to the static fVTHD100NoPass and fVTHD95NoPass. All three arrays are
        /// indexed with thd1's length, so thd2 and thd3 must be at least that long.
        /// </summary>
        private void DealTHD(float[] thd1, float[] thd2, float[] thd3)
        {
            int nCol = thd1.Length;

            Array.Sort(thd1);
            Array.Sort(thd2);
            Array.Sort(thd3);
            passValue.fTHD95 = new float[3];
            passValue.fTHD100 = new float[3];
            // One rank, taken from thd1's length, serves all three phases.
            int iPosition = (int)Math.Round(nCol * 0.95);
            passValue.fTHD95[0] = thd1[iPosition - 1];
            passValue.fTHD95[1] = thd2[iPosition - 1];
            passValue.fTHD95[2] = thd3[iPosition - 1];

            // The last element of each sorted array is that phase's maximum.
            passValue.fTHD100[0] = thd1[nCol - 1];
            passValue.fTHD100[1] = thd2[nCol - 1];
            passValue.fTHD100[2] = thd3[nCol - 1];
            
            float fCal;
            float fPrecent95 = 0;
            float fPrecent100 = 0;
            float fPercent5 = 0;

            int i;
            int nTHD = 0;
            int nTHD2 = 0;
            int nTHD3 = 0;
            int nTHD1_100 = 0;
            int nTHD2_100 = 0;
            int nTHD3_100 = 0;

            float fMin_v = thd1[0];
            float fMax_v = thd1[nCol - 1];
            float fMin_v2 = thd2[0];
            float fMax_v2 = thd2[nCol - 1];
            float fMin_v3 = thd3[0];
            float fMax_v3 = thd3[nCol - 1];

            //95 GB_8

            fCal = 8;

            // Phase 1 is scanned against the limit of 8. A value equal to 8 counts as inside.
            for (i = 0; i < nCol; i++)
            {
                if (thd1[i] > fCal)
                {
                    nTHD++;
                }
            }

            // For example, 144 values with 8 above the limit give 136 / 144 * 100 ≈ 94.44, which
            // is Not OK.
            fPrecent95 = (float)(nCol - nTHD) / nCol * 100.0f;
            GridRow myRow2 = superGridControl1.PrimaryGrid.NewRow();
            myRow2[0].Value = "THD L1 95%";
            if (fPrecent95>=95)
            {
                myRow2[1].Value = "OK";
                myRow2[1].CellStyles.Default.TextColor = Color.Green;
                myRow2[1].CellStyles.Default.Font = new Font("Times New Roman", 9, FontStyle.Bold, GraphicsUnit.Point, 134);
            }
            else
            {
                myRow2[1].Value = "Not OK";
                myRow2[1].CellStyles.Default.TextColor = Color.Red;
                myRow2[1].CellStyles.Default.Font = new Font("Times New Roman", 9, FontStyle.Bold, GraphicsUnit.Point, 134);
            }
            myRow2[2].Value = "<= " + fCal.ToString("F2").Replace(".", ",") + "%";
            myRow2[3].Value = fPrecent95.ToString("F2").Replace(".", ",");
            myRow2[4].Value = fMin_v.ToString("F2").Replace(".", ",");
            myRow2[5].Value = fMax_v.ToString("F2").Replace(".", ",");
            superGridControl1.PrimaryGrid.Rows.Add(myRow2);

            // The chart reads this per-phase percentage for its 95% L1 bar.
            fVTHD95Pass[0] = fPrecent95;

            for (i = 0; i < nCol; i++)
            {
                if (thd2[i] > fCal)
                {
                    nTHD2++;
                }
            }

            fPrecent95 = (float)(nCol - nTHD2) / nCol * 100.0f;

            myRow2 = superGridControl1.PrimaryGrid.NewRow();
            myRow2[0].Value = "THD L2 95%";
            if (fPrecent95 >= 95)
            {
                myRow2[1].Value = "OK";
                myRow2[1].CellStyles.Default.TextColor = Color.Green;
                myRow2[1].CellStyles.Default.Font = new Font("Times New Roman", 9, FontStyle.Bold, GraphicsUnit.Point, 134);
            }
            else
            {
                myRow2[1].Value = "Not OK";
                myRow2[1].CellStyles.Default.TextColor = Color.Red;
                myRow2[1].CellStyles.Default.Font = new Font("Times New Roman", 9, FontStyle.Bold, GraphicsUnit.Point, 134);
            }
            myRow2[2].Value = "<= " + fCal.ToString("F2").Replace(".", ",") + "%";
            myRow2[3].Value = fPrecent95.ToString("F2").Replace(".", ",");
            myRow2[4].Value = fMin_v2.ToString("F2").Replace(".", ",");
            myRow2[5].Value = fMax_v2.ToString("F2").Replace(".", ",");
            superGridControl1.PrimaryGrid.Rows.Add(myRow2);

            fVTHD95Pass[1] = fPrecent95;

            for (i = 0; i < nCol; i++)
            {
                if (thd3[i] > fCal)
                {
                    nTHD3++;
                }
            }

            fPrecent95 = (float)(nCol - nTHD3) / nCol * 100.0f;

            myRow2 = superGridControl1.PrimaryGrid.NewRow();
            myRow2[0].Value = "THD L3 95%";
            if (fPrecent95 >= 95)
            {
                myRow2[1].Value = "OK";
                myRow2[1].CellStyles.Default.TextColor = Color.Green;
                myRow2[1].CellStyles.Default.Font = new Font("Times New Roman", 9, FontStyle.Bold, GraphicsUnit.Point, 134);
            }
            else
            {
                myRow2[1].Value = "Not OK";
                myRow2[1].CellStyles.Default.TextColor = Color.Red;
                myRow2[1].CellStyles.Default.Font = new Font("Times New Roman", 9, FontStyle.Bold, GraphicsUnit.Point, 134);
            }
            myRow2[2].Value = "<= " + fCal.ToString("F2").Replace(".", ",") + "%";
            myRow2[3].Value = fPrecent95.ToString("F2").Replace(".", ",");
            myRow2[4].Value = fMin_v3.ToString("F2").Replace(".", ",");
            myRow2[5].Value = fMax_v3.ToString("F2").Replace(".", ",");
            superGridControl1.PrimaryGrid.Rows.Add(myRow2);

            fVTHD95Pass[2] = fPrecent95;

            //100,GB_12

            fCal = 12;

            for (i = 0; i < nCol; i++)
            {
                if (thd1[i] > fCal)
                {
                    nTHD1_100++;
                }
            }

            fPrecent100 = (float)(nCol - nTHD1_100) / nCol * 100.0f;
            // This is the share above 12 for phase 1. It feeds fVTHD100NoPass[0] and the excess
            // value below.
            fPercent5 = (float)nTHD1_100 / nCol * 100.0f;

            myRow2 = superGridControl1.PrimaryGrid.NewRow();
            myRow2[0].Value = "THD L1 100%";
            if (fPrecent100 >= 100)
            {
                myRow2[1].Value = "OK";
                myRow2[1].CellStyles.Default.TextColor = Color.Green;
                myRow2[1].CellStyles.Default.Font = new Font("Times New Roman", 9, FontStyle.Bold, GraphicsUnit.Point, 134);
            }
            else
            {
                myRow2[1].Value = "Not OK";
                myRow2[1].CellStyles.Default.TextColor = Color.Red;
                myRow2[1].CellStyles.Default.Font = new Font("Times New Roman", 9, FontStyle.Bold, GraphicsUnit.Point, 134);
            }
            
            myRow2[2].Value = "<= " + fCal.ToString("F2").Replace(".", ",") + "%";
            myRow2[3].Value = fPrecent100.ToString("F2").Replace(".", ",");
            // The 100% rows reuse each phase's min and max from the sorted array, the same values
            // as in its 95% row.
            myRow2[4].Value = fMin_v.ToString("F2").Replace(".", ",");
            myRow2[5].Value = fMax_v.ToString("F2").Replace(".", ",");
            superGridControl1.PrimaryGrid.Rows.Add(myRow2);

            fVTHD100Pass[0] = fPrecent100;
            // For example, 12% above the limit gives (12 - 5) / 95 * 100 ≈ 7.37 in
            // fVTHD95NoPass[0].
            fVTHD100NoPass[0] = fPercent5;
            if (fPercent5 <= 5)
                fVTHD95NoPass[0] = 0;
            else
                fVTHD95NoPass[0] = (fPercent5 - 5) / 95.0f * 100.0f;

            for (i = 0; i < nCol; i++)
            {
                if (thd2[i] > fCal)
                {
                    nTHD2_100++;
                }
            }

            fPrecent100 = (float)(nCol - nTHD2_100) / nCol * 100.0f;
            fPercent5 = (float)nTHD2_100 / nCol * 100.0f;

            myRow2 = superGridControl1.PrimaryGrid.NewRow();
            myRow2[0].Value = "THD L2 100%";
            if (fPrecent100 >= 100)
            {
                myRow2[1].Value = "OK";
                myRow2[1].CellStyles.Default.TextColor = Color.Green;
                myRow2[1].CellStyles.Default.Font = new Font("Times New Roman", 9, FontStyle.Bold, GraphicsUnit.Point, 134);
            }
            else
            {
                myRow2[1].Value = "Not OK";
                myRow2[1].CellStyles.Default.TextColor = Color.Red;
                myRow2[1].CellStyles.Default.Font = new Font("Times New Roman", 9, FontStyle.Bold, GraphicsUnit.Point, 134);
            }

            myRow2[2].Value = "<= " + fCal.ToString("F2").Replace(".", ",") + "%";
            myRow2[3].Value = fPrecent100.ToString("F2").Replace(".", ",");
            myRow2[4].Value = fMin_v2.ToString("F2").Replace(".", ",");
            myRow2[5].Value = fMax_v2.ToString("F2").Replace(".", ",");
            superGridControl1.PrimaryGrid.Rows.Add(myRow2);

            fVTHD100Pass[1] = fPrecent100;
            fVTHD100NoPass[1] = fPercent5;
            if (fPercent5 <= 5)
                fVTHD95NoPass[1] = 0;
            else
                fVTHD95NoPass[1] = (fPercent5 - 5) / 95.0f * 100.0f;

            for (i = 0; i < nCol; i++)
            {
                if (thd3[i] > fCal)
                {
                    nTHD3_100++;
                }
            }

            fPrecent100 = (float)(nCol - nTHD3_100) / nCol * 100.0f;
            fPercent5 = (float)nTHD3_100 / nCol * 100.0f;

            myRow2 = superGridControl1.PrimaryGrid.NewRow();
            myRow2[0].Value = "THD L3 100%";
            if (fPrecent100 >= 100)
            {
                myRow2[1].Value = "OK";
                myRow2[1].CellStyles.Default.TextColor = Color.Green;
                myRow2[1].CellStyles.Default.Font = new Font("Times New Roman", 9, FontStyle.Bold, GraphicsUnit.Point, 134);
            }
            else
            {
                myRow2[1].Value = "Not OK";
                myRow2[1].CellStyles.Default.TextColor = Color.Red;
                myRow2[1].CellStyles.Default.Font = new Font("Times New Roman", 9, FontStyle.Bold, GraphicsUnit.Point, 134);
            }

            myRow2[2].Value = "<= " + fCal.ToString("F2").Replace(".", ",") + "%";
            myRow2[3].Value = fPrecent100.ToString("F2").Replace(".", ",");
            myRow2[4].Value = fMin_v3.ToString("F2").Replace(".", ",");
            myRow2[5].Value = fMax_v3.ToString("F2").Replace(".", ",");
            superGridControl1.PrimaryGrid.Rows.Add(myRow2);

            fVTHD100Pass[2] = fPrecent100;
            fVTHD100NoPass[2] = fPercent5;
            if (fPercent5 <= 5)
                fVTHD95NoPass[2] = 0;
            else
                fVTHD95NoPass[2] = (fPercent5 - 5) / 95.0f * 100.0f;
        }

        /// <summary>
        /// For each phase and harmonic index 0 to 38, labelled h2 to h40, it sorts the series in
        /// place and stores its 95th-percentile value and maximum in passValue. It adds 117 rows at
        /// 95% against fValue1, then 117 at 100% against fValue2. The bar value of each phase is
        /// the lowest of its 39 percentages, so a single failing harmonic turns that bar red. The
        /// outside shares at the 100% limit and their excess form go to noPassValue. Each series
        /// needs at least one element.
        /// </summary>
        private void DealHarmonic(VHarmonic vHarmonic)
        {
            float fPrecent95 = 0;
            float fPrecent100 = 0;
            float fPercent5 = 0;
            float fLimit95 = 0;
            float fLimit100 = 0;
            List<List<float>> listPass95 = new List<List<float>>();
            List<List<float>> listPass100 = new List<List<float>>();
            // fHarm and fNoHarm are structs, so the three array elements exist once created; only
            // their inner float arrays are allocated below.
            passValue.fHarmonic95 = new fHarm[3];
            passValue.fHarmonic100 = new fHarm[3];
            noPassValue.fNoHarmonic95 = new fNoHarm[3];
            noPassValue.fNoHarmonic100 = new fNoHarm[3];

            //95%
            for (int i = 0; i < 3; i++)
            {
                // The start value -1 is always replaced below, since every phase adds 39
                // percentages to its list.
                fVHarm95Pass[i] = -1;
                List<float> listPercent = new List<float>();
                passValue.fHarmonic95[i].fl = new float[40];
                for (int j = 0; j < 39; j++)
                {
                    int len = vHarmonic.hV[i, j].Length;
                    Array.Sort(vHarmonic.hV[i, j]);
                    // This is a 1-based 95th-percentile rank. For example, 144 blocks give
                    // Round(136.8) = 137, which reads index 136.
                    int iPosition = (int)Math.Round(len * 0.95);
                    passValue.fHarmonic95[i].fl[j] = vHarmonic.hV[i, j][iPosition - 1];
                    int nValue = 0;
                    float fMin_v = vHarmonic.hV[i, j][0];
                    float fMax_v = vHarmonic.hV[i, j][len - 1];
                    // The limit table is indexed by j, so fValue1[0] is the h2 limit and
                    // fValue1[38] the h40 limit.
                    fLimit95 = fValue1[j];
                    for (int n = 0; n < len; n++)
                    {
                        if (vHarmonic.hV[i, j][n] > fLimit95)
                        {
                            nValue++;
                        }
                    }
                    fPrecent95 = (float)(len - nValue) / len * 100.0f;

                    GridRow myRow2 = superGridControl1.PrimaryGrid.NewRow();
                    // The label is built as phase i + 1 and harmonic order j + 2. For example, i =
                    // 0, j = 0 gives "V1 h2 95%".
                    myRow2[0].Value = "V" + (i + 1) + " h" + (j + 2) + " 95%";
                    if (fPrecent95 >= 95)
                    {
                        myRow2[1].Value = "OK";
                        myRow2[1].CellStyles.Default.TextColor = Color.Green;
                        myRow2[1].CellStyles.Default.Font = new Font("Times New Roman", 9, FontStyle.Bold, GraphicsUnit.Point, 134);
                    }
                    else
                    {
                        myRow2[1].Value = "Not OK";
                        myRow2[1].CellStyles.Default.TextColor = Color.Red;
                        myRow2[1].CellStyles.Default.Font = new Font("Times New Roman", 9, FontStyle.Bold, GraphicsUnit.Point, 134);
                    }
                    myRow2[2].Value = "<= " + fLimit95.ToString("F2").Replace(".", ",") + "%";
                    myRow2[3].Value = fPrecent95.ToString("F2").Replace(".", ",");
                    myRow2[4].Value = fMin_v.ToString("F2").Replace(".", ",");
                    myRow2[5].Value = fMax_v.ToString("F2").Replace(".", ",");
                    superGridControl1.PrimaryGrid.Rows.Add(myRow2);
                    // The percentages are collected per phase only to find the lowest one after
                    // the loop.
                    listPercent.Add(fPrecent95);
                }
                listPass95.Add(listPercent);
            }
            // An ascending sort puts the lowest percentage first. For example, percentages 100,
            // 97.5 and 93.1 give 93.1, below 95, so the phase bar is red.
            for (int i = 0; i < listPass95.Count; i++)
            {
                if (listPass95[i].Count != 0)
                {
                    listPass95[i].Sort();
                    fVHarm95Pass[i] = listPass95[i][0];
                }
            }

            //100%
            for (int i = 0; i < 3; i++)
            {
                fVHarm100Pass[i] = -1;
                List<float> listPercent = new List<float>();
                passValue.fHarmonic100[i].fl = new float[40];
                // Both noPassValue arrays are allocated with 40 entries, but only indexes 0 to 38
                // are written.
                noPassValue.fNoHarmonic100[i].f2 = new float[40];
                noPassValue.fNoHarmonic95[i].f2 = new float[40];
                for (int j = 0; j < 39; j++)
                {
                    int len = vHarmonic.hV[i, j].Length;
                    // The 95% loop has already sorted this series, so this sort leaves its order
                    // unchanged.
                    Array.Sort(vHarmonic.hV[i, j]);
                    // The maximum is the last sorted value. It is also shown as the row's max.
                    passValue.fHarmonic100[i].fl[j] = vHarmonic.hV[i, j][len - 1];
                    int nValue = 0;
                    float fMin_v = vHarmonic.hV[i, j][0];
                    float fMax_v = vHarmonic.hV[i, j][len - 1];
                    fLimit100 = fValue2[j];
                    for (int n = 0; n < len; n++)
                    {
                        if (vHarmonic.hV[i, j][n] > fLimit100)
                        {
                            nValue++;
                        }
                    }
                    fPrecent100 = (float)(len - nValue) / len * 100.0f;
                    // This is the share above the fValue2 limit. For example, 3 of 144 gives about
                    // 2.08, and its excess form is 0 because it is under 5.
                    fPercent5 = (float)nValue / len * 100.0f;
                    noPassValue.fNoHarmonic100[i].f2[j] = fPercent5;
                    if (fPercent5 <= 5)
                        noPassValue.fNoHarmonic95[i].f2[j] = 0;
                    else
                        noPassValue.fNoHarmonic95[i].f2[j] = (fPercent5 - 5) / 95.0f * 100.0f;

                    GridRow myRow2 = superGridControl1.PrimaryGrid.NewRow();
                    myRow2[0].Value = "V" + (i + 1) + " h" + (j + 2) + " 100%";
                    if (fPrecent100 >= 100)
                    {
                        myRow2[1].Value = "OK";
                        myRow2[1].CellStyles.Default.TextColor = Color.Green;
                        myRow2[1].CellStyles.Default.Font = new Font("Times New Roman", 9, FontStyle.Bold, GraphicsUnit.Point, 134);
                    }
                    else
                    {
                        myRow2[1].Value = "Not OK";
                        myRow2[1].CellStyles.Default.TextColor = Color.Red;
                        myRow2[1].CellStyles.Default.Font = new Font("Times New Roman", 9, FontStyle.Bold, GraphicsUnit.Point, 134);
                    }
                    myRow2[2].Value = "<= " + fLimit100.ToString("F2").Replace(".", ",") + "%";
                    myRow2[3].Value = fPrecent100.ToString("F2").Replace(".", ",");
                    myRow2[4].Value = fMin_v.ToString("F2").Replace(".", ",");
                    myRow2[5].Value = fMax_v.ToString("F2").Replace(".", ",");
                    superGridControl1.PrimaryGrid.Rows.Add(myRow2);
                    listPercent.Add(fPrecent100);
                }
                listPass100.Add(listPercent);
            }
            for (int i = 0; i < listPass100.Count; i++)
            {
                if (listPass100[i].Count != 0)
                {
                    listPass100[i].Sort();
                    fVHarm100Pass[i] = listPass100[i][0];
                }
            }
        }

        /// <summary>
        /// Adds one row per phase and interharmonic index 1 to 39 that shows only the min and max
        /// of the series, sorting each series in place. It writes no verdict, limit or percentage
        /// and sets no field, so DrawBarGraph has nothing to draw for it. Index 0 is skipped. Min
        /// and max keep the culture's decimal mark without the comma replacement used elsewhere,
        /// and each series needs at least one element.
        /// </summary>
        private void DealInterHarmonic(VInterHarmonic vInterHarmonic)
        {
            for (int i = 0; i < 3; i++)
            {
                for (int j = 1; j < 40; j++)
                {
                    int num = vInterHarmonic.hVInter[i, j].Length;
                    Array.Sort(vInterHarmonic.hVInter[i, j]);
                    float min = vInterHarmonic.hVInter[i, j][0];
                    float max = vInterHarmonic.hVInter[i, j][num-1];
                    GridRow myRow = superGridControl1.PrimaryGrid.NewRow();
                    // For example, j = 1 and i = 0 give the label "Ih2 V1 100%".
                    myRow[0].Value = "Ih" + (j + 1)+" V"+(i+1)+" 100%";
                    // A sorted series has its minimum at index 0 and its maximum at index num - 1.
                    myRow[4].Value = min.ToString("F2");
                    myRow[5].Value = max.ToString("F2");
                    superGridControl1.PrimaryGrid.Rows.Add(myRow); 
                }
            }
        }

        /// <summary>
        /// Builds two bar series. series gets one bar per pass percentage, green when it meets its
        /// 95 or 100 target and red otherwise. series1 gets, at the same x, a blue point with
        /// values at the target and one above it, marking the target level. Blocks are added by the
        /// static flags in a fixed order, frequency first, which differs from the grid order on
        /// both paths.
        /// </summary>
        private void DrawBarGraph()
        {
            Bar3D series = new Bar3D();
            tChart1.Series.Add(series);
            Bar3D series1 = new Bar3D();
            tChart1.Series.Add(series1);
            tChart1.Aspect.Chart3DPercent = 5;// Высота изображения графика над горизонтом
            tChart1.Aspect.Perspective = 90;// Угол перспективы
            tChart1.Axes.Bottom.Labels.Angle = 60;// Угол наклона названий на оси X
            tChart1.Axes.Bottom.Labels.Separation = 0;// Расстояние между названиями на оси X
            tChart1.Legend.Visible = false; // Включение/выключение легенды
            tChart1.Axes.Left.AutomaticMaximum = false;// Отключение автоматического выбора максимального значения для оси Y
            tChart1.Axes.Left.Maximum = 100;// Максимальное значение для оси Y

            // The grid header text doubles as the title of the percentage series.
            series.Title = promptInfo1;// Название Data Series
            series.Marks.Visible = false;// Отображение/Скрытие текстовых меток
            series.BarWidthPercent = 50;// Ширина столбиков диаграммы в процентах
            series.MultiBar = Steema.TeeChart.Styles.MultiBars.Side;// Тип Data Series                        
            series1.Marks.Visible = false;// Отображение/Скрытие текстовых меток
            series1.BarWidthPercent = 50;// Ширина столбиков диаграммы в процентах
            series1.MultiBar = Steema.TeeChart.Styles.MultiBars.Side;// Тип Data Series
            series1.Depth = 0;

            // n starts at -1 and rises with each bar added to series, so it equals that bar's
            // index and places the series1 point at the same x.
            int n = -1;

            //freq
            if (bFREQ)
            {
                // series.Color is set before each Add and passed as that point's colour. The
                // series colour left at the end is that of the last bar.
                if (fFREQ95Pass >= 95)
                    series.Color = Color.Green;
                else
                    series.Color = Color.Red;
                series.Add(fFREQ95Pass, "Частота Гц 95%", series.Color);
                n++;
                series1.Add(n, 95, 96, "Частота Гц 95%", Color.Blue);
                // Frequency, unbalance, Pst and Plt bars test equality with 100, while the other
                // 100% bars test >= 100. Both hold exactly when no value was outside.
                if (fFREQ100Pass == 100)
                    series.Color = Color.Green;
                else
                    series.Color = Color.Red;
                series.Add(fFREQ100Pass, "Частота Гц 100%", series.Color);
                n++;
                series1.Add(n, 100, 101, "Частота Гц 100%", Color.Blue);
            }

            if (bVRMS)
            {
                if (fVRMS100Pass[0] >= 100)
                    series.Color = Color.Green;
                else
                    series.Color = Color.Red;
                // The chart labels are written here separately from the grid row labels, so
                // renaming a grid row does not change its bar label.
                series.Add(fVRMS100Pass[0], "напряжение 100% L1", series.Color);
                n++;
                series1.Add(n, 100, 101, "напряжение 100% L1", Color.Blue);
                if (fVRMS100Pass[1] >= 100)
                    series.Color = Color.Green;
                else
                    series.Color = Color.Red;
                series.Add(fVRMS100Pass[1], "напряжение 100% L2", series.Color);
                n++;
                series1.Add(n, 100, 101, "напряжение 100% L2", Color.Blue);
                if (fVRMS100Pass[2] >= 100)
                    series.Color = Color.Green;
                else
                    series.Color = Color.Red;
                series.Add(fVRMS100Pass[2], "напряжение 100% L3", series.Color);
                n++;
                series1.Add(n, 100, 101, "напряжение 100% L3", Color.Blue);
            }

            if (bNEG)
            {
                if (fVNEG95Pass >= 95)
                    series.Color = Color.Green;
                else
                    series.Color = Color.Red;
                series.Add(fVNEG95Pass, "K2U 95%", series.Color);
                n++;
                series1.Add(n, 95, 96, "K2U 95%", Color.Blue);
                if (fVNEG100Pass == 100)
                    series.Color = Color.Green;
                else
                    series.Color = Color.Red;
                series.Add(fVNEG100Pass, "K2U 100%", series.Color);
                n++;
                series1.Add(n, 100, 101,"K2U 100%", Color.Blue);
            }

            if (bZERO)
            {
                if (fVZERO95Pass >= 95)
                    series.Color = Color.Green;
                else
                    series.Color = Color.Red;
                series.Add(fVZERO95Pass, "K0U 95%", series.Color);
                n++;
                series1.Add(n, 95, 96, "K0U 95%", Color.Blue);
                if (fVZERO100Pass == 100)
                    series.Color = Color.Green;
                else
                    series.Color = Color.Red;
                series.Add(fVZERO100Pass, "K0U 100%", series.Color);
                n++;
                series1.Add(n, 100, 101, "K0U 100%", Color.Blue);
            }

            if (bTHD)
            {
                if (fVTHD95Pass[0] >= 95)
                    series.Color = Color.Green;
                else
                    series.Color = Color.Red;
                series.Add(fVTHD95Pass[0], "KU 95% L1", series.Color);
                n++;
                series1.Add(n, 95, 96, "KU 95% L1 ", Color.Blue);
                if (fVTHD95Pass[1] >= 95)
                    series.Color = Color.Green;
                else
                    series.Color = Color.Red;
                series.Add(fVTHD95Pass[1], "KU 95% L2", series.Color);
                n++;
                series1.Add(n, 95, 96, "KU 95% L2", Color.Blue);
                if (fVTHD95Pass[2] >= 95)
                    series.Color = Color.Green;
                else
                    series.Color = Color.Red;
                series.Add(fVTHD95Pass[2], "KU 95% L3", series.Color);
                n++;
                series1.Add(n, 95, 96, "KU 95% L3", Color.Blue);
                if (fVTHD100Pass[0] >= 100)
                    series.Color = Color.Green;
                else
                    series.Color = Color.Red;
                series.Add(fVTHD100Pass[0], "KU 100% L1", series.Color);
                n++;
                series1.Add(n, 100, 101, "KU 100% L1", Color.Blue);
                if (fVTHD100Pass[1] >= 100)
                    series.Color = Color.Green;
                else
                    series.Color = Color.Red;
                series.Add(fVTHD100Pass[1], "KU 100% L2", series.Color);
                n++;
                series1.Add(n, 100, 101, "KU 100% L2", Color.Blue);
                if (fVTHD100Pass[2] >= 100)
                    series.Color = Color.Green;
                else
                    series.Color = Color.Red;
                series.Add(fVTHD100Pass[2], "KU 100% L3", series.Color);
                n++;
                series1.Add(n, 100, 101, "KU 100% L3", Color.Blue);
            }

            // Each bar shows the lowest harmonic percentage of its phase, as stored by
            // DealHarmonic.
            if (bHarmonic)
            {
                if (fVHarm95Pass[0] >= 95)
                    series.Color = Color.Green;
                else
                    series.Color = Color.Red;
                series.Add(fVHarm95Pass[0], "Гармоники 95% L1", series.Color);
                n++;
                series1.Add(n, 95, 96, "Гармоники 95% L1 ", Color.Blue);
                if (fVHarm95Pass[1] >= 95)
                    series.Color = Color.Green;
                else
                    series.Color = Color.Red;
                series.Add(fVHarm95Pass[1], "Гармоники 95% L2", series.Color);
                n++;
                series1.Add(n, 95, 96, "Гармоники 95% L2", Color.Blue);
                if (fVHarm95Pass[2] >= 95)
                    series.Color = Color.Green;
                else
                    series.Color = Color.Red;
                series.Add(fVHarm95Pass[2], "Гармоники 95% L3", series.Color);
                n++;
                series1.Add(n, 95, 96, "Гармоники 95% L3", Color.Blue);
                if (fVHarm100Pass[0] >= 100)
                    series.Color = Color.Green;
                else
                    series.Color = Color.Red;
                series.Add(fVHarm100Pass[0], "Гармоники 100% L1", series.Color);
                n++;
                series1.Add(n, 100, 101, "Гармоники 100% L1", Color.Blue);
                if (fVHarm100Pass[1] >= 100)
                    series.Color = Color.Green;
                else
                    series.Color = Color.Red;
                series.Add(fVHarm100Pass[1], "Гармоники 100% L2", series.Color);
                n++;
                series1.Add(n, 100, 101, "Гармоники 100% L2", Color.Blue);
                if (fVHarm100Pass[2] >= 100)
                    series.Color = Color.Green;
                else
                    series.Color = Color.Red;
                series.Add(fVHarm100Pass[2], "Гармоники 100% L3", series.Color);
                n++;
                series1.Add(n, 100, 101, "Гармоники 100% L3", Color.Blue);
            }


            // fPst100Pass and fPlt100Pass are written only by DealPst and DealPlt. The logger path
            // clears bPst and bPlt and never sets them, so these two blocks draw only for pqa2
            // data.
            if (bPst)
            {
                if (fPst100Pass[0] >= 100)
                    series.Color = Color.Green;
                else
                    series.Color = Color.Red;
                series.Add(fPst100Pass[0], "Pst 100% L1", series.Color);
                n++;
                series1.Add(n, 100, 101, "Pst 100% L1", Color.Blue);
                if (fPst100Pass[1] >= 100)
                    series.Color = Color.Green;
                else
                    series.Color = Color.Red;
                series.Add(fPst100Pass[1], "Pst 100% L2", series.Color);
                n++;
                series1.Add(n, 100, 101, "Pst 100% L2", Color.Blue);
                if (fPst100Pass[2] >= 100)
                    series.Color = Color.Green;
                else
                    series.Color = Color.Red;
                series.Add(fPst100Pass[2], "Pst 100% L3", series.Color);
                n++;
                series1.Add(n, 100, 101, "Pst 100% L3", Color.Blue);
            }

            if (bPlt)
            {
                if (fPlt100Pass[0] >= 100)
                    series.Color = Color.Green;
                else
                    series.Color = Color.Red;
                series.Add(fPlt100Pass[0], "Plt 100% L1", series.Color);
                n++;
                series1.Add(n, 100, 101, "Plt 100% L1", Color.Blue);
                if (fPlt100Pass[1] >= 100)
                    series.Color = Color.Green;
                else
                    series.Color = Color.Red;
                series.Add(fPlt100Pass[1], "Plt 100% L2", series.Color);
                n++;
                series1.Add(n, 100, 101, "Plt 100% L2", Color.Blue);
                if (fPlt100Pass[2] >= 100)
                    series.Color = Color.Green;
                else
                    series.Color = Color.Red;
                series.Add(fPlt100Pass[2], "Plt 100% L3", series.Color);
                n++;
                series1.Add(n, 100, 101, "Plt 100% L3", Color.Blue);
            }
        }
        /// <summary>
        /// Sorts three phase arrays in place, stores each phase's mean in passValue.fPst100, and
        /// adds one row per phase. A row is OK only when no value exceeds 1.38; a value equal to
        /// the limit passes. The per-phase percentages go to fPst100Pass for the chart. All three
        /// arrays are indexed with pst1's length, so the other two must be at least that long.
        /// </summary>
        private void DealPst(float[] pst1, float[] pst2, float[] pst3)
        {
            int nCol=pst1.Length;
            Array.Sort(pst1);
            Array.Sort(pst2);
            Array.Sort(pst3);

            float sum1 = 0;
            float sum2 = 0;
            float sum3 = 0;
            // Summing the sorted arrays gives the same mean as the original order, apart from
            // float rounding.
            for (int i = 0; i < nCol; i++)
            {
                sum1 += pst1[i];
                sum2 += pst2[i];
                sum3 += pst3[i];
            } 
            passValue.fPst100 = new float[3];
            // For example, values 0.5, 0.7 and 0.9 give a mean of 0.7.
            passValue.fPst100[0] = sum1 / nCol;
            passValue.fPst100[1] = sum2 / nCol;
            passValue.fPst100[2] = sum3 / nCol;

            int pst_1 = 0;
            int pst_2 = 0;
            int pst_3 = 0;
            float fPercent1;
            float fPercent2;
            float fPercent3;
            float fMinPst1 = pst1[0];
            float fMaxPst1 = pst1[nCol - 1];
            float fMinPst2 = pst2[0];
            float fMaxPst2 = pst2[nCol - 1];
            float fMinPst3= pst3[0];
            float fMaxPst3 = pst3[nCol - 1];

            // One limit serves all three phases.
            float fLimit = 1.38f;
            for (int i = 0; i < nCol; i++)
            {
                if (pst1[i] > fLimit)
                {
                    pst_1++;
                }
            }
            // For example, 12 values with 1 above 1.38 give 11 / 12 * 100 ≈ 91.67, which is Not
            // OK.
            fPercent1 = (float)(nCol - pst_1) / nCol * 100;

            GridRow myRow2 = superGridControl1.PrimaryGrid.NewRow();
            myRow2[0].Value = "Pst L1 100%";
            if (fPercent1 == 100)
            {
                myRow2[1].Value = "OK";
                myRow2[1].CellStyles.Default.TextColor = Color.Green;
                myRow2[1].CellStyles.Default.Font = new Font("Times New Roman", 9, FontStyle.Bold, GraphicsUnit.Point, 134);
            }
            else
            {
                myRow2[1].Value = "Not OK";
                myRow2[1].CellStyles.Default.TextColor = Color.Red;
                myRow2[1].CellStyles.Default.Font = new Font("Times New Roman", 9, FontStyle.Bold, GraphicsUnit.Point, 134);
            }
            // This limit cell has no '%' and reads "<= 1,38".
            myRow2[2].Value = "<= " + fLimit.ToString("F2").Replace(".", ",");
            myRow2[3].Value = fPercent1.ToString("F2").Replace(".", ",");
            myRow2[4].Value = fMinPst1.ToString("F2").Replace(".", ",");
            myRow2[5].Value = fMaxPst1.ToString("F2").Replace(".", ",");
            superGridControl1.PrimaryGrid.Rows.Add(myRow2);

            // The chart's Pst L1 bar reads this value.
            fPst100Pass[0] = fPercent1;
            for (int i = 0; i < nCol; i++)
            {
                if (pst2[i] > fLimit)
                {
                    pst_2++;
                }
            }
            fPercent2 = (float)(nCol - pst_2) / nCol * 100;

            myRow2 = superGridControl1.PrimaryGrid.NewRow();
            myRow2[0].Value = "Pst L2 100%";
            if (fPercent2 == 100)
            {
                myRow2[1].Value = "OK";
                myRow2[1].CellStyles.Default.TextColor = Color.Green;
                myRow2[1].CellStyles.Default.Font = new Font("Times New Roman", 9, FontStyle.Bold, GraphicsUnit.Point, 134);
            }
            else
            {
                myRow2[1].Value = "Not OK";
                myRow2[1].CellStyles.Default.TextColor = Color.Red;
                myRow2[1].CellStyles.Default.Font = new Font("Times New Roman", 9, FontStyle.Bold, GraphicsUnit.Point, 134);
            }
            myRow2[2].Value = "<= " + fLimit.ToString("F2").Replace(".", ",");
            myRow2[3].Value = fPercent2.ToString("F2").Replace(".", ",");
            myRow2[4].Value = fMinPst2.ToString("F2").Replace(".", ",");
            myRow2[5].Value = fMaxPst2.ToString("F2").Replace(".", ",");
            superGridControl1.PrimaryGrid.Rows.Add(myRow2);

            fPst100Pass[1] = fPercent2;
            for (int i = 0; i < nCol; i++)
            {
                if (pst3[i] > fLimit)
                {
                    pst_3++;
                }
            }
            fPercent3 = (float)(nCol - pst_3) / nCol * 100;

            myRow2 = superGridControl1.PrimaryGrid.NewRow();
            myRow2[0].Value = "Pst L3 100%";
            if (fPercent3 == 100)
            {
                myRow2[1].Value = "OK";
                myRow2[1].CellStyles.Default.TextColor = Color.Green;
                myRow2[1].CellStyles.Default.Font = new Font("Times New Roman", 9, FontStyle.Bold, GraphicsUnit.Point, 134);
            }
            else
            {
                myRow2[1].Value = "Not OK";
                myRow2[1].CellStyles.Default.TextColor = Color.Red;
                myRow2[1].CellStyles.Default.Font = new Font("Times New Roman", 9, FontStyle.Bold, GraphicsUnit.Point, 134);
            }
            myRow2[2].Value = "<= " + fLimit.ToString("F2").Replace(".", ",");
            myRow2[3].Value = fPercent3.ToString("F2").Replace(".", ",");
            myRow2[4].Value = fMinPst3.ToString("F2").Replace(".", ",");
            myRow2[5].Value = fMaxPst3.ToString("F2").Replace(".", ",");
            superGridControl1.PrimaryGrid.Rows.Add(myRow2);

            fPst100Pass[2] = fPercent3;
        }
        /// <summary>
        /// Follows DealPst with a limit of 1. It stores each phase's mean in passValue.fPlt100,
        /// adds one row per phase that is OK only when no value exceeds 1, and writes the
        /// percentages to fPlt100Pass. The arrays are indexed with plt1's length.
        /// </summary>
        private void DealPlt(float[] plt1, float[] plt2, float[] plt3)
        {
            int nCol = plt1.Length;
            Array.Sort(plt1);
            Array.Sort(plt2);
            Array.Sort(plt3);

            float sum1 = 0;
            float sum2 = 0;
            float sum3 = 0;
            for (int i = 0; i < nCol; i++)
            {
                sum1 += plt1[i];
                sum2 += plt2[i];
                sum3 += plt3[i];
            }
            // New arrays are allocated on each call, so the means replace any left by an earlier
            // evaluation.
            passValue.fPlt100 = new float[3];
            passValue.fPlt100[0] = sum1 / nCol;
            passValue.fPlt100[1] = sum2 / nCol;
            passValue.fPlt100[2] = sum3 / nCol;

            int plt_1 = 0;
            int plt_2 = 0;
            int plt_3 = 0;
            float fPercent1;
            float fPercent2;
            float fPercent3;
            float fMinPlt1 = plt1[0];
            float fMaxPlt1 = plt1[nCol - 1];
            float fMinPlt2 = plt2[0];
            float fMaxPlt2 = plt2[nCol - 1];
            float fMinPlt3 = plt3[0];
            float fMaxPlt3 = plt3[nCol - 1];
            // A value of exactly 1 counts as inside, since the scans test with a strict >.
            float fLimit = 1f;

            for (int i = 0; i < nCol; i++)
            {
                if (plt1[i] > fLimit)
                {
                    plt_1++;
                }
            }
            // For example, 7 values all at most 1 give 100 and OK. If 1 of the 7 exceeds the
            // limit, the result is about 85.71 and Not OK.
            fPercent1 = (float)(nCol - plt_1) / nCol * 100.0f;

            GridRow myRow2 = superGridControl1.PrimaryGrid.NewRow();
            myRow2[0].Value = "Plt L1 100%";
            if (fPercent1 ==100)
            {
                myRow2[1].Value = "OK";
                myRow2[1].CellStyles.Default.TextColor = Color.Green;
                myRow2[1].CellStyles.Default.Font = new Font("Times New Roman", 9, FontStyle.Bold, GraphicsUnit.Point, 134);
            }
            else
            {
                myRow2[1].Value = "Not OK";
                myRow2[1].CellStyles.Default.TextColor = Color.Red;
                myRow2[1].CellStyles.Default.Font = new Font("Times New Roman", 9, FontStyle.Bold, GraphicsUnit.Point, 134);
            }
            // The limit cell reads "<= 1,00", with no '%'.
            myRow2[2].Value = "<= " + fLimit.ToString("F2").Replace(".", ",");
            myRow2[3].Value = fPercent1.ToString("F2").Replace(".", ",");
            myRow2[4].Value = fMinPlt1.ToString("F2").Replace(".", ",");
            myRow2[5].Value = fMaxPlt1.ToString("F2").Replace(".", ",");
            superGridControl1.PrimaryGrid.Rows.Add(myRow2);
            fPlt100Pass[0] = fPercent1;
            for (int i = 0; i < nCol; i++)
            {
                if (plt2[i] > fLimit)
                {
                    plt_2++;
                }
            }

            fPercent2 = (float)(nCol - plt_2) / nCol * 100.0f;

            myRow2 = superGridControl1.PrimaryGrid.NewRow();
            myRow2[0].Value = "Plt L2 100%";
            if (fPercent2 == 100)
            {
                myRow2[1].Value = "OK";
                myRow2[1].CellStyles.Default.TextColor = Color.Green;
                myRow2[1].CellStyles.Default.Font = new Font("Times New Roman", 9, FontStyle.Bold, GraphicsUnit.Point, 134);
            }
            else
            {
                myRow2[1].Value = "Not OK";
                myRow2[1].CellStyles.Default.TextColor = Color.Red;
                myRow2[1].CellStyles.Default.Font = new Font("Times New Roman", 9, FontStyle.Bold, GraphicsUnit.Point, 134);
            }

            myRow2[2].Value = "<= " + fLimit.ToString("F2").Replace(".", ",");
            myRow2[3].Value = fPercent2.ToString("F2").Replace(".", ",");
            myRow2[4].Value = fMinPlt2.ToString("F2").Replace(".", ",");
            myRow2[5].Value = fMaxPlt2.ToString("F2").Replace(".", ",");
            superGridControl1.PrimaryGrid.Rows.Add(myRow2);
            fPlt100Pass[1] = fPercent2;
            for (int i = 0; i < nCol; i++)
            {
                if (plt3[i] > fLimit)
                {
                    plt_3++;
                }
            }

            fPercent3 = (float)(nCol - plt_3) / nCol * 100;

            myRow2 = superGridControl1.PrimaryGrid.NewRow();
            myRow2[0].Value = "Plt L3 100%";
            if (fPercent3 == 100)
            {
                myRow2[1].Value = "OK";
                myRow2[1].CellStyles.Default.TextColor = Color.Green;
                myRow2[1].CellStyles.Default.Font = new Font("Times New Roman", 9, FontStyle.Bold, GraphicsUnit.Point, 134);
            }
            else
            {
                myRow2[1].Value = "Not OK";
                myRow2[1].CellStyles.Default.TextColor = Color.Red;
                myRow2[1].CellStyles.Default.Font = new Font("Times New Roman", 9, FontStyle.Bold, GraphicsUnit.Point, 134);
            }
            myRow2[2].Value = "<= " + fLimit.ToString("F2").Replace(".", ",");
            myRow2[3].Value = fPercent3.ToString("F2").Replace(".", ",");
            myRow2[4].Value = fMinPlt3.ToString("F2").Replace(".", ",");
            myRow2[5].Value = fMaxPlt3.ToString("F2").Replace(".", ",");
            superGridControl1.PrimaryGrid.Rows.Add(myRow2);
            fPlt100Pass[2] = fPercent3;
        }
    }
}
