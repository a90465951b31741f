// Stand-in for DevComponents DotNetBar SuperGrid, written from the program's callers.
// Not the vendor's code: a small WinForms grid that offers only what the PQA program uses.

namespace DevComponents.DotNetBar.SuperGrid
{
    /// <summary>How a panel sizes its columns.</summary>
    public enum ColumnAutoSizeMode
    {
        /// <summary>Each column keeps its own Width.</summary>
        None,
        /// <summary>Each column is as wide as its header and its widest cell.</summary>
        AllCells,
        /// <summary>The columns share the panel's width.</summary>
        Fill,
    }

    /// <summary>Whether clicking a column header may sort. Stored only: the stand-in never sorts.</summary>
    public enum ColumnSortMode
    {
        None,
        Single,
    }

    /// <summary>A column's sort direction. Stored only: the stand-in never sorts.</summary>
    public enum SortDirection
    {
        None,
        Ascending,
        Descending,
    }
}
