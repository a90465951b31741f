// Stand-in for DevComponents DotNetBar (SuperTabControl, SuperTabItem, SuperTabControlPanel and
// their event arguments), written from the program's callers.
//
// Behaviour the program relies on:
// - Tabs keeps the order items were added in; SelectedTabIndex is a position in Tabs.
// - Only the selected tab's AttachedControl is visible. A hidden tab (Visible = false) has no
//   header and cannot stay selected; when nothing is selected, the next tab added or shown is
//   selected.
// - Closing a tab (SuperTabItem.Close() or its header's close button): TabItemClose (the tab is
//   still in Tabs; Cancel keeps it), then the tab leaves Tabs and its panel is removed and
//   disposed, then SelectedTabChanged if another tab became selected, then TabRemoved.
// - SelectedTabChanged is raised only when a tab is selected, never for "no selection", and not
//   between BeginInit and EndInit; EndInit selects the tab at SelectedTabIndex (or the first
//   visible one) and raises it.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Rendering;

namespace DevComponents.DotNetBar
{
    public class SuperTabControl : Control, ISupportInitialize
    {
        private readonly TabHeaderStrip strip = new TabHeaderStrip();
        private SuperTabItem selected;
        private bool initializing;
        private int pendingIndex = -1;

        public SuperTabControl()
        {
            Tabs = new SubItemsCollection { ItemAdded = OnTabAdded, ItemRemoved = OnTabRemoved };
            strip.HeaderClicked += key => SelectedTab = (SuperTabItem)key;
            strip.CloseClicked += key => ((SuperTabItem)key).Close();
            Controls.Add(strip);
        }

        public SubItemsCollection Tabs { get; }
        public SuperTabControlBox ControlBox { get; } = new SuperTabControlBox();
        public bool ReorderTabsEnabled { get; set; }
        public SuperTabColorTable TabStripColor { get; set; }
        public eSuperTabStyle TabStyle { get; set; }
        public eItemAlignment TextAlignment { get; set; }

        public bool CloseButtonOnTabsVisible
        {
            get => strip.ShowCloseButtons;
            set => strip.ShowCloseButtons = value;
        }

        public Font TabFont
        {
            get => strip.Font;
            set => strip.Font = value;
        }

        public Font SelectedTabFont
        {
            get => strip.SelectedFont;
            set => strip.SelectedFont = value;
        }

        public event EventHandler<SuperTabStripSelectedTabChangedEventArgs> SelectedTabChanged;
        public event EventHandler<SuperTabStripTabItemCloseEventArgs> TabItemClose;
        public event EventHandler<SuperTabStripTabRemovedEventArgs> TabRemoved;

        /// <summary>The selected tab, or null. Only a visible tab in Tabs can be selected.</summary>
        public SuperTabItem SelectedTab
        {
            get => selected;
            set
            {
                if (value == null || (value.Visible && Tabs.Contains(value)))
                    ChangeSelection(value);
            }
        }

        /// <summary>Position of the selected tab in Tabs, or -1.</summary>
        public int SelectedTabIndex
        {
            get => selected == null ? -1 : Tabs.IndexOf(selected);
            set
            {
                if (initializing)
                    pendingIndex = value;
                else if (value >= 0 && value < Tabs.Count)
                    SelectedTab = Tabs[value] as SuperTabItem;
            }
        }

        /// <summary>Adds a tab with an empty SuperTabControlPanel as its AttachedControl.</summary>
        public SuperTabItem CreateTab(string text)
        {
            var tab = new SuperTabItem { Text = text };
            var panel = new SuperTabControlPanel { Dock = DockStyle.Fill, TabItem = tab };
            tab.AttachedControl = panel;
            Controls.Add(panel);
            Tabs.Add(tab);
            return tab;
        }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            SuperTabItem target = selected;
            if (target == null && pendingIndex >= 0 && pendingIndex < Tabs.Count
                && Tabs[pendingIndex] is SuperTabItem pending && pending.Visible)
                target = pending;
            if (target == null)
                target = NextVisible(0, null);
            selected = null;
            if (target != null)
                ChangeSelection(target);
            else
                UpdateView();
        }

        internal void CloseTab(SuperTabItem tab)
        {
            if (!Tabs.Contains(tab))
                return;
            var args = new SuperTabStripTabItemCloseEventArgs(tab);
            TabItemClose?.Invoke(this, args);
            if (args.Cancel || !Tabs.Contains(tab))
                return;
            Control panel = tab.AttachedControl;
            Tabs.Remove(tab);
            panel?.Dispose();
        }

        private void ChangeSelection(SuperTabItem tab)
        {
            if (tab == selected)
                return;
            selected = tab;
            UpdateView();
            if (tab != null && !initializing)
                SelectedTabChanged?.Invoke(this, new SuperTabStripSelectedTabChangedEventArgs());
        }

