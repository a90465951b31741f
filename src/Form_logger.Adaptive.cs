/*
 * Fits the chart on the currently selected tab to its data and then resets the form's shared
 * scroll position; it is one partial piece of the logger form.
 */
namespace PQA
{
    public partial class Form_logger : System.Windows.Forms.Form
    {
        #region Adaptive
        /// <summary>
        /// Compares selectItem by reference against the ten tab items in order and zooms only the
        /// chart with the same number, so with superTabItem3 selected only lightningChartUltimate3
        /// is zoomed and the others are left as they are.
        /// </summary>
        public void Adaptive()
        {
            // When selectItem is null or matches none of the ten tabs, no branch runs and no chart
            // changes, but the reset at the end still happens.
            if (selectItem == superTabItem1)
            {
                // ZoomToFit rescales this chart's XY axes so that its plotted data fills the view.
                this.lightningChartUltimate1.ViewXY.ZoomToFit();
            }
            else
                if (selectItem == superTabItem2)
                {
                    this.lightningChartUltimate2.ViewXY.ZoomToFit();
                }
                else
                    if (selectItem == superTabItem3)
                    {
                        this.lightningChartUltimate3.ViewXY.ZoomToFit();
                    }
                    else
                        if (selectItem == superTabItem4)
                        {
                            this.lightningChartUltimate4.ViewXY.ZoomToFit();
                        }
                        else
                            if (selectItem == superTabItem5)
                            {
                                this.lightningChartUltimate5.ViewXY.ZoomToFit();
                            }
                            else
                                if (selectItem == superTabItem6)
                                {
                                    this.lightningChartUltimate6.ViewXY.ZoomToFit();
                                }
                                else
                                    if (selectItem == superTabItem7)
                                    {
                                        this.lightningChartUltimate7.ViewXY.ZoomToFit();
                                    }
                                    else
                                        if (selectItem == superTabItem8)
                                        {
                                            this.lightningChartUltimate8.ViewXY.ZoomToFit();
                                        }
                                        else
                                            if (selectItem == superTabItem9)
                                            {
                                                this.lightningChartUltimate9.ViewXY.ZoomToFit();
                                            }
                                            else
                                                if (selectItem == superTabItem10)
                                                {
                                                    this.lightningChartUltimate10.ViewXY.ZoomToFit();
                                                }

			// Runs after whichever branch was taken, and also when none matched, so scrollPosition
			// is set to zero on every call.
			scrollPosition = 0;
        }
        #endregion
    }
}
