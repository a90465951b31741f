// Stand-in for Steema TeeChart (namespace Steema.TeeChart.Tools), written from the program's
// callers only. MarksTip shows the nearest point's values in a tooltip.
using Steema.TeeChart.Styles;

namespace Steema.TeeChart.Tools
{
    public enum MarksTipMouseAction { Move, Click }

    public class MarksTip
    {
        /// <summary>Attaches the tool to the chart (see TChart.Chart).</summary>
        public MarksTip(TChart chart)
        {
            chart.MarksTips.Add(this);
        }

        public bool Active { get; set; } = true;
        /// <summary>Stored only.</summary>
        public int MouseDelay { get; set; }
        /// <summary>Move: the tip follows the mouse; Click: it shows on a click.</summary>
        public MarksTipMouseAction MouseAction { get; set; }
        /// <summary>Value: the y value only; XY: x then y.</summary>
        public MarksStyles Style { get; set; }
    }
}
