// Stand-in for DevComponents DotNetBar SuperGrid, written from the program's callers.
// Not the vendor's code: a small WinForms grid that offers only what the PQA program uses.
// This file holds the data model (panel, columns, rows, cells); SuperGridControl shows it.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using DevComponents.DotNetBar.SuperGrid.Style;

namespace DevComponents.DotNetBar.SuperGrid
{
    /// <summary>Base of panels, columns, rows and cells: carries the caller's Tag.</summary>
    public abstract class GridElement
    {
        public object Tag { get; set; }
    }

    /// <summary>
    /// The grid's table: columns, rows and display settings. A panel is either ordinary (rows come
    /// from Rows) or virtual (VirtualRowCount rows, each filled by LoadVirtualRow the first time it
    /// is shown or read, then kept).
    /// </summary>
    public class GridPanel : GridElement
    {
        private readonly Dictionary<int, GridRow> virtualRows = new Dictionary<int, GridRow>();
        private bool virtualMode;
        private int virtualRowCount;
        private bool showRowHeaders = true;
        private bool showRowGridIndex;
        private int rowHeaderIndexOffset;
        private int rowHeaderWidth = 40;
        private bool allowRowHeaderResize;
        private ColumnAutoSizeMode columnAutoSizeMode;

        internal GridPanel(SuperGridControl owner)
        {
            Owner = owner;
            Columns = new GridColumnCollection(this);
            Rows = new GridRowCollection(this);
        }

        internal SuperGridControl Owner { get; }

        public GridColumnCollection Columns { get; }

        /// <summary>The rows of an ordinary panel. A virtual panel does not use it.</summary>
        public GridRowCollection Rows { get; }

        /// <summary>The sorted columns, first key first. Always empty: the stand-in never sorts.</summary>
        public List<GridColumn> SortColumns { get; } = new List<GridColumn>();

        public bool VirtualMode
        {
            get => virtualMode;
            set { virtualMode = value; virtualRows.Clear(); Changed(); }
        }

        /// <summary>Row count of a virtual panel. Setting it drops every loaded row.</summary>
        public int VirtualRowCount
        {
            get => virtualRowCount;
            set { virtualRowCount = Math.Max(0, value); virtualRows.Clear(); Changed(); }
        }

        public bool ShowRowHeaders
        {
            get => showRowHeaders;
            set { showRowHeaders = value; Changed(); }
        }

        /// <summary>Writes each row's number (index + RowHeaderIndexOffset) in its row header.</summary>
        public bool ShowRowGridIndex
        {
            get => showRowGridIndex;
            set { showRowGridIndex = value; Changed(); }
        }

        public int RowHeaderIndexOffset
        {
            get => rowHeaderIndexOffset;
            set { rowHeaderIndexOffset = value; Changed(); }
        }

        public int RowHeaderWidth
        {
            get => rowHeaderWidth;
            set { rowHeaderWidth = Math.Max(4, value); Changed(); }
        }

        public bool AllowRowHeaderResize
        {
            get => allowRowHeaderResize;
            set { allowRowHeaderResize = value; Changed(); }
        }

        public ColumnAutoSizeMode ColumnAutoSizeMode
        {
            get => columnAutoSizeMode;
            set { columnAutoSizeMode = value; Changed(); }
        }

        /// <summary>A new row with one empty cell per column, not yet in any panel.</summary>
        public GridRow NewRow()
        {
            var row = new GridRow();
            row.EnsureCells(Columns.Count);
            return row;
        }

        internal int DisplayedRowCount => VirtualMode ? VirtualRowCount : Rows.Count;

        /// <summary>The row shown at this index, loading it first on a virtual panel; null if out of range.</summary>
        internal GridRow GetDisplayedRow(int index)
        {
            if (index < 0 || index >= DisplayedRowCount)
                return null;
            if (!VirtualMode)
                return Rows[index];
            if (!virtualRows.TryGetValue(index, out GridRow row))
            {
                row = NewRow();
                row.Index = index;
                Owner?.RaiseLoadVirtualRow(new GridVirtualRowEventArgs(this, row, index));
                row.Panel = this; // attached after loading, so the handler's writes don't repaint one by one
                virtualRows[index] = row;
            }
            return row;
        }

        internal void OnColumnsChanged()
        {
            virtualRows.Clear();
            foreach (GridRow row in Rows)
                row.EnsureCells(Columns.Count);
            Changed();
        }

        internal void Changed() => Owner?.SyncView();
    }

    /// <summary>A column. The header shows HeaderText, or Name when HeaderText is null.</summary>
    public class GridColumn : GridElement
    {
        private string name;
        private string headerText;
        private int width = 100;

        public string Name
        {
            get => name;
            set { name = value; Panel?.Owner?.UpdateColumn(this); }
        }

        public string HeaderText
        {
            get => headerText;
            set { headerText = value; Panel?.Owner?.UpdateColumn(this); }
        }

        /// <summary>Width in pixels, used when the panel's ColumnAutoSizeMode is None.</summary>
        public int Width
        {
            get => width;
            set { width = Math.Max(2, value); Panel?.Owner?.UpdateColumn(this); }
        }

        /// <summary>Stored only: the stand-in never sorts.</summary>
        public ColumnSortMode ColumnSortMode { get; set; } = ColumnSortMode.Single;

