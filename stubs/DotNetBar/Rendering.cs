// Stand-in for DevComponents DotNetBar (DevComponents.DotNetBar.Rendering: the SuperTab colour
// tables), written from the program's callers. They only store the colours assigned to them.
using System.Drawing;

namespace DevComponents.DotNetBar.Rendering
{
    /// <summary>Colours of a SuperTabControl's tab strip.</summary>
    public class SuperTabColorTable
    {
        public SuperTabLinearGradientColorTable Background { get; set; }
    }

    public class SuperTabLinearGradientColorTable
    {
        public Color[] Colors { get; set; }
        public bool? AdaptiveGradient { get; set; }
    }

    /// <summary>Colours of one SuperTabItem, for tabs at the top (Default) or at the bottom.</summary>
    public class SuperTabItemColorTable
    {
        public SuperTabColorStates Default { get; set; }
        public SuperTabColorStates Bottom { get; set; }
    }

    public class SuperTabColorStates
    {
        public SuperTabItemStateColorTable Normal { get; set; }
        public SuperTabItemStateColorTable MouseOver { get; set; }
    }

    public class SuperTabItemStateColorTable
    {
        public SuperTabLinearGradientColorTable Background { get; set; }
        public Color Text { get; set; }
    }
}
