/*
 * Holds the logger viewing window: ten LightningChart charts and two TeeChart charts on SuperTab
 * tabs, with check boxes and combo boxes grouped in expandable panels. The constructor builds the
 * controls, may hand the form to Language.CreateFormInfo, and copies the folder path, header
 * lines, CSV path and start/end times from the main form. The public view methods (XZoomIn,
 * XZoomOut, YZoomIn, YZoomOut, MoveLine, Arrow) act on one chart only: the one whose tab is the
 * same object as selectItem. Zooms are centred on pCenter. If selectItem matches none of
 * superTabItem1 to superTabItem10, for example while it is still null, each of these methods does
 * nothing.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

using Arction.WinForms.Charting;
using Arction.WinForms.Charting.Axes;
using Arction.WinForms.Charting.Views.LineChart;
using Arction.WinForms.Charting.Views;
using Arction.WinForms.Charting.SeriesXY;
using Arction.WinForms.Charting.LabelsAndMarkers;

using Steema.TeeChart;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace PQA
{
	public partial class Form_logger : Form
	{
        /// <summary>
        /// Callback type taking one int; myHandle is a public field of this type that callers can
        /// set.
        /// </summary>
        public delegate void funHandle(int item);
        /// <summary>
        /// Invoking myHandle while no method has been assigned throws NullReferenceException, so
        /// check it for null before calling it.
        /// </summary>
        public funHandle myHandle;

        /// <summary>
        /// Tab that picks which chart the view methods act on. Each method compares it by reference
        /// against superTabItem1 to superTabItem10 in order and stops at the first match.
        /// </summary>
        private SuperTabItem selectItem;
        /// <summary>
        /// Starts false; nothing shown here sets it.
        /// </summary>
        private bool bNewEnergy = false;
        /// <summary>
        /// Public copy of the main form's folder path, taken once in the constructor.
        /// </summary>
        public string folderPath;
        /// <summary>
        /// Gets the main form's array reference, not a copy of its elements, so element changes
        /// made through either form are seen by both.
        /// </summary>
        private string[] aryLineTop;
        /// <summary>
        /// Read from the static Form_main.OpenFileName when the form is built. A later change to
        /// that static is not reflected here.
        /// </summary>
        private string csvPath;
        /// <summary>
        /// Table named "logger_data"; it is created here with no columns or rows.
        /// </summary>
        public DataTable mydt = new DataTable("logger_data");


        /// <summary>
        /// Logged quantity names: 33 entries, indexes 0 to 32, running from VRMS at 0 to IHarmΦ at
        /// 32; for example, index 17 is "FREQ".
        /// </summary>
        private string[] log_items = new string[] { "VRMS", "VCF", "VTHD", "VNEG", "VZERO", "VDC", "IRMS", "ICF", "ITHD", "INEG", "IZERO", "IDC", "P", "S", "Q", "TPF", "DPF", "FREQ", "VHarmonic", "IHarmonic", "VInterHarmonic", "IInterHarmonic", "Energy(kWh)", "Energy(kVAh)", "Energy(kvarh)", "tan", "EnergyP", "EnergyS", "EnergyQ", "PF", "cos", "VHarmΦ", "IHarmΦ" };
        
        /// <summary>
        /// Channel names with indexes 0 to 4; "ALL" is the last entry at index 4.
        /// </summary>
        private string[] log_channel = new string[] { "L1", "L2", "L3", "N", "ALL" };
        /// <summary>
        /// Statistic names: AVG at 0, MAX at 1, MIN at 2. They line up with promptInfo27 to
        /// promptInfo29 and with the colours cAvg, cMax and cMin.
        /// </summary>
        private string[] log_type = new string[] { "AVG", "MAX", "MIN" };
        /// <summary>
        /// Single-bit masks where flag_bit[i] == 1 &lt;&lt; i, for i from 0 to 27 (28 entries, the
        /// last being 0x08000000). Masks combine with OR; for example, flag_bit[0] | flag_bit[6] ==
        /// 0x41. Index 28 or higher throws IndexOutOfRangeException.
        /// </summary>
        private int[] flag_bit = new int[] {0x00000001, 0x00000002, 0x00000004, 0x00000008, 0x00000010,
                                    0x00000020, 0x00000040, 0x00000080, 0x00000100, 0x00000200, 
                                    0x00000400, 0x00000800, 0x00001000, 0x00002000, 0x00004000,
                                    0x00008000, 0x00010000, 0x00020000, 0x00040000, 0x00080000,
                                    0x00100000, 0x00200000, 0x00400000, 0x00800000, 0x01000000,
                                    0x02000000, 0x04000000, 0x08000000 };

        /// <summary>
        /// Centre point passed to every ZoomByFactor call in this class, so all four zoom methods
        /// scale around the same point.
        /// </summary>
        PointInt pCenter;
        /// <summary>
        /// Colours paired with the statistic names: red for MAX, blue for MIN, green for AVG.
        /// </summary>
        Color cMax = Color.Red;
        Color cMin = Color.Blue;
        Color cAvg = Color.Green;
        /// <summary>
        /// Unsigned 64-bit field; it is never negative.
        /// </summary>
        ulong scrollPosition;

        /// <summary>
        /// Display strings kept as fields, one per label. promptInfo27 to promptInfo29 repeat the
        /// log_type names, promptInfo30 to promptInfo33 repeat the harmonic entries of log_items,
        /// and promptInfo34 and promptInfo35 repeat "PF" and "DPF".
        /// </summary>
        private string promptInfo1 = "RMS Voltage";
        private string promptInfo2 = "CF Voltage";
        private string promptInfo3 = "THD Voltage";
        private string promptInfo4 = "Negative Voltage Unbalance";
        private string promptInfo5 = "Zero Voltage Unbalcance";
        private string promptInfo6 = "DC Voltage";
        private string promptInfo7 = "RMS Current";
        private string promptInfo8 = "CF Current";
        private string promptInfo9 = "THD Current";
        private string promptInfo10 = "Negative Current Unbalance";
        private string promptInfo11 = "Zero Current Unbalance";
        private string promptInfo12 = "DC Current";
        private string promptInfo13 = "Frequency";
        private string promptInfo14 = "Voltage";
        private string promptInfo15 = "Current";
        private string promptInfo16 = "Harmonic";
        private string promptInfo17 = "Inharmonic";
        private string promptInfo18 = "Active Energy";
        private string promptInfo19 = "Apparent Energy";
        private string promptInfo20 = "Reactive Energy";
        private string promptInfo21 = "Active Power";
        private string promptInfo22 = "Apparent Power";
        private string promptInfo23 = "Reactive Power";
        private string promptInfo24 = "Energy";
        private string promptInfo25 = "ALL";
        private string promptInfo26 = "Unbalance";
        private string promptInfo27 = "AVG";
        private string promptInfo28 = "MAX";
        private string promptInfo29 = "MIN";
        private string promptInfo30 = "VHarmonic";
        private string promptInfo31 = "IHarmonic";
        private string promptInfo32 = "VInterHarmonic";
        private string promptInfo33 = "IInterHarmonic";
        private string promptInfo34 = "PF";
        private string promptInfo35 = "DPF";

        /// <summary>
        /// Kept from the constructor argument, so this form holds a reference to the main form for
        /// its whole lifetime.
        /// </summary>
        private Form_main mainForm;

        /// <summary>
        /// DateTime is a value type, so startTime and endTime are snapshots taken in the
        /// constructor. Changing the main form's times afterwards does not move these.
        /// </summary>
        public DateTime startTime;
        public DateTime endTime;

        /// <summary>
        /// List that starts empty.
        /// </summary>
        private List<string> strFileName = new List<string>();

        /// <summary>
        /// Designer container for components that need disposing along with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The ten LightningChart charts. The view methods pair chart N with superTabItem N, so
        /// adding or renumbering a tab means updating every if/else chain below.
        /// </summary>
        private LightningChartUltimate lightningChartUltimate1;
        private LightningChartUltimate lightningChartUltimate2;
        private LightningChartUltimate lightningChartUltimate3;
        private LightningChartUltimate lightningChartUltimate4;
        private LightningChartUltimate lightningChartUltimate5;
        private LightningChartUltimate lightningChartUltimate6;
        private LightningChartUltimate lightningChartUltimate7;
        private LightningChartUltimate lightningChartUltimate8;
        private LightningChartUltimate lightningChartUltimate9;
        private LightningChartUltimate lightningChartUltimate10;
        /// <summary>
        /// Tab control holding the superTabItem tabs and their panels.
        /// </summary>
        private SuperTabControl superTabControl1;
        private SuperTabControlPanel superTabControlPanel1;
        private ExpandablePanel expandablePanel1;
        private SuperTabControlPanel superTabControlPanel2;
        private SuperTabItem superTabItem2;
        private GroupPanel groupPanel1;
        private SuperTabControlPanel superTabControlPanel10;
        private SuperTabItem superTabItem10;
        private SuperTabControlPanel superTabControlPanel9;
        private SuperTabItem superTabItem9;
        private SuperTabControlPanel superTabControlPanel8;
        private SuperTabItem superTabItem8;
        private SuperTabControlPanel superTabControlPanel7;
        private SuperTabItem superTabItem7;
        private SuperTabControlPanel superTabControlPanel6;
        private SuperTabItem superTabItem6;
        private SuperTabControlPanel superTabControlPanel5;
        private SuperTabItem superTabItem5;
        private SuperTabControlPanel superTabControlPanel4;
        private SuperTabItem superTabItem4;
        private ExpandablePanel expandablePanel2;
        private SuperTabControlPanel superTabControlPanel3;
        private ExpandablePanel expandablePanel3;
        private SuperTabItem superTabItem3;
        private ExpandablePanel expandablePanel4;
        private GroupPanel groupPanel7;
        /// <summary>
        /// Check boxes are grouped four or three to a GroupPanel inside the expandable panels; the
        /// numbering skips values, so the names do not give the order of the controls.
        /// </summary>
        private CheckBoxX checkBoxX21;
        private CheckBoxX checkBoxX22;
        private CheckBoxX checkBoxX23;
        private CheckBoxX checkBoxX24;
        private GroupPanel groupPanel4;
        private CheckBoxX checkBoxX11;
        private CheckBoxX checkBoxX12;
        private CheckBoxX checkBoxX13;
        private CheckBoxX checkBoxX14;
        private ExpandablePanel expandablePanel6;
        private GroupPanel groupPanel10;
        private CheckBoxX checkBoxX31;
        private CheckBoxX checkBoxX32;
        private CheckBoxX checkBoxX33;
        private CheckBoxX checkBoxX34;
        private ExpandablePanel expandablePanel5;
        private ExpandablePanel expandablePanel8;
        private GroupPanel groupPanel14;
        private CheckBoxX checkBoxX45;
        private CheckBoxX checkBoxX46;
        private CheckBoxX checkBoxX47;
        private CheckBoxX checkBoxX48;
        private ExpandablePanel expandablePanel7;
        private GroupPanel groupPanel12;
        private CheckBoxX checkBoxX38;
        private CheckBoxX checkBoxX39;
        private CheckBoxX checkBoxX40;
        private CheckBoxX checkBoxX41;
        private ExpandablePanel expandablePanel10;
        private ExpandablePanel expandablePanel9;
        private GroupPanel groupPanel16;
        private CheckBoxX checkBoxX52;
        private CheckBoxX checkBoxX53;
        private CheckBoxX checkBoxX54;
        private CheckBoxX checkBoxX55;
        private GroupPanel groupPanel18;
        private CheckBoxX checkBoxX59;
        private CheckBoxX checkBoxX60;
        private CheckBoxX checkBoxX61;
        private CheckBoxX checkBoxX62;
        /// <summary>
        /// Combo boxes numbered 1 to 12, matching the count of the twelve tab items.
        /// </summary>
        private ComboBoxEx comboBoxEx5;
        private ComboBoxEx comboBoxEx4;
        private ComboBoxEx comboBoxEx3;
        private ComboBoxEx comboBoxEx2;
        private ComboBoxEx comboBoxEx1;
        private ComboBoxEx comboBoxEx10;
        private ComboBoxEx comboBoxEx9;
        private ComboBoxEx comboBoxEx8;
        private ComboBoxEx comboBoxEx7;
        private ComboBoxEx comboBoxEx6;
        private CheckBoxX checkBoxX2;
        private CheckBoxX checkBoxX1;
        private CheckBoxX checkBoxX3;
        private CheckBoxX checkBoxX4;
        /// <summary>
        /// superTabItem1 is tested first in every view-method chain.
        /// </summary>
        private SuperTabItem superTabItem1;
        private SuperTabControlPanel superTabControlPanel11;
        /// <summary>
        /// superTabItem11 and superTabItem12 have no branch in any view method, so zooming, panning
        /// or arrow mode does nothing while either of them is selectItem.
        /// </summary>
        private SuperTabItem superTabItem11;
        private SuperTabControlPanel superTabControlPanel12;
        private SuperTabItem superTabItem12;
        private ExpandablePanel expandablePanel11;
        private ComboBoxEx comboBoxEx11;
        private GroupPanel groupPanel17;
        private CheckBoxX checkBoxX56;
        private CheckBoxX checkBoxX57;
        private CheckBoxX checkBoxX58;
        private GroupPanel groupPanel19;
        private CheckBoxX checkBoxX63;
        private CheckBoxX checkBoxX64;
        private CheckBoxX checkBoxX65;
        private CheckBoxX checkBoxX66;
        private ExpandablePanel expandablePanel12;
        private ComboBoxEx comboBoxEx12;
        private GroupPanel groupPanel20;
        private CheckBoxX checkBoxX67;
        private CheckBoxX checkBoxX68;
        private CheckBoxX checkBoxX69;
        private GroupPanel groupPanel21;
        private CheckBoxX checkBoxX70;
        private CheckBoxX checkBoxX71;
        private CheckBoxX checkBoxX72;
        private CheckBoxX checkBoxX73;
        /// <summary>
        /// TeeChart charts; the LightningChart-specific view methods never touch them.
        /// </summary>
        private TChart tChart12;
        private TChart tChart11;
        private PanelEx panelEx1;
        private PanelEx panelEx2;
        private PanelEx panelEx3;
        private PanelEx panelEx4;
        private PanelEx panelEx5;
        private PanelEx panelEx7;
        private PanelEx panelEx6;
        private PanelEx panelEx10;
        private PanelEx panelEx9;
        private PanelEx panelEx8;
        /// <summary>
        /// Context menu bar with two button items: bPopup and buttonItem2.
        /// </summary>
        private ContextMenuBar contextMenuBar1;
        private ButtonItem bPopup;
        private ButtonItem buttonItem2;

		/// <summary>
		/// The argument must not be null, because its members are read right after the controls are
		/// built.
		/// </summary>
		public Form_logger( Form_main form)
        {
			// Must run first: it creates every control field, so Language.CreateFormInfo and later
			// code never see null controls.
			InitializeComponent();

            // Only when Language.bExistEnXml is false does the form go to Language.CreateFormInfo,
            // and by then its controls already exist.
            if(!Language.bExistEnXml)
            {
                Language.CreateFormInfo(this);
            }

            // Each assignment reads a member of form, so a null form throws NullReferenceException
            // here, after InitializeComponent has already run.
            folderPath = form.folderPath;
            aryLineTop = form.aryLineTop;
            // Static read: it takes whatever Form_main.OpenFileName holds at this moment, not a
            // value tied to the form argument.
            csvPath = Form_main.OpenFileName;
            // Reference kept for later use; the main form object is shared, not copied.
            mainForm = form;
            startTime = form.startTime;
            endTime = form.endTime;
		}

        /// <summary>
        /// X-axis zoom with factor 2. XZoomOut uses the reciprocal 0.5, so with an unchanged
        /// pCenter, one call of each multiplies the scale by 2 × 0.5 = 1.
        /// </summary>
        public void XZoomIn()
        {

             // The X-zoom calls differ from the Y-zoom calls only in the two flags after the
             // factor: here they are true,false, while YZoomIn and YZoomOut pass false,true.
             if (selectItem == superTabItem1)
             {
                 // Only the selected chart is zoomed; the other nine keep their current ranges.
                 this.lightningChartUltimate1.ViewXY.ZoomByFactor(pCenter, 2, true, false, true);
             }
            else if(selectItem == superTabItem2)
            {
                this.lightningChartUltimate2.ViewXY.ZoomByFactor(pCenter, 2, true, false, true);
            }
            else if(selectItem == superTabItem3)
            {
                this.lightningChartUltimate3.ViewXY.ZoomByFactor(pCenter, 2, true, false, true);
            }
            else if(selectItem == superTabItem4)
            {
                this.lightningChartUltimate4.ViewXY.ZoomByFactor(pCenter, 2, true, false, true);
            }
            else if (selectItem == superTabItem5)
            {
                this.lightningChartUltimate5.ViewXY.ZoomByFactor(pCenter, 2, true, false, true);
            }
            else if (selectItem == superTabItem6)
            {
                this.lightningChartUltimate6.ViewXY.ZoomByFactor(pCenter, 2, true, false, true);
            }
            else if (selectItem == superTabItem7)
            {
                this.lightningChartUltimate7.ViewXY.ZoomByFactor(pCenter, 2, true, false, true);
            }
            else if (selectItem == superTabItem8)
            {
                this.lightningChartUltimate8.ViewXY.ZoomByFactor(pCenter, 2, true, false, true);
            }
            else if (selectItem == superTabItem9)
            {
                this.lightningChartUltimate9.ViewXY.ZoomByFactor(pCenter, 2, true, false, true);
            }
            else if (selectItem == superTabItem10)
            {
                // Last branch. When no branch matches, nothing happens and no error is raised.
                this.lightningChartUltimate10.ViewXY.ZoomByFactor(pCenter, 2, true, false, true);
            }
        }

        /// <summary>
        /// Same dispatch as XZoomIn, but with factor 0.5.
        /// </summary>
        public void XZoomOut()
        {

             if (selectItem == superTabItem1)
             {
                // The final true argument is the same in all forty ZoomByFactor calls in the
                // class; only the factor and the two axis flags change.
                this.lightningChartUltimate1.ViewXY.ZoomByFactor(pCenter, 0.5, true, false, true);
            }
            else if(selectItem == superTabItem2)
            {
                this.lightningChartUltimate2.ViewXY.ZoomByFactor(pCenter, 0.5, true, false, true);
            }
            else if(selectItem == superTabItem3)
            {
                this.lightningChartUltimate3.ViewXY.ZoomByFactor(pCenter, 0.5, true, false, true);
            }
            else if(selectItem == superTabItem4)
            {
                this.lightningChartUltimate4.ViewXY.ZoomByFactor(pCenter, 0.5, true, false, true);
            }
            else if (selectItem == superTabItem5)
            {
                this.lightningChartUltimate5.ViewXY.ZoomByFactor(pCenter, 0.5, true, false, true);
            }
            else if (selectItem == superTabItem6)
            {
                this.lightningChartUltimate6.ViewXY.ZoomByFactor(pCenter, 0.5, true, false, true);
            }
            else if (selectItem == superTabItem7)
            {
                this.lightningChartUltimate7.ViewXY.ZoomByFactor(pCenter, 0.5, true, false, true);
            }
            else if (selectItem == superTabItem8)
            {
                this.lightningChartUltimate8.ViewXY.ZoomByFactor(pCenter, 0.5, true, false, true);
            }
            else if (selectItem == superTabItem9)
            {
                this.lightningChartUltimate9.ViewXY.ZoomByFactor(pCenter, 0.5, true, false, true);
            }
            else if (selectItem == superTabItem10)
            {
                this.lightningChartUltimate10.ViewXY.ZoomByFactor(pCenter, 0.5, true, false, true);
            }
        }

        /// <summary>
        /// Y-axis counterpart of XZoomIn: factor 2, with the axis flags set to false,true.
        /// </summary>
        public void YZoomIn()
        {
             if (selectItem == superTabItem1)
             {
                // Uses the same pCenter as the X methods, so X and Y zooms share one centre point.
                this.lightningChartUltimate1.ViewXY.ZoomByFactor(pCenter, 2, false, true, true);
            }
            else if (selectItem == superTabItem2)
            {
                this.lightningChartUltimate2.ViewXY.ZoomByFactor(pCenter, 2, false, true, true);
            }
            else if (selectItem == superTabItem3)
            {
                this.lightningChartUltimate3.ViewXY.ZoomByFactor(pCenter, 2, false, true, true);
            }
            else if (selectItem == superTabItem4)
            {
                this.lightningChartUltimate4.ViewXY.ZoomByFactor(pCenter, 2, false, true, true);
            }
            else if (selectItem == superTabItem5)
            {
                this.lightningChartUltimate5.ViewXY.ZoomByFactor(pCenter, 2, false, true, true);
            }
            else if (selectItem == superTabItem6)
            {
                this.lightningChartUltimate6.ViewXY.ZoomByFactor(pCenter, 2, false, true, true);
            }
            else if (selectItem == superTabItem7)
            {
                this.lightningChartUltimate7.ViewXY.ZoomByFactor(pCenter, 2, false, true, true);
            }
            else if (selectItem == superTabItem8)
            {
                this.lightningChartUltimate8.ViewXY.ZoomByFactor(pCenter, 2, false, true, true);
            }
            else if (selectItem == superTabItem9)
            {
                this.lightningChartUltimate9.ViewXY.ZoomByFactor(pCenter, 2, false, true, true);
            }
            else if (selectItem == superTabItem10)
            {
                this.lightningChartUltimate10.ViewXY.ZoomByFactor(pCenter, 2, false, true, true);
            }
        }

        /// <summary>
        /// Y-axis counterpart of XZoomOut: factor 0.5 with flags false,true. Pairing it with
        /// YZoomIn returns the same overall scale (2 × 0.5 = 1).
        /// </summary>
        public void YZoomOut()
        {
            if (selectItem == superTabItem1)
            {
                this.lightningChartUltimate1.ViewXY.ZoomByFactor(pCenter, 0.5, false, true, true);
            }
            else if (selectItem == superTabItem2)
            {
                this.lightningChartUltimate2.ViewXY.ZoomByFactor(pCenter, 0.5, false, true, true);
            }
            else if (selectItem == superTabItem3)
            {
                this.lightningChartUltimate3.ViewXY.ZoomByFactor(pCenter, 0.5, false, true, true);
            }
            else if (selectItem == superTabItem4)
            {
                this.lightningChartUltimate4.ViewXY.ZoomByFactor(pCenter, 0.5, false, true, true);
            }
            else if (selectItem == superTabItem5)
            {
                this.lightningChartUltimate5.ViewXY.ZoomByFactor(pCenter, 0.5, false, true, true);
            }
            else if (selectItem == superTabItem6)
            {
                this.lightningChartUltimate6.ViewXY.ZoomByFactor(pCenter, 0.5, false, true, true);
            }
            else if (selectItem == superTabItem7)
            {
                this.lightningChartUltimate7.ViewXY.ZoomByFactor(pCenter, 0.5, false, true, true);
            }
            else if (selectItem == superTabItem8)
            {
                this.lightningChartUltimate8.ViewXY.ZoomByFactor(pCenter, 0.5, false, true, true);
            }
            else if (selectItem == superTabItem9)
            {
                this.lightningChartUltimate9.ViewXY.ZoomByFactor(pCenter, 0.5, false, true, true);
            }
            else if (selectItem == superTabItem10)
            {
                this.lightningChartUltimate10.ViewXY.ZoomByFactor(pCenter, 0.5, false, true, true);
            }
        }

        /// <summary>
        /// Puts the selected chart into pan mode: a left-button drag pans, and the cursor becomes a
        /// hand. The other charts keep whatever mode they had, so switching tabs does not carry the
        /// mode over.
        /// </summary>
        public void MoveLine()
        {
            if (selectItem == superTabItem1)
            {
                // Left-button drags now pan this chart's view.
                lightningChartUltimate1.ViewXY.ZoomPanOptions.LeftMouseButtonAction = MouseButtonAction.Pan;
                // Turned off before setting the cursor, so that the hand set on the next line is
                // not replaced by the chart's own cursor handling.
                lightningChartUltimate1.Options.AllowInternalMouseCursorChange = false;
                lightningChartUltimate1.Cursor = MouseCursors.Hand;
            }
            else if (selectItem == superTabItem2)
            {
                lightningChartUltimate2.ViewXY.ZoomPanOptions.LeftMouseButtonAction = MouseButtonAction.Pan;
                lightningChartUltimate2.Options.AllowInternalMouseCursorChange = false;
                lightningChartUltimate2.Cursor =  MouseCursors.Hand;
            }
            else if (selectItem == superTabItem3)
            {
                lightningChartUltimate3.ViewXY.ZoomPanOptions.LeftMouseButtonAction = MouseButtonAction.Pan;
                lightningChartUltimate3.Options.AllowInternalMouseCursorChange = false;
                lightningChartUltimate3.Cursor = MouseCursors.Hand;
            }
            else if (selectItem == superTabItem4)
            {
                lightningChartUltimate4.ViewXY.ZoomPanOptions.LeftMouseButtonAction = MouseButtonAction.Pan;
                lightningChartUltimate4.Options.AllowInternalMouseCursorChange = false;
                lightningChartUltimate4.Cursor = MouseCursors.Hand;
            }
            else if (selectItem == superTabItem5)
            {
                lightningChartUltimate5.ViewXY.ZoomPanOptions.LeftMouseButtonAction = MouseButtonAction.Pan;
                lightningChartUltimate5.Options.AllowInternalMouseCursorChange = false;
                lightningChartUltimate5.Cursor = MouseCursors.Hand;
            }
            else if (selectItem == superTabItem6)
            {
                lightningChartUltimate6.ViewXY.ZoomPanOptions.LeftMouseButtonAction = MouseButtonAction.Pan;
                lightningChartUltimate6.Options.AllowInternalMouseCursorChange = false;
                lightningChartUltimate6.Cursor = MouseCursors.Hand;
            }
            else if (selectItem == superTabItem7)
            {
                lightningChartUltimate7.ViewXY.ZoomPanOptions.LeftMouseButtonAction = MouseButtonAction.Pan;
                lightningChartUltimate7.Options.AllowInternalMouseCursorChange = false;
                lightningChartUltimate7.Cursor = MouseCursors.Hand;
            }
            else if (selectItem == superTabItem8)
            {
                lightningChartUltimate8.ViewXY.ZoomPanOptions.LeftMouseButtonAction = MouseButtonAction.Pan;
                lightningChartUltimate8.Options.AllowInternalMouseCursorChange = false;
                lightningChartUltimate8.Cursor = MouseCursors.Hand;
            }
            else if (selectItem == superTabItem9)
            {
                lightningChartUltimate9.ViewXY.ZoomPanOptions.LeftMouseButtonAction = MouseButtonAction.Pan;
                lightningChartUltimate9.Options.AllowInternalMouseCursorChange = false;
                lightningChartUltimate9.Cursor = MouseCursors.Hand;
            }
            else if (selectItem == superTabItem10)
            {
                lightningChartUltimate10.ViewXY.ZoomPanOptions.LeftMouseButtonAction = MouseButtonAction.Pan;
                lightningChartUltimate10.Options.AllowInternalMouseCursorChange = false;
                // Like every chain in the class, this ends at superTabItem10; tabs 11 and 12 are
                // left unchanged.
                lightningChartUltimate10.Cursor = MouseCursors.Hand;
            }
        }

        /// <summary>
        /// Leaves pan mode on the selected chart: the left button gets no action and the cursor
        /// returns to the default.
        /// </summary>
        public void Arrow()
        {
            if (selectItem == superTabItem1)
            {
                // MouseButtonAction.None means a left-button drag no longer pans or zooms this
                // chart.
                lightningChartUltimate1.ViewXY.ZoomPanOptions.LeftMouseButtonAction = MouseButtonAction.None;
                // AllowInternalMouseCursorChange is not reset here, so after a MoveLine call it
                // stays false on this chart.
                lightningChartUltimate1.Cursor = MouseCursors.Default;
            }
            else if (selectItem == superTabItem2)
            {
                lightningChartUltimate2.ViewXY.ZoomPanOptions.LeftMouseButtonAction = MouseButtonAction.None;
                lightningChartUltimate2.Cursor = MouseCursors.Default;
            }
            else if (selectItem == superTabItem3)
            {
                lightningChartUltimate3.ViewXY.ZoomPanOptions.LeftMouseButtonAction = MouseButtonAction.None;
                lightningChartUltimate3.Cursor = MouseCursors.Default;
            }
            else if (selectItem == superTabItem4)
            {
                lightningChartUltimate4.ViewXY.ZoomPanOptions.LeftMouseButtonAction = MouseButtonAction.None;
                lightningChartUltimate4.Cursor = MouseCursors.Default;
            }
            else if (selectItem == superTabItem5)
            {
                lightningChartUltimate5.ViewXY.ZoomPanOptions.LeftMouseButtonAction = MouseButtonAction.None;
                lightningChartUltimate5.Cursor = MouseCursors.Default;
            }
            else if (selectItem == superTabItem6)
            {
                lightningChartUltimate6.ViewXY.ZoomPanOptions.LeftMouseButtonAction = MouseButtonAction.None;
                lightningChartUltimate6.Cursor = MouseCursors.Default;
            }
            else if (selectItem == superTabItem7)
            {
                lightningChartUltimate7.ViewXY.ZoomPanOptions.LeftMouseButtonAction = MouseButtonAction.None;
                lightningChartUltimate7.Cursor = MouseCursors.Default;
            }
            else if (selectItem == superTabItem8)
            {
                lightningChartUltimate8.ViewXY.ZoomPanOptions.LeftMouseButtonAction = MouseButtonAction.None;
                lightningChartUltimate8.Cursor = MouseCursors.Default;
            }
            else if (selectItem == superTabItem9)
            {
                lightningChartUltimate9.ViewXY.ZoomPanOptions.LeftMouseButtonAction = MouseButtonAction.None;
                lightningChartUltimate9.Cursor = MouseCursors.Default;
            }
            else if (selectItem == superTabItem10)
            {
                // Arrow has the same tab-to-chart pairing as MoveLine, so each call only undoes
                // pan mode on the chart MoveLine changed for that same tab.
                lightningChartUltimate10.ViewXY.ZoomPanOptions.LeftMouseButtonAction = MouseButtonAction.None;
                lightningChartUltimate10.Cursor = MouseCursors.Default;
            }
        }
    }
}
