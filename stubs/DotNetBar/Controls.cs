// Stand-in for DevComponents DotNetBar (DevComponents.DotNetBar.Controls: CheckBoxX,
// ComboBoxEx, GroupPanel, ProgressBarX, TextBoxX), written from the program's callers.
// Each is an ordinary WinForms control; the style properties only store their values.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>
    /// A CheckBox; with CheckBoxStyle = RadioButton it acts as a radio button: clicking checks
    /// it (never unchecks it) and checking it unchecks the radio-style CheckBoxX siblings in
    /// the same parent.
    /// </summary>
    public class CheckBoxX : CheckBox
    {
        private eCheckBoxStyle checkBoxStyle;

        public eCheckBoxStyle CheckBoxStyle
        {
            get => checkBoxStyle;
            set
            {
                checkBoxStyle = value;
                AutoCheck = value != eCheckBoxStyle.RadioButton;
            }
        }

        public object CheckValue { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eDotNetBarStyle Style { get; set; }

        private bool IsRadio => checkBoxStyle == eCheckBoxStyle.RadioButton;

        protected override void OnClick(System.EventArgs e)
        {
            if (IsRadio)
                Checked = true;
            base.OnClick(e);
        }

        protected override void OnCheckedChanged(System.EventArgs e)
        {
            if (IsRadio && Checked && Parent != null)
            {
                foreach (Control sibling in Parent.Controls)
                    if (sibling != this && sibling is CheckBoxX other && other.IsRadio)
                        other.Checked = false;
            }
            base.OnCheckedChanged(e);
        }
    }

    /// <summary>
    /// A ComboBox. When owner-drawn it draws each item's text itself, so it shows its items
    /// even without a DrawItem handler (handlers still run afterwards).
    /// </summary>
    public class ComboBoxEx : ComboBox
    {
        public eDotNetBarStyle Style { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
            {
                bool selected = (e.State & DrawItemState.Selected) != 0;
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font ?? Font, e.Bounds,
                    selected ? SystemColors.HighlightText : ForeColor,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.SingleLine);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }

    /// <summary>A GroupBox, so the Text shows as the group's caption.</summary>
    public class GroupPanel : GroupBox
    {
        public Color CanvasColor { get; set; }
        public Color DisabledBackColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ElementStyle Style { get; } = new ElementStyle();
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();
    }

    public class ProgressBarX : ProgressBar
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }

    public class TextBoxX : TextBox
    {
    }
}
