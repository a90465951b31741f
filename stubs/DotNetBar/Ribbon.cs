// Stand-in for DevComponents DotNetBar (ribbon: Office2007RibbonForm, RibbonControl,
// RibbonTabItem, RibbonPanel, RibbonBar, StyleManager), written from the program's callers.
// The ribbon is plain: a strip of tab headers above the panels, and each RibbonBar is a row
// of ordinary buttons with its title underneath.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Metro.ColorTables;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// Tab selection runs through RibbonControl. Setting Checked to true, or calling Select, on a
    /// tab that belongs to a control goes to SelectTab, which sets each tab's flag without raising
    /// Changed and then calls UpdateTabs. UpdateTabs rebuilds the header strip and shows only the
    /// first checked tab's panel; when no tab is checked, the panels' visibility is left as it was.
    /// Adding an item to Items sets the tab's Owner and subscribes to its Changed event, so changes
    /// to a tab's text, visibility or panel redraw the headers. RibbonBar keeps one Button per item
    /// in a dictionary, places it at the item's index and refreshes it on every Changed.
    /// Office2007RibbonForm adds nothing to Form, so the window keeps its standard caption and
    /// frame.
    /// </summary>
    public class Office2007RibbonForm : Form
    {
    }

    /// <summary>
    /// Shows its RibbonTabItems as headers; clicking a header (or RibbonTabItem.Select()) shows
    /// that tab's RibbonPanel and hides the other tabs' panels.
    /// </summary>
    public class RibbonControl : Control
    {
        private readonly TabHeaderStrip strip = new TabHeaderStrip();
        private string titleText;

        public RibbonControl()
        {
            Items = new SubItemsCollection { ItemAdded = OnItemAdded, ItemRemoved = OnItemRemoved };
            QuickToolbarItems = new SubItemsCollection();
            strip.HeaderClicked += key => ((RibbonTabItem)key).Select();
            Controls.Add(strip);
        }

        public SubItemsCollection Items { get; }
        public SubItemsCollection QuickToolbarItems { get; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public RibbonSystemText SystemText { get; } = new RibbonSystemText();
        public bool CaptionVisible { get; set; }
        public Font KeyTipsFont { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public int TabGroupHeight { get; set; }

        /// <summary>Used as the form's caption when the form has none of its own.</summary>
        public string TitleText
        {
            get => titleText;
            set { titleText = value; ApplyTitle(); }
        }

        internal void SelectTab(RibbonTabItem tab)
        {
            foreach (BaseItem item in Items)
                if (item is RibbonTabItem t)
                    t.SetChecked(t == tab);
            UpdateTabs();
        }

        /// <summary>Shows the checked tab's panel, hides the others and redraws the headers.</summary>
        internal void UpdateTabs()
        {
            RibbonTabItem selected = null;
            foreach (BaseItem item in Items)
                if (item is RibbonTabItem t && t.Checked && selected == null)
                    selected = t;

            strip.Clear();
            foreach (BaseItem item in Items)
            {
                if (!(item is RibbonTabItem t))
                    continue;
                if (selected != null && t.Panel != null)
                    t.Panel.Visible = t == selected;
                if (t.Visible)
                    strip.Add(t, t.Text, t == selected);
            }
            strip.Invalidate();
        }

        private void OnItemAdded(BaseItem item)
        {
            if (item is RibbonTabItem t)
                t.Owner = this;
            item.Changed += OnItemChanged;
            UpdateTabs();
        }

        private void OnItemRemoved(BaseItem item, int index)
        {
            if (item is RibbonTabItem t && t.Owner == this)
                t.Owner = null;
            item.Changed -= OnItemChanged;
            UpdateTabs();
        }

        private void OnItemChanged(object sender, EventArgs e) => UpdateTabs();

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            // The header strip stays last in the z-order so it is docked before the panels fill
            // the rest.
            if (e.Control != strip)
                strip.SendToBack();
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            ApplyTitle();
        }

        private void ApplyTitle()
        {
            if (CaptionVisible && Parent is Form form && string.IsNullOrEmpty(form.Text))
                form.Text = titleText;
        }
    }

    /// <summary>Texts of the ribbon's own menus and dialogs; stored only.</summary>
    public class RibbonSystemText
    {
        public string MaximizeRibbonText { get; set; }
        public string MinimizeRibbonText { get; set; }
        public string QatAddItemText { get; set; }
        public string QatCustomizeMenuLabel { get; set; }
        public string QatCustomizeText { get; set; }
        public string QatDialogAddButton { get; set; }
        public string QatDialogCancelButton { get; set; }
        public string QatDialogCaption { get; set; }
        public string QatDialogCategoriesLabel { get; set; }
        public string QatDialogOkButton { get; set; }
        public string QatDialogPlacementCheckbox { get; set; }
        public string QatDialogRemoveButton { get; set; }
        public string QatPlaceAboveRibbonText { get; set; }
        public string QatPlaceBelowRibbonText { get; set; }
        public string QatRemoveItemText { get; set; }
    }

    public class RibbonTabItem : BaseItem
    {
        private bool isChecked;
        private RibbonPanel panel;

        internal RibbonControl Owner { get; set; }

        /// <summary>Setting true on a tab inside a RibbonControl selects it.</summary>
        public bool Checked
        {
            get => isChecked;
            set
            {
                if (value && Owner != null)
                    Owner.SelectTab(this);
                else
                {
                    isChecked = value;
                    OnChanged();
                }
            }
        }

        public RibbonPanel Panel
        {
            get => panel;
            set { panel = value; OnChanged(); }
        }

        public void Select() => Checked = true;

        internal void SetChecked(bool value) => isChecked = value;
    }

    public class RibbonPanel : Panel
    {
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ElementStyle Style { get; } = new ElementStyle();
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();
    }

    /// <summary>
    /// A group of ButtonItems shown as buttons, with the bar's Text as a title underneath.
    /// Each button follows its item's Text, Image, Enabled and Visible, and clicking it raises
    /// the item's Click.
    /// </summary>
    public class RibbonBar : Control
    {
        private readonly FlowLayoutPanel buttonPanel = new FlowLayoutPanel();
        private readonly Label title = new Label();
        private readonly Dictionary<BaseItem, Button> buttons = new Dictionary<BaseItem, Button>();

        public RibbonBar()
        {
            Items = new SubItemsCollection { ItemAdded = OnItemAdded, ItemRemoved = OnItemRemoved };
            title.Dock = DockStyle.Bottom;
            title.TextAlign = ContentAlignment.MiddleCenter;
            title.Height = 20;
            buttonPanel.Dock = DockStyle.Fill;
            buttonPanel.WrapContents = false;
            buttonPanel.Padding = new Padding(1);
            Controls.Add(buttonPanel);
            Controls.Add(title);
        }

        public SubItemsCollection Items { get; }
        public bool AutoOverflowEnabled { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle BackgroundMouseOverStyle { get; } = new ElementStyle();
        public ElementStyle TitleStyle { get; } = new ElementStyle();
        public ElementStyle TitleStyleMouseOver { get; } = new ElementStyle();
        public bool ContainerControlProcessDialogKey { get; set; }
        public bool DragDropSupport { get; set; }
        public eDotNetBarStyle Style { get; set; }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            title.Text = Text;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawLine(SystemPens.ControlDark, Width - 1, 2, Width - 1, Height - 3);
        }

        private void OnItemAdded(BaseItem item)
        {
            var button = new Button
            {
                Margin = new Padding(1),
                TextImageRelation = TextImageRelation.ImageAboveText,
                UseVisualStyleBackColor = true
            };
            BaseItem clicked = item;
            button.Click += (s, e) => clicked.RaiseClick();
            buttons[item] = button;
            item.Changed += OnItemChanged;
            buttonPanel.Controls.Add(button);
            buttonPanel.Controls.SetChildIndex(button, Items.IndexOf(item));
            UpdateButton(item);
        }

        private void OnItemRemoved(BaseItem item, int index)
        {
            item.Changed -= OnItemChanged;
            if (buttons.TryGetValue(item, out Button button))
            {
                buttons.Remove(item);
                buttonPanel.Controls.Remove(button);
                button.Dispose();
            }
        }

        private void OnItemChanged(object sender, EventArgs e) => UpdateButton((BaseItem)sender);

        private void UpdateButton(BaseItem item)
        {
            Button button = buttons[item];
            button.Text = item.Text;
            button.Enabled = item.Enabled;
            button.Visible = item.Visible;
            if (item is ButtonItem b)
            {
                button.Image = b.Image;
                button.AutoSize = b.FixedSize.IsEmpty;
                if (button.AutoSize)
                    button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                else
                    button.Size = b.FixedSize;
            }
        }
    }

    /// <summary>Application-wide style settings; stored only.</summary>
    public class StyleManager : Component
    {
        public StyleManager(IContainer container)
        {
            container.Add(this);
        }

        public Color ManagerColorTint { get; set; }
        public eStyle ManagerStyle { get; set; }
        public MetroColorGeneratorParameters MetroColorParameters { get; set; }
    }
}
