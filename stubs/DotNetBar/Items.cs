// Stand-in for DevComponents DotNetBar (items: BaseItem, its SubItems collection, ButtonItem,
// ApplicationButton), written from the program's callers.
// Items are not controls: a host (RibbonBar, RibbonControl, SuperTabControl, ContextMenuBar)
// shows them and listens to Changed to keep its display in step.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class BaseItem
    {
        private static int lastId;

        private string text;
        private bool visible = true;
        private bool enabled = true;

        public BaseItem()
        {
            Id = Interlocked.Increment(ref lastId);
            SubItems = new SubItemsCollection();
        }

        /// <summary>Unique for every item created in the process.</summary>
        public int Id { get; }

        public string Name { get; set; }

        public string Text
        {
            get => text;
            set { text = value; OnChanged(); }
        }

        public bool Visible
        {
            get => visible;
            set { if (visible != value) { visible = value; OnChanged(); } }
        }

        public bool Enabled
        {
            get => enabled;
            set { if (enabled != value) { enabled = value; OnChanged(); } }
        }

        public SubItemsCollection SubItems { get; }

        public event EventHandler Click;

        /// <summary>Raised when anything a host displays (text, visibility, ...) changes.</summary>
        internal event EventHandler Changed;

        internal void RaiseClick() => Click?.Invoke(this, EventArgs.Empty);

        protected void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>Ordered list of items; the owner is told about every item added or removed.</summary>
    public class SubItemsCollection : Collection<BaseItem>
    {
        internal Action<BaseItem> ItemAdded;
        /// <summary>Called after removal with the item and the position it had.</summary>
        internal Action<BaseItem, int> ItemRemoved;

        public void AddRange(BaseItem[] items)
        {
            foreach (BaseItem item in items)
                Add(item);
        }

        protected override void InsertItem(int index, BaseItem item)
        {
            base.InsertItem(index, item);
            ItemAdded?.Invoke(item);
        }

        protected override void RemoveItem(int index)
        {
            BaseItem item = this[index];
            base.RemoveItem(index);
            ItemRemoved?.Invoke(item, index);
        }

        protected override void SetItem(int index, BaseItem item)
        {
            BaseItem old = this[index];
            base.SetItem(index, item);
            ItemRemoved?.Invoke(old, index);
            ItemAdded?.Invoke(item);
        }

        protected override void ClearItems()
        {
            var old = new List<BaseItem>(this);
            base.ClearItems();
            for (int i = 0; i < old.Count; i++)
                ItemRemoved?.Invoke(old[i], 0);
        }
    }

    public class ButtonItem : BaseItem
    {
        private Image image;
        private ContextMenuStrip popup;

        public Image Image
        {
            get => image;
            set { image = value; OnChanged(); }
        }

        private Size fixedSize;

        /// <summary>Size of the button in a RibbonBar; Size.Empty lets the button size itself.</summary>
        public Size FixedSize
        {
            get => fixedSize;
            set { fixedSize = value; OnChanged(); }
        }

        public eImagePosition ImagePosition { get; set; }
        public eButtonStyle ButtonStyle { get; set; }
        public ePopupAnimation PopupAnimation { get; set; }
        public bool Stretch { get; set; }
        public int SubItemsExpandWidth { get; set; }
        public bool AutoExpandOnClick { get; set; }

        /// <summary>Shows the SubItems as a context menu at a screen position.</summary>
        public void PopupMenu(Point location)
        {
            if (popup == null)
                popup = new ContextMenuStrip();
            popup.Items.Clear();
            AddMenuItems(popup.Items, SubItems);
            if (popup.Items.Count > 0)
                popup.Show(location);
        }

        private static void AddMenuItems(ToolStripItemCollection target, SubItemsCollection items)
        {
            foreach (BaseItem item in items)
            {
                var menuItem = new ToolStripMenuItem(item.Text)
                {
                    Enabled = item.Enabled,
                    Visible = item.Visible,
                    Image = (item as ButtonItem)?.Image
                };
                if (item.SubItems.Count > 0)
                    AddMenuItems(menuItem.DropDownItems, item.SubItems);
                else
                {
                    BaseItem clicked = item;
                    menuItem.Click += (s, e) => clicked.RaiseClick();
                }
                target.Add(menuItem);
            }
        }
    }

    /// <summary>The ribbon's application button; only stores its settings.</summary>
    public class ApplicationButton : ButtonItem
    {
        public bool CanCustomize { get; set; }
        public eHotTrackingStyle HotTrackingStyle { get; set; }
        public int ImagePaddingHorizontal { get; set; }
        public int ImagePaddingVertical { get; set; }
        public bool ShowSubItems { get; set; }
    }
}
