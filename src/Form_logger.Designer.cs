using System;
using System.Collections.Generic;
using System.Drawing;
using DevComponents.DotNetBar;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using System.Drawing.Imaging;
using DevComponents.DotNetBar.SuperGrid;
using System.Management;
using PQA.My;
using Arction.WinForms.Charting;
using Arction.WinForms.Charting.SeriesXY;
using Arction.WinForms.Charting.Views.ViewXY;

namespace PQA
{
    public partial class Form_logger : Form
    {
        /// <summary>
        /// Tab order follows Tabs.AddRange, not Controls.Add; only panelEx1 gets the Print
        /// right-click menu.
        /// </summary>
        private void InitializeComponent()
        {
            DevComponents.DotNetBar.Rendering.SuperTabColorTable superTabColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemColorTable superTabItemColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabItemColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabColorStates superTabColorStates1 = new DevComponents.DotNetBar.Rendering.SuperTabColorStates();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable2 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabColorStates superTabColorStates2 = new DevComponents.DotNetBar.Rendering.SuperTabColorStates();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable2 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable3 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable3 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable4 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemColorTable superTabItemColorTable2 = new DevComponents.DotNetBar.Rendering.SuperTabItemColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabColorStates superTabColorStates3 = new DevComponents.DotNetBar.Rendering.SuperTabColorStates();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable4 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable5 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable5 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable6 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemColorTable superTabItemColorTable3 = new DevComponents.DotNetBar.Rendering.SuperTabItemColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabColorStates superTabColorStates4 = new DevComponents.DotNetBar.Rendering.SuperTabColorStates();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable6 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable7 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable7 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable8 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemColorTable superTabItemColorTable4 = new DevComponents.DotNetBar.Rendering.SuperTabItemColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabColorStates superTabColorStates5 = new DevComponents.DotNetBar.Rendering.SuperTabColorStates();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable8 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable9 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable9 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable10 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemColorTable superTabItemColorTable5 = new DevComponents.DotNetBar.Rendering.SuperTabItemColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabColorStates superTabColorStates6 = new DevComponents.DotNetBar.Rendering.SuperTabColorStates();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable10 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable11 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabColorStates superTabColorStates7 = new DevComponents.DotNetBar.Rendering.SuperTabColorStates();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable11 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable12 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable12 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable13 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemColorTable superTabItemColorTable6 = new DevComponents.DotNetBar.Rendering.SuperTabItemColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabColorStates superTabColorStates8 = new DevComponents.DotNetBar.Rendering.SuperTabColorStates();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable13 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable14 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabColorStates superTabColorStates9 = new DevComponents.DotNetBar.Rendering.SuperTabColorStates();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable14 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable15 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable15 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable16 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemColorTable superTabItemColorTable7 = new DevComponents.DotNetBar.Rendering.SuperTabItemColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabColorStates superTabColorStates10 = new DevComponents.DotNetBar.Rendering.SuperTabColorStates();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable16 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable17 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable17 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable18 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemColorTable superTabItemColorTable8 = new DevComponents.DotNetBar.Rendering.SuperTabItemColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabColorStates superTabColorStates11 = new DevComponents.DotNetBar.Rendering.SuperTabColorStates();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable18 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable19 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable19 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable20 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemColorTable superTabItemColorTable9 = new DevComponents.DotNetBar.Rendering.SuperTabItemColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabColorStates superTabColorStates12 = new DevComponents.DotNetBar.Rendering.SuperTabColorStates();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable20 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable21 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable21 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable22 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemColorTable superTabItemColorTable10 = new DevComponents.DotNetBar.Rendering.SuperTabItemColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabColorStates superTabColorStates13 = new DevComponents.DotNetBar.Rendering.SuperTabColorStates();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable22 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable23 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable23 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable24 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            this.superTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.contextMenuBar1 = new DevComponents.DotNetBar.ContextMenuBar();
            this.bPopup = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            this.expandablePanel1 = new DevComponents.DotNetBar.ExpandablePanel();
            this.comboBoxEx1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.checkBoxX2 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX3 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX4 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.superTabItem1 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel6 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.panelEx6 = new DevComponents.DotNetBar.PanelEx();
            this.expandablePanel6 = new DevComponents.DotNetBar.ExpandablePanel();
            this.comboBoxEx6 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.groupPanel10 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.checkBoxX31 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX32 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX33 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX34 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.superTabItem6 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel5 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.expandablePanel5 = new DevComponents.DotNetBar.ExpandablePanel();
            this.comboBoxEx5 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.superTabItem5 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel4 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.expandablePanel4 = new DevComponents.DotNetBar.ExpandablePanel();
            this.comboBoxEx4 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.groupPanel7 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.checkBoxX21 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX22 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX23 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX24 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.superTabItem4 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel3 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.expandablePanel3 = new DevComponents.DotNetBar.ExpandablePanel();
            this.comboBoxEx3 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.superTabItem3 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.expandablePanel2 = new DevComponents.DotNetBar.ExpandablePanel();
            this.comboBoxEx2 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.groupPanel4 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.checkBoxX11 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX12 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX13 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX14 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.superTabItem2 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel8 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.panelEx8 = new DevComponents.DotNetBar.PanelEx();
            this.expandablePanel8 = new DevComponents.DotNetBar.ExpandablePanel();
            this.comboBoxEx8 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.groupPanel14 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.checkBoxX45 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX46 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX47 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX48 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.superTabItem8 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel9 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.panelEx9 = new DevComponents.DotNetBar.PanelEx();
            this.expandablePanel9 = new DevComponents.DotNetBar.ExpandablePanel();
            this.comboBoxEx9 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.groupPanel16 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.checkBoxX52 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX53 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX54 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX55 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.superTabItem9 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel12 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.tChart12 = new Steema.TeeChart.TChart();
            this.expandablePanel12 = new DevComponents.DotNetBar.ExpandablePanel();
            this.comboBoxEx12 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.groupPanel20 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.checkBoxX67 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX68 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX69 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanel21 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.checkBoxX70 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX71 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX72 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX73 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.superTabItem12 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel11 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.tChart11 = new Steema.TeeChart.TChart();
            this.expandablePanel11 = new DevComponents.DotNetBar.ExpandablePanel();
            this.comboBoxEx11 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.groupPanel17 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.checkBoxX56 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX57 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX58 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanel19 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.checkBoxX63 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX64 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX65 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX66 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.superTabItem11 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel10 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.panelEx10 = new DevComponents.DotNetBar.PanelEx();
            this.expandablePanel10 = new DevComponents.DotNetBar.ExpandablePanel();
            this.comboBoxEx10 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.groupPanel18 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.checkBoxX59 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX60 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX61 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX62 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.superTabItem10 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel7 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.panelEx7 = new DevComponents.DotNetBar.PanelEx();
            this.expandablePanel7 = new DevComponents.DotNetBar.ExpandablePanel();
            this.comboBoxEx7 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.groupPanel12 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.checkBoxX38 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX39 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX40 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX41 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.superTabItem7 = new DevComponents.DotNetBar.SuperTabItem();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).BeginInit();
            this.superTabControl1.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenuBar1)).BeginInit();
            this.expandablePanel1.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.superTabControlPanel6.SuspendLayout();
            this.expandablePanel6.SuspendLayout();
            this.groupPanel10.SuspendLayout();
            this.superTabControlPanel5.SuspendLayout();
            this.expandablePanel5.SuspendLayout();
            this.superTabControlPanel4.SuspendLayout();
            this.expandablePanel4.SuspendLayout();
            this.groupPanel7.SuspendLayout();
            this.superTabControlPanel3.SuspendLayout();
            this.expandablePanel3.SuspendLayout();
            this.superTabControlPanel2.SuspendLayout();
            this.expandablePanel2.SuspendLayout();
            this.groupPanel4.SuspendLayout();
            this.superTabControlPanel8.SuspendLayout();
            this.expandablePanel8.SuspendLayout();
            this.groupPanel14.SuspendLayout();
            this.superTabControlPanel9.SuspendLayout();
            this.expandablePanel9.SuspendLayout();
            this.groupPanel16.SuspendLayout();
            this.superTabControlPanel12.SuspendLayout();
            this.expandablePanel12.SuspendLayout();
            this.groupPanel20.SuspendLayout();
            this.groupPanel21.SuspendLayout();
            this.superTabControlPanel11.SuspendLayout();
            this.expandablePanel11.SuspendLayout();
            this.groupPanel17.SuspendLayout();
            this.groupPanel19.SuspendLayout();
            this.superTabControlPanel10.SuspendLayout();
            this.expandablePanel10.SuspendLayout();
            this.groupPanel18.SuspendLayout();
            this.superTabControlPanel7.SuspendLayout();
            this.expandablePanel7.SuspendLayout();
            this.groupPanel12.SuspendLayout();
            this.SuspendLayout();
            // 
            // superTabControl1
            // 
            this.superTabControl1.ControlBox.CloseBox.Name = "";
            this.superTabControl1.ControlBox.MenuBox.Name = "";
            this.superTabControl1.ControlBox.Name = "";
            this.superTabControl1.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControl1.ControlBox.MenuBox,
            this.superTabControl1.ControlBox.CloseBox});
            this.superTabControl1.Controls.Add(this.superTabControlPanel1);
            this.superTabControl1.Controls.Add(this.superTabControlPanel6);
            this.superTabControl1.Controls.Add(this.superTabControlPanel5);
            this.superTabControl1.Controls.Add(this.superTabControlPanel4);
            this.superTabControl1.Controls.Add(this.superTabControlPanel3);
            this.superTabControl1.Controls.Add(this.superTabControlPanel2);
            this.superTabControl1.Controls.Add(this.superTabControlPanel8);
            this.superTabControl1.Controls.Add(this.superTabControlPanel9);
            this.superTabControl1.Controls.Add(this.superTabControlPanel12);
            this.superTabControl1.Controls.Add(this.superTabControlPanel11);
            this.superTabControl1.Controls.Add(this.superTabControlPanel10);
            this.superTabControl1.Controls.Add(this.superTabControlPanel7);
            this.superTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControl1.Location = new System.Drawing.Point(0, 0);
            this.superTabControl1.Name = "superTabControl1";
            this.superTabControl1.ReorderTabsEnabled = true;
            this.superTabControl1.SelectedTabFont = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.superTabControl1.SelectedTabIndex = 0;
            this.superTabControl1.Size = new System.Drawing.Size(1163, 584);
            this.superTabControl1.TabFont = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.superTabControl1.TabIndex = 4;
            this.superTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabItem1,
            this.superTabItem2,
            this.superTabItem3,
            this.superTabItem4,
            this.superTabItem5,
            this.superTabItem6,
            this.superTabItem7,
            this.superTabItem11,
            this.superTabItem12,
            this.superTabItem8,
            this.superTabItem9,
            this.superTabItem10});
            superTabLinearGradientColorTable1.AdaptiveGradient = true;
            superTabLinearGradientColorTable1.Colors = new System.Drawing.Color[] {
            System.Drawing.Color.AliceBlue,
            System.Drawing.SystemColors.ActiveCaption};
            superTabColorTable1.Background = superTabLinearGradientColorTable1;
            this.superTabControl1.TabStripColor = superTabColorTable1;
            this.superTabControl1.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.WinMediaPlayer12;
            this.superTabControl1.Text = "superTabControl1";
            this.superTabControl1.TextAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.superTabControl1.SelectedTabChanged += new System.EventHandler<DevComponents.DotNetBar.SuperTabStripSelectedTabChangedEventArgs>(this.superTabControl1_SelectedTabChanged);
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.Controls.Add(this.panelEx1);
            this.superTabControlPanel1.Controls.Add(this.expandablePanel1);
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(0, 27);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new System.Drawing.Size(1163, 557);
            this.superTabControlPanel1.TabIndex = 1;
            this.superTabControlPanel1.TabItem = this.superTabItem1;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.contextMenuBar1.SetContextMenuEx(this.panelEx1, this.bPopup);
            this.panelEx1.Controls.Add(this.contextMenuBar1);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(248, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(915, 557);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 36;
            this.panelEx1.Text = "panelEx1";
            // 
            // contextMenuBar1
            // 
            this.contextMenuBar1.AntiAlias = true;
            this.contextMenuBar1.DockSide = DevComponents.DotNetBar.eDockSide.Document;
            this.contextMenuBar1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.contextMenuBar1.IsMaximized = false;
            this.contextMenuBar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.bPopup});
            this.contextMenuBar1.Location = new System.Drawing.Point(154, 315);
            this.contextMenuBar1.Name = "contextMenuBar1";
            this.contextMenuBar1.Size = new System.Drawing.Size(74, 27);
            this.contextMenuBar1.Stretch = true;
            this.contextMenuBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.contextMenuBar1.TabIndex = 0;
            this.contextMenuBar1.TabStop = false;
            this.contextMenuBar1.Text = "contextMenuBar1";
            // 
            // bPopup
            // 
            this.bPopup.AutoExpandOnClick = true;
            this.bPopup.Name = "bPopup";
            this.bPopup.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem2});
            this.bPopup.Text = "bPopup";
            // 
            // buttonItem2
            // 
            this.buttonItem2.Name = "buttonItem2";
            this.buttonItem2.Text = "Print";
            this.buttonItem2.Click += new System.EventHandler(this.buttonPrint_Click);
            // 
            // expandablePanel1
            // 
            this.expandablePanel1.CanvasColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.expandablePanel1.CollapseDirection = DevComponents.DotNetBar.eCollapseDirection.RightToLeft;
            this.expandablePanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.expandablePanel1.Controls.Add(this.comboBoxEx1);
            this.expandablePanel1.Controls.Add(this.groupPanel1);
            this.expandablePanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.expandablePanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.expandablePanel1.HideControlsWhenCollapsed = true;
            this.expandablePanel1.Location = new System.Drawing.Point(0, 0);
            this.expandablePanel1.Name = "expandablePanel1";
            this.expandablePanel1.Size = new System.Drawing.Size(248, 557);
            this.expandablePanel1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expandablePanel1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandablePanel1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expandablePanel1.Style.GradientAngle = 90;
            this.expandablePanel1.TabIndex = 9;
            this.expandablePanel1.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel1.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel1.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanel1.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expandablePanel1.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandablePanel1.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expandablePanel1.TitleStyle.GradientAngle = 90;
            this.expandablePanel1.TitleText = "Option";
            // 
            // comboBoxEx1
            // 
            this.comboBoxEx1.DisplayMember = "Text";
            this.comboBoxEx1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx1.FormattingEnabled = true;
            this.comboBoxEx1.ItemHeight = 15;
            this.comboBoxEx1.Location = new System.Drawing.Point(6, 62);
            this.comboBoxEx1.Name = "comboBoxEx1";
            this.comboBoxEx1.Size = new System.Drawing.Size(236, 21);
            this.comboBoxEx1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxEx1.TabIndex = 25;
            this.comboBoxEx1.SelectedIndexChanged += new System.EventHandler(this.comboBoxEx1_SelectedIndexChanged);
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.FromArgb(245, 203, 114);
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.checkBoxX2);
            this.groupPanel1.Controls.Add(this.checkBoxX1);
            this.groupPanel1.Controls.Add(this.checkBoxX3);
            this.groupPanel1.Controls.Add(this.checkBoxX4);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Location = new System.Drawing.Point(6, 110);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(236, 68);
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 22;
            this.groupPanel1.Text = "Channel Type";
            // 
            // checkBoxX2
            // 
            this.checkBoxX2.AutoSize = true;
            this.checkBoxX2.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX2.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX2.Location = new System.Drawing.Point(69, 13);
            this.checkBoxX2.Name = "checkBoxX2";
            this.checkBoxX2.Size = new System.Drawing.Size(40, 17);
            this.checkBoxX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX2.TabIndex = 5;
            this.checkBoxX2.Text = "L2";
            this.checkBoxX2.CheckedChanged += new System.EventHandler(this.checkBoxX2_CheckedChanged);
            // 
            // checkBoxX1
            // 
            this.checkBoxX1.AutoSize = true;
            this.checkBoxX1.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX1.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX1.Checked = true;
            this.checkBoxX1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxX1.CheckValue = "Y";
            this.checkBoxX1.Location = new System.Drawing.Point(15, 13);
            this.checkBoxX1.Name = "checkBoxX1";
            this.checkBoxX1.Size = new System.Drawing.Size(40, 17);
            this.checkBoxX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX1.TabIndex = 4;
            this.checkBoxX1.Text = "L1";
            this.checkBoxX1.CheckedChanged += new System.EventHandler(this.checkBoxX1_CheckedChanged);
            // 
            // checkBoxX3
            // 
            this.checkBoxX3.AutoSize = true;
            this.checkBoxX3.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX3.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX3.Location = new System.Drawing.Point(123, 13);
            this.checkBoxX3.Name = "checkBoxX3";
            this.checkBoxX3.Size = new System.Drawing.Size(40, 17);
            this.checkBoxX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX3.TabIndex = 6;
            this.checkBoxX3.Text = "L3";
            this.checkBoxX3.CheckedChanged += new System.EventHandler(this.checkBoxX3_CheckedChanged);
            // 
            // checkBoxX4
            // 
            this.checkBoxX4.AutoSize = true;
            this.checkBoxX4.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX4.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX4.Location = new System.Drawing.Point(177, 13);
            this.checkBoxX4.Name = "checkBoxX4";
            this.checkBoxX4.Size = new System.Drawing.Size(35, 17);
            this.checkBoxX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX4.TabIndex = 6;
            this.checkBoxX4.Text = "N";
            this.checkBoxX4.CheckedChanged += new System.EventHandler(this.checkBoxX4_CheckedChanged);
            // 
            // superTabItem1
            // 
            this.superTabItem1.AttachedControl = this.superTabControlPanel1;
            this.superTabItem1.GlobalItem = false;
            this.superTabItem1.Name = "superTabItem1";
            superTabLinearGradientColorTable2.AdaptiveGradient = true;
            superTabLinearGradientColorTable2.Colors = new System.Drawing.Color[0];
            superTabItemStateColorTable1.Background = superTabLinearGradientColorTable2;
            superTabColorStates1.Normal = superTabItemStateColorTable1;
            superTabItemColorTable1.Bottom = superTabColorStates1;
            superTabLinearGradientColorTable3.AdaptiveGradient = true;
            superTabLinearGradientColorTable3.Colors = new System.Drawing.Color[] {
            System.Drawing.Color.FromArgb(253, 250, 234),
            System.Drawing.Color.FromArgb(235, 193, 50)};
            superTabItemStateColorTable2.Background = superTabLinearGradientColorTable3;
            superTabColorStates2.MouseOver = superTabItemStateColorTable2;
            superTabLinearGradientColorTable4.AdaptiveGradient = true;
            superTabItemStateColorTable3.Background = superTabLinearGradientColorTable4;
            superTabItemStateColorTable3.Text = System.Drawing.Color.Black;
            superTabColorStates2.Normal = superTabItemStateColorTable3;
            superTabItemColorTable1.Default = superTabColorStates2;
            this.superTabItem1.TabColor = superTabItemColorTable1;
            this.superTabItem1.Text = "Voltage";
            // 
            // superTabControlPanel6
            // 
            this.superTabControlPanel6.Controls.Add(this.panelEx6);
            this.superTabControlPanel6.Controls.Add(this.expandablePanel6);
            this.superTabControlPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel6.Location = new System.Drawing.Point(0, 27);
            this.superTabControlPanel6.Name = "superTabControlPanel6";
            this.superTabControlPanel6.Size = new System.Drawing.Size(1163, 557);
            this.superTabControlPanel6.TabIndex = 0;
            this.superTabControlPanel6.TabItem = this.superTabItem6;
            // 
            // panelEx6
            // 
            this.panelEx6.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx6.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx6.Location = new System.Drawing.Point(248, 0);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Size = new System.Drawing.Size(915, 557);
            this.panelEx6.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx6.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx6.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx6.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx6.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx6.Style.GradientAngle = 90;
            this.panelEx6.TabIndex = 8;
            this.panelEx6.Text = "panelEx6";
            // 
            // expandablePanel6
            // 
            this.expandablePanel6.CanvasColor = System.Drawing.SystemColors.Control;
            this.expandablePanel6.CollapseDirection = DevComponents.DotNetBar.eCollapseDirection.RightToLeft;
            this.expandablePanel6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.expandablePanel6.Controls.Add(this.comboBoxEx6);
            this.expandablePanel6.Controls.Add(this.groupPanel10);
            this.expandablePanel6.DisabledBackColor = System.Drawing.Color.Empty;
            this.expandablePanel6.Dock = System.Windows.Forms.DockStyle.Left;
            this.expandablePanel6.HideControlsWhenCollapsed = true;
            this.expandablePanel6.Location = new System.Drawing.Point(0, 0);
            this.expandablePanel6.Name = "expandablePanel6";
            this.expandablePanel6.Size = new System.Drawing.Size(248, 557);
            this.expandablePanel6.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel6.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel6.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanel6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expandablePanel6.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandablePanel6.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandablePanel6.Style.GradientAngle = 90;
            this.expandablePanel6.TabIndex = 0;
            this.expandablePanel6.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel6.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel6.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanel6.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expandablePanel6.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandablePanel6.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expandablePanel6.TitleStyle.GradientAngle = 90;
            this.expandablePanel6.TitleText = "Option";
            // 
            // comboBoxEx6
            // 
            this.comboBoxEx6.DisplayMember = "Text";
            this.comboBoxEx6.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx6.FormattingEnabled = true;
            this.comboBoxEx6.ItemHeight = 15;
            this.comboBoxEx6.Location = new System.Drawing.Point(6, 62);
            this.comboBoxEx6.Name = "comboBoxEx6";
            this.comboBoxEx6.Size = new System.Drawing.Size(236, 21);
            this.comboBoxEx6.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxEx6.TabIndex = 29;
            this.comboBoxEx6.SelectedIndexChanged += new System.EventHandler(this.comboBoxEx6_SelectedIndexChanged);
            // 
            // groupPanel10
            // 
            this.groupPanel10.BackColor = System.Drawing.Color.FromArgb(245, 203, 114);
            this.groupPanel10.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel10.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel10.Controls.Add(this.checkBoxX31);
            this.groupPanel10.Controls.Add(this.checkBoxX32);
            this.groupPanel10.Controls.Add(this.checkBoxX33);
            this.groupPanel10.Controls.Add(this.checkBoxX34);
            this.groupPanel10.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel10.Location = new System.Drawing.Point(6, 110);
            this.groupPanel10.Name = "groupPanel10";
            this.groupPanel10.Size = new System.Drawing.Size(236, 68);
            this.groupPanel10.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel10.Style.BackColorGradientAngle = 90;
            this.groupPanel10.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel10.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel10.Style.BorderBottomWidth = 1;
            this.groupPanel10.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel10.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel10.Style.BorderLeftWidth = 1;
            this.groupPanel10.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel10.Style.BorderRightWidth = 1;
            this.groupPanel10.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel10.Style.BorderTopWidth = 1;
            this.groupPanel10.Style.CornerDiameter = 4;
            this.groupPanel10.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel10.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel10.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel10.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel10.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel10.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel10.TabIndex = 26;
            this.groupPanel10.Text = "Channel Type";
            // 
            // checkBoxX31
            // 
            this.checkBoxX31.AutoSize = true;
            this.checkBoxX31.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX31.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX31.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX31.Location = new System.Drawing.Point(69, 13);
            this.checkBoxX31.Name = "checkBoxX31";
            this.checkBoxX31.Size = new System.Drawing.Size(40, 17);
            this.checkBoxX31.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX31.TabIndex = 5;
            this.checkBoxX31.Text = "L2";
            this.checkBoxX31.CheckedChanged += new System.EventHandler(this.checkBoxX31_CheckedChanged);
            // 
            // checkBoxX32
            // 
            this.checkBoxX32.AutoSize = true;
            this.checkBoxX32.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX32.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX32.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX32.Checked = true;
            this.checkBoxX32.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxX32.CheckValue = "Y";
            this.checkBoxX32.Location = new System.Drawing.Point(15, 13);
            this.checkBoxX32.Name = "checkBoxX32";
            this.checkBoxX32.Size = new System.Drawing.Size(40, 17);
            this.checkBoxX32.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX32.TabIndex = 4;
            this.checkBoxX32.Text = "L1";
            this.checkBoxX32.CheckedChanged += new System.EventHandler(this.checkBoxX32_CheckedChanged);
            // 
            // checkBoxX33
            // 
            this.checkBoxX33.AutoSize = true;
            this.checkBoxX33.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX33.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX33.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX33.Location = new System.Drawing.Point(123, 13);
            this.checkBoxX33.Name = "checkBoxX33";
            this.checkBoxX33.Size = new System.Drawing.Size(40, 17);
            this.checkBoxX33.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX33.TabIndex = 6;
            this.checkBoxX33.Text = "L3";
            this.checkBoxX33.CheckedChanged += new System.EventHandler(this.checkBoxX33_CheckedChanged);
            // 
            // checkBoxX34
            // 
            this.checkBoxX34.AutoSize = true;
            this.checkBoxX34.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX34.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX34.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX34.Location = new System.Drawing.Point(177, 13);
            this.checkBoxX34.Name = "checkBoxX34";
            this.checkBoxX34.Size = new System.Drawing.Size(35, 17);
            this.checkBoxX34.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX34.TabIndex = 6;
            this.checkBoxX34.Text = "N";
            this.checkBoxX34.CheckedChanged += new System.EventHandler(this.checkBoxX34_CheckedChanged);
            // 
            // superTabItem6
            // 
            this.superTabItem6.AttachedControl = this.superTabControlPanel6;
            this.superTabItem6.GlobalItem = false;
            this.superTabItem6.Name = "superTabItem6";
            superTabLinearGradientColorTable5.AdaptiveGradient = true;
            superTabLinearGradientColorTable5.Colors = new System.Drawing.Color[] {
            System.Drawing.Color.FromArgb(253, 250, 234),
            System.Drawing.Color.FromArgb(235, 193, 50)};
            superTabItemStateColorTable4.Background = superTabLinearGradientColorTable5;
            superTabColorStates3.MouseOver = superTabItemStateColorTable4;
            superTabLinearGradientColorTable6.AdaptiveGradient = true;
            superTabItemStateColorTable5.Background = superTabLinearGradientColorTable6;
            superTabItemStateColorTable5.Text = System.Drawing.Color.Black;
            superTabColorStates3.Normal = superTabItemStateColorTable5;
            superTabItemColorTable2.Default = superTabColorStates3;
            this.superTabItem6.TabColor = superTabItemColorTable2;
            this.superTabItem6.Text = "Harmonic Voltage";
            // 
            // superTabControlPanel5
            // 
            this.superTabControlPanel5.Controls.Add(this.panelEx5);
            this.superTabControlPanel5.Controls.Add(this.expandablePanel5);
            this.superTabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel5.Location = new System.Drawing.Point(0, 27);
            this.superTabControlPanel5.Name = "superTabControlPanel5";
            this.superTabControlPanel5.Size = new System.Drawing.Size(1163, 557);
            this.superTabControlPanel5.TabIndex = 0;
            this.superTabControlPanel5.TabItem = this.superTabItem5;
            // 
            // panelEx5
            // 
            this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx5.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx5.Location = new System.Drawing.Point(248, 0);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(915, 557);
            this.panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx5.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx5.Style.GradientAngle = 90;
            this.panelEx5.TabIndex = 8;
            this.panelEx5.Text = "panelEx5";
            // 
            // expandablePanel5
            // 
            this.expandablePanel5.CanvasColor = System.Drawing.SystemColors.Control;
            this.expandablePanel5.CollapseDirection = DevComponents.DotNetBar.eCollapseDirection.RightToLeft;
            this.expandablePanel5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.expandablePanel5.Controls.Add(this.comboBoxEx5);
            this.expandablePanel5.DisabledBackColor = System.Drawing.Color.Empty;
            this.expandablePanel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.expandablePanel5.HideControlsWhenCollapsed = true;
            this.expandablePanel5.Location = new System.Drawing.Point(0, 0);
            this.expandablePanel5.Name = "expandablePanel5";
            this.expandablePanel5.Size = new System.Drawing.Size(248, 557);
            this.expandablePanel5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel5.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanel5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expandablePanel5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandablePanel5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandablePanel5.Style.GradientAngle = 90;
            this.expandablePanel5.TabIndex = 0;
            this.expandablePanel5.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel5.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel5.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanel5.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expandablePanel5.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandablePanel5.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expandablePanel5.TitleStyle.GradientAngle = 90;
            this.expandablePanel5.TitleText = "Option";
            this.expandablePanel5.Click += new System.EventHandler(this.expandablePanel5_Click);
            // 
            // comboBoxEx5
            // 
            this.comboBoxEx5.DisplayMember = "Text";
            this.comboBoxEx5.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx5.FormattingEnabled = true;
            this.comboBoxEx5.ItemHeight = 15;
            this.comboBoxEx5.Location = new System.Drawing.Point(6, 62);
            this.comboBoxEx5.Name = "comboBoxEx5";
            this.comboBoxEx5.Size = new System.Drawing.Size(236, 21);
            this.comboBoxEx5.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxEx5.TabIndex = 32;
            this.comboBoxEx5.SelectedIndexChanged += new System.EventHandler(this.comboBoxEx5_SelectedIndexChanged);
            // 
            // superTabItem5
            // 
            this.superTabItem5.AttachedControl = this.superTabControlPanel5;
            this.superTabItem5.GlobalItem = false;
            this.superTabItem5.Name = "superTabItem5";
            superTabLinearGradientColorTable7.AdaptiveGradient = true;
            superTabLinearGradientColorTable7.Colors = new System.Drawing.Color[] {
            System.Drawing.Color.FromArgb(253, 250, 234),
            System.Drawing.Color.FromArgb(235, 193, 50)};
            superTabItemStateColorTable6.Background = superTabLinearGradientColorTable7;
            superTabColorStates4.MouseOver = superTabItemStateColorTable6;
            superTabLinearGradientColorTable8.AdaptiveGradient = true;
            superTabItemStateColorTable7.Background = superTabLinearGradientColorTable8;
            superTabItemStateColorTable7.Text = System.Drawing.Color.Black;
            superTabColorStates4.Normal = superTabItemStateColorTable7;
            superTabItemColorTable3.Default = superTabColorStates4;
            this.superTabItem5.TabColor = superTabItemColorTable3;
            this.superTabItem5.Text = "Unbalance";
            // 
            // superTabControlPanel4
            // 
            this.superTabControlPanel4.Controls.Add(this.panelEx4);
            this.superTabControlPanel4.Controls.Add(this.expandablePanel4);
            this.superTabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel4.Location = new System.Drawing.Point(0, 27);
            this.superTabControlPanel4.Name = "superTabControlPanel4";
            this.superTabControlPanel4.Size = new System.Drawing.Size(1163, 557);
            this.superTabControlPanel4.TabIndex = 0;
            this.superTabControlPanel4.TabItem = this.superTabItem4;
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx4.Location = new System.Drawing.Point(248, 0);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(915, 557);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 16;
            this.panelEx4.Text = "panelEx4";
            // 
            // expandablePanel4
            // 
            this.expandablePanel4.CanvasColor = System.Drawing.SystemColors.Control;
            this.expandablePanel4.CollapseDirection = DevComponents.DotNetBar.eCollapseDirection.RightToLeft;
            this.expandablePanel4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.expandablePanel4.Controls.Add(this.comboBoxEx4);
            this.expandablePanel4.Controls.Add(this.groupPanel7);
            this.expandablePanel4.DisabledBackColor = System.Drawing.Color.Empty;
            this.expandablePanel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.expandablePanel4.HideControlsWhenCollapsed = true;
            this.expandablePanel4.Location = new System.Drawing.Point(0, 0);
            this.expandablePanel4.Name = "expandablePanel4";
            this.expandablePanel4.Size = new System.Drawing.Size(248, 557);
            this.expandablePanel4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanel4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expandablePanel4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandablePanel4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandablePanel4.Style.GradientAngle = 90;
            this.expandablePanel4.TabIndex = 8;
            this.expandablePanel4.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel4.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel4.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanel4.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expandablePanel4.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandablePanel4.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expandablePanel4.TitleStyle.GradientAngle = 90;
            this.expandablePanel4.TitleText = "Option";
            // 
            // comboBoxEx4
            // 
            this.comboBoxEx4.DisplayMember = "Text";
            this.comboBoxEx4.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx4.FormattingEnabled = true;
            this.comboBoxEx4.ItemHeight = 15;
            this.comboBoxEx4.Location = new System.Drawing.Point(6, 62);
            this.comboBoxEx4.Name = "comboBoxEx4";
            this.comboBoxEx4.Size = new System.Drawing.Size(236, 21);
            this.comboBoxEx4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxEx4.TabIndex = 33;
            this.comboBoxEx4.SelectedIndexChanged += new System.EventHandler(this.comboBoxEx4_SelectedIndexChanged);
            // 
            // groupPanel7
            // 
            this.groupPanel7.BackColor = System.Drawing.Color.FromArgb(245, 203, 114);
            this.groupPanel7.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel7.Controls.Add(this.checkBoxX21);
            this.groupPanel7.Controls.Add(this.checkBoxX22);
            this.groupPanel7.Controls.Add(this.checkBoxX23);
            this.groupPanel7.Controls.Add(this.checkBoxX24);
            this.groupPanel7.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel7.Location = new System.Drawing.Point(6, 110);
            this.groupPanel7.Name = "groupPanel7";
            this.groupPanel7.Size = new System.Drawing.Size(236, 68);
            this.groupPanel7.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel7.Style.BackColorGradientAngle = 90;
            this.groupPanel7.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel7.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel7.Style.BorderBottomWidth = 1;
            this.groupPanel7.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel7.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel7.Style.BorderLeftWidth = 1;
            this.groupPanel7.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel7.Style.BorderRightWidth = 1;
            this.groupPanel7.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel7.Style.BorderTopWidth = 1;
            this.groupPanel7.Style.CornerDiameter = 4;
            this.groupPanel7.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel7.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel7.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel7.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel7.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel7.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel7.TabIndex = 30;
            this.groupPanel7.Text = "Channel Type";
            // 
            // checkBoxX21
            // 
            this.checkBoxX21.AutoSize = true;
            this.checkBoxX21.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX21.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX21.Location = new System.Drawing.Point(69, 13);
            this.checkBoxX21.Name = "checkBoxX21";
            this.checkBoxX21.Size = new System.Drawing.Size(40, 17);
            this.checkBoxX21.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX21.TabIndex = 5;
            this.checkBoxX21.Text = "L2";
            this.checkBoxX21.CheckedChanged += new System.EventHandler(this.checkBoxX21_CheckedChanged);
            // 
            // checkBoxX22
            // 
            this.checkBoxX22.AutoSize = true;
            this.checkBoxX22.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX22.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX22.Checked = true;
            this.checkBoxX22.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxX22.CheckValue = "Y";
            this.checkBoxX22.Location = new System.Drawing.Point(15, 13);
            this.checkBoxX22.Name = "checkBoxX22";
            this.checkBoxX22.Size = new System.Drawing.Size(40, 17);
            this.checkBoxX22.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX22.TabIndex = 4;
            this.checkBoxX22.Text = "L1";
            this.checkBoxX22.CheckedChanged += new System.EventHandler(this.checkBoxX22_CheckedChanged);
            // 
            // checkBoxX23
            // 
            this.checkBoxX23.AutoSize = true;
            this.checkBoxX23.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX23.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX23.Location = new System.Drawing.Point(123, 13);
            this.checkBoxX23.Name = "checkBoxX23";
            this.checkBoxX23.Size = new System.Drawing.Size(40, 17);
            this.checkBoxX23.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX23.TabIndex = 6;
            this.checkBoxX23.Text = "L3";
            this.checkBoxX23.CheckedChanged += new System.EventHandler(this.checkBoxX23_CheckedChanged);
            // 
            // checkBoxX24
            // 
            this.checkBoxX24.AutoSize = true;
            this.checkBoxX24.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX24.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX24.Location = new System.Drawing.Point(177, 13);
            this.checkBoxX24.Name = "checkBoxX24";
            this.checkBoxX24.Size = new System.Drawing.Size(51, 17);
            this.checkBoxX24.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX24.TabIndex = 6;
            this.checkBoxX24.Text = "ALL";
            this.checkBoxX24.CheckedChanged += new System.EventHandler(this.checkBoxX24_CheckedChanged);
            // 
            // superTabItem4
            // 
            this.superTabItem4.AttachedControl = this.superTabControlPanel4;
            this.superTabItem4.GlobalItem = false;
            this.superTabItem4.Name = "superTabItem4";
            superTabLinearGradientColorTable9.AdaptiveGradient = true;
            superTabLinearGradientColorTable9.Colors = new System.Drawing.Color[] {
            System.Drawing.Color.FromArgb(253, 250, 234),
            System.Drawing.Color.FromArgb(235, 193, 50)};
            superTabItemStateColorTable8.Background = superTabLinearGradientColorTable9;
            superTabColorStates5.MouseOver = superTabItemStateColorTable8;
            superTabLinearGradientColorTable10.AdaptiveGradient = true;
            superTabItemStateColorTable9.Background = superTabLinearGradientColorTable10;
            superTabItemStateColorTable9.Text = System.Drawing.Color.Black;
            superTabColorStates5.Normal = superTabItemStateColorTable9;
            superTabItemColorTable4.Default = superTabColorStates5;
            this.superTabItem4.TabColor = superTabItemColorTable4;
            this.superTabItem4.Text = "Power";
            // 
            // superTabControlPanel3
            // 
            this.superTabControlPanel3.Controls.Add(this.panelEx3);
            this.superTabControlPanel3.Controls.Add(this.expandablePanel3);
            this.superTabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel3.Location = new System.Drawing.Point(0, 27);
            this.superTabControlPanel3.Name = "superTabControlPanel3";
            this.superTabControlPanel3.Size = new System.Drawing.Size(1163, 557);
            this.superTabControlPanel3.TabIndex = 0;
            this.superTabControlPanel3.TabItem = this.superTabItem3;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx3.Location = new System.Drawing.Point(248, 0);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(915, 557);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 8;
            this.panelEx3.Text = "panelEx3";
            // 
            // expandablePanel3
            // 
            this.expandablePanel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.expandablePanel3.CollapseDirection = DevComponents.DotNetBar.eCollapseDirection.RightToLeft;
            this.expandablePanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.expandablePanel3.Controls.Add(this.comboBoxEx3);
            this.expandablePanel3.DisabledBackColor = System.Drawing.Color.Empty;
            this.expandablePanel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.expandablePanel3.HideControlsWhenCollapsed = true;
            this.expandablePanel3.Location = new System.Drawing.Point(0, 0);
            this.expandablePanel3.Name = "expandablePanel3";
            this.expandablePanel3.Size = new System.Drawing.Size(248, 557);
            this.expandablePanel3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expandablePanel3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandablePanel3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandablePanel3.Style.GradientAngle = 90;
            this.expandablePanel3.TabIndex = 0;
            this.expandablePanel3.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel3.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel3.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanel3.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expandablePanel3.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandablePanel3.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expandablePanel3.TitleStyle.GradientAngle = 90;
            this.expandablePanel3.TitleText = "Option";
            // 
            // comboBoxEx3
            // 
            this.comboBoxEx3.DisplayMember = "Text";
            this.comboBoxEx3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx3.FormattingEnabled = true;
            this.comboBoxEx3.ItemHeight = 15;
            this.comboBoxEx3.Location = new System.Drawing.Point(6, 62);
            this.comboBoxEx3.Name = "comboBoxEx3";
            this.comboBoxEx3.Size = new System.Drawing.Size(236, 21);
            this.comboBoxEx3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxEx3.TabIndex = 29;
            this.comboBoxEx3.SelectedIndexChanged += new System.EventHandler(this.comboBoxEx3_SelectedIndexChanged);
            // 
            // superTabItem3
            // 
            this.superTabItem3.AttachedControl = this.superTabControlPanel3;
            this.superTabItem3.GlobalItem = false;
            this.superTabItem3.Name = "superTabItem3";
            superTabLinearGradientColorTable11.AdaptiveGradient = true;
            superTabLinearGradientColorTable11.Colors = new System.Drawing.Color[0];
            superTabItemStateColorTable10.Background = superTabLinearGradientColorTable11;
            superTabColorStates6.Normal = superTabItemStateColorTable10;
            superTabItemColorTable5.Bottom = superTabColorStates6;
            superTabLinearGradientColorTable12.AdaptiveGradient = true;
            superTabLinearGradientColorTable12.Colors = new System.Drawing.Color[] {
            System.Drawing.Color.FromArgb(253, 250, 234),
            System.Drawing.Color.FromArgb(235, 193, 50)};
            superTabItemStateColorTable11.Background = superTabLinearGradientColorTable12;
            superTabColorStates7.MouseOver = superTabItemStateColorTable11;
            superTabLinearGradientColorTable13.AdaptiveGradient = true;
            superTabItemStateColorTable12.Background = superTabLinearGradientColorTable13;
            superTabItemStateColorTable12.Text = System.Drawing.Color.Black;
            superTabColorStates7.Normal = superTabItemStateColorTable12;
            superTabItemColorTable5.Default = superTabColorStates7;
            this.superTabItem3.TabColor = superTabItemColorTable5;
            this.superTabItem3.Text = "Frequency";
            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.Controls.Add(this.panelEx2);
            this.superTabControlPanel2.Controls.Add(this.expandablePanel2);
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(0, 27);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Size = new System.Drawing.Size(1163, 557);
            this.superTabControlPanel2.TabIndex = 0;
            this.superTabControlPanel2.TabItem = this.superTabItem2;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(248, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(915, 557);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 12;
            this.panelEx2.Text = "panelEx2";
            // 
            // expandablePanel2
            // 
            this.expandablePanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.expandablePanel2.CollapseDirection = DevComponents.DotNetBar.eCollapseDirection.RightToLeft;
            this.expandablePanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.expandablePanel2.Controls.Add(this.comboBoxEx2);
            this.expandablePanel2.Controls.Add(this.groupPanel4);
            this.expandablePanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.expandablePanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.expandablePanel2.HideControlsWhenCollapsed = true;
            this.expandablePanel2.Location = new System.Drawing.Point(0, 0);
            this.expandablePanel2.Name = "expandablePanel2";
            this.expandablePanel2.Size = new System.Drawing.Size(248, 557);
            this.expandablePanel2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expandablePanel2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandablePanel2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandablePanel2.Style.GradientAngle = 90;
            this.expandablePanel2.TabIndex = 8;
            this.expandablePanel2.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel2.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel2.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanel2.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expandablePanel2.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandablePanel2.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expandablePanel2.TitleStyle.GradientAngle = 90;
            this.expandablePanel2.TitleText = "Option";
            // 
            // comboBoxEx2
            // 
            this.comboBoxEx2.DisplayMember = "Text";
            this.comboBoxEx2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx2.FormattingEnabled = true;
            this.comboBoxEx2.ItemHeight = 15;
            this.comboBoxEx2.Location = new System.Drawing.Point(6, 62);
            this.comboBoxEx2.Name = "comboBoxEx2";
            this.comboBoxEx2.Size = new System.Drawing.Size(236, 21);
            this.comboBoxEx2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxEx2.TabIndex = 29;
            this.comboBoxEx2.SelectedIndexChanged += new System.EventHandler(this.comboBoxEx2_SelectedIndexChanged);
            // 
            // groupPanel4
            // 
            this.groupPanel4.BackColor = System.Drawing.Color.FromArgb(245, 203, 114);
            this.groupPanel4.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel4.Controls.Add(this.checkBoxX11);
            this.groupPanel4.Controls.Add(this.checkBoxX12);
            this.groupPanel4.Controls.Add(this.checkBoxX13);
            this.groupPanel4.Controls.Add(this.checkBoxX14);
            this.groupPanel4.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel4.Location = new System.Drawing.Point(6, 110);
            this.groupPanel4.Name = "groupPanel4";
            this.groupPanel4.Size = new System.Drawing.Size(236, 68);
            this.groupPanel4.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel4.Style.BackColorGradientAngle = 90;
            this.groupPanel4.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel4.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderBottomWidth = 1;
            this.groupPanel4.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel4.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderLeftWidth = 1;
            this.groupPanel4.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderRightWidth = 1;
            this.groupPanel4.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderTopWidth = 1;
            this.groupPanel4.Style.CornerDiameter = 4;
            this.groupPanel4.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel4.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel4.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel4.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel4.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel4.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel4.TabIndex = 26;
            this.groupPanel4.Text = "Channel Type";
            // 
            // checkBoxX11
            // 
            this.checkBoxX11.AutoSize = true;
            this.checkBoxX11.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX11.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX11.Location = new System.Drawing.Point(69, 13);
            this.checkBoxX11.Name = "checkBoxX11";
            this.checkBoxX11.Size = new System.Drawing.Size(40, 17);
            this.checkBoxX11.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX11.TabIndex = 5;
            this.checkBoxX11.Text = "L2";
            this.checkBoxX11.CheckedChanged += new System.EventHandler(this.checkBoxX11_CheckedChanged);
            // 
            // checkBoxX12
            // 
            this.checkBoxX12.AutoSize = true;
            this.checkBoxX12.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX12.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX12.Checked = true;
            this.checkBoxX12.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxX12.CheckValue = "Y";
            this.checkBoxX12.Location = new System.Drawing.Point(15, 13);
            this.checkBoxX12.Name = "checkBoxX12";
            this.checkBoxX12.Size = new System.Drawing.Size(40, 17);
            this.checkBoxX12.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX12.TabIndex = 4;
            this.checkBoxX12.Text = "L1";
            this.checkBoxX12.CheckedChanged += new System.EventHandler(this.checkBoxX12_CheckedChanged);
            // 
            // checkBoxX13
            // 
            this.checkBoxX13.AutoSize = true;
            this.checkBoxX13.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX13.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX13.Location = new System.Drawing.Point(123, 13);
            this.checkBoxX13.Name = "checkBoxX13";
            this.checkBoxX13.Size = new System.Drawing.Size(40, 17);
            this.checkBoxX13.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX13.TabIndex = 6;
            this.checkBoxX13.Text = "L3";
            this.checkBoxX13.CheckedChanged += new System.EventHandler(this.checkBoxX13_CheckedChanged);
            // 
            // checkBoxX14
            // 
            this.checkBoxX14.AutoSize = true;
            this.checkBoxX14.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX14.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX14.Location = new System.Drawing.Point(177, 13);
            this.checkBoxX14.Name = "checkBoxX14";
            this.checkBoxX14.Size = new System.Drawing.Size(35, 17);
            this.checkBoxX14.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX14.TabIndex = 6;
            this.checkBoxX14.Text = "N";
            this.checkBoxX14.CheckedChanged += new System.EventHandler(this.checkBoxX14_CheckedChanged);
            // 
            // superTabItem2
            // 
            this.superTabItem2.AttachedControl = this.superTabControlPanel2;
            this.superTabItem2.GlobalItem = false;
            this.superTabItem2.Name = "superTabItem2";
            superTabLinearGradientColorTable14.AdaptiveGradient = true;
            superTabLinearGradientColorTable14.Colors = new System.Drawing.Color[0];
            superTabItemStateColorTable13.Background = superTabLinearGradientColorTable14;
            superTabColorStates8.Normal = superTabItemStateColorTable13;
            superTabItemColorTable6.Bottom = superTabColorStates8;
            superTabLinearGradientColorTable15.AdaptiveGradient = true;
            superTabLinearGradientColorTable15.Colors = new System.Drawing.Color[] {
            System.Drawing.Color.FromArgb(253, 250, 234),
            System.Drawing.Color.FromArgb(235, 193, 50)};
            superTabItemStateColorTable14.Background = superTabLinearGradientColorTable15;
            superTabColorStates9.MouseOver = superTabItemStateColorTable14;
            superTabLinearGradientColorTable16.AdaptiveGradient = true;
            superTabItemStateColorTable15.Background = superTabLinearGradientColorTable16;
            superTabItemStateColorTable15.Text = System.Drawing.Color.Black;
            superTabColorStates9.Normal = superTabItemStateColorTable15;
            superTabItemColorTable6.Default = superTabColorStates9;
            this.superTabItem2.TabColor = superTabItemColorTable6;
            this.superTabItem2.Text = "Current";
            // 
            // superTabControlPanel8
            // 
            this.superTabControlPanel8.Controls.Add(this.panelEx8);
            this.superTabControlPanel8.Controls.Add(this.expandablePanel8);
            this.superTabControlPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel8.Location = new System.Drawing.Point(0, 27);
            this.superTabControlPanel8.Name = "superTabControlPanel8";
            this.superTabControlPanel8.Size = new System.Drawing.Size(1163, 557);
            this.superTabControlPanel8.TabIndex = 0;
            this.superTabControlPanel8.TabItem = this.superTabItem8;
            // 
            // panelEx8
            // 
            this.panelEx8.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx8.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx8.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx8.Location = new System.Drawing.Point(248, 0);
            this.panelEx8.Name = "panelEx8";
            this.panelEx8.Size = new System.Drawing.Size(915, 557);
            this.panelEx8.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx8.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx8.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx8.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx8.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx8.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx8.Style.GradientAngle = 90;
            this.panelEx8.TabIndex = 8;
            this.panelEx8.Text = "panelEx8";
            // 
            // expandablePanel8
            // 
            this.expandablePanel8.CanvasColor = System.Drawing.SystemColors.Control;
            this.expandablePanel8.CollapseDirection = DevComponents.DotNetBar.eCollapseDirection.RightToLeft;
            this.expandablePanel8.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.expandablePanel8.Controls.Add(this.comboBoxEx8);
            this.expandablePanel8.Controls.Add(this.groupPanel14);
            this.expandablePanel8.DisabledBackColor = System.Drawing.Color.Empty;
            this.expandablePanel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.expandablePanel8.HideControlsWhenCollapsed = true;
            this.expandablePanel8.Location = new System.Drawing.Point(0, 0);
            this.expandablePanel8.Name = "expandablePanel8";
            this.expandablePanel8.Size = new System.Drawing.Size(248, 557);
            this.expandablePanel8.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel8.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel8.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanel8.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expandablePanel8.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandablePanel8.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandablePanel8.Style.GradientAngle = 90;
            this.expandablePanel8.TabIndex = 0;
            this.expandablePanel8.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel8.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel8.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanel8.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expandablePanel8.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandablePanel8.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expandablePanel8.TitleStyle.GradientAngle = 90;
            this.expandablePanel8.TitleText = "Option";
            // 
            // comboBoxEx8
            // 
            this.comboBoxEx8.DisplayMember = "Text";
            this.comboBoxEx8.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx8.FormattingEnabled = true;
            this.comboBoxEx8.ItemHeight = 15;
            this.comboBoxEx8.Location = new System.Drawing.Point(6, 62);
            this.comboBoxEx8.Name = "comboBoxEx8";
            this.comboBoxEx8.Size = new System.Drawing.Size(236, 21);
            this.comboBoxEx8.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxEx8.TabIndex = 29;
            this.comboBoxEx8.SelectedIndexChanged += new System.EventHandler(this.comboBoxEx8_SelectedIndexChanged);
            // 
            // groupPanel14
            // 
            this.groupPanel14.BackColor = System.Drawing.Color.FromArgb(245, 203, 114);
            this.groupPanel14.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel14.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel14.Controls.Add(this.checkBoxX45);
            this.groupPanel14.Controls.Add(this.checkBoxX46);
            this.groupPanel14.Controls.Add(this.checkBoxX47);
            this.groupPanel14.Controls.Add(this.checkBoxX48);
            this.groupPanel14.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel14.Location = new System.Drawing.Point(6, 110);
            this.groupPanel14.Name = "groupPanel14";
            this.groupPanel14.Size = new System.Drawing.Size(236, 68);
            this.groupPanel14.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel14.Style.BackColorGradientAngle = 90;
            this.groupPanel14.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel14.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel14.Style.BorderBottomWidth = 1;
            this.groupPanel14.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel14.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel14.Style.BorderLeftWidth = 1;
            this.groupPanel14.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel14.Style.BorderRightWidth = 1;
            this.groupPanel14.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel14.Style.BorderTopWidth = 1;
            this.groupPanel14.Style.CornerDiameter = 4;
            this.groupPanel14.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel14.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel14.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel14.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel14.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel14.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel14.TabIndex = 26;
            this.groupPanel14.Text = "Channel Type";
            // 
            // checkBoxX45
            // 
            this.checkBoxX45.AutoSize = true;
            this.checkBoxX45.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX45.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX45.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX45.Location = new System.Drawing.Point(69, 13);
            this.checkBoxX45.Name = "checkBoxX45";
            this.checkBoxX45.Size = new System.Drawing.Size(40, 17);
            this.checkBoxX45.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX45.TabIndex = 5;
            this.checkBoxX45.Text = "L2";
            this.checkBoxX45.CheckedChanged += new System.EventHandler(this.checkBoxX45_CheckedChanged);
            // 
            // checkBoxX46
            // 
            this.checkBoxX46.AutoSize = true;
            this.checkBoxX46.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX46.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX46.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX46.Checked = true;
            this.checkBoxX46.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxX46.CheckValue = "Y";
            this.checkBoxX46.Location = new System.Drawing.Point(15, 13);
            this.checkBoxX46.Name = "checkBoxX46";
            this.checkBoxX46.Size = new System.Drawing.Size(40, 17);
            this.checkBoxX46.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX46.TabIndex = 4;
            this.checkBoxX46.Text = "L1";
            this.checkBoxX46.CheckedChanged += new System.EventHandler(this.checkBoxX46_CheckedChanged);
            // 
            // checkBoxX47
            // 
            this.checkBoxX47.AutoSize = true;
            this.checkBoxX47.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX47.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX47.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX47.Location = new System.Drawing.Point(123, 13);
            this.checkBoxX47.Name = "checkBoxX47";
            this.checkBoxX47.Size = new System.Drawing.Size(40, 17);
            this.checkBoxX47.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX47.TabIndex = 6;
            this.checkBoxX47.Text = "L3";
            this.checkBoxX47.CheckedChanged += new System.EventHandler(this.checkBoxX47_CheckedChanged);
            // 
            // checkBoxX48
            // 
            this.checkBoxX48.AutoSize = true;
            this.checkBoxX48.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX48.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX48.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX48.Location = new System.Drawing.Point(177, 13);
            this.checkBoxX48.Name = "checkBoxX48";
            this.checkBoxX48.Size = new System.Drawing.Size(35, 17);
            this.checkBoxX48.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX48.TabIndex = 6;
            this.checkBoxX48.Text = "N";
            this.checkBoxX48.CheckedChanged += new System.EventHandler(this.checkBoxX48_CheckedChanged);
            // 
            // superTabItem8
            // 
            this.superTabItem8.AttachedControl = this.superTabControlPanel8;
            this.superTabItem8.GlobalItem = false;
            this.superTabItem8.Name = "superTabItem8";
            superTabLinearGradientColorTable17.AdaptiveGradient = true;
            superTabLinearGradientColorTable17.Colors = new System.Drawing.Color[] {
            System.Drawing.Color.FromArgb(253, 250, 234),
            System.Drawing.Color.FromArgb(235, 193, 50)};
            superTabItemStateColorTable16.Background = superTabLinearGradientColorTable17;
            superTabColorStates10.MouseOver = superTabItemStateColorTable16;
            superTabLinearGradientColorTable18.AdaptiveGradient = true;
            superTabItemStateColorTable17.Background = superTabLinearGradientColorTable18;
            superTabItemStateColorTable17.Text = System.Drawing.Color.Black;
            superTabColorStates10.Normal = superTabItemStateColorTable17;
            superTabItemColorTable7.Default = superTabColorStates10;
            this.superTabItem8.TabColor = superTabItemColorTable7;
            this.superTabItem8.Text = "Voltage Inharmonic";
            // 
            // superTabControlPanel9
            // 
            this.superTabControlPanel9.Controls.Add(this.panelEx9);
            this.superTabControlPanel9.Controls.Add(this.expandablePanel9);
            this.superTabControlPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel9.Location = new System.Drawing.Point(0, 27);
            this.superTabControlPanel9.Name = "superTabControlPanel9";
            this.superTabControlPanel9.Size = new System.Drawing.Size(1163, 557);
            this.superTabControlPanel9.TabIndex = 0;
            this.superTabControlPanel9.TabItem = this.superTabItem9;
            // 
            // panelEx9
            // 
            this.panelEx9.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx9.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx9.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx9.Location = new System.Drawing.Point(248, 0);
            this.panelEx9.Name = "panelEx9";
            this.panelEx9.Size = new System.Drawing.Size(915, 557);
            this.panelEx9.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx9.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx9.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx9.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx9.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx9.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx9.Style.GradientAngle = 90;
            this.panelEx9.TabIndex = 8;
            this.panelEx9.Text = "panelEx9";
            // 
            // expandablePanel9
            // 
            this.expandablePanel9.CanvasColor = System.Drawing.SystemColors.Control;
            this.expandablePanel9.CollapseDirection = DevComponents.DotNetBar.eCollapseDirection.RightToLeft;
            this.expandablePanel9.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.expandablePanel9.Controls.Add(this.comboBoxEx9);
            this.expandablePanel9.Controls.Add(this.groupPanel16);
            this.expandablePanel9.DisabledBackColor = System.Drawing.Color.Empty;
            this.expandablePanel9.Dock = System.Windows.Forms.DockStyle.Left;
            this.expandablePanel9.HideControlsWhenCollapsed = true;
            this.expandablePanel9.Location = new System.Drawing.Point(0, 0);
            this.expandablePanel9.Name = "expandablePanel9";
            this.expandablePanel9.Size = new System.Drawing.Size(248, 557);
            this.expandablePanel9.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel9.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel9.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanel9.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expandablePanel9.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandablePanel9.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandablePanel9.Style.GradientAngle = 90;
            this.expandablePanel9.TabIndex = 0;
            this.expandablePanel9.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel9.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel9.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanel9.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expandablePanel9.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandablePanel9.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expandablePanel9.TitleStyle.GradientAngle = 90;
            this.expandablePanel9.TitleText = "Option";
            // 
            // comboBoxEx9
            // 
            this.comboBoxEx9.DisplayMember = "Text";
            this.comboBoxEx9.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx9.FormattingEnabled = true;
            this.comboBoxEx9.ItemHeight = 15;
            this.comboBoxEx9.Location = new System.Drawing.Point(6, 62);
            this.comboBoxEx9.Name = "comboBoxEx9";
            this.comboBoxEx9.Size = new System.Drawing.Size(236, 21);
            this.comboBoxEx9.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxEx9.TabIndex = 31;
            this.comboBoxEx9.SelectedIndexChanged += new System.EventHandler(this.comboBoxEx9_SelectedIndexChanged);
            // 
            // groupPanel16
            // 
            this.groupPanel16.BackColor = System.Drawing.Color.FromArgb(245, 203, 114);
            this.groupPanel16.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel16.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel16.Controls.Add(this.checkBoxX52);
            this.groupPanel16.Controls.Add(this.checkBoxX53);
            this.groupPanel16.Controls.Add(this.checkBoxX54);
            this.groupPanel16.Controls.Add(this.checkBoxX55);
            this.groupPanel16.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel16.Location = new System.Drawing.Point(6, 110);
            this.groupPanel16.Name = "groupPanel16";
            this.groupPanel16.Size = new System.Drawing.Size(236, 68);
            this.groupPanel16.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel16.Style.BackColorGradientAngle = 90;
            this.groupPanel16.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel16.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel16.Style.BorderBottomWidth = 1;
            this.groupPanel16.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel16.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel16.Style.BorderLeftWidth = 1;
            this.groupPanel16.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel16.Style.BorderRightWidth = 1;
            this.groupPanel16.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel16.Style.BorderTopWidth = 1;
            this.groupPanel16.Style.CornerDiameter = 4;
            this.groupPanel16.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel16.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel16.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel16.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel16.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel16.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel16.TabIndex = 26;
            this.groupPanel16.Text = "Channel Type";
            // 
            // checkBoxX52
            // 
            this.checkBoxX52.AutoSize = true;
            this.checkBoxX52.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX52.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX52.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX52.Location = new System.Drawing.Point(69, 13);
            this.checkBoxX52.Name = "checkBoxX52";
            this.checkBoxX52.Size = new System.Drawing.Size(40, 17);
            this.checkBoxX52.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX52.TabIndex = 5;
            this.checkBoxX52.Text = "L2";
            this.checkBoxX52.CheckedChanged += new System.EventHandler(this.checkBoxX52_CheckedChanged);
            // 
            // checkBoxX53
            // 
            this.checkBoxX53.AutoSize = true;
            this.checkBoxX53.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX53.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX53.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX53.Checked = true;
            this.checkBoxX53.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxX53.CheckValue = "Y";
            this.checkBoxX53.Location = new System.Drawing.Point(15, 13);
            this.checkBoxX53.Name = "checkBoxX53";
            this.checkBoxX53.Size = new System.Drawing.Size(40, 17);
            this.checkBoxX53.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX53.TabIndex = 4;
            this.checkBoxX53.Text = "L1";
            this.checkBoxX53.CheckedChanged += new System.EventHandler(this.checkBoxX53_CheckedChanged);
            // 
            // checkBoxX54
            // 
            this.checkBoxX54.AutoSize = true;
            this.checkBoxX54.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX54.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX54.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX54.Location = new System.Drawing.Point(123, 13);
            this.checkBoxX54.Name = "checkBoxX54";
            this.checkBoxX54.Size = new System.Drawing.Size(40, 17);
            this.checkBoxX54.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX54.TabIndex = 6;
            this.checkBoxX54.Text = "L3";
            this.checkBoxX54.CheckedChanged += new System.EventHandler(this.checkBoxX54_CheckedChanged);
            // 
            // checkBoxX55
            // 
            this.checkBoxX55.AutoSize = true;
            this.checkBoxX55.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX55.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX55.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX55.Location = new System.Drawing.Point(177, 13);
            this.checkBoxX55.Name = "checkBoxX55";
            this.checkBoxX55.Size = new System.Drawing.Size(35, 17);
            this.checkBoxX55.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX55.TabIndex = 6;
            this.checkBoxX55.Text = "N";
            this.checkBoxX55.CheckedChanged += new System.EventHandler(this.checkBoxX55_CheckedChanged);
            // 
            // superTabItem9
            // 
            this.superTabItem9.AttachedControl = this.superTabControlPanel9;
            this.superTabItem9.GlobalItem = false;
            this.superTabItem9.Name = "superTabItem9";
            superTabLinearGradientColorTable19.AdaptiveGradient = true;
            superTabLinearGradientColorTable19.Colors = new System.Drawing.Color[] {
            System.Drawing.Color.FromArgb(253, 250, 234),
            System.Drawing.Color.FromArgb(235, 193, 50)};
            superTabItemStateColorTable18.Background = superTabLinearGradientColorTable19;
            superTabColorStates11.MouseOver = superTabItemStateColorTable18;
            superTabLinearGradientColorTable20.AdaptiveGradient = true;
            superTabItemStateColorTable19.Background = superTabLinearGradientColorTable20;
            superTabItemStateColorTable19.Text = System.Drawing.Color.Black;
            superTabColorStates11.Normal = superTabItemStateColorTable19;
            superTabItemColorTable8.Default = superTabColorStates11;
            this.superTabItem9.TabColor = superTabItemColorTable8;
            this.superTabItem9.Text = "Current Inharmonic";
            // 
            // superTabControlPanel12
            // 
            this.superTabControlPanel12.Controls.Add(this.tChart12);
            this.superTabControlPanel12.Controls.Add(this.expandablePanel12);
            this.superTabControlPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel12.Location = new System.Drawing.Point(0, 27);
            this.superTabControlPanel12.Name = "superTabControlPanel12";
            this.superTabControlPanel12.Size = new System.Drawing.Size(1163, 557);
            this.superTabControlPanel12.TabIndex = 0;
            this.superTabControlPanel12.TabItem = this.superTabItem12;
            // 
            // tChart12
            // 
            this.tChart12.Aspect.View3D = false;
            this.tChart12.Aspect.ZOffset = 0D;
            this.tChart12.Axes.Bottom.Labels.DateTimeFormat = "yyyy/M/d";
            this.tChart12.Axes.Right.Visible = false;
            this.tChart12.Axes.Top.Visible = false;
            this.tChart12.Cursor = System.Windows.Forms.Cursors.Default;
            this.tChart12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tChart12.Legend.Pen.Color = System.Drawing.Color.FromArgb(41, 61, 98);
            this.tChart12.Legend.Title.Font.Shadow.Height = 3;
            this.tChart12.Legend.Title.Font.Shadow.Width = 3;
            this.tChart12.Location = new System.Drawing.Point(248, 0);
            this.tChart12.Name = "tChart12";
            this.tChart12.Panel.Brush.Gradient.EndColor = System.Drawing.Color.FromArgb(243, 234, 163);
            this.tChart12.Panel.Brush.Gradient.MiddleColor = System.Drawing.Color.FromArgb(245, 242, 177);
            this.tChart12.Panel.MarginBottom = 6D;
            this.tChart12.Panel.MarginTop = 0D;
            this.tChart12.Panning.MouseButton = System.Windows.Forms.MouseButtons.Left;
            this.tChart12.Size = new System.Drawing.Size(915, 557);
            this.tChart12.TabIndex = 29;
            this.tChart12.Zoom.MouseButton = System.Windows.Forms.MouseButtons.Right;
            // 
            // expandablePanel12
            // 
            this.expandablePanel12.CanvasColor = System.Drawing.SystemColors.Control;
            this.expandablePanel12.CollapseDirection = DevComponents.DotNetBar.eCollapseDirection.RightToLeft;
            this.expandablePanel12.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.expandablePanel12.Controls.Add(this.comboBoxEx12);
            this.expandablePanel12.Controls.Add(this.groupPanel20);
            this.expandablePanel12.Controls.Add(this.groupPanel21);
            this.expandablePanel12.DisabledBackColor = System.Drawing.Color.Empty;
            this.expandablePanel12.Dock = System.Windows.Forms.DockStyle.Left;
            this.expandablePanel12.HideControlsWhenCollapsed = true;
            this.expandablePanel12.Location = new System.Drawing.Point(0, 0);
            this.expandablePanel12.Name = "expandablePanel12";
            this.expandablePanel12.Size = new System.Drawing.Size(248, 557);
            this.expandablePanel12.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel12.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel12.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanel12.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expandablePanel12.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandablePanel12.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandablePanel12.Style.GradientAngle = 90;
            this.expandablePanel12.TabIndex = 17;
            this.expandablePanel12.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel12.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel12.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanel12.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expandablePanel12.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandablePanel12.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expandablePanel12.TitleStyle.GradientAngle = 90;
            this.expandablePanel12.TitleText = "Option";
            // 
            // comboBoxEx12
            // 
            this.comboBoxEx12.DisplayMember = "Text";
            this.comboBoxEx12.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx12.FormattingEnabled = true;
            this.comboBoxEx12.ItemHeight = 15;
            this.comboBoxEx12.Location = new System.Drawing.Point(6, 62);
            this.comboBoxEx12.Name = "comboBoxEx12";
            this.comboBoxEx12.Size = new System.Drawing.Size(236, 21);
            this.comboBoxEx12.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxEx12.TabIndex = 29;
            this.comboBoxEx12.SelectedIndexChanged += new System.EventHandler(this.comboBoxEx12_SelectedIndexChanged);
            // 
            // groupPanel20
            // 
            this.groupPanel20.BackColor = System.Drawing.Color.FromArgb(245, 203, 114);
            this.groupPanel20.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel20.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel20.Controls.Add(this.checkBoxX67);
            this.groupPanel20.Controls.Add(this.checkBoxX68);
            this.groupPanel20.Controls.Add(this.checkBoxX69);
            this.groupPanel20.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel20.Location = new System.Drawing.Point(6, 198);
            this.groupPanel20.Name = "groupPanel20";
            this.groupPanel20.Size = new System.Drawing.Size(236, 68);
            this.groupPanel20.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel20.Style.BackColorGradientAngle = 90;
            this.groupPanel20.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel20.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel20.Style.BorderBottomWidth = 1;
            this.groupPanel20.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel20.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel20.Style.BorderLeftWidth = 1;
            this.groupPanel20.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel20.Style.BorderRightWidth = 1;
            this.groupPanel20.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel20.Style.BorderTopWidth = 1;
            this.groupPanel20.Style.CornerDiameter = 4;
            this.groupPanel20.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel20.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel20.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel20.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel20.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel20.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel20.TabIndex = 27;
            this.groupPanel20.Text = "Data Type";
            // 
            // checkBoxX67
            // 
            this.checkBoxX67.AutoSize = true;
            this.checkBoxX67.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX67.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX67.Checked = true;
            this.checkBoxX67.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxX67.CheckValue = "Y";
            this.checkBoxX67.Location = new System.Drawing.Point(19, 14);
            this.checkBoxX67.Name = "checkBoxX67";
            this.checkBoxX67.Size = new System.Drawing.Size(55, 17);
            this.checkBoxX67.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX67.TabIndex = 4;
            this.checkBoxX67.Text = "MAX";
            this.checkBoxX67.CheckedChanged += new System.EventHandler(this.Super12Item_CheckedChanged);
            // 
            // checkBoxX68
            // 
            this.checkBoxX68.AutoSize = true;
            this.checkBoxX68.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX68.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX68.Checked = true;
            this.checkBoxX68.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxX68.CheckValue = "Y";
            this.checkBoxX68.Location = new System.Drawing.Point(92, 14);
            this.checkBoxX68.Name = "checkBoxX68";
            this.checkBoxX68.Size = new System.Drawing.Size(51, 17);
            this.checkBoxX68.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX68.TabIndex = 4;
            this.checkBoxX68.Text = "MIN";
            this.checkBoxX68.CheckedChanged += new System.EventHandler(this.Super12Item_CheckedChanged);
            // 
            // checkBoxX69
            // 
            this.checkBoxX69.AutoSize = true;
            this.checkBoxX69.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX69.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX69.Checked = true;
            this.checkBoxX69.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxX69.CheckValue = "Y";
            this.checkBoxX69.Location = new System.Drawing.Point(161, 14);
            this.checkBoxX69.Name = "checkBoxX69";
            this.checkBoxX69.Size = new System.Drawing.Size(53, 17);
            this.checkBoxX69.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX69.TabIndex = 4;
            this.checkBoxX69.Text = "AVG";
            this.checkBoxX69.CheckedChanged += new System.EventHandler(this.Super12Item_CheckedChanged);
            // 
            // groupPanel21
            // 
            this.groupPanel21.BackColor = System.Drawing.Color.FromArgb(245, 203, 114);
            this.groupPanel21.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel21.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel21.Controls.Add(this.checkBoxX70);
            this.groupPanel21.Controls.Add(this.checkBoxX71);
            this.groupPanel21.Controls.Add(this.checkBoxX72);
            this.groupPanel21.Controls.Add(this.checkBoxX73);
            this.groupPanel21.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel21.Location = new System.Drawing.Point(6, 110);
            this.groupPanel21.Name = "groupPanel21";
            this.groupPanel21.Size = new System.Drawing.Size(236, 68);
            this.groupPanel21.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel21.Style.BackColorGradientAngle = 90;
            this.groupPanel21.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel21.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel21.Style.BorderBottomWidth = 1;
            this.groupPanel21.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel21.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel21.Style.BorderLeftWidth = 1;
            this.groupPanel21.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel21.Style.BorderRightWidth = 1;
            this.groupPanel21.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel21.Style.BorderTopWidth = 1;
            this.groupPanel21.Style.CornerDiameter = 4;
            this.groupPanel21.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel21.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel21.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel21.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel21.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel21.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel21.TabIndex = 26;
            this.groupPanel21.Text = "Channel Type";
            // 
            // checkBoxX70
            // 
            this.checkBoxX70.AutoSize = true;
            this.checkBoxX70.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX70.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX70.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX70.Location = new System.Drawing.Point(69, 13);
            this.checkBoxX70.Name = "checkBoxX70";
            this.checkBoxX70.Size = new System.Drawing.Size(40, 17);
            this.checkBoxX70.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX70.TabIndex = 5;
            this.checkBoxX70.Text = "L2";
            this.checkBoxX70.CheckedChanged += new System.EventHandler(this.Super12Item_CheckedChanged);
            // 
            // checkBoxX71
            // 
            this.checkBoxX71.AutoSize = true;
            this.checkBoxX71.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX71.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX71.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX71.Checked = true;
            this.checkBoxX71.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxX71.CheckValue = "Y";
            this.checkBoxX71.Location = new System.Drawing.Point(15, 13);
            this.checkBoxX71.Name = "checkBoxX71";
            this.checkBoxX71.Size = new System.Drawing.Size(40, 17);
            this.checkBoxX71.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX71.TabIndex = 4;
            this.checkBoxX71.Text = "L1";
            this.checkBoxX71.CheckedChanged += new System.EventHandler(this.Super12Item_CheckedChanged);
            // 
            // checkBoxX72
            // 
            this.checkBoxX72.AutoSize = true;
            this.checkBoxX72.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX72.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX72.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX72.Location = new System.Drawing.Point(123, 13);
            this.checkBoxX72.Name = "checkBoxX72";
            this.checkBoxX72.Size = new System.Drawing.Size(40, 17);
            this.checkBoxX72.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX72.TabIndex = 6;
            this.checkBoxX72.Text = "L3";
            this.checkBoxX72.CheckedChanged += new System.EventHandler(this.Super12Item_CheckedChanged);
            // 
            // checkBoxX73
            // 
            this.checkBoxX73.AutoSize = true;
            this.checkBoxX73.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX73.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX73.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX73.Location = new System.Drawing.Point(177, 13);
            this.checkBoxX73.Name = "checkBoxX73";
            this.checkBoxX73.Size = new System.Drawing.Size(35, 17);
            this.checkBoxX73.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX73.TabIndex = 6;
            this.checkBoxX73.Text = "N";
            this.checkBoxX73.CheckedChanged += new System.EventHandler(this.Super12Item_CheckedChanged);
            // 
            // superTabItem12
            // 
            this.superTabItem12.AttachedControl = this.superTabControlPanel12;
            this.superTabItem12.GlobalItem = false;
            this.superTabItem12.Name = "superTabItem12";
            this.superTabItem12.Text = "IHarmΦ";
            // 
            // superTabControlPanel11
            // 
            this.superTabControlPanel11.Controls.Add(this.tChart11);
            this.superTabControlPanel11.Controls.Add(this.expandablePanel11);
            this.superTabControlPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel11.Location = new System.Drawing.Point(0, 27);
            this.superTabControlPanel11.Name = "superTabControlPanel11";
            this.superTabControlPanel11.Size = new System.Drawing.Size(1163, 557);
            this.superTabControlPanel11.TabIndex = 0;
            this.superTabControlPanel11.TabItem = this.superTabItem11;
            // 
            // tChart11
            // 
            this.tChart11.Aspect.View3D = false;
            this.tChart11.Aspect.ZOffset = 0D;
            this.tChart11.Axes.Bottom.Labels.DateTimeFormat = "yyyy/M/d";
            this.tChart11.Axes.Right.Visible = false;
            this.tChart11.Axes.Top.Visible = false;
            this.tChart11.Cursor = System.Windows.Forms.Cursors.Default;
            this.tChart11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tChart11.Legend.Pen.Color = System.Drawing.Color.FromArgb(41, 61, 98);
            this.tChart11.Legend.Title.Font.Shadow.Height = 3;
            this.tChart11.Legend.Title.Font.Shadow.Width = 3;
            this.tChart11.Location = new System.Drawing.Point(248, 0);
            this.tChart11.Name = "tChart11";
            this.tChart11.Panel.Brush.Gradient.EndColor = System.Drawing.Color.FromArgb(243, 234, 163);
            this.tChart11.Panel.Brush.Gradient.MiddleColor = System.Drawing.Color.FromArgb(245, 242, 177);
            this.tChart11.Panel.MarginBottom = 6D;
            this.tChart11.Panel.MarginTop = 0D;
            this.tChart11.Panning.MouseButton = System.Windows.Forms.MouseButtons.Left;
            this.tChart11.Size = new System.Drawing.Size(915, 557);
            this.tChart11.TabIndex = 29;
            this.tChart11.Zoom.MouseButton = System.Windows.Forms.MouseButtons.Right;
            // 
            // expandablePanel11
            // 
            this.expandablePanel11.CanvasColor = System.Drawing.SystemColors.Control;
            this.expandablePanel11.CollapseDirection = DevComponents.DotNetBar.eCollapseDirection.RightToLeft;
            this.expandablePanel11.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.expandablePanel11.Controls.Add(this.comboBoxEx11);
            this.expandablePanel11.Controls.Add(this.groupPanel17);
            this.expandablePanel11.Controls.Add(this.groupPanel19);
            this.expandablePanel11.DisabledBackColor = System.Drawing.Color.Empty;
            this.expandablePanel11.Dock = System.Windows.Forms.DockStyle.Left;
            this.expandablePanel11.HideControlsWhenCollapsed = true;
            this.expandablePanel11.Location = new System.Drawing.Point(0, 0);
            this.expandablePanel11.Name = "expandablePanel11";
            this.expandablePanel11.Size = new System.Drawing.Size(248, 557);
            this.expandablePanel11.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel11.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel11.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanel11.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expandablePanel11.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandablePanel11.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandablePanel11.Style.GradientAngle = 90;
            this.expandablePanel11.TabIndex = 13;
            this.expandablePanel11.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel11.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel11.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanel11.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expandablePanel11.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandablePanel11.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expandablePanel11.TitleStyle.GradientAngle = 90;
            this.expandablePanel11.TitleText = "Option";
            // 
            // comboBoxEx11
            // 
            this.comboBoxEx11.DisplayMember = "Text";
            this.comboBoxEx11.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx11.FormattingEnabled = true;
            this.comboBoxEx11.ItemHeight = 15;
            this.comboBoxEx11.Location = new System.Drawing.Point(6, 62);
            this.comboBoxEx11.Name = "comboBoxEx11";
            this.comboBoxEx11.Size = new System.Drawing.Size(236, 21);
            this.comboBoxEx11.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxEx11.TabIndex = 29;
            this.comboBoxEx11.SelectedIndexChanged += new System.EventHandler(this.comboBoxEx11_SelectedIndexChanged);
            // 
            // groupPanel17
            // 
            this.groupPanel17.BackColor = System.Drawing.Color.FromArgb(245, 203, 114);
            this.groupPanel17.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel17.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel17.Controls.Add(this.checkBoxX56);
            this.groupPanel17.Controls.Add(this.checkBoxX57);
            this.groupPanel17.Controls.Add(this.checkBoxX58);
            this.groupPanel17.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel17.Location = new System.Drawing.Point(6, 198);
            this.groupPanel17.Name = "groupPanel17";
            this.groupPanel17.Size = new System.Drawing.Size(236, 68);
            this.groupPanel17.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel17.Style.BackColorGradientAngle = 90;
            this.groupPanel17.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel17.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel17.Style.BorderBottomWidth = 1;
            this.groupPanel17.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel17.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel17.Style.BorderLeftWidth = 1;
            this.groupPanel17.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel17.Style.BorderRightWidth = 1;
            this.groupPanel17.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel17.Style.BorderTopWidth = 1;
            this.groupPanel17.Style.CornerDiameter = 4;
            this.groupPanel17.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel17.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel17.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel17.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel17.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel17.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel17.TabIndex = 27;
            this.groupPanel17.Text = "Data Type";
            // 
            // checkBoxX56
            // 
            this.checkBoxX56.AutoSize = true;
            this.checkBoxX56.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX56.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX56.Checked = true;
            this.checkBoxX56.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxX56.CheckValue = "Y";
            this.checkBoxX56.Location = new System.Drawing.Point(19, 14);
            this.checkBoxX56.Name = "checkBoxX56";
            this.checkBoxX56.Size = new System.Drawing.Size(55, 17);
            this.checkBoxX56.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX56.TabIndex = 4;
            this.checkBoxX56.Text = "MAX";
            this.checkBoxX56.CheckedChanged += new System.EventHandler(this.checkBoxX56_CheckedChanged);
            // 
            // checkBoxX57
            // 
            this.checkBoxX57.AutoSize = true;
            this.checkBoxX57.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX57.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX57.Checked = true;
            this.checkBoxX57.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxX57.CheckValue = "Y";
            this.checkBoxX57.Location = new System.Drawing.Point(92, 14);
            this.checkBoxX57.Name = "checkBoxX57";
            this.checkBoxX57.Size = new System.Drawing.Size(51, 17);
            this.checkBoxX57.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX57.TabIndex = 4;
            this.checkBoxX57.Text = "MIN";
            this.checkBoxX57.CheckedChanged += new System.EventHandler(this.checkBoxX57_CheckedChanged);
            // 
            // checkBoxX58
            // 
            this.checkBoxX58.AutoSize = true;
            this.checkBoxX58.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX58.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX58.Checked = true;
            this.checkBoxX58.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxX58.CheckValue = "Y";
            this.checkBoxX58.Location = new System.Drawing.Point(161, 14);
            this.checkBoxX58.Name = "checkBoxX58";
            this.checkBoxX58.Size = new System.Drawing.Size(53, 17);
            this.checkBoxX58.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX58.TabIndex = 4;
            this.checkBoxX58.Text = "AVG";
            this.checkBoxX58.CheckedChanged += new System.EventHandler(this.checkBoxX58_CheckedChanged);
            // 
            // groupPanel19
            // 
            this.groupPanel19.BackColor = System.Drawing.Color.FromArgb(245, 203, 114);
            this.groupPanel19.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel19.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel19.Controls.Add(this.checkBoxX63);
            this.groupPanel19.Controls.Add(this.checkBoxX64);
            this.groupPanel19.Controls.Add(this.checkBoxX65);
            this.groupPanel19.Controls.Add(this.checkBoxX66);
            this.groupPanel19.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel19.Location = new System.Drawing.Point(6, 110);
            this.groupPanel19.Name = "groupPanel19";
            this.groupPanel19.Size = new System.Drawing.Size(236, 68);
            this.groupPanel19.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel19.Style.BackColorGradientAngle = 90;
            this.groupPanel19.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel19.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel19.Style.BorderBottomWidth = 1;
            this.groupPanel19.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel19.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel19.Style.BorderLeftWidth = 1;
            this.groupPanel19.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel19.Style.BorderRightWidth = 1;
            this.groupPanel19.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel19.Style.BorderTopWidth = 1;
            this.groupPanel19.Style.CornerDiameter = 4;
            this.groupPanel19.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel19.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel19.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel19.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel19.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel19.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel19.TabIndex = 26;
            this.groupPanel19.Text = "Channel Type";
            // 
            // checkBoxX63
            // 
            this.checkBoxX63.AutoSize = true;
            this.checkBoxX63.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX63.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX63.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX63.Location = new System.Drawing.Point(69, 13);
            this.checkBoxX63.Name = "checkBoxX63";
            this.checkBoxX63.Size = new System.Drawing.Size(40, 17);
            this.checkBoxX63.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX63.TabIndex = 5;
            this.checkBoxX63.Text = "L2";
            this.checkBoxX63.CheckedChanged += new System.EventHandler(this.checkBoxX63_CheckedChanged);
            // 
            // checkBoxX64
            // 
            this.checkBoxX64.AutoSize = true;
            this.checkBoxX64.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX64.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX64.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX64.Checked = true;
            this.checkBoxX64.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxX64.CheckValue = "Y";
            this.checkBoxX64.Location = new System.Drawing.Point(15, 13);
            this.checkBoxX64.Name = "checkBoxX64";
            this.checkBoxX64.Size = new System.Drawing.Size(40, 17);
            this.checkBoxX64.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX64.TabIndex = 4;
            this.checkBoxX64.Text = "L1";
            this.checkBoxX64.CheckedChanged += new System.EventHandler(this.checkBoxX64_CheckedChanged);
            // 
            // checkBoxX65
            // 
            this.checkBoxX65.AutoSize = true;
            this.checkBoxX65.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX65.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX65.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX65.Location = new System.Drawing.Point(123, 13);
            this.checkBoxX65.Name = "checkBoxX65";
            this.checkBoxX65.Size = new System.Drawing.Size(40, 17);
            this.checkBoxX65.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX65.TabIndex = 6;
            this.checkBoxX65.Text = "L3";
            this.checkBoxX65.CheckedChanged += new System.EventHandler(this.checkBoxX65_CheckedChanged);
            // 
            // checkBoxX66
            // 
            this.checkBoxX66.AutoSize = true;
            this.checkBoxX66.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX66.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX66.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX66.Location = new System.Drawing.Point(177, 13);
            this.checkBoxX66.Name = "checkBoxX66";
            this.checkBoxX66.Size = new System.Drawing.Size(35, 17);
            this.checkBoxX66.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX66.TabIndex = 6;
            this.checkBoxX66.Text = "N";
            this.checkBoxX66.CheckedChanged += new System.EventHandler(this.checkBoxX66_CheckedChanged);
            // 
            // superTabItem11
            // 
            this.superTabItem11.AttachedControl = this.superTabControlPanel11;
            this.superTabItem11.GlobalItem = false;
            this.superTabItem11.Name = "superTabItem11";
            this.superTabItem11.Text = "VHarmΦ";
            // 
            // superTabControlPanel10
            // 
            this.superTabControlPanel10.Controls.Add(this.panelEx10);
            this.superTabControlPanel10.Controls.Add(this.expandablePanel10);
            this.superTabControlPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel10.Location = new System.Drawing.Point(0, 27);
            this.superTabControlPanel10.Name = "superTabControlPanel10";
            this.superTabControlPanel10.Size = new System.Drawing.Size(1163, 557);
            this.superTabControlPanel10.TabIndex = 0;
            this.superTabControlPanel10.TabItem = this.superTabItem10;
            // 
            // panelEx10
            // 
            this.panelEx10.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx10.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx10.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx10.Location = new System.Drawing.Point(248, 0);
            this.panelEx10.Name = "panelEx10";
            this.panelEx10.Size = new System.Drawing.Size(915, 557);
            this.panelEx10.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx10.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx10.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx10.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx10.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx10.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx10.Style.GradientAngle = 90;
            this.panelEx10.TabIndex = 8;
            this.panelEx10.Text = "panelEx10";
            // 
            // expandablePanel10
            // 
            this.expandablePanel10.CanvasColor = System.Drawing.SystemColors.Control;
            this.expandablePanel10.CollapseDirection = DevComponents.DotNetBar.eCollapseDirection.RightToLeft;
            this.expandablePanel10.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.expandablePanel10.Controls.Add(this.comboBoxEx10);
            this.expandablePanel10.Controls.Add(this.groupPanel18);
            this.expandablePanel10.DisabledBackColor = System.Drawing.Color.Empty;
            this.expandablePanel10.Dock = System.Windows.Forms.DockStyle.Left;
            this.expandablePanel10.HideControlsWhenCollapsed = true;
            this.expandablePanel10.Location = new System.Drawing.Point(0, 0);
            this.expandablePanel10.Name = "expandablePanel10";
            this.expandablePanel10.Size = new System.Drawing.Size(248, 557);
            this.expandablePanel10.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel10.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel10.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanel10.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expandablePanel10.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandablePanel10.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandablePanel10.Style.GradientAngle = 90;
            this.expandablePanel10.TabIndex = 0;
            this.expandablePanel10.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel10.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel10.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanel10.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expandablePanel10.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandablePanel10.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expandablePanel10.TitleStyle.GradientAngle = 90;
            this.expandablePanel10.TitleText = "Option";
            // 
            // comboBoxEx10
            // 
            this.comboBoxEx10.DisplayMember = "Text";
            this.comboBoxEx10.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx10.FormattingEnabled = true;
            this.comboBoxEx10.ItemHeight = 15;
            this.comboBoxEx10.Location = new System.Drawing.Point(6, 62);
            this.comboBoxEx10.Name = "comboBoxEx10";
            this.comboBoxEx10.Size = new System.Drawing.Size(236, 21);
            this.comboBoxEx10.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxEx10.TabIndex = 31;
            this.comboBoxEx10.SelectedIndexChanged += new System.EventHandler(this.comboBoxEx10_SelectedIndexChanged);
            // 
            // groupPanel18
            // 
            this.groupPanel18.BackColor = System.Drawing.Color.FromArgb(245, 203, 114);
            this.groupPanel18.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel18.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel18.Controls.Add(this.checkBoxX59);
            this.groupPanel18.Controls.Add(this.checkBoxX60);
            this.groupPanel18.Controls.Add(this.checkBoxX61);
            this.groupPanel18.Controls.Add(this.checkBoxX62);
            this.groupPanel18.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel18.Location = new System.Drawing.Point(6, 110);
            this.groupPanel18.Name = "groupPanel18";
            this.groupPanel18.Size = new System.Drawing.Size(236, 68);
            this.groupPanel18.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel18.Style.BackColorGradientAngle = 90;
            this.groupPanel18.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel18.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel18.Style.BorderBottomWidth = 1;
            this.groupPanel18.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel18.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel18.Style.BorderLeftWidth = 1;
            this.groupPanel18.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel18.Style.BorderRightWidth = 1;
            this.groupPanel18.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel18.Style.BorderTopWidth = 1;
            this.groupPanel18.Style.CornerDiameter = 4;
            this.groupPanel18.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel18.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel18.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel18.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel18.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel18.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel18.TabIndex = 26;
            this.groupPanel18.Text = "Channel Type";
            // 
            // checkBoxX59
            // 
            this.checkBoxX59.AutoSize = true;
            this.checkBoxX59.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX59.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX59.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX59.Location = new System.Drawing.Point(69, 13);
            this.checkBoxX59.Name = "checkBoxX59";
            this.checkBoxX59.Size = new System.Drawing.Size(40, 17);
            this.checkBoxX59.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX59.TabIndex = 5;
            this.checkBoxX59.Text = "L2";
            this.checkBoxX59.CheckedChanged += new System.EventHandler(this.checkBoxX59_CheckedChanged);
            // 
            // checkBoxX60
            // 
            this.checkBoxX60.AutoSize = true;
            this.checkBoxX60.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX60.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX60.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX60.Checked = true;
            this.checkBoxX60.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxX60.CheckValue = "Y";
            this.checkBoxX60.Location = new System.Drawing.Point(15, 13);
            this.checkBoxX60.Name = "checkBoxX60";
            this.checkBoxX60.Size = new System.Drawing.Size(40, 17);
            this.checkBoxX60.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX60.TabIndex = 4;
            this.checkBoxX60.Text = "L1";
            this.checkBoxX60.CheckedChanged += new System.EventHandler(this.checkBoxX60_CheckedChanged);
            // 
            // checkBoxX61
            // 
            this.checkBoxX61.AutoSize = true;
            this.checkBoxX61.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX61.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX61.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX61.Location = new System.Drawing.Point(123, 13);
            this.checkBoxX61.Name = "checkBoxX61";
            this.checkBoxX61.Size = new System.Drawing.Size(40, 17);
            this.checkBoxX61.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX61.TabIndex = 6;
            this.checkBoxX61.Text = "L3";
            this.checkBoxX61.CheckedChanged += new System.EventHandler(this.checkBoxX61_CheckedChanged);
            // 
            // checkBoxX62
            // 
            this.checkBoxX62.AutoSize = true;
            this.checkBoxX62.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX62.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX62.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX62.Location = new System.Drawing.Point(177, 13);
            this.checkBoxX62.Name = "checkBoxX62";
            this.checkBoxX62.Size = new System.Drawing.Size(51, 17);
            this.checkBoxX62.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX62.TabIndex = 6;
            this.checkBoxX62.Text = "ALL";
            this.checkBoxX62.CheckedChanged += new System.EventHandler(this.checkBoxX62_CheckedChanged);
            // 
            // superTabItem10
            // 
            this.superTabItem10.AttachedControl = this.superTabControlPanel10;
            this.superTabItem10.GlobalItem = false;
            this.superTabItem10.Name = "superTabItem10";
            superTabLinearGradientColorTable21.AdaptiveGradient = true;
            superTabLinearGradientColorTable21.Colors = new System.Drawing.Color[] {
            System.Drawing.Color.White,
            System.Drawing.Color.FromArgb(235, 193, 50)};
            superTabItemStateColorTable20.Background = superTabLinearGradientColorTable21;
            superTabColorStates12.MouseOver = superTabItemStateColorTable20;
            superTabLinearGradientColorTable22.AdaptiveGradient = true;
            superTabItemStateColorTable21.Background = superTabLinearGradientColorTable22;
            superTabItemStateColorTable21.Text = System.Drawing.Color.Black;
            superTabColorStates12.Normal = superTabItemStateColorTable21;
            superTabItemColorTable9.Default = superTabColorStates12;
            this.superTabItem10.TabColor = superTabItemColorTable9;
            this.superTabItem10.Text = "Energy";
            // 
            // superTabControlPanel7
            // 
            this.superTabControlPanel7.Controls.Add(this.panelEx7);
            this.superTabControlPanel7.Controls.Add(this.expandablePanel7);
            this.superTabControlPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel7.Location = new System.Drawing.Point(0, 27);
            this.superTabControlPanel7.Name = "superTabControlPanel7";
            this.superTabControlPanel7.Size = new System.Drawing.Size(1163, 557);
            this.superTabControlPanel7.TabIndex = 0;
            this.superTabControlPanel7.TabItem = this.superTabItem7;
            // 
            // panelEx7
            // 
            this.panelEx7.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx7.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx7.Location = new System.Drawing.Point(248, 0);
            this.panelEx7.Name = "panelEx7";
            this.panelEx7.Size = new System.Drawing.Size(915, 557);
            this.panelEx7.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx7.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx7.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx7.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx7.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx7.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx7.Style.GradientAngle = 90;
            this.panelEx7.TabIndex = 8;
            this.panelEx7.Text = "panelEx7";
            // 
            // expandablePanel7
            // 
            this.expandablePanel7.CanvasColor = System.Drawing.SystemColors.Control;
            this.expandablePanel7.CollapseDirection = DevComponents.DotNetBar.eCollapseDirection.RightToLeft;
            this.expandablePanel7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.expandablePanel7.Controls.Add(this.comboBoxEx7);
            this.expandablePanel7.Controls.Add(this.groupPanel12);
            this.expandablePanel7.DisabledBackColor = System.Drawing.Color.Empty;
            this.expandablePanel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.expandablePanel7.HideControlsWhenCollapsed = true;
            this.expandablePanel7.Location = new System.Drawing.Point(0, 0);
            this.expandablePanel7.Name = "expandablePanel7";
            this.expandablePanel7.Size = new System.Drawing.Size(248, 557);
            this.expandablePanel7.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel7.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel7.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanel7.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expandablePanel7.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandablePanel7.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandablePanel7.Style.GradientAngle = 90;
            this.expandablePanel7.TabIndex = 0;
            this.expandablePanel7.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel7.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel7.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanel7.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expandablePanel7.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandablePanel7.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expandablePanel7.TitleStyle.GradientAngle = 90;
            this.expandablePanel7.TitleText = "Option";
            // 
            // comboBoxEx7
            // 
            this.comboBoxEx7.DisplayMember = "Text";
            this.comboBoxEx7.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx7.FormattingEnabled = true;
            this.comboBoxEx7.ItemHeight = 15;
            this.comboBoxEx7.Location = new System.Drawing.Point(6, 62);
            this.comboBoxEx7.Name = "comboBoxEx7";
            this.comboBoxEx7.Size = new System.Drawing.Size(236, 21);
            this.comboBoxEx7.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxEx7.TabIndex = 29;
            this.comboBoxEx7.SelectedIndexChanged += new System.EventHandler(this.comboBoxEx7_SelectedIndexChanged);
            // 
            // groupPanel12
            // 
            this.groupPanel12.BackColor = System.Drawing.Color.FromArgb(245, 203, 114);
            this.groupPanel12.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel12.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel12.Controls.Add(this.checkBoxX38);
            this.groupPanel12.Controls.Add(this.checkBoxX39);
            this.groupPanel12.Controls.Add(this.checkBoxX40);
            this.groupPanel12.Controls.Add(this.checkBoxX41);
            this.groupPanel12.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel12.Location = new System.Drawing.Point(6, 110);
            this.groupPanel12.Name = "groupPanel12";
            this.groupPanel12.Size = new System.Drawing.Size(236, 68);
            this.groupPanel12.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel12.Style.BackColorGradientAngle = 90;
            this.groupPanel12.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel12.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel12.Style.BorderBottomWidth = 1;
            this.groupPanel12.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel12.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel12.Style.BorderLeftWidth = 1;
            this.groupPanel12.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel12.Style.BorderRightWidth = 1;
            this.groupPanel12.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel12.Style.BorderTopWidth = 1;
            this.groupPanel12.Style.CornerDiameter = 4;
            this.groupPanel12.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel12.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel12.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel12.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel12.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel12.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel12.TabIndex = 26;
            this.groupPanel12.Text = "Channel Type";
            // 
            // checkBoxX38
            // 
            this.checkBoxX38.AutoSize = true;
            this.checkBoxX38.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX38.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX38.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX38.Location = new System.Drawing.Point(69, 13);
            this.checkBoxX38.Name = "checkBoxX38";
            this.checkBoxX38.Size = new System.Drawing.Size(40, 17);
            this.checkBoxX38.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX38.TabIndex = 5;
            this.checkBoxX38.Text = "L2";
            this.checkBoxX38.CheckedChanged += new System.EventHandler(this.checkBoxX38_CheckedChanged);
            // 
            // checkBoxX39
            // 
            this.checkBoxX39.AutoSize = true;
            this.checkBoxX39.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX39.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX39.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX39.Checked = true;
            this.checkBoxX39.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxX39.CheckValue = "Y";
            this.checkBoxX39.Location = new System.Drawing.Point(15, 13);
            this.checkBoxX39.Name = "checkBoxX39";
            this.checkBoxX39.Size = new System.Drawing.Size(40, 17);
            this.checkBoxX39.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX39.TabIndex = 4;
            this.checkBoxX39.Text = "L1";
            this.checkBoxX39.CheckedChanged += new System.EventHandler(this.checkBoxX39_CheckedChanged);
            // 
            // checkBoxX40
            // 
            this.checkBoxX40.AutoSize = true;
            this.checkBoxX40.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX40.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX40.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX40.Location = new System.Drawing.Point(123, 13);
            this.checkBoxX40.Name = "checkBoxX40";
            this.checkBoxX40.Size = new System.Drawing.Size(40, 17);
            this.checkBoxX40.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX40.TabIndex = 6;
            this.checkBoxX40.Text = "L3";
            this.checkBoxX40.CheckedChanged += new System.EventHandler(this.checkBoxX40_CheckedChanged);
            // 
            // checkBoxX41
            // 
            this.checkBoxX41.AutoSize = true;
            this.checkBoxX41.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX41.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX41.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX41.Location = new System.Drawing.Point(177, 13);
            this.checkBoxX41.Name = "checkBoxX41";
            this.checkBoxX41.Size = new System.Drawing.Size(35, 17);
            this.checkBoxX41.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX41.TabIndex = 6;
            this.checkBoxX41.Text = "N";
            this.checkBoxX41.CheckedChanged += new System.EventHandler(this.checkBoxX41_CheckedChanged);
            // 
            // superTabItem7
            // 
            this.superTabItem7.AttachedControl = this.superTabControlPanel7;
            this.superTabItem7.GlobalItem = false;
            this.superTabItem7.Name = "superTabItem7";
            superTabLinearGradientColorTable23.AdaptiveGradient = true;
            superTabLinearGradientColorTable23.Colors = new System.Drawing.Color[] {
            System.Drawing.Color.FromArgb(253, 250, 234),
            System.Drawing.Color.FromArgb(235, 193, 50)};
            superTabItemStateColorTable22.Background = superTabLinearGradientColorTable23;
            superTabColorStates13.MouseOver = superTabItemStateColorTable22;
            superTabLinearGradientColorTable24.AdaptiveGradient = true;
            superTabItemStateColorTable23.Background = superTabLinearGradientColorTable24;
            superTabItemStateColorTable23.Text = System.Drawing.Color.Black;
            superTabColorStates13.Normal = superTabItemStateColorTable23;
            superTabItemColorTable10.Default = superTabColorStates13;
            this.superTabItem7.TabColor = superTabItemColorTable10;
            this.superTabItem7.Text = "Harmonic Current ";
            // 
            // Form_logger
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(1163, 584);
            this.Controls.Add(this.superTabControl1);
            this.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "Form_logger";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_logger_FormClosed);
            this.Load += new System.EventHandler(this.Form_logger_Load);
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).EndInit();
            this.superTabControl1.ResumeLayout(false);
            this.superTabControlPanel1.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.contextMenuBar1)).EndInit();
            this.expandablePanel1.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.superTabControlPanel6.ResumeLayout(false);
            this.expandablePanel6.ResumeLayout(false);
            this.groupPanel10.ResumeLayout(false);
            this.groupPanel10.PerformLayout();
            this.superTabControlPanel5.ResumeLayout(false);
            this.expandablePanel5.ResumeLayout(false);
            this.superTabControlPanel4.ResumeLayout(false);
            this.expandablePanel4.ResumeLayout(false);
            this.groupPanel7.ResumeLayout(false);
            this.groupPanel7.PerformLayout();
            this.superTabControlPanel3.ResumeLayout(false);
            this.expandablePanel3.ResumeLayout(false);
            this.superTabControlPanel2.ResumeLayout(false);
            this.expandablePanel2.ResumeLayout(false);
            this.groupPanel4.ResumeLayout(false);
            this.groupPanel4.PerformLayout();
            this.superTabControlPanel8.ResumeLayout(false);
            this.expandablePanel8.ResumeLayout(false);
            this.groupPanel14.ResumeLayout(false);
            this.groupPanel14.PerformLayout();
            this.superTabControlPanel9.ResumeLayout(false);
            this.expandablePanel9.ResumeLayout(false);
            this.groupPanel16.ResumeLayout(false);
            this.groupPanel16.PerformLayout();
            this.superTabControlPanel12.ResumeLayout(false);
            this.expandablePanel12.ResumeLayout(false);
            this.groupPanel20.ResumeLayout(false);
            this.groupPanel20.PerformLayout();
            this.groupPanel21.ResumeLayout(false);
            this.groupPanel21.PerformLayout();
            this.superTabControlPanel11.ResumeLayout(false);
            this.expandablePanel11.ResumeLayout(false);
            this.groupPanel17.ResumeLayout(false);
            this.groupPanel17.PerformLayout();
            this.groupPanel19.ResumeLayout(false);
            this.groupPanel19.PerformLayout();
            this.superTabControlPanel10.ResumeLayout(false);
            this.expandablePanel10.ResumeLayout(false);
            this.groupPanel18.ResumeLayout(false);
            this.groupPanel18.PerformLayout();
            this.superTabControlPanel7.ResumeLayout(false);
            this.expandablePanel7.ResumeLayout(false);
            this.groupPanel12.ResumeLayout(false);
            this.groupPanel12.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
