// Stand-in for DevComponents DotNetBar SuperGrid, written from the program's callers.
// Not the vendor's code: a small WinForms grid that offers only what the PQA program uses.
// SuperGridControl shows its PrimaryGrid through a DataGridView in virtual mode: the view holds
// no data of its own, it asks the panel for each cell it paints.
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using DevComponents.DotNetBar.SuperGrid.Style;

namespace DevComponents.DotNetBar.SuperGrid
{
    public class SuperGridControl : Control
    {
        private readonly DataGridView view;

        public SuperGridControl()
        {
            view = new DataGridView
            {
                Dock = DockStyle.Fill,
                VirtualMode = true,
                ReadOnly = true, // text is not edited; check boxes are flipped by OnCellClick
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                BackgroundColor = SystemColors.Window,
                ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing,
            };
            view.CellValueNeeded += (s, e) => e.Value = CellAt(e.RowIndex, e.ColumnIndex)?.Value;
            view.CellFormatting += OnCellFormatting;
            view.CellPainting += OnCellPainting;
            view.RowPostPaint += OnRowPostPaint;
            view.CellClick += OnCellClick;
            view.ColumnWidthChanged += (s, e) => (e.Column.Tag as GridColumn)?.SetWidthFromView(e.Column.Width);
            Controls.Add(view);

            PrimaryGrid = new GridPanel(this);
            SyncView();
        }

        public GridPanel PrimaryGrid { get; }

        /// <summary>Stored only.</summary>
        public FilterExprColors FilterExprColors { get; } = new FilterExprColors();

        /// <summary>Raised the first time a row of a virtual panel is shown or read, to fill its cells.</summary>
        public event EventHandler<GridVirtualRowEventArgs> LoadVirtualRow;

        /// <summary>Raised after the user changes a cell of a virtual row (flips a check box).</summary>
        public event EventHandler<GridVirtualRowEventArgs> StoreVirtualRow;

        /// <summary>Raised when a cell is clicked, after a check box cell has been flipped.</summary>
        public event EventHandler<GridCellClickEventArgs> CellClick;

        /// <summary>
        /// The cell at rowIndex, columnIndex of panel (loading the row first on a virtual panel),
        /// or null when there is no such cell.
        /// </summary>
        public GridCell GetCell(GridPanel panel, int rowIndex, int columnIndex) =>
            (panel ?? throw new ArgumentNullException(nameof(panel))).GetDisplayedRow(rowIndex)?.CellAt(columnIndex);

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            SyncView();
        }

        internal void RaiseLoadVirtualRow(GridVirtualRowEventArgs e) => LoadVirtualRow?.Invoke(this, e);

        private GridCell CellAt(int rowIndex, int columnIndex) => GetCell(PrimaryGrid, rowIndex, columnIndex);

        /// <summary>Brings the view in line with PrimaryGrid's settings, columns and row count.</summary>
        internal void SyncView()
        {
            GridPanel panel = PrimaryGrid;
            if (panel == null)
                return; // still in the constructor

            view.RowHeadersVisible = panel.ShowRowHeaders;
            view.RowHeadersWidthSizeMode = panel.AllowRowHeaderResize
                ? DataGridViewRowHeadersWidthSizeMode.EnableResizing
                : DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            view.RowHeadersWidth = panel.RowHeaderWidth;
            DataGridViewAutoSizeColumnsMode sizeMode =
                panel.ColumnAutoSizeMode == ColumnAutoSizeMode.Fill ? DataGridViewAutoSizeColumnsMode.Fill :
                panel.ColumnAutoSizeMode == ColumnAutoSizeMode.AllCells ? DataGridViewAutoSizeColumnsMode.AllCells :
                DataGridViewAutoSizeColumnsMode.None;
            if (view.AutoSizeColumnsMode != sizeMode)
                view.AutoSizeColumnsMode = sizeMode;

            // Keep the view columns that still match the panel's, in order; rebuild the rest.
            int keep = 0;
            while (keep < view.Columns.Count && keep < panel.Columns.Count && view.Columns[keep].Tag == panel.Columns[keep])
                keep++;
            while (view.Columns.Count > keep)
                view.Columns.RemoveAt(view.Columns.Count - 1);
            for (int i = keep; i < panel.Columns.Count; i++)
            {
                GridColumn column = panel.Columns[i];
                view.Columns.Add(new DataGridViewTextBoxColumn
                {
                    Tag = column,
                    HeaderText = column.DisplayText,
                    Width = column.Width,
                    ValueType = typeof(object),
                    SortMode = DataGridViewColumnSortMode.NotSortable,
                });
            }

            // Tall enough for the header with the most lines ("UH2 L1 avg\n[V]" has two).
            int lines = 1;
            foreach (GridColumn column in panel.Columns)
                lines = Math.Max(lines, (column.DisplayText ?? "").Split('\n').Length);
            int headerHeight = lines * (view.ColumnHeadersDefaultCellStyle.Font ?? view.Font).Height + 9;
            if (view.ColumnHeadersHeight != headerHeight)
                view.ColumnHeadersHeight = headerHeight;

            int rowCount = view.Columns.Count == 0 ? 0 : panel.DisplayedRowCount;
            if (view.RowCount != rowCount)
                view.RowCount = rowCount;
            view.Invalidate();
        }

