/*
 * Shows a record file as a chart in a form that the ribbon's tools drive. Load applies the chosen
 * language and then calls LoadData and ShowData, in that order. Subclasses override either step to
 * read another format or show another view, and ShowData uses the data field that LoadData filled.
 * An exception from either step is caught and shown in the top label and in a message box. The
 * zoom, pan, fit and print methods act on the chart's view and its first X and Y axes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Arction.WinForms.Charting;
using Arction.WinForms.Charting.Axes;
using Arction.WinForms.Charting.SeriesXY;
using Arction.WinForms.Charting.Views.ViewXY;

namespace PQA
{
    /// <summary>
    /// Base of the chart viewers: reads the opened file in Load, draws one curve per channel on a
    /// time axis in the colours of Form_main.colorLine, and holds the chart tools that Form_main's
    /// ribbon calls. A file that cannot be read is named in the tab and in a message; nothing
    /// escapes Load.
    /// </summary>
    public class Form_viewer : Form
    {
        protected LightningChartUltimate lightningChartUltimate1;
        protected Label labelInfo;
        protected data_struct data;
        private string promptInfo1 = "The file cannot be shown: ";

        public Form_viewer()
        {
            InitializeComponent();
            // When language.xml is missing, the constructor writes this form's English texts into
            // the file being created.
            if (!Language.bExistEnXml)
            {
                Language.CreateFormInfo(this);
            }
        }

        private void InitializeComponent()
        {
            this.lightningChartUltimate1 = new LightningChartUltimate();
            this.labelInfo = new Label();
            this.SuspendLayout();
            this.lightningChartUltimate1.Dock = DockStyle.Fill;
            this.lightningChartUltimate1.Name = "lightningChartUltimate1";
            this.lightningChartUltimate1.Title.Text = "";
            this.lightningChartUltimate1.ViewXY.ZoomPanOptions.MouseWheelZooming = MouseWheelZooming.HorizontalAndVertical;
            this.labelInfo.Dock = DockStyle.Top;
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Visible = false;
            this.ClientSize = new Size(800, 500);
            this.Controls.Add(this.lightningChartUltimate1);
            this.Controls.Add(this.labelInfo);
            this.Name = "Form_viewer";
            this.Load += new EventHandler(this.Form_viewer_Load);
            this.ResumeLayout(false);
        }

        private void Form_viewer_Load(object sender, EventArgs e)
        {
            // Texts are swapped before the data is read, so promptInfo1 already holds the chosen
            // language when a failure message is built.
            if (Language.bExistEnXml)
            {
                Language.RefreshLanguage(this);
            }
            try
            {
                data = LoadData();
                ShowData();
            }
            catch (Exception exp)
            {
                labelInfo.Text = promptInfo1 + exp.Message;
                labelInfo.Visible = true;
                MessageBox.Show(labelInfo.Text);
            }
        }

        /// <summary>Reads the file named by Form_main.OpenFileName.</summary>
        protected virtual data_struct LoadData()
        {
            return data_struct.Read(Form_main.OpenFileName);
        }

        /// <summary>Draws every channel as a curve on a time axis.</summary>
        protected virtual void ShowData()
        {
            ViewXY view = lightningChartUltimate1.ViewXY;
            lightningChartUltimate1.BeginUpdate();
            AxisX axisX = view.XAxes[0];
            axisX.ValueType = AxisValueType.DateTime;
            axisX.AutoFormatLabels = false;
            // Below one second per sample the labels show milliseconds; at one second or more they
            // show the date and the time on two lines.
            axisX.LabelsTimeFormat = data.interval < 1 ? "HH:mm:ss.fff" : "yyyy/MM/dd\nHH:mm:ss";
            axisX.DateOriginYear = data.startTime.Year;
            AxisY axisY = view.YAxes[0];
            for (int c = 0; c < data.values.Length; c++)
            {
                SampleDataSeries series = new SampleDataSeries(view, axisX, axisY);
                series.PointsVisible = false;
                // Colours cycle through the palette: with 4 colours, channel c = 4 takes the first
                // colour again.
                series.LineStyle.Color = Form_main.colorLine[c % Form_main.colorLine.Length];
                series.Title.Text = data.channelNames[c];
                series.SampleFormat = SampleFormat.SingleFloat;
                series.SamplesSingle = data.values[c];
                series.FirstSampleTimeStamp = axisX.DateTimeToAxisValue(data.startTime);
                // The sampling frequency is the reciprocal of the interval, so 0.02 s gives 50
                // samples per second. All curves share one start time.
                series.SamplingFrequency = 1.0 / data.interval;
                view.SampleDataSeries.Add(series);
            }
            view.ZoomToFit();
            lightningChartUltimate1.EndUpdate();
        }

        /// <summary>The middle of the plot, the point the zoom tools keep in place.</summary>
        private PointInt Center()
        {
            AxisX axisX = lightningChartUltimate1.ViewXY.XAxes[0];
            AxisY axisY = lightningChartUltimate1.ViewXY.YAxes[0];
            PointInt center;
            // These are the pixel coordinates of the middle of each axis range, cast to whole
            // numbers for ZoomByFactor.
            center.X = (int)axisX.ValueToCoord((axisX.Minimum + axisX.Maximum) / 2, true);
            center.Y = (int)axisY.ValueToCoord((axisY.Minimum + axisY.Maximum) / 2, true);
            return center;
        }

        public void XZoomIn()
        {
            // XZoomIn passes factor 2 with only the X flag set. The out methods pass 0.5, and the
            // Y pair sets the second flag instead.
            lightningChartUltimate1.ViewXY.ZoomByFactor(Center(), 2, true, false, true);
        }

        public void XZoomOut()
        {
            lightningChartUltimate1.ViewXY.ZoomByFactor(Center(), 0.5, true, false, true);
        }

        public void YZoomIn()
        {
            lightningChartUltimate1.ViewXY.ZoomByFactor(Center(), 2, false, true, true);
        }

        public void YZoomOut()
        {
            lightningChartUltimate1.ViewXY.ZoomByFactor(Center(), 0.5, false, true, true);
        }

        public void Arrow()
        {
            lightningChartUltimate1.ViewXY.ZoomPanOptions.LeftMouseButtonAction = MouseButtonAction.None;
            lightningChartUltimate1.Cursor = MouseCursors.Default;
        }

        public void MoveLine()
        {
            lightningChartUltimate1.ViewXY.ZoomPanOptions.LeftMouseButtonAction = MouseButtonAction.Pan;
            // Keeps the chart from changing the hand cursor while the user pans.
            lightningChartUltimate1.Options.AllowInternalMouseCursorChange = false;
            lightningChartUltimate1.Cursor = MouseCursors.Hand;
        }

        public void Adaptive()
        {
            lightningChartUltimate1.ViewXY.ZoomToFit();
        }

        public void Print()
        {
            lightningChartUltimate1.PrintPreview();
        }
    }
}
