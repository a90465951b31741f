namespace PQA
{
    partial class Form_pqa2
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.superTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel3 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.superTabControl2 = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel4 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.tChart1 = new Steema.TeeChart.TChart();
            this.superTabItem_Voltage = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel5 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.tChart2 = new Steema.TeeChart.TChart();
            this.superTabItem_Frequency = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel7 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.tChart5 = new Steema.TeeChart.TChart();
            this.superTabItem_Unbalance = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel9 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.tChart4 = new Steema.TeeChart.TChart();
            this.superTabItem_Plt = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel6 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.tChart3 = new Steema.TeeChart.TChart();
            this.superTabItem_Pst = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel8 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.superTabItem_Harmonic = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabItem3 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.superGridControl1 = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.superTabItem1 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.superGridControl2 = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.superTabItem2 = new DevComponents.DotNetBar.SuperTabItem();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).BeginInit();
            this.superTabControl1.SuspendLayout();
            this.superTabControlPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl2)).BeginInit();
            this.superTabControl2.SuspendLayout();
            this.superTabControlPanel4.SuspendLayout();
            this.superTabControlPanel5.SuspendLayout();
            this.superTabControlPanel7.SuspendLayout();
            this.superTabControlPanel9.SuspendLayout();
            this.superTabControlPanel6.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            this.superTabControlPanel2.SuspendLayout();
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
            this.superTabControl1.Controls.Add(this.superTabControlPanel3);
            this.superTabControl1.Controls.Add(this.superTabControlPanel2);
            this.superTabControl1.Controls.Add(this.superTabControlPanel1);
            this.superTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControl1.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.superTabControl1.Location = new System.Drawing.Point(0, 0);
            this.superTabControl1.Name = "superTabControl1";
            this.superTabControl1.ReorderTabsEnabled = true;
            this.superTabControl1.SelectedTabFont = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.superTabControl1.SelectedTabIndex = 0;
            this.superTabControl1.Size = new System.Drawing.Size(947, 496);
            this.superTabControl1.TabFont = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.superTabControl1.TabIndex = 0;
            this.superTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabItem1,
            this.superTabItem2,
            this.superTabItem3});
            this.superTabControl1.Text = "superTabControl1";
            // 
            // superTabControlPanel3
            // 
            this.superTabControlPanel3.Controls.Add(this.superTabControl2);
            this.superTabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel3.Location = new System.Drawing.Point(0, 27);
            this.superTabControlPanel3.Name = "superTabControlPanel3";
            this.superTabControlPanel3.Size = new System.Drawing.Size(947, 469);
            this.superTabControlPanel3.TabIndex = 0;
            this.superTabControlPanel3.TabItem = this.superTabItem3;
            // 
            // superTabControl2
            // 
            this.superTabControl2.ControlBox.CloseBox.Name = "";
            this.superTabControl2.ControlBox.MenuBox.Name = "";
            this.superTabControl2.ControlBox.Name = "";
            this.superTabControl2.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControl2.ControlBox.MenuBox,
            this.superTabControl2.ControlBox.CloseBox});
            this.superTabControl2.Controls.Add(this.superTabControlPanel8);
            this.superTabControl2.Controls.Add(this.superTabControlPanel7);
            this.superTabControl2.Controls.Add(this.superTabControlPanel9);
            this.superTabControl2.Controls.Add(this.superTabControlPanel4);
            this.superTabControl2.Controls.Add(this.superTabControlPanel5);
            this.superTabControl2.Controls.Add(this.superTabControlPanel6);
            this.superTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControl2.Location = new System.Drawing.Point(0, 0);
            this.superTabControl2.Name = "superTabControl2";
            this.superTabControl2.ReorderTabsEnabled = true;
            this.superTabControl2.SelectedTabFont = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.superTabControl2.SelectedTabIndex = 0;
            this.superTabControl2.Size = new System.Drawing.Size(947, 469);
            this.superTabControl2.TabFont = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.superTabControl2.TabIndex = 0;
            this.superTabControl2.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabItem_Voltage,
            this.superTabItem_Frequency,
            this.superTabItem_Pst,
            this.superTabItem_Plt,
            this.superTabItem_Unbalance,
            this.superTabItem_Harmonic});
            // 
            // superTabControlPanel4
            // 
            this.superTabControlPanel4.Controls.Add(this.tChart1);
            this.superTabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel4.Location = new System.Drawing.Point(0, 27);
            this.superTabControlPanel4.Name = "superTabControlPanel4";
            this.superTabControlPanel4.Size = new System.Drawing.Size(947, 442);
            this.superTabControlPanel4.TabIndex = 1;
            this.superTabControlPanel4.TabItem = this.superTabItem_Voltage;
            // 
            // tChart1
            // 
            this.tChart1.Aspect.ZOffset = 0D;
            this.tChart1.Cursor = System.Windows.Forms.Cursors.Default;
            this.tChart1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tChart1.Location = new System.Drawing.Point(0, 0);
            this.tChart1.Name = "tChart1";
            this.tChart1.Size = new System.Drawing.Size(947, 442);
            this.tChart1.TabIndex = 4;
            // 
            // superTabItem_Voltage
            // 
            this.superTabItem_Voltage.AttachedControl = this.superTabControlPanel4;
            this.superTabItem_Voltage.GlobalItem = false;
            this.superTabItem_Voltage.Name = "superTabItem_Voltage";
            this.superTabItem_Voltage.Text = "Voltage";
            this.superTabItem_Voltage.SubItemsChanged += new System.ComponentModel.CollectionChangeEventHandler(this.Voltage_SubItemsChanged);
            // 
            // superTabControlPanel5
            // 
            this.superTabControlPanel5.Controls.Add(this.tChart2);
            this.superTabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel5.Location = new System.Drawing.Point(0, 27);
            this.superTabControlPanel5.Name = "superTabControlPanel5";
            this.superTabControlPanel5.Size = new System.Drawing.Size(947, 442);
            this.superTabControlPanel5.TabIndex = 0;
            this.superTabControlPanel5.TabItem = this.superTabItem_Frequency;
            // 
            // tChart2
            // 
            this.tChart2.Aspect.ZOffset = 0D;
            this.tChart2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tChart2.Location = new System.Drawing.Point(0, 0);
            this.tChart2.Name = "tChart2";
            this.tChart2.Size = new System.Drawing.Size(947, 442);
            this.tChart2.TabIndex = 0;
            // 
            // superTabItem_Frequency
            // 
            this.superTabItem_Frequency.AttachedControl = this.superTabControlPanel5;
            this.superTabItem_Frequency.GlobalItem = false;
            this.superTabItem_Frequency.Name = "superTabItem_Frequency";
            this.superTabItem_Frequency.Text = "Frequency";
            this.superTabItem_Frequency.SubItemsChanged += new System.ComponentModel.CollectionChangeEventHandler(this.Frequency_SubItemsChanged);
            // 
            // superTabControlPanel7
            // 
            this.superTabControlPanel7.Controls.Add(this.tChart5);
            this.superTabControlPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel7.Location = new System.Drawing.Point(0, 27);
            this.superTabControlPanel7.Name = "superTabControlPanel7";
            this.superTabControlPanel7.Size = new System.Drawing.Size(947, 442);
            this.superTabControlPanel7.TabIndex = 0;
            this.superTabControlPanel7.TabItem = this.superTabItem_Unbalance;
            // 
            // tChart5
            // 
            this.tChart5.Aspect.ZOffset = 0D;
            this.tChart5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tChart5.Location = new System.Drawing.Point(0, 0);
            this.tChart5.Name = "tChart5";
            this.tChart5.Size = new System.Drawing.Size(947, 442);
            this.tChart5.TabIndex = 0;
            // 
            // superTabItem_Unbalance
            // 
            this.superTabItem_Unbalance.AttachedControl = this.superTabControlPanel7;
            this.superTabItem_Unbalance.GlobalItem = false;
            this.superTabItem_Unbalance.Name = "superTabItem_Unbalance";
            this.superTabItem_Unbalance.Text = "Unbalance";
            this.superTabItem_Unbalance.SubItemsChanged += new System.ComponentModel.CollectionChangeEventHandler(this.Unbalance_SubItemsChanged);
            // 
            // superTabControlPanel9
            // 
            this.superTabControlPanel9.Controls.Add(this.tChart4);
            this.superTabControlPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel9.Location = new System.Drawing.Point(0, 27);
            this.superTabControlPanel9.Name = "superTabControlPanel9";
            this.superTabControlPanel9.Size = new System.Drawing.Size(947, 442);
            this.superTabControlPanel9.TabIndex = 0;
            this.superTabControlPanel9.TabItem = this.superTabItem_Plt;
            // 
            // tChart4
            // 
            this.tChart4.Aspect.ZOffset = 0D;
            this.tChart4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tChart4.Location = new System.Drawing.Point(0, 0);
            this.tChart4.Name = "tChart4";
            this.tChart4.Size = new System.Drawing.Size(947, 442);
            this.tChart4.TabIndex = 0;
            // 
            // superTabItem_Plt
            // 
            this.superTabItem_Plt.AttachedControl = this.superTabControlPanel9;
            this.superTabItem_Plt.GlobalItem = false;
            this.superTabItem_Plt.Name = "superTabItem_Plt";
            this.superTabItem_Plt.Text = "Plt";
            // 
            // superTabControlPanel6
            // 
            this.superTabControlPanel6.Controls.Add(this.tChart3);
            this.superTabControlPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel6.Location = new System.Drawing.Point(0, 27);
            this.superTabControlPanel6.Name = "superTabControlPanel6";
            this.superTabControlPanel6.Size = new System.Drawing.Size(947, 442);
            this.superTabControlPanel6.TabIndex = 0;
            this.superTabControlPanel6.TabItem = this.superTabItem_Pst;
            // 
            // tChart3
            // 
            this.tChart3.Aspect.ZOffset = 0D;
            this.tChart3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tChart3.Location = new System.Drawing.Point(0, 0);
            this.tChart3.Name = "tChart3";
            this.tChart3.Size = new System.Drawing.Size(947, 442);
            this.tChart3.TabIndex = 0;
            // 
            // superTabItem_Pst
            // 
            this.superTabItem_Pst.AttachedControl = this.superTabControlPanel6;
            this.superTabItem_Pst.GlobalItem = false;
            this.superTabItem_Pst.Name = "superTabItem_Pst";
            this.superTabItem_Pst.Text = "Pst";
            this.superTabItem_Pst.SubItemsChanged += new System.ComponentModel.CollectionChangeEventHandler(this.PstPlt_SubItemsChanged);
            // 
            // superTabControlPanel8
            // 
            this.superTabControlPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel8.Location = new System.Drawing.Point(0, 27);
            this.superTabControlPanel8.Name = "superTabControlPanel8";
            this.superTabControlPanel8.Size = new System.Drawing.Size(947, 442);
            this.superTabControlPanel8.TabIndex = 0;
            this.superTabControlPanel8.TabItem = this.superTabItem_Harmonic;
            // 
            // superTabItem_Harmonic
            // 
            this.superTabItem_Harmonic.AttachedControl = this.superTabControlPanel8;
            this.superTabItem_Harmonic.GlobalItem = false;
            this.superTabItem_Harmonic.Name = "superTabItem_Harmonic";
            this.superTabItem_Harmonic.Text = "Harmonic";
            this.superTabItem_Harmonic.SubItemsChanged += new System.ComponentModel.CollectionChangeEventHandler(this.Harmonic_SubItemsChanged);
            // 
            // superTabItem3
            // 
            this.superTabItem3.AttachedControl = this.superTabControlPanel3;
            this.superTabItem3.GlobalItem = false;
            this.superTabItem3.Name = "superTabItem3";
            this.superTabItem3.Text = "Trend";
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.Controls.Add(this.superGridControl1);
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(0, 27);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new System.Drawing.Size(947, 469);
            this.superTabControlPanel1.TabIndex = 1;
            this.superTabControlPanel1.TabItem = this.superTabItem1;
            // 
            // superGridControl1
            // 
            this.superGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superGridControl1.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.superGridControl1.Location = new System.Drawing.Point(0, 0);
            this.superGridControl1.Name = "superGridControl1";
            this.superGridControl1.PrimaryGrid.AllowRowHeaderResize = true;
            this.superGridControl1.PrimaryGrid.RowHeaderWidth = 55;
            this.superGridControl1.PrimaryGrid.VirtualMode = true;
            this.superGridControl1.Size = new System.Drawing.Size(947, 469);
            this.superGridControl1.TabIndex = 0;
            this.superGridControl1.Text = "superGridControl1";
            this.superGridControl1.LoadVirtualRow += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridVirtualRowEventArgs>(this.superGridControl1_LoadVirtualRow);
            this.superGridControl1.StoreVirtualRow += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridVirtualRowEventArgs>(this.superGridControl1_StoreVirtualRow);
            // 
            // superTabItem1
            // 
            this.superTabItem1.AttachedControl = this.superTabControlPanel1;
            this.superTabItem1.GlobalItem = false;
            this.superTabItem1.Name = "superTabItem1";
            this.superTabItem1.Text = "Param List";
            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.Controls.Add(this.superGridControl2);
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(0, 27);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Size = new System.Drawing.Size(947, 469);
            this.superTabControlPanel2.TabIndex = 0;
            this.superTabControlPanel2.TabItem = this.superTabItem2;
            // 
            // superGridControl2
            // 
            this.superGridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superGridControl2.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.superGridControl2.Location = new System.Drawing.Point(0, 0);
            this.superGridControl2.Name = "superGridControl2";
            this.superGridControl2.Size = new System.Drawing.Size(947, 469);
            this.superGridControl2.TabIndex = 0;
            this.superGridControl2.Text = "superGridControl2";
            // 
            // superTabItem2
            // 
            this.superTabItem2.AttachedControl = this.superTabControlPanel2;
            this.superTabItem2.GlobalItem = false;
            this.superTabItem2.Name = "superTabItem2";
            this.superTabItem2.Text = "Event List";
            // 
            // Form_pqa2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(947, 496);
            this.Controls.Add(this.superTabControl1);
            this.Name = "Form_pqa2";
            this.Text = "Form_pqa2";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Form_pqa2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).EndInit();
            this.superTabControl1.ResumeLayout(false);
            this.superTabControlPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl2)).EndInit();
            this.superTabControl2.ResumeLayout(false);
            this.superTabControlPanel4.ResumeLayout(false);
            this.superTabControlPanel5.ResumeLayout(false);
            this.superTabControlPanel7.ResumeLayout(false);
            this.superTabControlPanel9.ResumeLayout(false);
            this.superTabControlPanel6.ResumeLayout(false);
            this.superTabControlPanel1.ResumeLayout(false);
            this.superTabControlPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.SuperTabControl superTabControl1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private DevComponents.DotNetBar.SuperTabItem superTabItem1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel3;
        private DevComponents.DotNetBar.SuperTabItem superTabItem3;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private DevComponents.DotNetBar.SuperTabItem superTabItem2;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl superGridControl1;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl superGridControl2;
        private DevComponents.DotNetBar.SuperTabControl superTabControl2;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel4;
        private DevComponents.DotNetBar.SuperTabItem superTabItem_Voltage;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel7;
        private DevComponents.DotNetBar.SuperTabItem superTabItem_Unbalance;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel6;
        private DevComponents.DotNetBar.SuperTabItem superTabItem_Pst;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel5;
        private DevComponents.DotNetBar.SuperTabItem superTabItem_Frequency;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel8;
        private DevComponents.DotNetBar.SuperTabItem superTabItem_Harmonic;
        private Steema.TeeChart.TChart tChart1;
        private Steema.TeeChart.TChart tChart2;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel9;
        private DevComponents.DotNetBar.SuperTabItem superTabItem_Plt;
        private Steema.TeeChart.TChart tChart5;
        private Steema.TeeChart.TChart tChart4;
        private Steema.TeeChart.TChart tChart3;
    }
}