        /// <summary>First visible tab at or after start, else the last visible one before it.</summary>
        private SuperTabItem NextVisible(int start, SuperTabItem except)
        {
            for (int i = start; i < Tabs.Count; i++)
                if (Tabs[i] is SuperTabItem t && t.Visible && t != except)
                    return t;
            for (int i = Math.Min(start, Tabs.Count) - 1; i >= 0; i--)
                if (Tabs[i] is SuperTabItem t && t.Visible && t != except)
                    return t;
            return null;
        }

        private void OnTabAdded(BaseItem item)
        {
            item.Changed += OnTabChanged;
            if (item is SuperTabItem tab)
            {
                tab.Owner = this;
                if (selected == null && !initializing && tab.Visible)
                {
                    ChangeSelection(tab);
                    return;
                }
            }
            UpdateView();
        }

        private void OnTabRemoved(BaseItem item, int index)
        {
            item.Changed -= OnTabChanged;
            if (item is SuperTabItem tab)
            {
                if (tab.Owner == this)
                    tab.Owner = null;
                if (tab.AttachedControl != null && tab.AttachedControl.Parent == this)
                    Controls.Remove(tab.AttachedControl);
            }
            if (item == selected)
                ChangeSelection(NextVisible(index, null));
            else
                UpdateView();
            if (!initializing)
                TabRemoved?.Invoke(this, new SuperTabStripTabRemovedEventArgs());
        }

        private void OnTabChanged(object sender, EventArgs e)
        {
            var tab = sender as SuperTabItem;
            if (tab != null && !tab.Visible && tab == selected)
                ChangeSelection(NextVisible(Tabs.IndexOf(tab), tab));
            else if (tab != null && tab.Visible && selected == null && !initializing)
                ChangeSelection(tab);
            else
                UpdateView();
        }

        /// <summary>Shows the selected tab's panel only, and redraws the headers.</summary>
        private void UpdateView()
        {
            strip.Clear();
            foreach (BaseItem item in Tabs)
            {
                if (!(item is SuperTabItem tab))
                    continue;
                if (tab.AttachedControl != null)
                    tab.AttachedControl.Visible = tab == selected;
                if (tab.Visible)
                    strip.Add(tab, tab.Text, tab == selected);
            }
            strip.Invalidate();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            // Docking runs from the end of Controls: the header strip goes last so it takes the
            // top first, other docked controls (a status bar) come next, and tab panels go first
            // so they fill what is left.
            if (e.Control is SuperTabControlPanel)
                e.Control.BringToFront();
            if (e.Control != strip)
                strip.SendToBack();
        }
    }

    /// <summary>The control box items of a SuperTabControl; stored only.</summary>
    public class SuperTabControlBox : BaseItem
    {
        public BaseItem MenuBox { get; } = new BaseItem();
        public BaseItem CloseBox { get; } = new BaseItem();
    }

    public class SuperTabItem : BaseItem
    {
        private Control attachedControl;

        public SuperTabItem()
        {
            SubItems.ItemAdded = item => SubItemsChanged?.Invoke(this,
                new CollectionChangeEventArgs(CollectionChangeAction.Add, item));
            SubItems.ItemRemoved = (item, index) => SubItemsChanged?.Invoke(this,
                new CollectionChangeEventArgs(CollectionChangeAction.Remove, item));
        }

        internal SuperTabControl Owner { get; set; }

        /// <summary>The panel shown while this tab is selected.</summary>
        public Control AttachedControl
        {
            get => attachedControl;
            set { attachedControl = value; OnChanged(); }
        }

        public bool GlobalItem { get; set; }
        public SuperTabItemColorTable TabColor { get; set; }

        public event CollectionChangeEventHandler SubItemsChanged;

        /// <summary>Closes the tab as its close button would (see SuperTabControl).</summary>
        public void Close() => Owner?.CloseTab(this);
    }

    public class SuperTabControlPanel : Panel
    {
        public SuperTabItem TabItem { get; set; }
    }

    public class SuperTabStripTabActionCancelEventArgs : CancelEventArgs
    {
        public SuperTabStripTabActionCancelEventArgs(SuperTabItem tab)
        {
            Tab = tab;
        }

        public SuperTabItem Tab { get; }
    }

    public class SuperTabStripTabItemCloseEventArgs : SuperTabStripTabActionCancelEventArgs
    {
        public SuperTabStripTabItemCloseEventArgs(SuperTabItem tab) : base(tab)
        {
        }
    }

    public class SuperTabStripSelectedTabChangedEventArgs : EventArgs
    {
    }

    public class SuperTabStripTabRemovedEventArgs : EventArgs
    {
    }
}