        internal void UpdateColumn(GridColumn column)
        {
            if (column.Panel != PrimaryGrid || column.Index >= view.Columns.Count)
                return;
            DataGridViewColumn viewColumn = view.Columns[column.Index];
            if (viewColumn.HeaderText != column.DisplayText)
            {
                viewColumn.HeaderText = column.DisplayText;
                SyncView(); // header height may change
            }
            if (viewColumn.Width != column.Width)
                viewColumn.Width = column.Width;
        }

        internal void InvalidateCell(GridPanel panel, int rowIndex, int columnIndex)
        {
            if (panel == PrimaryGrid && rowIndex >= 0 && rowIndex < view.RowCount && columnIndex >= 0 && columnIndex < view.ColumnCount)
                view.InvalidateCell(columnIndex, rowIndex);
        }

        internal void InvalidateView() => view.Invalidate();

        private void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            GridCell cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell == null)
                return;
            // Text is the value's own ToString(), whatever its type.
            e.Value = cell.Value?.ToString();
            e.FormattingApplied = true;
            if (!cell.HasStyles)
                return;
            CellVisualStyle style = cell.CellStyles.Default;
            if (!style.TextColor.IsEmpty)
                e.CellStyle.ForeColor = style.TextColor;
            if (style.Font != null)
                e.CellStyle.Font = style.Font;
        }

        /// <summary>Draws a check box instead of "True"/"False" for bool values.</summary>
        private void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            GridCell cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell == null || !(cell.Value is bool isChecked))
                return;
            e.PaintBackground(e.ClipBounds, true);
            bool disabled = cell.ReadOnly || !cell.AllowEdit;
            CheckBoxState state = isChecked
                ? (disabled ? CheckBoxState.CheckedDisabled : CheckBoxState.CheckedNormal)
                : (disabled ? CheckBoxState.UncheckedDisabled : CheckBoxState.UncheckedNormal);
            Size box = CheckBoxRenderer.GetGlyphSize(e.Graphics, state);
            var at = new Point(e.CellBounds.X + (e.CellBounds.Width - box.Width) / 2,
                               e.CellBounds.Y + (e.CellBounds.Height - box.Height) / 2);
            CheckBoxRenderer.DrawCheckBox(e.Graphics, at, state);
            e.Handled = true;
        }

        /// <summary>Writes index + RowHeaderIndexOffset into the row header when ShowRowGridIndex is on.</summary>
        private void OnRowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            GridPanel panel = PrimaryGrid;
            if (!panel.ShowRowHeaders || !panel.ShowRowGridIndex)
                return;
            var header = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, view.RowHeadersWidth - 4, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + panel.RowHeaderIndexOffset).ToString(), view.Font, header,
                view.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
        }

        private void OnCellClick(object sender, DataGridViewCellEventArgs e)
        {
            GridCell cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell == null)
                return;
            GridPanel panel = PrimaryGrid;
            if (cell.Value is bool isChecked && !cell.ReadOnly && cell.AllowEdit)
            {
                cell.Value = !isChecked;
                if (panel.VirtualMode)
                    StoreVirtualRow?.Invoke(this, new GridVirtualRowEventArgs(panel, cell.Row, cell.RowIndex));
            }
            CellClick?.Invoke(this, new GridCellClickEventArgs(panel, cell));
        }
    }

    public class GridVirtualRowEventArgs : EventArgs
    {
        public GridVirtualRowEventArgs(GridPanel gridPanel, GridRow gridRow, int index)
        {
            GridPanel = gridPanel;
            GridRow = gridRow;
            Index = index;
        }

        public GridPanel GridPanel { get; }
        public GridRow GridRow { get; }

        /// <summary>The row's index in the virtual panel.</summary>
        public int Index { get; }
    }

    public class GridCellClickEventArgs : EventArgs
    {
        public GridCellClickEventArgs(GridPanel gridPanel, GridCell gridCell)
        {
            GridPanel = gridPanel;
            GridCell = gridCell;
        }

        public GridPanel GridPanel { get; }
        public GridCell GridCell { get; }
    }
}
