/*
 * Builds the logger form's display when it loads. It optionally applies language resources to the
 * form, hides twelve superTabItem controls, then creates ten LightningChart Ultimate charts in
 * code, docking one into each of panelEx1 to panelEx10. All ten chart blocks set the same values
 * and differ only in the field and host panel they use. Once every chart exists, it attaches a
 * MouseUp handler to each chart and finally calls fill_mydt and fill_param. The chart fields are
 * shared form state, so any other member of the partial class that reads them sees these charts
 * only after this handler has run.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Timers;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace PQA
{
    public partial class Form_logger : System.Windows.Forms.Form
    {
        /// <summary>
        /// Signature matches a WinForms EventHandler; neither sender nor e is read in the body. The
        /// steps run in a fixed order: language refresh, tab hiding, chart creation, event wiring,
        /// then the two fill calls.
        /// </summary>
        private void Form_logger_Load(object sender, System.EventArgs e)
	{
		// RefreshLanguage runs only when Language.bExistEnXml is true; otherwise the form keeps
		// the text it already has. The charts created below are not yet children of the form at
		// this point.
		if (Language.bExistEnXml)
            		Language.RefreshLanguage(this);

		// Each of the twelve superTabItem controls is hidden, one assignment per item. Nothing
		// later in this handler sets any of them visible again, so showing a tab has to happen
		// after Load.
		superTabItem1.Visible = false;
		superTabItem2.Visible = false;
		superTabItem3.Visible = false;
		superTabItem4.Visible = false;
		superTabItem5.Visible = false;
		superTabItem6.Visible = false;
		superTabItem7.Visible = false;
		superTabItem8.Visible = false;
		superTabItem9.Visible = false;
		superTabItem10.Visible = false;
		superTabItem11.Visible = false;
		superTabItem12.Visible = false;

		// A new chart instance is created here rather than in the designer, and the field is
		// overwritten with it. The nine blocks that follow repeat this block with another field
		// and panel, so a change to the shared chart style must be made in all ten blocks to keep
		// the charts alike.
		lightningChartUltimate1 = new Arction.WinForms.Charting.LightningChartUltimate();
		// Assigning Parent adds the chart to panelEx1's Controls collection; Dock Fill on the next
		// line makes the chart take the panel's whole client area and resize with it.
		lightningChartUltimate1.Parent = panelEx1;
		lightningChartUltimate1.Dock = DockStyle.Fill;
		// An empty title string leaves no visible title text above the plot. The 35-pixel top
		// margin set below still reserves that strip.
		lightningChartUltimate1.Title.Text = "";
		// The outer background is a linear gradient from light gray (234,234,234) to pale yellow
		// (243,234,163). The graph area on the next line is a solid fill of the same light gray,
		// so the plot sits on flat colour framed by the gradient.
		lightningChartUltimate1.Background = new Arction.WinForms.Charting.Fill { Color = Color.FromArgb(234, 234, 234), GradientColor = Color.FromArgb(243, 234, 163), GradientFill = Arction.WinForms.Charting.GradientFill.Linear };
		lightningChartUltimate1.ViewXY.GraphBackground = new Arction.WinForms.Charting.Fill { Color = Color.FromArgb(234, 234, 234), GradientFill = Arction.WinForms.Charting.GradientFill.Solid };
		// Padding takes left, top, right and bottom in that order, so the plot is inset 80 px
		// left, 35 top, 30 right and 45 bottom. For a 600 x 400 panel that leaves 600-80-30 = 490
		// px by 400-35-45 = 320 px for the plot.
		lightningChartUltimate1.ViewXY.Margins = new System.Windows.Forms.Padding(80, 35, 30, 45);
		// With AutoAdjustMargins off, the fixed margins above stay as set instead of being
		// recomputed from axis and label sizes.
		lightningChartUltimate1.ViewXY.AxisLayout.AutoAdjustMargins = false;
		// AllLeft and AllBottom place every Y axis on the left edge and every X axis along the
		// bottom. These are the sides given the widest margins (80 and 45 px).
		lightningChartUltimate1.ViewXY.AxisLayout.YAxisAutoPlacement = Arction.WinForms.Charting.YAxisAutoPlacement.AllLeft;
		lightningChartUltimate1.ViewXY.AxisLayout.XAxisAutoPlacement = Arction.WinForms.Charting.XAxisAutoPlacement.AllBottom;
		// Legend box 0 is shown with Manual positioning, so the library does not place it
		// automatically. Its location comes from the legend's own position settings, which this
		// handler leaves unchanged.
		lightningChartUltimate1.ViewXY.LegendBoxes[0].Visible = true;
		lightningChartUltimate1.ViewXY.LegendBoxes[0].Position = Arction.WinForms.Charting.LegendBoxPositionXY.Manual;
		// The legend has a plain white ColorOnly fill, black series titles and check boxes, and
		// dark blue check marks.
		lightningChartUltimate1.ViewXY.LegendBoxes[0].Fill = new Arction.WinForms.Charting.Fill { Color = Color.White, Style = Arction.WinForms.Charting.RectFillStyle.ColorOnly, GradientFill = Arction.WinForms.Charting.GradientFill.Solid };
		lightningChartUltimate1.ViewXY.LegendBoxes[0].SeriesTitleColor = Color.Black;
		lightningChartUltimate1.ViewXY.LegendBoxes[0].CheckBoxColor = Color.Black;
		lightningChartUltimate1.ViewXY.LegendBoxes[0].CheckMarkColor = Color.DarkBlue;
		// With MouseHighlight None and HighlightSeriesOnTitle false, hovering over the legend or a
		// series title does not highlight the matching series.
		lightningChartUltimate1.ViewXY.LegendBoxes[0].MouseHighlight = Arction.WinForms.Charting.MouseOverHighlight.None;
		lightningChartUltimate1.ViewXY.LegendBoxes[0].HighlightSeriesOnTitle = false;
		// All three mouse buttons are set to None, so dragging with the left, middle or right
		// button neither zooms nor pans. The wheel, enabled next for both directions, is the only
		// built-in zoom left.
		lightningChartUltimate1.ViewXY.ZoomPanOptions.LeftMouseButtonAction = Arction.WinForms.Charting.MouseButtonAction.None;
		lightningChartUltimate1.ViewXY.ZoomPanOptions.MiddleMouseButtonAction = Arction.WinForms.Charting.MouseButtonAction.None;
		lightningChartUltimate1.ViewXY.ZoomPanOptions.RightMouseButtonAction = Arction.WinForms.Charting.MouseButtonAction.None;
		lightningChartUltimate1.ViewXY.ZoomPanOptions.MouseWheelZooming = Arction.WinForms.Charting.MouseWheelZooming.HorizontalAndVertical;
		// ZoomingEnabled is set only on axis index 0 of each kind. Any axis added to this chart
		// later keeps its own setting and is not covered by this line. Indexing [0] without a
		// check relies on the new chart already having one Y axis, one X axis and one legend box.
		lightningChartUltimate1.ViewXY.YAxes[0].ZoomingEnabled = true;
		lightningChartUltimate1.ViewXY.XAxes[0].ZoomingEnabled = true;

		// Second chart, hosted in panelEx2. Every property below matches the first block value for
		// value, so both charts look and respond to the mouse the same way.
		lightningChartUltimate2 = new Arction.WinForms.Charting.LightningChartUltimate();
		lightningChartUltimate2.Parent = panelEx2;
		lightningChartUltimate2.Dock = DockStyle.Fill;
		lightningChartUltimate2.Title.Text = "";
		lightningChartUltimate2.Background = new Arction.WinForms.Charting.Fill { Color = Color.FromArgb(234, 234, 234), GradientColor = Color.FromArgb(243, 234, 163), GradientFill = Arction.WinForms.Charting.GradientFill.Linear };
		lightningChartUltimate2.ViewXY.GraphBackground = new Arction.WinForms.Charting.Fill { Color = Color.FromArgb(234, 234, 234), GradientFill = Arction.WinForms.Charting.GradientFill.Solid };
		// Same fixed 80/35/30/45 margins, so the plot area in panelEx2 depends only on that
		// panel's size, exactly as for the first chart.
		lightningChartUltimate2.ViewXY.Margins = new System.Windows.Forms.Padding(80, 35, 30, 45);
		lightningChartUltimate2.ViewXY.AxisLayout.AutoAdjustMargins = false;
		lightningChartUltimate2.ViewXY.AxisLayout.YAxisAutoPlacement = Arction.WinForms.Charting.YAxisAutoPlacement.AllLeft;
		lightningChartUltimate2.ViewXY.AxisLayout.XAxisAutoPlacement = Arction.WinForms.Charting.XAxisAutoPlacement.AllBottom;
		lightningChartUltimate2.ViewXY.LegendBoxes[0].Visible = true;
		lightningChartUltimate2.ViewXY.LegendBoxes[0].Position = Arction.WinForms.Charting.LegendBoxPositionXY.Manual;
		lightningChartUltimate2.ViewXY.LegendBoxes[0].Fill = new Arction.WinForms.Charting.Fill { Color = Color.White, Style = Arction.WinForms.Charting.RectFillStyle.ColorOnly, GradientFill = Arction.WinForms.Charting.GradientFill.Solid };
		lightningChartUltimate2.ViewXY.LegendBoxes[0].SeriesTitleColor = Color.Black;
		lightningChartUltimate2.ViewXY.LegendBoxes[0].CheckBoxColor = Color.Black;
		lightningChartUltimate2.ViewXY.LegendBoxes[0].CheckMarkColor = Color.DarkBlue;
		lightningChartUltimate2.ViewXY.LegendBoxes[0].MouseHighlight = Arction.WinForms.Charting.MouseOverHighlight.None;
		lightningChartUltimate2.ViewXY.LegendBoxes[0].HighlightSeriesOnTitle = false;
		lightningChartUltimate2.ViewXY.ZoomPanOptions.LeftMouseButtonAction = Arction.WinForms.Charting.MouseButtonAction.None;
		lightningChartUltimate2.ViewXY.ZoomPanOptions.MiddleMouseButtonAction = Arction.WinForms.Charting.MouseButtonAction.None;
		lightningChartUltimate2.ViewXY.ZoomPanOptions.RightMouseButtonAction = Arction.WinForms.Charting.MouseButtonAction.None;
		lightningChartUltimate2.ViewXY.ZoomPanOptions.MouseWheelZooming = Arction.WinForms.Charting.MouseWheelZooming.HorizontalAndVertical;
		lightningChartUltimate2.ViewXY.YAxes[0].ZoomingEnabled = true;
		lightningChartUltimate2.ViewXY.XAxes[0].ZoomingEnabled = true;

		// Third chart, placed in panelEx3 with the same background, margins, legend and mouse
		// settings as the first block. Its field is overwritten with this new instance.
		lightningChartUltimate3 = new Arction.WinForms.Charting.LightningChartUltimate();
		lightningChartUltimate3.Parent = panelEx3;
		lightningChartUltimate3.Dock = DockStyle.Fill;
		lightningChartUltimate3.Title.Text = "";
		lightningChartUltimate3.Background = new Arction.WinForms.Charting.Fill { Color = Color.FromArgb(234, 234, 234), GradientColor = Color.FromArgb(243, 234, 163), GradientFill = Arction.WinForms.Charting.GradientFill.Linear };
		lightningChartUltimate3.ViewXY.GraphBackground = new Arction.WinForms.Charting.Fill { Color = Color.FromArgb(234, 234, 234), GradientFill = Arction.WinForms.Charting.GradientFill.Solid };
		lightningChartUltimate3.ViewXY.Margins = new System.Windows.Forms.Padding(80, 35, 30, 45);
		lightningChartUltimate3.ViewXY.AxisLayout.AutoAdjustMargins = false;
		lightningChartUltimate3.ViewXY.AxisLayout.YAxisAutoPlacement = Arction.WinForms.Charting.YAxisAutoPlacement.AllLeft;
		lightningChartUltimate3.ViewXY.AxisLayout.XAxisAutoPlacement = Arction.WinForms.Charting.XAxisAutoPlacement.AllBottom;
		lightningChartUltimate3.ViewXY.LegendBoxes[0].Visible = true;
		// As in the other blocks, the legend stays on Manual placement and its position is not set
		// here.
		lightningChartUltimate3.ViewXY.LegendBoxes[0].Position = Arction.WinForms.Charting.LegendBoxPositionXY.Manual;
		lightningChartUltimate3.ViewXY.LegendBoxes[0].Fill = new Arction.WinForms.Charting.Fill { Color = Color.White, Style = Arction.WinForms.Charting.RectFillStyle.ColorOnly, GradientFill = Arction.WinForms.Charting.GradientFill.Solid };
		lightningChartUltimate3.ViewXY.LegendBoxes[0].SeriesTitleColor = Color.Black;
		lightningChartUltimate3.ViewXY.LegendBoxes[0].CheckBoxColor = Color.Black;
		lightningChartUltimate3.ViewXY.LegendBoxes[0].CheckMarkColor = Color.DarkBlue;
		lightningChartUltimate3.ViewXY.LegendBoxes[0].MouseHighlight = Arction.WinForms.Charting.MouseOverHighlight.None;
		lightningChartUltimate3.ViewXY.LegendBoxes[0].HighlightSeriesOnTitle = false;
		lightningChartUltimate3.ViewXY.ZoomPanOptions.LeftMouseButtonAction = Arction.WinForms.Charting.MouseButtonAction.None;
		lightningChartUltimate3.ViewXY.ZoomPanOptions.MiddleMouseButtonAction = Arction.WinForms.Charting.MouseButtonAction.None;
		lightningChartUltimate3.ViewXY.ZoomPanOptions.RightMouseButtonAction = Arction.WinForms.Charting.MouseButtonAction.None;
		lightningChartUltimate3.ViewXY.ZoomPanOptions.MouseWheelZooming = Arction.WinForms.Charting.MouseWheelZooming.HorizontalAndVertical;
		lightningChartUltimate3.ViewXY.YAxes[0].ZoomingEnabled = true;
		lightningChartUltimate3.ViewXY.XAxes[0].ZoomingEnabled = true;

		// Fourth chart, docked into panelEx4. The LegendBoxes[0], YAxes[0] and XAxes[0] lines
		// again assume the default legend box and axes that a newly created chart provides.
		lightningChartUltimate4 = new Arction.WinForms.Charting.LightningChartUltimate();
		lightningChartUltimate4.Parent = panelEx4;
		lightningChartUltimate4.Dock = DockStyle.Fill;
		lightningChartUltimate4.Title.Text = "";
		lightningChartUltimate4.Background = new Arction.WinForms.Charting.Fill { Color = Color.FromArgb(234, 234, 234), GradientColor = Color.FromArgb(243, 234, 163), GradientFill = Arction.WinForms.Charting.GradientFill.Linear };
		lightningChartUltimate4.ViewXY.GraphBackground = new Arction.WinForms.Charting.Fill { Color = Color.FromArgb(234, 234, 234), GradientFill = Arction.WinForms.Charting.GradientFill.Solid };
		lightningChartUltimate4.ViewXY.Margins = new System.Windows.Forms.Padding(80, 35, 30, 45);
		lightningChartUltimate4.ViewXY.AxisLayout.AutoAdjustMargins = false;
		lightningChartUltimate4.ViewXY.AxisLayout.YAxisAutoPlacement = Arction.WinForms.Charting.YAxisAutoPlacement.AllLeft;
		lightningChartUltimate4.ViewXY.AxisLayout.XAxisAutoPlacement = Arction.WinForms.Charting.XAxisAutoPlacement.AllBottom;
		lightningChartUltimate4.ViewXY.LegendBoxes[0].Visible = true;
		lightningChartUltimate4.ViewXY.LegendBoxes[0].Position = Arction.WinForms.Charting.LegendBoxPositionXY.Manual;
		lightningChartUltimate4.ViewXY.LegendBoxes[0].Fill = new Arction.WinForms.Charting.Fill { Color = Color.White, Style = Arction.WinForms.Charting.RectFillStyle.ColorOnly, GradientFill = Arction.WinForms.Charting.GradientFill.Solid };
		lightningChartUltimate4.ViewXY.LegendBoxes[0].SeriesTitleColor = Color.Black;
		lightningChartUltimate4.ViewXY.LegendBoxes[0].CheckBoxColor = Color.Black;
		lightningChartUltimate4.ViewXY.LegendBoxes[0].CheckMarkColor = Color.DarkBlue;
		lightningChartUltimate4.ViewXY.LegendBoxes[0].MouseHighlight = Arction.WinForms.Charting.MouseOverHighlight.None;
		lightningChartUltimate4.ViewXY.LegendBoxes[0].HighlightSeriesOnTitle = false;
		// Drag actions are disabled on this chart too, so mouse clicks reach the MouseUp handler
		// attached below without starting a zoom or pan.
		lightningChartUltimate4.ViewXY.ZoomPanOptions.LeftMouseButtonAction = Arction.WinForms.Charting.MouseButtonAction.None;
		lightningChartUltimate4.ViewXY.ZoomPanOptions.MiddleMouseButtonAction = Arction.WinForms.Charting.MouseButtonAction.None;
		lightningChartUltimate4.ViewXY.ZoomPanOptions.RightMouseButtonAction = Arction.WinForms.Charting.MouseButtonAction.None;
		lightningChartUltimate4.ViewXY.ZoomPanOptions.MouseWheelZooming = Arction.WinForms.Charting.MouseWheelZooming.HorizontalAndVertical;
		lightningChartUltimate4.ViewXY.YAxes[0].ZoomingEnabled = true;
		lightningChartUltimate4.ViewXY.XAxes[0].ZoomingEnabled = true;

		// Fifth chart, hosted in panelEx5 and filling it through Dock Fill. Every setting matches
		// the first block.
		lightningChartUltimate5 = new Arction.WinForms.Charting.LightningChartUltimate();
		lightningChartUltimate5.Parent = panelEx5;
		lightningChartUltimate5.Dock = DockStyle.Fill;
		lightningChartUltimate5.Title.Text = "";
		lightningChartUltimate5.Background = new Arction.WinForms.Charting.Fill { Color = Color.FromArgb(234, 234, 234), GradientColor = Color.FromArgb(243, 234, 163), GradientFill = Arction.WinForms.Charting.GradientFill.Linear };
		lightningChartUltimate5.ViewXY.GraphBackground = new Arction.WinForms.Charting.Fill { Color = Color.FromArgb(234, 234, 234), GradientFill = Arction.WinForms.Charting.GradientFill.Solid };
		lightningChartUltimate5.ViewXY.Margins = new System.Windows.Forms.Padding(80, 35, 30, 45);
		lightningChartUltimate5.ViewXY.AxisLayout.AutoAdjustMargins = false;
		lightningChartUltimate5.ViewXY.AxisLayout.YAxisAutoPlacement = Arction.WinForms.Charting.YAxisAutoPlacement.AllLeft;
		lightningChartUltimate5.ViewXY.AxisLayout.XAxisAutoPlacement = Arction.WinForms.Charting.XAxisAutoPlacement.AllBottom;
		lightningChartUltimate5.ViewXY.LegendBoxes[0].Visible = true;
		lightningChartUltimate5.ViewXY.LegendBoxes[0].Position = Arction.WinForms.Charting.LegendBoxPositionXY.Manual;
		lightningChartUltimate5.ViewXY.LegendBoxes[0].Fill = new Arction.WinForms.Charting.Fill { Color = Color.White, Style = Arction.WinForms.Charting.RectFillStyle.ColorOnly, GradientFill = Arction.WinForms.Charting.GradientFill.Solid };
		lightningChartUltimate5.ViewXY.LegendBoxes[0].SeriesTitleColor = Color.Black;
		lightningChartUltimate5.ViewXY.LegendBoxes[0].CheckBoxColor = Color.Black;
		lightningChartUltimate5.ViewXY.LegendBoxes[0].CheckMarkColor = Color.DarkBlue;
		lightningChartUltimate5.ViewXY.LegendBoxes[0].MouseHighlight = Arction.WinForms.Charting.MouseOverHighlight.None;
		lightningChartUltimate5.ViewXY.LegendBoxes[0].HighlightSeriesOnTitle = false;
		lightningChartUltimate5.ViewXY.ZoomPanOptions.LeftMouseButtonAction = Arction.WinForms.Charting.MouseButtonAction.None;
		lightningChartUltimate5.ViewXY.ZoomPanOptions.MiddleMouseButtonAction = Arction.WinForms.Charting.MouseButtonAction.None;
		lightningChartUltimate5.ViewXY.ZoomPanOptions.RightMouseButtonAction = Arction.WinForms.Charting.MouseButtonAction.None;
		// Wheel zoom in both directions on axis 0 is the only built-in navigation this chart
		// keeps.
		lightningChartUltimate5.ViewXY.ZoomPanOptions.MouseWheelZooming = Arction.WinForms.Charting.MouseWheelZooming.HorizontalAndVertical;
		lightningChartUltimate5.ViewXY.YAxes[0].ZoomingEnabled = true;
		lightningChartUltimate5.ViewXY.XAxes[0].ZoomingEnabled = true;

		// Sixth chart, created for panelEx6 with the same gradient background, solid graph fill
		// and legend colours as the others.
		lightningChartUltimate6 = new Arction.WinForms.Charting.LightningChartUltimate();
		lightningChartUltimate6.Parent = panelEx6;
		lightningChartUltimate6.Dock = DockStyle.Fill;
		lightningChartUltimate6.Title.Text = "";
		lightningChartUltimate6.Background = new Arction.WinForms.Charting.Fill { Color = Color.FromArgb(234, 234, 234), GradientColor = Color.FromArgb(243, 234, 163), GradientFill = Arction.WinForms.Charting.GradientFill.Linear };
		lightningChartUltimate6.ViewXY.GraphBackground = new Arction.WinForms.Charting.Fill { Color = Color.FromArgb(234, 234, 234), GradientFill = Arction.WinForms.Charting.GradientFill.Solid };
		lightningChartUltimate6.ViewXY.Margins = new System.Windows.Forms.Padding(80, 35, 30, 45);
		// Margins stay fixed here as well. A 300 x 200 panel would leave only 300-110 = 190 px by
		// 200-80 = 120 px of plot area.
		lightningChartUltimate6.ViewXY.AxisLayout.AutoAdjustMargins = false;
		lightningChartUltimate6.ViewXY.AxisLayout.YAxisAutoPlacement = Arction.WinForms.Charting.YAxisAutoPlacement.AllLeft;
		lightningChartUltimate6.ViewXY.AxisLayout.XAxisAutoPlacement = Arction.WinForms.Charting.XAxisAutoPlacement.AllBottom;
		lightningChartUltimate6.ViewXY.LegendBoxes[0].Visible = true;
		lightningChartUltimate6.ViewXY.LegendBoxes[0].Position = Arction.WinForms.Charting.LegendBoxPositionXY.Manual;
		lightningChartUltimate6.ViewXY.LegendBoxes[0].Fill = new Arction.WinForms.Charting.Fill { Color = Color.White, Style = Arction.WinForms.Charting.RectFillStyle.ColorOnly, GradientFill = Arction.WinForms.Charting.GradientFill.Solid };
		lightningChartUltimate6.ViewXY.LegendBoxes[0].SeriesTitleColor = Color.Black;
		lightningChartUltimate6.ViewXY.LegendBoxes[0].CheckBoxColor = Color.Black;
		lightningChartUltimate6.ViewXY.LegendBoxes[0].CheckMarkColor = Color.DarkBlue;
		lightningChartUltimate6.ViewXY.LegendBoxes[0].MouseHighlight = Arction.WinForms.Charting.MouseOverHighlight.None;
		lightningChartUltimate6.ViewXY.LegendBoxes[0].HighlightSeriesOnTitle = false;
		lightningChartUltimate6.ViewXY.ZoomPanOptions.LeftMouseButtonAction = Arction.WinForms.Charting.MouseButtonAction.None;
		lightningChartUltimate6.ViewXY.ZoomPanOptions.MiddleMouseButtonAction = Arction.WinForms.Charting.MouseButtonAction.None;
		lightningChartUltimate6.ViewXY.ZoomPanOptions.RightMouseButtonAction = Arction.WinForms.Charting.MouseButtonAction.None;
		lightningChartUltimate6.ViewXY.ZoomPanOptions.MouseWheelZooming = Arction.WinForms.Charting.MouseWheelZooming.HorizontalAndVertical;
		lightningChartUltimate6.ViewXY.YAxes[0].ZoomingEnabled = true;
		lightningChartUltimate6.ViewXY.XAxes[0].ZoomingEnabled = true;

		// Seventh chart, assigned to panelEx7. It is styled with the same values as the first
		// block and replaces whatever the field held before Load.
		lightningChartUltimate7 = new Arction.WinForms.Charting.LightningChartUltimate();
		lightningChartUltimate7.Parent = panelEx7;
		lightningChartUltimate7.Dock = DockStyle.Fill;
		lightningChartUltimate7.Title.Text = "";
		lightningChartUltimate7.Background = new Arction.WinForms.Charting.Fill { Color = Color.FromArgb(234, 234, 234), GradientColor = Color.FromArgb(243, 234, 163), GradientFill = Arction.WinForms.Charting.GradientFill.Linear };
		lightningChartUltimate7.ViewXY.GraphBackground = new Arction.WinForms.Charting.Fill { Color = Color.FromArgb(234, 234, 234), GradientFill = Arction.WinForms.Charting.GradientFill.Solid };
		lightningChartUltimate7.ViewXY.Margins = new System.Windows.Forms.Padding(80, 35, 30, 45);
		lightningChartUltimate7.ViewXY.AxisLayout.AutoAdjustMargins = false;
		lightningChartUltimate7.ViewXY.AxisLayout.YAxisAutoPlacement = Arction.WinForms.Charting.YAxisAutoPlacement.AllLeft;
		lightningChartUltimate7.ViewXY.AxisLayout.XAxisAutoPlacement = Arction.WinForms.Charting.XAxisAutoPlacement.AllBottom;
		lightningChartUltimate7.ViewXY.LegendBoxes[0].Visible = true;
		lightningChartUltimate7.ViewXY.LegendBoxes[0].Position = Arction.WinForms.Charting.LegendBoxPositionXY.Manual;
		lightningChartUltimate7.ViewXY.LegendBoxes[0].Fill = new Arction.WinForms.Charting.Fill { Color = Color.White, Style = Arction.WinForms.Charting.RectFillStyle.ColorOnly, GradientFill = Arction.WinForms.Charting.GradientFill.Solid };
		lightningChartUltimate7.ViewXY.LegendBoxes[0].SeriesTitleColor = Color.Black;
		lightningChartUltimate7.ViewXY.LegendBoxes[0].CheckBoxColor = Color.Black;
		lightningChartUltimate7.ViewXY.LegendBoxes[0].CheckMarkColor = Color.DarkBlue;
		// Legend hover highlighting is off on this chart as on the rest, so a series title in the
		// legend never highlights its series.
		lightningChartUltimate7.ViewXY.LegendBoxes[0].MouseHighlight = Arction.WinForms.Charting.MouseOverHighlight.None;
		lightningChartUltimate7.ViewXY.LegendBoxes[0].HighlightSeriesOnTitle = false;
		lightningChartUltimate7.ViewXY.ZoomPanOptions.LeftMouseButtonAction = Arction.WinForms.Charting.MouseButtonAction.None;
		lightningChartUltimate7.ViewXY.ZoomPanOptions.MiddleMouseButtonAction = Arction.WinForms.Charting.MouseButtonAction.None;
		lightningChartUltimate7.ViewXY.ZoomPanOptions.RightMouseButtonAction = Arction.WinForms.Charting.MouseButtonAction.None;
		lightningChartUltimate7.ViewXY.ZoomPanOptions.MouseWheelZooming = Arction.WinForms.Charting.MouseWheelZooming.HorizontalAndVertical;
		lightningChartUltimate7.ViewXY.YAxes[0].ZoomingEnabled = true;
		lightningChartUltimate7.ViewXY.XAxes[0].ZoomingEnabled = true;

		// Eighth chart, docked into panelEx8. Its block is the same as the first apart from the
		// field and the panel name.
		lightningChartUltimate8 = new Arction.WinForms.Charting.LightningChartUltimate();
		lightningChartUltimate8.Parent = panelEx8;
		lightningChartUltimate8.Dock = DockStyle.Fill;
		lightningChartUltimate8.Title.Text = "";
		lightningChartUltimate8.Background = new Arction.WinForms.Charting.Fill { Color = Color.FromArgb(234, 234, 234), GradientColor = Color.FromArgb(243, 234, 163), GradientFill = Arction.WinForms.Charting.GradientFill.Linear };
		lightningChartUltimate8.ViewXY.GraphBackground = new Arction.WinForms.Charting.Fill { Color = Color.FromArgb(234, 234, 234), GradientFill = Arction.WinForms.Charting.GradientFill.Solid };
		lightningChartUltimate8.ViewXY.Margins = new System.Windows.Forms.Padding(80, 35, 30, 45);
		lightningChartUltimate8.ViewXY.AxisLayout.AutoAdjustMargins = false;
		lightningChartUltimate8.ViewXY.AxisLayout.YAxisAutoPlacement = Arction.WinForms.Charting.YAxisAutoPlacement.AllLeft;
		lightningChartUltimate8.ViewXY.AxisLayout.XAxisAutoPlacement = Arction.WinForms.Charting.XAxisAutoPlacement.AllBottom;
		lightningChartUltimate8.ViewXY.LegendBoxes[0].Visible = true;
		lightningChartUltimate8.ViewXY.LegendBoxes[0].Position = Arction.WinForms.Charting.LegendBoxPositionXY.Manual;
		lightningChartUltimate8.ViewXY.LegendBoxes[0].Fill = new Arction.WinForms.Charting.Fill { Color = Color.White, Style = Arction.WinForms.Charting.RectFillStyle.ColorOnly, GradientFill = Arction.WinForms.Charting.GradientFill.Solid };
		lightningChartUltimate8.ViewXY.LegendBoxes[0].SeriesTitleColor = Color.Black;
		lightningChartUltimate8.ViewXY.LegendBoxes[0].CheckBoxColor = Color.Black;
		lightningChartUltimate8.ViewXY.LegendBoxes[0].CheckMarkColor = Color.DarkBlue;
		lightningChartUltimate8.ViewXY.LegendBoxes[0].MouseHighlight = Arction.WinForms.Charting.MouseOverHighlight.None;
		lightningChartUltimate8.ViewXY.LegendBoxes[0].HighlightSeriesOnTitle = false;
		// None for all three buttons matches every other chart, so mouse handling stays the same
		// whichever panel the user clicks in.
		lightningChartUltimate8.ViewXY.ZoomPanOptions.LeftMouseButtonAction = Arction.WinForms.Charting.MouseButtonAction.None;
		lightningChartUltimate8.ViewXY.ZoomPanOptions.MiddleMouseButtonAction = Arction.WinForms.Charting.MouseButtonAction.None;
		lightningChartUltimate8.ViewXY.ZoomPanOptions.RightMouseButtonAction = Arction.WinForms.Charting.MouseButtonAction.None;
		lightningChartUltimate8.ViewXY.ZoomPanOptions.MouseWheelZooming = Arction.WinForms.Charting.MouseWheelZooming.HorizontalAndVertical;
		lightningChartUltimate8.ViewXY.YAxes[0].ZoomingEnabled = true;
		lightningChartUltimate8.ViewXY.XAxes[0].ZoomingEnabled = true;

		// Ninth chart, created inside panelEx9 with the same layout and legend settings as the
		// first block.
		lightningChartUltimate9 = new Arction.WinForms.Charting.LightningChartUltimate();
		lightningChartUltimate9.Parent = panelEx9;
		lightningChartUltimate9.Dock = DockStyle.Fill;
		lightningChartUltimate9.Title.Text = "";
		lightningChartUltimate9.Background = new Arction.WinForms.Charting.Fill { Color = Color.FromArgb(234, 234, 234), GradientColor = Color.FromArgb(243, 234, 163), GradientFill = Arction.WinForms.Charting.GradientFill.Linear };
		lightningChartUltimate9.ViewXY.GraphBackground = new Arction.WinForms.Charting.Fill { Color = Color.FromArgb(234, 234, 234), GradientFill = Arction.WinForms.Charting.GradientFill.Solid };
		lightningChartUltimate9.ViewXY.Margins = new System.Windows.Forms.Padding(80, 35, 30, 45);
		lightningChartUltimate9.ViewXY.AxisLayout.AutoAdjustMargins = false;
		// Y axes sit left and X axes bottom here too, within the fixed 80 px left and 45 px bottom
		// margins.
		lightningChartUltimate9.ViewXY.AxisLayout.YAxisAutoPlacement = Arction.WinForms.Charting.YAxisAutoPlacement.AllLeft;
		lightningChartUltimate9.ViewXY.AxisLayout.XAxisAutoPlacement = Arction.WinForms.Charting.XAxisAutoPlacement.AllBottom;
		lightningChartUltimate9.ViewXY.LegendBoxes[0].Visible = true;
		lightningChartUltimate9.ViewXY.LegendBoxes[0].Position = Arction.WinForms.Charting.LegendBoxPositionXY.Manual;
		lightningChartUltimate9.ViewXY.LegendBoxes[0].Fill = new Arction.WinForms.Charting.Fill { Color = Color.White, Style = Arction.WinForms.Charting.RectFillStyle.ColorOnly, GradientFill = Arction.WinForms.Charting.GradientFill.Solid };
		lightningChartUltimate9.ViewXY.LegendBoxes[0].SeriesTitleColor = Color.Black;
		lightningChartUltimate9.ViewXY.LegendBoxes[0].CheckBoxColor = Color.Black;
		lightningChartUltimate9.ViewXY.LegendBoxes[0].CheckMarkColor = Color.DarkBlue;
		lightningChartUltimate9.ViewXY.LegendBoxes[0].MouseHighlight = Arction.WinForms.Charting.MouseOverHighlight.None;
		lightningChartUltimate9.ViewXY.LegendBoxes[0].HighlightSeriesOnTitle = false;
		lightningChartUltimate9.ViewXY.ZoomPanOptions.LeftMouseButtonAction = Arction.WinForms.Charting.MouseButtonAction.None;
		lightningChartUltimate9.ViewXY.ZoomPanOptions.MiddleMouseButtonAction = Arction.WinForms.Charting.MouseButtonAction.None;
		lightningChartUltimate9.ViewXY.ZoomPanOptions.RightMouseButtonAction = Arction.WinForms.Charting.MouseButtonAction.None;
		lightningChartUltimate9.ViewXY.ZoomPanOptions.MouseWheelZooming = Arction.WinForms.Charting.MouseWheelZooming.HorizontalAndVertical;
		lightningChartUltimate9.ViewXY.YAxes[0].ZoomingEnabled = true;
		lightningChartUltimate9.ViewXY.XAxes[0].ZoomingEnabled = true;

		// Tenth and last chart, hosted in panelEx10. After this block all ten chart fields hold
		// configured instances, which the event wiring below needs.
		lightningChartUltimate10 = new Arction.WinForms.Charting.LightningChartUltimate();
		lightningChartUltimate10.Parent = panelEx10;
		lightningChartUltimate10.Dock = DockStyle.Fill;
		lightningChartUltimate10.Title.Text = "";
		lightningChartUltimate10.Background = new Arction.WinForms.Charting.Fill { Color = Color.FromArgb(234, 234, 234), GradientColor = Color.FromArgb(243, 234, 163), GradientFill = Arction.WinForms.Charting.GradientFill.Linear };
		lightningChartUltimate10.ViewXY.GraphBackground = new Arction.WinForms.Charting.Fill { Color = Color.FromArgb(234, 234, 234), GradientFill = Arction.WinForms.Charting.GradientFill.Solid };
		lightningChartUltimate10.ViewXY.Margins = new System.Windows.Forms.Padding(80, 35, 30, 45);
		// AutoAdjustMargins is off here as in every block, so the margins set above are not
		// recomputed.
		lightningChartUltimate10.ViewXY.AxisLayout.AutoAdjustMargins = false;
		lightningChartUltimate10.ViewXY.AxisLayout.YAxisAutoPlacement = Arction.WinForms.Charting.YAxisAutoPlacement.AllLeft;
		lightningChartUltimate10.ViewXY.AxisLayout.XAxisAutoPlacement = Arction.WinForms.Charting.XAxisAutoPlacement.AllBottom;
		lightningChartUltimate10.ViewXY.LegendBoxes[0].Visible = true;
		lightningChartUltimate10.ViewXY.LegendBoxes[0].Position = Arction.WinForms.Charting.LegendBoxPositionXY.Manual;
		lightningChartUltimate10.ViewXY.LegendBoxes[0].Fill = new Arction.WinForms.Charting.Fill { Color = Color.White, Style = Arction.WinForms.Charting.RectFillStyle.ColorOnly, GradientFill = Arction.WinForms.Charting.GradientFill.Solid };
		lightningChartUltimate10.ViewXY.LegendBoxes[0].SeriesTitleColor = Color.Black;
		lightningChartUltimate10.ViewXY.LegendBoxes[0].CheckBoxColor = Color.Black;
		lightningChartUltimate10.ViewXY.LegendBoxes[0].CheckMarkColor = Color.DarkBlue;
		lightningChartUltimate10.ViewXY.LegendBoxes[0].MouseHighlight = Arction.WinForms.Charting.MouseOverHighlight.None;
		lightningChartUltimate10.ViewXY.LegendBoxes[0].HighlightSeriesOnTitle = false;
		lightningChartUltimate10.ViewXY.ZoomPanOptions.LeftMouseButtonAction = Arction.WinForms.Charting.MouseButtonAction.None;
		lightningChartUltimate10.ViewXY.ZoomPanOptions.MiddleMouseButtonAction = Arction.WinForms.Charting.MouseButtonAction.None;
		lightningChartUltimate10.ViewXY.ZoomPanOptions.RightMouseButtonAction = Arction.WinForms.Charting.MouseButtonAction.None;
		lightningChartUltimate10.ViewXY.ZoomPanOptions.MouseWheelZooming = Arction.WinForms.Charting.MouseWheelZooming.HorizontalAndVertical;
		lightningChartUltimate10.ViewXY.YAxes[0].ZoomingEnabled = true;
		lightningChartUltimate10.ViewXY.XAxes[0].ZoomingEnabled = true;
          
            // Handlers are attached only after all ten charts exist, because += on a field still
            // holding null would throw NullReferenceException. Each chart gets its own numbered
            // MouseUp handler, one subscription per chart. Running this handler a second time
            // would subscribe the new chart instances again.
            this.lightningChartUltimate1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lightningChartUltimate1_MouseUp);
            this.lightningChartUltimate2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lightningChartUltimate2_MouseUp);
            this.lightningChartUltimate3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lightningChartUltimate3_MouseUp);
            this.lightningChartUltimate4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lightningChartUltimate4_MouseUp);
            this.lightningChartUltimate5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lightningChartUltimate5_MouseUp);
            this.lightningChartUltimate6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lightningChartUltimate6_MouseUp);
	    // The seventh chart is wired the same way as the others; only the indentation on this line
	    // differs.
	    this.lightningChartUltimate7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lightningChartUltimate7_MouseUp);
            this.lightningChartUltimate8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lightningChartUltimate8_MouseUp);
            this.lightningChartUltimate9.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lightningChartUltimate9_MouseUp);
            this.lightningChartUltimate10.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lightningChartUltimate10_MouseUp);

	    // fill_mydt runs only after the language refresh, the tab hiding, chart creation and event
	    // wiring are all done. If it reads the chart fields, it finds fully configured instances.
	    fill_mydt();
	    // fill_param is the last step of Load and runs after fill_mydt has returned. Swapping
	    // these two calls or moving them above the chart blocks would change what state each one
	    // sees.
	    fill_param();
        }
    }
}