        /// <summary>Stored only: the stand-in never sorts.</summary>
        public SortDirection SortDirection { get; set; }

        internal GridPanel Panel { get; set; }
        internal int Index { get; set; } = -1;
        internal string DisplayText => HeaderText ?? Name;

        /// <summary>Keeps a width the user dragged, without pushing it back to the view.</summary>
        internal void SetWidthFromView(int value) => width = value;
    }

    /// <summary>A row of cells; cell i shows in column i.</summary>
    public class GridRow : GridElement
    {
        /// <summary>A row with one cell per value, in order (no values: no cells).</summary>
        public GridRow(params object[] values)
        {
            Cells = new GridCellCollection(this);
            foreach (object value in values ?? Array.Empty<object>())
                Cells.Add(new GridCell(value));
        }

        public GridCellCollection Cells { get; }

        public GridCell this[int columnIndex] => Cells[columnIndex];

        /// <summary>Position in its panel (for a virtual row, its virtual index); -1 when in no panel.</summary>
        public int Index { get; internal set; } = -1;

        /// <summary>Stored only.</summary>
        public bool Checked { get; set; }

        internal GridPanel Panel { get; set; }

        internal GridCell CellAt(int columnIndex) =>
            columnIndex >= 0 && columnIndex < Cells.Count ? Cells[columnIndex] : null;

        internal void EnsureCells(int count)
        {
            while (Cells.Count < count)
                Cells.Add(new GridCell());
        }

        internal void InvalidateCell(int columnIndex) => Panel?.Owner?.InvalidateCell(Panel, Index, columnIndex);
    }

    /// <summary>
    /// One cell. Value is returned exactly as stored (a bool stays a bool, a float a float).
    /// A bool value is shown as a check box; clicking it flips the value unless the cell is
    /// ReadOnly or AllowEdit is false.
    /// </summary>
    public class GridCell : GridElement
    {
        private object value;
        private bool readOnly;
        private CellVisualStyles cellStyles;

        public GridCell() { }

        public GridCell(object value) { this.value = value; }

        public object Value
        {
            get => value;
            set { this.value = value; Row?.InvalidateCell(ColumnIndex); }
        }

        public bool ReadOnly
        {
            get => readOnly;
            set { readOnly = value; Row?.InvalidateCell(ColumnIndex); }
        }

        public bool AllowEdit { get; set; } = true;

        /// <summary>Index of its row in the panel; -1 when the row is in no panel.</summary>
        public int RowIndex => Row?.Index ?? -1;

        /// <summary>Position in its row; -1 when in no row.</summary>
        public int ColumnIndex { get; internal set; } = -1;

        public CellVisualStyles CellStyles => cellStyles ?? (cellStyles = new CellVisualStyles());

        internal bool HasStyles => cellStyles != null;
        internal GridRow Row { get; set; }
    }

    /// <summary>Shared base of the three collections: renumbers its items and tells the owner.</summary>
    public abstract class GridElementCollection<T> : Collection<T> where T : GridElement
    {
        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item ?? throw new ArgumentNullException(nameof(item)));
            Renumber(index);
        }

        protected override void SetItem(int index, T item)
        {
            Detach(this[index]);
            base.SetItem(index, item ?? throw new ArgumentNullException(nameof(item)));
            Renumber(index);
        }

        protected override void RemoveItem(int index)
        {
            Detach(this[index]);
            base.RemoveItem(index);
            Renumber(index);
        }

        protected override void ClearItems()
        {
            foreach (T item in this)
                Detach(item);
            base.ClearItems();
            Renumber(0);
        }

        private void Renumber(int from)
        {
            for (int i = from; i < Count; i++)
                Attach(this[i], i);
            OnChanged();
        }

        private protected abstract void Attach(T item, int index);
        private protected abstract void Detach(T item);
        private protected abstract void OnChanged();
    }

    public class GridColumnCollection : GridElementCollection<GridColumn>
    {
        private readonly GridPanel panel;

        internal GridColumnCollection(GridPanel panel) { this.panel = panel; }

        private protected override void Attach(GridColumn item, int index) { item.Panel = panel; item.Index = index; }
        private protected override void Detach(GridColumn item) { item.Panel = null; item.Index = -1; }
        private protected override void OnChanged() => panel.OnColumnsChanged();
    }

    public class GridRowCollection : GridElementCollection<GridRow>
    {
        private readonly GridPanel panel;

        internal GridRowCollection(GridPanel panel) { this.panel = panel; }

        private protected override void Attach(GridRow item, int index)
        {
            item.Panel = panel;
            item.Index = index;
            item.EnsureCells(panel.Columns.Count);
        }

        private protected override void Detach(GridRow item) { item.Panel = null; item.Index = -1; }
        private protected override void OnChanged() => panel.Changed();
    }

    public class GridCellCollection : GridElementCollection<GridCell>
    {
        private readonly GridRow row;

        internal GridCellCollection(GridRow row) { this.row = row; }

        private protected override void Attach(GridCell item, int index) { item.Row = row; item.ColumnIndex = index; }
        private protected override void Detach(GridCell item) { item.Row = null; item.ColumnIndex = -1; }
        private protected override void OnChanged() => row.Panel?.Owner?.InvalidateView();
    }
}
