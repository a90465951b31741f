// Stand-in for DevComponents DotNetBar (controls of DevComponents.DotNetBar: PanelEx,
// ExpandablePanel, ExpandableSplitter, LabelX, ButtonX, ContextMenuBar), written from the
// program's callers. Each is an ordinary WinForms control; the style properties only store
// their values.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// Standard WinForms controls whose behaviour sits in two classes. ExpandablePanel docks a
    /// 26-pixel title label at its top and keeps TitleText in that label's Text. It passes the
    /// label's clicks to the panel's own OnClick, so the panel's Click handlers fire for clicks on
    /// the title as well. SetContextMenuEx reacts only to a right-button MouseUp, and pops up
    /// nothing unless the menu is a ButtonItem.
    /// </summary>
    public class PanelEx : Panel
    {
        public Color CanvasColor { get; set; }
        public Color DisabledBackColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public PanelStyle Style { get; } = new PanelStyle();
    }

    /// <summary>A PanelEx with a title bar showing TitleText (it does not collapse).</summary>
    public class ExpandablePanel : PanelEx
    {
        private readonly Label title = new Label();

        public ExpandablePanel()
        {
            title.Dock = DockStyle.Top;
            title.Height = 26;
            title.TextAlign = ContentAlignment.MiddleCenter;
            title.BackColor = SystemColors.ControlDark;
            title.ForeColor = SystemColors.ControlLightLight;
            title.Click += (s, e) => OnClick(e);
            Controls.Add(title);
        }

        public string TitleText
        {
            get => title.Text;
            set => title.Text = value;
        }

        public PanelStyle TitleStyle { get; } = new PanelStyle();
        public eCollapseDirection CollapseDirection { get; set; }
        public bool HideControlsWhenCollapsed { get; set; }
    }

    public class ExpandableSplitter : Splitter
    {
        public eSplitterStyle Style { get; set; }

        public eColorSchemePart BackColorSchemePart { get; set; }
        public Color BackColor2 { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public Color ExpandFillColor { get; set; }
        public eColorSchemePart ExpandFillColorSchemePart { get; set; }
        public Color ExpandLineColor { get; set; }
        public eColorSchemePart ExpandLineColorSchemePart { get; set; }
        public Color GripDarkColor { get; set; }
        public eColorSchemePart GripDarkColorSchemePart { get; set; }
        public Color GripLightColor { get; set; }
        public eColorSchemePart GripLightColorSchemePart { get; set; }

        public Color HotBackColor { get; set; }
        public eColorSchemePart HotBackColorSchemePart { get; set; }
        public Color HotBackColor2 { get; set; }
        public eColorSchemePart HotBackColor2SchemePart { get; set; }
        public Color HotExpandFillColor { get; set; }
        public eColorSchemePart HotExpandFillColorSchemePart { get; set; }
        public Color HotExpandLineColor { get; set; }
        public eColorSchemePart HotExpandLineColorSchemePart { get; set; }
        public Color HotGripDarkColor { get; set; }
        public eColorSchemePart HotGripDarkColorSchemePart { get; set; }
        public Color HotGripLightColor { get; set; }
        public eColorSchemePart HotGripLightColorSchemePart { get; set; }
    }

    public class LabelX : Label
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }

    public class ButtonX : Button
    {
        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }
    }

    /// <summary>
    /// Holds popup items for other controls; never visible itself. SetContextMenuEx makes a
    /// right click on a control pop up a ButtonItem's SubItems.
    /// </summary>
    public class ContextMenuBar : Control, ISupportInitialize
    {
        public ContextMenuBar()
        {
            Items = new SubItemsCollection();
            Visible = false;
        }

        public SubItemsCollection Items { get; }
        public bool AntiAlias { get; set; }
        public eDockSide DockSide { get; set; }
        public bool IsMaximized { get; set; }
        public bool Stretch { get; set; }
        public eDotNetBarStyle Style { get; set; }

        public void SetContextMenuEx(Control control, BaseItem menu)
        {
            control.MouseUp += (s, e) =>
            {
                if (e.Button == MouseButtons.Right && menu is ButtonItem button)
                    button.PopupMenu(control.PointToScreen(e.Location));
            };
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
