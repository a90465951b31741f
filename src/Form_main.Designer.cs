namespace PQA
{
    partial class Form_main
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_main));
            DevComponents.DotNetBar.Rendering.SuperTabColorTable superTabColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            this.ribbonControl1 = new DevComponents.DotNetBar.RibbonControl();
            this.ribbonPanel1 = new DevComponents.DotNetBar.RibbonPanel();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.progressBarX1 = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.ribbonBar6 = new DevComponents.DotNetBar.RibbonBar();
            this.buttonAutoConnect = new DevComponents.DotNetBar.ButtonItem();
            this.buttonManualConnect = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonBar1 = new DevComponents.DotNetBar.RibbonBar();
            this.buttonOpen = new DevComponents.DotNetBar.ButtonItem();
            this.buttonClose = new DevComponents.DotNetBar.ButtonItem();
            this.buttonPrint = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonPanel2 = new DevComponents.DotNetBar.RibbonPanel();
            this.ribbonBar2 = new DevComponents.DotNetBar.RibbonBar();
            this.buttonAnalysis = new DevComponents.DotNetBar.ButtonItem();
            this.buttonLoggerReport = new DevComponents.DotNetBar.ButtonItem();
            this.buttonMonitorReprt = new DevComponents.DotNetBar.ButtonItem();
            this.buttonReport2 = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonPanel5 = new DevComponents.DotNetBar.RibbonPanel();
            this.ribbonBar5 = new DevComponents.DotNetBar.RibbonBar();
            this.Arrow = new DevComponents.DotNetBar.ButtonItem();
            this.XZoomIn = new DevComponents.DotNetBar.ButtonItem();
            this.XZoomOut = new DevComponents.DotNetBar.ButtonItem();
            this.YZoomIn = new DevComponents.DotNetBar.ButtonItem();
            this.YZoomOut = new DevComponents.DotNetBar.ButtonItem();
            this.MoveLine = new DevComponents.DotNetBar.ButtonItem();
            this.Adaptive = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonPanel3 = new DevComponents.DotNetBar.RibbonPanel();
            this.ribbonBar3 = new DevComponents.DotNetBar.RibbonBar();
            this.buttonAbout = new DevComponents.DotNetBar.ButtonItem();
            this.btnUserManual = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonPanel4 = new DevComponents.DotNetBar.RibbonPanel();
            this.ribbonBar4 = new DevComponents.DotNetBar.RibbonBar();
            this.buttonLanguage = new DevComponents.DotNetBar.ButtonItem();
            this.buttonColorSet = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonTabItem1 = new DevComponents.DotNetBar.RibbonTabItem();
            this.ribbonTabItem5 = new DevComponents.DotNetBar.RibbonTabItem();
            this.ribbonTabItem2 = new DevComponents.DotNetBar.RibbonTabItem();
            this.ribbonTabItem4 = new DevComponents.DotNetBar.RibbonTabItem();
            this.ribbonTabItem3 = new DevComponents.DotNetBar.RibbonTabItem();
            this.applicationButton1 = new DevComponents.DotNetBar.ApplicationButton();
            this.styleManager1 = new DevComponents.DotNetBar.StyleManager(this.components);
            this.superTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.metroStatusBar1 = new DevComponents.DotNetBar.Metro.MetroStatusBar();
            this.ribbonControl1.SuspendLayout();
            this.ribbonPanel1.SuspendLayout();
            this.ribbonPanel2.SuspendLayout();
            this.ribbonPanel5.SuspendLayout();
            this.ribbonPanel3.SuspendLayout();
            this.ribbonPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).BeginInit();
            this.superTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.BackColor = System.Drawing.SystemColors.Control;
            // 
            // 
            // 
            this.ribbonControl1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonControl1.CaptionVisible = true;
            this.ribbonControl1.Controls.Add(this.ribbonPanel1);
            this.ribbonControl1.Controls.Add(this.ribbonPanel2);
            this.ribbonControl1.Controls.Add(this.ribbonPanel5);
            this.ribbonControl1.Controls.Add(this.ribbonPanel3);
            this.ribbonControl1.Controls.Add(this.ribbonPanel4);
            this.ribbonControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ribbonControl1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ribbonControl1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ribbonTabItem1,
            this.ribbonTabItem5,
            this.ribbonTabItem2,
            this.ribbonTabItem4,
            this.ribbonTabItem3});
            this.ribbonControl1.KeyTipsFont = new System.Drawing.Font("Tahoma", 7F);
            this.ribbonControl1.Location = new System.Drawing.Point(5, 1);
            this.ribbonControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ribbonControl1.QuickToolbarItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.applicationButton1});
            this.ribbonControl1.Size = new System.Drawing.Size(950, 157);
            this.ribbonControl1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            // 
            // 
            // 
            this.ribbonControl1.SystemText.MaximizeRibbonText = "&Maximize the Ribbon";
            this.ribbonControl1.SystemText.MinimizeRibbonText = "Mi&nimize the Ribbon";
            this.ribbonControl1.SystemText.QatAddItemText = "&Add to Quick Access Toolbar";
            this.ribbonControl1.SystemText.QatCustomizeMenuLabel = "<b>Customize Quick Access Toolbar</b>";
            this.ribbonControl1.SystemText.QatCustomizeText = "&Customize Quick Access Toolbar...";
            this.ribbonControl1.SystemText.QatDialogAddButton = "&Add >>";
            this.ribbonControl1.SystemText.QatDialogCancelButton = "Cancel";
            this.ribbonControl1.SystemText.QatDialogCaption = "Customize Quick Access Toolbar";
            this.ribbonControl1.SystemText.QatDialogCategoriesLabel = "&Choose commands from:";
            this.ribbonControl1.SystemText.QatDialogOkButton = "OK";
            this.ribbonControl1.SystemText.QatDialogPlacementCheckbox = "&Place Quick Access Toolbar below the Ribbon";
            this.ribbonControl1.SystemText.QatDialogRemoveButton = "&Remove";
            this.ribbonControl1.SystemText.QatPlaceAboveRibbonText = "&Place Quick Access Toolbar above the Ribbon";
            this.ribbonControl1.SystemText.QatPlaceBelowRibbonText = "&Place Quick Access Toolbar below the Ribbon";
            this.ribbonControl1.SystemText.QatRemoveItemText = "&Remove from Quick Access Toolbar";
            this.ribbonControl1.TabGroupHeight = 14;
            this.ribbonControl1.TabIndex = 0;
            this.ribbonControl1.Text = "ribbonControl1";
            this.ribbonControl1.TitleText = "PQA View";
            // 
            // ribbonPanel1
            // 
            this.ribbonPanel1.AutoSize = true;
            this.ribbonPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.ribbonPanel1.Controls.Add(this.labelX1);
            this.ribbonPanel1.Controls.Add(this.progressBarX1);
            this.ribbonPanel1.Controls.Add(this.ribbonBar6);
            this.ribbonPanel1.Controls.Add(this.ribbonBar1);
            this.ribbonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel1.Location = new System.Drawing.Point(0, 56);
            this.ribbonPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ribbonPanel1.Name = "ribbonPanel1";
            this.ribbonPanel1.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanel1.Size = new System.Drawing.Size(950, 98);
            // 
            // 
            // 
            this.ribbonPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel1.TabIndex = 1;
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(594, 14);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(76, 17);
            this.labelX1.TabIndex = 3;
            this.labelX1.Text = "Please wait...";
            this.labelX1.Visible = false;
            // 
            // progressBarX1
            // 
            // 
            // 
            // 
            this.progressBarX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.progressBarX1.Location = new System.Drawing.Point(595, 43);
            this.progressBarX1.Name = "progressBarX1";
            this.progressBarX1.Size = new System.Drawing.Size(313, 20);
            this.progressBarX1.TabIndex = 2;
            this.progressBarX1.Text = "progressBarX1";
            this.progressBarX1.Visible = false;
            // 
            // ribbonBar6
            // 
            this.ribbonBar6.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.ribbonBar6.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonBar6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar6.ContainerControlProcessDialogKey = true;
            this.ribbonBar6.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar6.DragDropSupport = true;
            this.ribbonBar6.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonAutoConnect,
            this.buttonManualConnect});
            this.ribbonBar6.Location = new System.Drawing.Point(325, 0);
            this.ribbonBar6.Name = "ribbonBar6";
            this.ribbonBar6.Size = new System.Drawing.Size(227, 95);
            this.ribbonBar6.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.ribbonBar6.TabIndex = 1;
            this.ribbonBar6.Text = "Device Connection";
            this.ribbonBar6.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar6.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // buttonAutoConnect
            // 
            this.buttonAutoConnect.FixedSize = new System.Drawing.Size(100, 75);
            this.buttonAutoConnect.Image = ((System.Drawing.Image)(resources.GetObject("buttonAutoConnect.Image")));
            this.buttonAutoConnect.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonAutoConnect.Name = "buttonAutoConnect";
            this.buttonAutoConnect.SubItemsExpandWidth = 14;
            this.buttonAutoConnect.Text = "Automatic";
            this.buttonAutoConnect.Click += new System.EventHandler(this.buttonAutoConnect_Click);
            // 
            // buttonManualConnect
            // 
            this.buttonManualConnect.FixedSize = new System.Drawing.Size(100, 75);
            this.buttonManualConnect.Image = ((System.Drawing.Image)(resources.GetObject("buttonManualConnect.Image")));
            this.buttonManualConnect.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonManualConnect.Name = "buttonManualConnect";
            this.buttonManualConnect.SubItemsExpandWidth = 14;
            this.buttonManualConnect.Text = "Manual";
            this.buttonManualConnect.Click += new System.EventHandler(this.buttonManualConnect_Click);
            // 
            // ribbonBar1
            // 
            this.ribbonBar1.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.ribbonBar1.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonBar1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar1.ContainerControlProcessDialogKey = true;
            this.ribbonBar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar1.DragDropSupport = true;
            this.ribbonBar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonOpen,
            this.buttonClose,
            this.buttonPrint});
            this.ribbonBar1.Location = new System.Drawing.Point(3, 0);
            this.ribbonBar1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ribbonBar1.Name = "ribbonBar1";
            this.ribbonBar1.Size = new System.Drawing.Size(322, 95);
            this.ribbonBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.ribbonBar1.TabIndex = 0;
            this.ribbonBar1.Text = "Data Capture";
            this.ribbonBar1.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar1.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // buttonOpen
            // 
            this.buttonOpen.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonOpen.FixedSize = new System.Drawing.Size(100, 75);
            this.buttonOpen.Image = ((System.Drawing.Image)(resources.GetObject("buttonOpen.Image")));
            this.buttonOpen.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonOpen.Name = "buttonOpen";
            this.buttonOpen.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.None;
            this.buttonOpen.Stretch = true;
            this.buttonOpen.SubItemsExpandWidth = 14;
            this.buttonOpen.Text = "Open file";
            this.buttonOpen.Click += new System.EventHandler(this.buttonOpen_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.FixedSize = new System.Drawing.Size(100, 75);
            this.buttonClose.Image = ((System.Drawing.Image)(resources.GetObject("buttonClose.Image")));
            this.buttonClose.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.SubItemsExpandWidth = 14;
            this.buttonClose.Text = "Close file";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonPrint
            // 
            this.buttonPrint.FixedSize = new System.Drawing.Size(100, 75);
            this.buttonPrint.Image = ((System.Drawing.Image)(resources.GetObject("buttonPrint.Image")));
            this.buttonPrint.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.SubItemsExpandWidth = 14;
            this.buttonPrint.Text = "Print";
            this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
            // 
            // ribbonPanel2
            // 
            this.ribbonPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.ribbonPanel2.Controls.Add(this.ribbonBar2);
            this.ribbonPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel2.Location = new System.Drawing.Point(0, 56);
            this.ribbonPanel2.Name = "ribbonPanel2";
            this.ribbonPanel2.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanel2.Size = new System.Drawing.Size(950, 98);
            // 
            // 
            // 
            this.ribbonPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel2.TabIndex = 6;
            this.ribbonPanel2.Visible = false;
            // 
            // ribbonBar2
            // 
            this.ribbonBar2.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.ribbonBar2.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonBar2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar2.ContainerControlProcessDialogKey = true;
            this.ribbonBar2.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar2.DragDropSupport = true;
            this.ribbonBar2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonAnalysis,
            this.buttonLoggerReport,
            this.buttonMonitorReprt,
            this.buttonReport2});
            this.ribbonBar2.Location = new System.Drawing.Point(3, 0);
            this.ribbonBar2.Name = "ribbonBar2";
            this.ribbonBar2.Size = new System.Drawing.Size(502, 95);
            this.ribbonBar2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.ribbonBar2.TabIndex = 0;
            this.ribbonBar2.Text = "Analysis";
            this.ribbonBar2.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar2.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // buttonAnalysis
            // 
            this.buttonAnalysis.FixedSize = new System.Drawing.Size(95, 75);
            this.buttonAnalysis.Image = ((System.Drawing.Image)(resources.GetObject("buttonAnalysis.Image")));
            this.buttonAnalysis.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonAnalysis.Name = "buttonAnalysis";
            this.buttonAnalysis.SubItemsExpandWidth = 14;
            this.buttonAnalysis.Text = "User Analysis";
            this.buttonAnalysis.Click += new System.EventHandler(this.buttonAnalysis_Click);
            // 
            // buttonLoggerReport
            // 
            this.buttonLoggerReport.FixedSize = new System.Drawing.Size(100, 75);
            this.buttonLoggerReport.Image = ((System.Drawing.Image)(resources.GetObject("buttonLoggerReport.Image")));
            this.buttonLoggerReport.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonLoggerReport.Name = "buttonLoggerReport";
            this.buttonLoggerReport.SubItemsExpandWidth = 14;
            this.buttonLoggerReport.Text = "Logger Report";
            this.buttonLoggerReport.Click += new System.EventHandler(this.buttonLoggerReport_Click);
            // 
            // buttonMonitorReprt
            // 
            this.buttonMonitorReprt.FixedSize = new System.Drawing.Size(100, 75);
            this.buttonMonitorReprt.Image = ((System.Drawing.Image)(resources.GetObject("buttonMonitorReprt.Image")));
            this.buttonMonitorReprt.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonMonitorReprt.Name = "buttonMonitorReprt";
            this.buttonMonitorReprt.SubItemsExpandWidth = 14;
            this.buttonMonitorReprt.Text = "Monitor Report";
            this.buttonMonitorReprt.Click += new System.EventHandler(this.buttonEN50160Reprt_Click);
            // 
            // buttonReport2
            // 
            this.buttonReport2.FixedSize = new System.Drawing.Size(100, 75);
            this.buttonReport2.Image = ((System.Drawing.Image)(resources.GetObject("buttonReport2.Image")));
            this.buttonReport2.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonReport2.Name = "buttonReport2";
            this.buttonReport2.SubItemsExpandWidth = 14;
            this.buttonReport2.Text = "보고서 2";
            this.buttonReport2.Visible = false;
            this.buttonReport2.Click += new System.EventHandler(this.buttonReport2_Click);
            // 
            // ribbonPanel5
            // 
            this.ribbonPanel5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.ribbonPanel5.Controls.Add(this.ribbonBar5);
            this.ribbonPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel5.Location = new System.Drawing.Point(0, 56);
            this.ribbonPanel5.Name = "ribbonPanel5";
            this.ribbonPanel5.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanel5.Size = new System.Drawing.Size(950, 98);
            // 
            // 
            // 
            this.ribbonPanel5.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel5.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel5.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel5.TabIndex = 5;
            this.ribbonPanel5.Visible = false;
            // 
            // ribbonBar5
            // 
            this.ribbonBar5.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.ribbonBar5.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonBar5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar5.ContainerControlProcessDialogKey = true;
            this.ribbonBar5.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar5.DragDropSupport = true;
            this.ribbonBar5.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.Arrow,
            this.XZoomIn,
            this.XZoomOut,
            this.YZoomIn,
            this.YZoomOut,
            this.MoveLine,
            this.Adaptive});
            this.ribbonBar5.Location = new System.Drawing.Point(3, 0);
            this.ribbonBar5.Name = "ribbonBar5";
            this.ribbonBar5.Size = new System.Drawing.Size(730, 95);
            this.ribbonBar5.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.ribbonBar5.TabIndex = 0;
            this.ribbonBar5.Text = "Chart";
            this.ribbonBar5.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar5.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // Arrow
            // 
            this.Arrow.FixedSize = new System.Drawing.Size(95, 75);
            this.Arrow.Image = ((System.Drawing.Image)(resources.GetObject("Arrow.Image")));
            this.Arrow.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.Arrow.Name = "Arrow";
            this.Arrow.SubItemsExpandWidth = 14;
            this.Arrow.Text = "arrow";
            this.Arrow.Click += new System.EventHandler(this.Arrow_Click);
            // 
            // XZoomIn
            // 
            this.XZoomIn.FixedSize = new System.Drawing.Size(95, 75);
            this.XZoomIn.Image = ((System.Drawing.Image)(resources.GetObject("XZoomIn.Image")));
            this.XZoomIn.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.XZoomIn.Name = "XZoomIn";
            this.XZoomIn.SubItemsExpandWidth = 14;
            this.XZoomIn.Text = "X in";
            this.XZoomIn.Click += new System.EventHandler(this.XZoomIn_Click);
            // 
            // XZoomOut
            // 
            this.XZoomOut.FixedSize = new System.Drawing.Size(95, 75);
            this.XZoomOut.Image = ((System.Drawing.Image)(resources.GetObject("XZoomOut.Image")));
            this.XZoomOut.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.XZoomOut.Name = "XZoomOut";
            this.XZoomOut.SubItemsExpandWidth = 14;
            this.XZoomOut.Text = "X out";
            this.XZoomOut.Click += new System.EventHandler(this.XZoomOut_Click);
            // 
            // YZoomIn
            // 
            this.YZoomIn.FixedSize = new System.Drawing.Size(95, 75);
            this.YZoomIn.Image = ((System.Drawing.Image)(resources.GetObject("YZoomIn.Image")));
            this.YZoomIn.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.YZoomIn.Name = "YZoomIn";
            this.YZoomIn.SubItemsExpandWidth = 14;
            this.YZoomIn.Text = "Y in";
            this.YZoomIn.Click += new System.EventHandler(this.YZoomIn_Click);
            // 
            // YZoomOut
            // 
            this.YZoomOut.FixedSize = new System.Drawing.Size(95, 75);
            this.YZoomOut.Image = ((System.Drawing.Image)(resources.GetObject("YZoomOut.Image")));
            this.YZoomOut.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.YZoomOut.Name = "YZoomOut";
            this.YZoomOut.SubItemsExpandWidth = 14;
            this.YZoomOut.Text = "Y out";
            this.YZoomOut.Click += new System.EventHandler(this.YZoomOut_Click);
            // 
            // MoveLine
            // 
            this.MoveLine.FixedSize = new System.Drawing.Size(95, 75);
            this.MoveLine.Image = ((System.Drawing.Image)(resources.GetObject("MoveLine.Image")));
            this.MoveLine.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.MoveLine.Name = "MoveLine";
            this.MoveLine.SubItemsExpandWidth = 14;
            this.MoveLine.Text = "move line";
            this.MoveLine.Click += new System.EventHandler(this.MoveLine_Click);
            // 
            // Adaptive
            // 
            this.Adaptive.FixedSize = new System.Drawing.Size(95, 75);
            this.Adaptive.Image = ((System.Drawing.Image)(resources.GetObject("Adaptive.Image")));
            this.Adaptive.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.Adaptive.Name = "Adaptive";
            this.Adaptive.SubItemsExpandWidth = 14;
            this.Adaptive.Text = "adaptive";
            this.Adaptive.Click += new System.EventHandler(this.Adaptive_Click);
            // 
            // ribbonPanel3
            // 
            this.ribbonPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.ribbonPanel3.Controls.Add(this.ribbonBar3);
            this.ribbonPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel3.Location = new System.Drawing.Point(0, 56);
            this.ribbonPanel3.Name = "ribbonPanel3";
            this.ribbonPanel3.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanel3.Size = new System.Drawing.Size(950, 98);
            // 
            // 
            // 
            this.ribbonPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel3.TabIndex = 7;
            this.ribbonPanel3.Visible = false;
            // 
            // ribbonBar3
            // 
            this.ribbonBar3.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.ribbonBar3.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonBar3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar3.ContainerControlProcessDialogKey = true;
            this.ribbonBar3.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar3.DragDropSupport = true;
            this.ribbonBar3.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonAbout,
            this.btnUserManual});
            this.ribbonBar3.Location = new System.Drawing.Point(3, 0);
            this.ribbonBar3.Name = "ribbonBar3";
            this.ribbonBar3.Size = new System.Drawing.Size(220, 95);
            this.ribbonBar3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.ribbonBar3.TabIndex = 0;
            this.ribbonBar3.Text = "Help";
            this.ribbonBar3.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar3.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // buttonAbout
            // 
            this.buttonAbout.FixedSize = new System.Drawing.Size(100, 75);
            this.buttonAbout.Image = ((System.Drawing.Image)(resources.GetObject("buttonAbout.Image")));
            this.buttonAbout.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonAbout.Name = "buttonAbout";
            this.buttonAbout.SubItemsExpandWidth = 14;
            this.buttonAbout.Text = "About";
            this.buttonAbout.Click += new System.EventHandler(this.buttonAbout_Click);
            // 
            // btnUserManual
            // 
            this.btnUserManual.FixedSize = new System.Drawing.Size(100, 75);
            this.btnUserManual.Image = ((System.Drawing.Image)(resources.GetObject("btnUserManual.Image")));
            this.btnUserManual.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnUserManual.Name = "btnUserManual";
            this.btnUserManual.SubItemsExpandWidth = 14;
            this.btnUserManual.Text = "User Manual";
            this.btnUserManual.Click += new System.EventHandler(this.btnUserManual_Click);
            // 
            // ribbonPanel4
            // 
            this.ribbonPanel4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.ribbonPanel4.Controls.Add(this.ribbonBar4);
            this.ribbonPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel4.Location = new System.Drawing.Point(0, 56);
            this.ribbonPanel4.Name = "ribbonPanel4";
            this.ribbonPanel4.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanel4.Size = new System.Drawing.Size(950, 98);
            // 
            // 
            // 
            this.ribbonPanel4.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel4.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel4.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel4.TabIndex = 4;
            this.ribbonPanel4.Visible = false;
            // 
            // ribbonBar4
            // 
            this.ribbonBar4.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.ribbonBar4.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonBar4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar4.ContainerControlProcessDialogKey = true;
            this.ribbonBar4.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar4.DragDropSupport = true;
            this.ribbonBar4.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonLanguage,
            this.buttonColorSet});
            this.ribbonBar4.Location = new System.Drawing.Point(3, 0);
            this.ribbonBar4.Name = "ribbonBar4";
            this.ribbonBar4.Size = new System.Drawing.Size(220, 95);
            this.ribbonBar4.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.ribbonBar4.TabIndex = 0;
            this.ribbonBar4.Text = "System Setup";
            this.ribbonBar4.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar4.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // buttonLanguage
            // 
            this.buttonLanguage.FixedSize = new System.Drawing.Size(100, 75);
            this.buttonLanguage.Image = ((System.Drawing.Image)(resources.GetObject("buttonLanguage.Image")));
            this.buttonLanguage.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonLanguage.Name = "buttonLanguage";
            this.buttonLanguage.SubItemsExpandWidth = 14;
            this.buttonLanguage.Text = "language";
            this.buttonLanguage.Click += new System.EventHandler(this.buttonLanguage_Click);
            // 
            // buttonColorSet
            // 
            this.buttonColorSet.FixedSize = new System.Drawing.Size(100, 75);
            this.buttonColorSet.Image = ((System.Drawing.Image)(resources.GetObject("buttonColorSet.Image")));
            this.buttonColorSet.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonColorSet.Name = "buttonColorSet";
            this.buttonColorSet.SubItemsExpandWidth = 14;
            this.buttonColorSet.Text = "Color Setting";
            this.buttonColorSet.Click += new System.EventHandler(this.buttonColorSet_Click);
            // 
            // ribbonTabItem1
            // 
            this.ribbonTabItem1.Checked = true;
            this.ribbonTabItem1.Name = "ribbonTabItem1";
            this.ribbonTabItem1.Panel = this.ribbonPanel1;
            this.ribbonTabItem1.Text = "File";
            // 
            // ribbonTabItem5
            // 
            this.ribbonTabItem5.Name = "ribbonTabItem5";
            this.ribbonTabItem5.Panel = this.ribbonPanel5;
            this.ribbonTabItem5.Text = "Chart Operate";
            // 
            // ribbonTabItem2
            // 
            this.ribbonTabItem2.Name = "ribbonTabItem2";
            this.ribbonTabItem2.Panel = this.ribbonPanel2;
            this.ribbonTabItem2.Text = "Advanced Analysis";
            // 
            // ribbonTabItem4
            // 
            this.ribbonTabItem4.Name = "ribbonTabItem4";
            this.ribbonTabItem4.Panel = this.ribbonPanel4;
            this.ribbonTabItem4.Text = "System Setup";
            // 
            // ribbonTabItem3
            // 
            this.ribbonTabItem3.Name = "ribbonTabItem3";
            this.ribbonTabItem3.Panel = this.ribbonPanel3;
            this.ribbonTabItem3.Text = "User manual";
            // 
            // applicationButton1
            // 
            this.applicationButton1.AutoExpandOnClick = true;
            this.applicationButton1.CanCustomize = false;
            this.applicationButton1.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Underline;
            this.applicationButton1.Image = ((System.Drawing.Image)(resources.GetObject("applicationButton1.Image")));
            this.applicationButton1.ImagePaddingHorizontal = 2;
            this.applicationButton1.ImagePaddingVertical = 2;
            this.applicationButton1.Name = "applicationButton1";
            this.applicationButton1.ShowSubItems = false;
            this.applicationButton1.Text = "&File";
            // 
            // styleManager1
            // 
            this.styleManager1.ManagerColorTint = System.Drawing.Color.CornflowerBlue;
            this.styleManager1.ManagerStyle = DevComponents.DotNetBar.eStyle.VisualStudio2010Blue;
            this.styleManager1.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))), System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(115)))), ((int)(((byte)(199))))));
            // 
            // superTabControl1
            // 
            this.superTabControl1.BackColor = System.Drawing.Color.Gray;
            this.superTabControl1.CloseButtonOnTabsVisible = true;
            // 
            // 
            // 
            // 
            // 
            // 
            this.superTabControl1.ControlBox.CloseBox.Name = "";
            // 
            // 
            // 
            this.superTabControl1.ControlBox.MenuBox.Name = "";
            this.superTabControl1.ControlBox.Name = "";
            this.superTabControl1.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControl1.ControlBox.MenuBox,
            this.superTabControl1.ControlBox.CloseBox});
            this.superTabControl1.Controls.Add(this.metroStatusBar1);
            this.superTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControl1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.superTabControl1.Location = new System.Drawing.Point(5, 158);
            this.superTabControl1.Name = "superTabControl1";
            this.superTabControl1.ReorderTabsEnabled = false;
            this.superTabControl1.SelectedTabFont = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.superTabControl1.SelectedTabIndex = 0;
            this.superTabControl1.Size = new System.Drawing.Size(950, 430);
            this.superTabControl1.TabFont = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.superTabControl1.TabIndex = 8;
            superTabLinearGradientColorTable1.AdaptiveGradient = new System.Nullable<bool>(true);
            superTabLinearGradientColorTable1.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.White,
        System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(208)))), ((int)(((byte)(72)))))};
            superTabColorTable1.Background = superTabLinearGradientColorTable1;
            this.superTabControl1.TabStripColor = superTabColorTable1;
            this.superTabControl1.Text = "superTabControl1";
            this.superTabControl1.TextAlignment = DevComponents.DotNetBar.eItemAlignment.Center;
            this.superTabControl1.TabItemClose += new System.EventHandler<DevComponents.DotNetBar.SuperTabStripTabItemCloseEventArgs>(this.superTabControl1_TabItemClose);
            this.superTabControl1.TabRemoved += new System.EventHandler<DevComponents.DotNetBar.SuperTabStripTabRemovedEventArgs>(this.superTabControl1_TabRemoved);
            this.superTabControl1.SelectedTabChanged += new System.EventHandler<DevComponents.DotNetBar.SuperTabStripSelectedTabChangedEventArgs>(this.superTabControl1_SelectedTabChanged);
            // 
            // metroStatusBar1
            // 
            this.metroStatusBar1.BackColor = System.Drawing.SystemColors.Control;
            // 
            // 
            // 
            this.metroStatusBar1.BackgroundStyle.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.metroStatusBar1.BackgroundStyle.BackColor2 = System.Drawing.SystemColors.ActiveCaptionText;
            this.metroStatusBar1.BackgroundStyle.BackColorGradientAngle = 90;
            this.metroStatusBar1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroStatusBar1.ContainerControlProcessDialogKey = true;
            this.metroStatusBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.metroStatusBar1.DragDropSupport = true;
            this.metroStatusBar1.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.metroStatusBar1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.metroStatusBar1.Location = new System.Drawing.Point(0, 408);
            this.metroStatusBar1.Name = "metroStatusBar1";
            this.metroStatusBar1.Size = new System.Drawing.Size(950, 22);
            this.metroStatusBar1.TabIndex = 1;
            this.metroStatusBar1.Text = "metroStatusBar1";
            // 
            // Form_main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(960, 590);
            this.Controls.Add(this.superTabControl1);
            this.Controls.Add(this.ribbonControl1);
            this.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "Form_main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_main_FormClosed);
            this.Load += new System.EventHandler(this.Form_main_Load);
            this.ribbonControl1.ResumeLayout(false);
            this.ribbonControl1.PerformLayout();
            this.ribbonPanel1.ResumeLayout(false);
            this.ribbonPanel2.ResumeLayout(false);
            this.ribbonPanel5.ResumeLayout(false);
            this.ribbonPanel3.ResumeLayout(false);
            this.ribbonPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).EndInit();
            this.superTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.RibbonControl ribbonControl1;
        private DevComponents.DotNetBar.RibbonPanel ribbonPanel1;
        private DevComponents.DotNetBar.RibbonBar ribbonBar1;
        private DevComponents.DotNetBar.RibbonTabItem ribbonTabItem1;
        private DevComponents.DotNetBar.StyleManager styleManager1;
        private DevComponents.DotNetBar.ButtonItem buttonOpen;
        private DevComponents.DotNetBar.SuperTabControl superTabControl1;
        private DevComponents.DotNetBar.ButtonItem buttonClose;
        private DevComponents.DotNetBar.RibbonPanel ribbonPanel4;
        private DevComponents.DotNetBar.RibbonBar ribbonBar4;
        private DevComponents.DotNetBar.RibbonTabItem ribbonTabItem4;
        private DevComponents.DotNetBar.ButtonItem buttonLanguage;
        private DevComponents.DotNetBar.RibbonPanel ribbonPanel5;
        private DevComponents.DotNetBar.RibbonBar ribbonBar5;
        private DevComponents.DotNetBar.ButtonItem Arrow;
        private DevComponents.DotNetBar.RibbonTabItem ribbonTabItem5;
        private DevComponents.DotNetBar.ButtonItem XZoomIn;
        private DevComponents.DotNetBar.ButtonItem XZoomOut;
        private DevComponents.DotNetBar.ButtonItem Adaptive;
        private DevComponents.DotNetBar.ButtonItem YZoomIn;
        private DevComponents.DotNetBar.ButtonItem YZoomOut;
        private DevComponents.DotNetBar.RibbonBar ribbonBar6;
        private DevComponents.DotNetBar.ButtonItem buttonAutoConnect;
        private DevComponents.DotNetBar.ButtonItem buttonManualConnect;
        private DevComponents.DotNetBar.Metro.MetroStatusBar metroStatusBar1;
        private DevComponents.DotNetBar.ButtonItem MoveLine;
        private DevComponents.DotNetBar.ApplicationButton applicationButton1;
        private DevComponents.DotNetBar.RibbonPanel ribbonPanel2;
        private DevComponents.DotNetBar.RibbonBar ribbonBar2;
        private DevComponents.DotNetBar.RibbonTabItem ribbonTabItem2;
        private DevComponents.DotNetBar.ButtonItem buttonAnalysis;
        private DevComponents.DotNetBar.ButtonItem buttonPrint;
        private DevComponents.DotNetBar.ButtonItem buttonMonitorReprt;
        private DevComponents.DotNetBar.ButtonItem buttonLoggerReport;
        private DevComponents.DotNetBar.RibbonPanel ribbonPanel3;
        private DevComponents.DotNetBar.RibbonBar ribbonBar3;
        private DevComponents.DotNetBar.ButtonItem buttonAbout;
        private DevComponents.DotNetBar.RibbonTabItem ribbonTabItem3;
        private DevComponents.DotNetBar.ButtonItem buttonReport2;
        private DevComponents.DotNetBar.ButtonItem btnUserManual;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBarX1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonItem buttonColorSet;


    }
}
