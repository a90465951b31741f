/*
 * Holds the state of a Windows Forms report dialog built from DevComponents DotNetBar panels,
 * labels, text boxes, check boxes, buttons, a combo box and a SuperGrid, plus ZedGraph and
 * LightningChart chart controls. Alongside those control fields it keeps fixed lookup tables of
 * channel, statistic and item names, a table of single-bit integers, and selection arrays sized to
 * match the controls. The constructor is the one entry point here: it builds the controls, may
 * pass the form to Language.CreateFormInfo, and then copies the folder path and the start and end
 * times from a Form_logger. Field initializers run before the constructor body, so every lookup
 * table, array, colour and default prompt string is already set when InitializeComponent runs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using DevComponents.DotNetBar.SuperGrid;
using ZedGraph;
using Arction.WinForms.Charting;
using Arction.WinForms.Charting.Annotations;
using System.Drawing.Printing;
using Arction.WinForms.Charting.Axes;
using DevComponents.DotNetBar.Controls;

namespace PQA
{
    public partial class Form_report : Form
    {
        private funHandle myHandle;
        /// <summary>
        /// page and bShow start at 0 and false and are not changed anywhere in the code here.
        /// </summary>
        private int page;
        private bool bShow;
        /// <summary>
        /// bBtn1 to bBtn5 are five plain flags that start false, matching in count the five buttons
        /// buttonX1 to buttonX5.
        /// </summary>
        private bool bBtn1;
        private bool bBtn2;
        private bool bBtn3;
        private bool bBtn4;
        private bool bBtn5;
        private Arction.WinForms.Charting.LightningChartUltimate lightningChartUltimate1;
        /// <summary>
        /// These three values are filled by the constructor from the Form_logger it receives, and
        /// stay at null and DateTime.MinValue until then.
        /// </summary>
        private string folderPath;
        private DateTime startTime;
        private DateTime endTime;

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX12;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX9;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX8;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX4;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX13;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX11;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX2;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX10;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX6;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX7;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX14;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.ButtonX buttonCancel;
        private DevComponents.DotNetBar.ButtonX buttonNext;
        private DevComponents.DotNetBar.ButtonX buttonBack;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl superGridControl1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel6;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel5;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel4;
        private DevComponents.DotNetBar.ButtonX buttonX5;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        /// <summary>
        /// Fifty check boxes, checkBoxX1 to checkBoxX50, declared out of numeric order; 50 is also
        /// the size of the second dimension of bArrayChecked.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX50;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX49;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX40;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX39;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX30;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX29;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX48;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX20;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX38;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX19;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX28;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX47;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX10;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX37;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX18;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX27;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX46;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX9;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX36;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX17;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX26;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX45;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX8;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX35;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX16;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX25;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX44;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX7;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX34;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX15;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX24;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX43;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX6;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX33;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX14;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX23;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX42;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX5;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX32;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX13;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX22;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX41;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX4;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX31;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX12;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX21;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX3;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX11;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX2;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        /// <summary>
        /// The grid has six columns (gridColumn1 is declared further down) and 22 rows of six cells
        /// each, so the cells run from gridCell1 to gridCell132 (22 × 6 = 132); 22 is also the
        /// length of log_items and itemReport.
        /// </summary>
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn6;
        private DevComponents.DotNetBar.SuperGrid.GridRow gridRow1;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell1;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell2;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell3;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell4;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell5;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell6;
        private DevComponents.DotNetBar.SuperGrid.GridRow gridRow2;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell7;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell8;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell9;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell10;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell11;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell12;
        private DevComponents.DotNetBar.SuperGrid.GridRow gridRow3;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell13;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell14;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell15;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell16;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell17;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell18;
        private DevComponents.DotNetBar.SuperGrid.GridRow gridRow4;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell19;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell20;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell21;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell22;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell23;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell24;
        private DevComponents.DotNetBar.SuperGrid.GridRow gridRow5;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell25;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell26;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell27;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell28;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell29;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell30;
        private DevComponents.DotNetBar.SuperGrid.GridRow gridRow6;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell31;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell32;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell33;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell34;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell35;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell36;
        private DevComponents.DotNetBar.SuperGrid.GridRow gridRow7;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell37;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell38;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell39;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell40;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell41;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell42;
        private DevComponents.DotNetBar.SuperGrid.GridRow gridRow8;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell43;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell44;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell45;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell46;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell47;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell48;
        private DevComponents.DotNetBar.SuperGrid.GridRow gridRow9;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell49;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell50;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell51;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell52;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell53;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell54;
        private DevComponents.DotNetBar.SuperGrid.GridRow gridRow10;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell55;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell56;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell57;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell58;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell59;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell60;
        private DevComponents.DotNetBar.SuperGrid.GridRow gridRow11;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell61;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell62;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell63;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell64;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell65;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell66;
        private DevComponents.DotNetBar.SuperGrid.GridRow gridRow12;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell67;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell68;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell69;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell70;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell71;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell72;
        private DevComponents.DotNetBar.SuperGrid.GridRow gridRow13;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell73;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell74;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell75;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell76;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell77;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell78;
        private DevComponents.DotNetBar.SuperGrid.GridRow gridRow14;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell79;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell80;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell81;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell82;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell83;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell84;
        private DevComponents.DotNetBar.SuperGrid.GridRow gridRow15;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell85;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell86;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell87;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell88;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell89;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell90;
        private DevComponents.DotNetBar.SuperGrid.GridRow gridRow16;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell91;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell92;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell93;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell94;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell95;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell96;
        private DevComponents.DotNetBar.SuperGrid.GridRow gridRow17;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell97;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell98;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell99;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell100;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell101;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell102;
        private DevComponents.DotNetBar.SuperGrid.GridRow gridRow18;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell103;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell104;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell105;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell106;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell107;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell108;
        private DevComponents.DotNetBar.SuperGrid.GridRow gridRow19;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell109;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell110;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell111;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell112;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell113;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell114;
        private DevComponents.DotNetBar.SuperGrid.GridRow gridRow20;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell115;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell116;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell117;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell118;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell119;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell120;
        private DevComponents.DotNetBar.SuperGrid.GridRow gridRow21;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell121;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell122;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell123;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell124;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell125;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell126;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private ZedGraph.ZedGraphControl zedGraphControl1;
        /// <summary>
        /// gridRow22 is the last grid row, declared after gridColumn1, and owns cells gridCell127
        /// to gridCell132.
        /// </summary>
        private DevComponents.DotNetBar.SuperGrid.GridRow gridRow22;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell127;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell128;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell129;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell130;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell131;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell132;

        /// <summary>
        /// Created by a field initializer, so each Form_report gets its own progress form before
        /// the constructor body or InitializeComponent runs.
        /// </summary>
        private Form_progress progressForm = new Form_progress();
        /// <summary>
        /// Five channel names with "ALL" last at index 4; its text matches the promptInfo2 default.
        /// </summary>
        private string[] log_channel = new string[] { "L1", "L2", "L3", "N", "ALL" };
        /// <summary>
        /// Statistic names in the order AVG, MAX, MIN at indices 0, 1 and 2, the same order as the
        /// defaults promptInfo21 to promptInfo23.
        /// </summary>
        private string[] log_type = new string[] { "AVG", "MAX", "MIN" };
        /// <summary>
        /// Twenty-five entries where flag_bit[i] equals 1 &lt;&lt; i, from 1 at i = 0 to 16777216
        /// at i = 24, all within int range. Entries can be ORed into one mask and tested with AND:
        /// flag_bit[0] | flag_bit[3] = 1 | 8 = 9, and 9 &amp; flag_bit[3] = 8, which is nonzero,
        /// while 9 &amp; flag_bit[1] = 0.
        /// </summary>
        private int[] flag_bit = new int[] { 1, 2, 4, 8, 16, 32, 64, 128, 256, 512, 1024, 2048, 4096, 8192, 16384, 32768, 65536, 131072, 262144, 524288, 1048576, 2097152, 4194304, 8388608, 16777216 };
        private string[] log_items = new string[]{"VRMS", "VCF", "VTHD", "VNEG", "VZERO", "VDC",
            "IRMS", "ICF", "ITHD", "INEG", "IZERO", "IDC",
            "P","S","Q","TPF","DPF","tanΦ",
            "Energy(kWh)","Energy(kVAh)","Energy(kvarh)", "FREQ"};
        /// <summary>
        /// Four harmonic item names, kept separate from log_items; their text matches the
        /// promptInfo3 to promptInfo6 defaults.
        /// </summary>
        private string[] log_itemsHarmonic = new string[] { "VHarmonic", "IHarmonic", "VInterHarmonic", "IInterHarmonic" };
        /// <summary>
        /// Starts empty; nothing in the constructor adds to it.
        /// </summary>
        private List<CheckBoxX> cb = new List<CheckBoxX>();
        /// <summary>
        /// A 16 × 50 grid of 800 flags, all false at first. An index outside 0–15 or 0–49 throws
        /// IndexOutOfRangeException.
        /// </summary>
        private bool[,] bArrayChecked = new bool[16, 50];
        /// <summary>
        /// Sized to 22, the same length as log_items, so index i lines up with log_items[i].
        /// ItemReport is a struct, so each element starts with no name and no phase chosen until
        /// Form_report_Load fills it.
        /// </summary>
        private ItemReport[] itemReport = new ItemReport[22];
        /// <summary>
        /// Font size 10 is used as the default for the x axis.
        /// </summary>
        private int xFontSize = 10;
        /// <summary>
        /// Colours per statistic: MAX is red, MIN is blue and AVG is green, which differs from the
        /// AVG, MAX, MIN order of log_type.
        /// </summary>
        private Color cMax = Color.Red;
        private Color cMin = Color.Blue;
        private Color cAvg = Color.Green;
        /// <summary>
        /// Named "logger_data" and created empty, with no columns or rows when the form is built.
        /// </summary>
        private System.Data.DataTable mydt = new System.Data.DataTable("logger_data");

        /// <summary>
        /// Null until a save file name is assigned.
        /// </summary>
        private string strSaveFileName;

        /// <summary>
        /// The default English prompt texts are instance fields rather than const, so each form
        /// instance can have them replaced while it runs without changing any other instance.
        /// </summary>
        private string promptInfo1 = "Item";
        private string promptInfo2 = "ALL";
        private string promptInfo3 = "VHarmonic";
        private string promptInfo4 = "IHarmonic";
        private string promptInfo5 = "VInterHarmonic";
        private string promptInfo6 = "IInterHarmonic";
        private string promptInfo7 = "Next";
        private string promptInfo8 = "Create Report";
        private string promptInfo9 = "Report";
        private string promptInfo10 = "Device Model:";
        private string promptInfo11 = "Serial Number:";
        private string promptInfo12 = "Data Range:";
        private string promptInfo13 = "Wiring Configuration:";
        private string promptInfo14 = "Nominal Voltage(V):";
        private string promptInfo15 = "Nominal Frequency(Hz):";
        private string promptInfo16 = "Current Clamp Model:";
        private string promptInfo17 = "Monitoring Location:";
        private string promptInfo18 = "Company:";
        private string promptInfo19 = "Operator:";
        private string promptInfo21 = "AVG";
        private string promptInfo22 = "MAX";
        private string promptInfo23 = "MIN";
        private string promptInfo24 = "Time";
        private string promptInfo25 = "Unbalance";
        private string promptInfo26 = "Frequency";
        private string promptInfo27 = "Energy";

        /// <summary>
        /// Four arrays of four flags each, all false at construction.
        /// </summary>
        private bool[] bVHarm = new bool[4];
        private bool[] bIHarm = new bool[4];
        private bool[] bVInHarm = new bool[4];
        private bool[] bIInHarm = new bool[4];

        /// <summary>
        /// Starts at -1, the SelectedIndex a ComboBox reports when nothing is selected, so any real
        /// index from 0 upward will differ from it.
        /// </summary>
        private int lastComboIndex = -1;

        /// <summary>
        /// Builds the form for one Form_logger and keeps that logger's folder path and time range.
        /// A null form passes InitializeComponent and the language step and then throws
        /// NullReferenceException at the first field read, before any of the three values is
        /// stored.
        /// </summary>
        public Form_report(Form_logger form)
        {
            // This must run first, because it creates every control field that the later steps
            // might touch.
            InitializeComponent();
            // When Language.bExistEnXml is false, the form is passed to Language.CreateFormInfo,
            // and when it is true that call is skipped. The call comes after InitializeComponent
            // so that the form it receives already holds its controls.
            if (!Language.bExistEnXml)
            {
                Language.CreateFormInfo(this);
            }

            // These are copied once. DateTime is a value type and a string reference cannot change
            // its text, so later changes to the logger's fields do not reach this form.
            folderPath = form.folderPath;
            startTime = form.startTime;
            endTime = form.endTime;
        }
    }
}
