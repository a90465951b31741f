// Stand-in for Word interop (Microsoft.Office.Interop.Word) that writes the document with
// DocumentFormat.OpenXml, written from the program's callers.
// Tables are OpenXml tables in the body; cells are addressed by row and by position in the row
// (after a merge, the merged cell takes the place of the cells it covers).
using System;
using System.Collections.Generic;
using System.Linq;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Microsoft.Office.Interop.Word
{
    public class Tables
    {
        private readonly Document doc;
        internal Tables(Document doc) { this.doc = doc; }

        /// <summary>Inserts a table at the range with equal columns across the text width and single borders.
        /// At an empty paragraph the table takes its place and the paragraph follows the table;
        /// otherwise the table goes after the paragraph, followed by a new empty one.
        /// The cells' paragraphs take that paragraph's formatting; the insertion point moves to the first cell.</summary>
        public Table Add(Range Range, int NumRows, int NumColumns, ref object DefaultTableBehavior, ref object AutoFitBehavior)
        {
            var anchor = Range.LastParagraph;
            var xml = new W.Table(new W.TableProperties
            {
                TableWidth = new W.TableWidth { Type = W.TableWidthUnitValues.Auto, Width = "0" },
                TableLayout = new W.TableLayout { Type = W.TableLayoutValues.Fixed },
            });
            var grid = new W.TableGrid();
            for (int c = 0; c < NumColumns; c++)
                grid.Append(new W.GridColumn { Width = (Docx.TextWidthTwips / NumColumns).ToString() });
            xml.Append(grid);
            for (int r = 0; r < NumRows; r++)
            {
                var row = new W.TableRow();
                for (int c = 0; c < NumColumns; c++)
                    row.Append(new W.TableCell(new W.TableCellProperties(), Docx.NewParagraphLike(anchor)));
                xml.Append(row);
            }

            if (Docx.IsEmpty(anchor))
                anchor.InsertBeforeSelf(xml);
            else
                anchor.InsertAfterSelf(xml).InsertAfterSelf(Docx.NewParagraphLike(anchor));

            var table = new Table(doc, xml);
            table.Borders.Write();
            table.RefreshCellWidths();
            doc.Selection.Paragraph = xml.Descendants<W.Paragraph>().First();
            return table;
        }
    }

    public class Table
    {
        internal readonly Document Doc;
        internal readonly W.Table Xml;

        internal Table(Document doc, W.Table xml)
        {
            Doc = doc;
            Xml = xml;
            Borders = new Borders(xml);
        }

        public Borders Borders { get; }

        public Columns Columns => new Columns(this);

        public Rows Rows => new Rows(this);

        public Range Range => new Range(Doc, Xml);

        /// <summary>Row and Column start at 1.</summary>
        public Cell Cell(int Row, int Column) =>
            new Cell(this, Xml.Elements<W.TableRow>().ElementAt(Row - 1).Elements<W.TableCell>().ElementAt(Column - 1));

        internal List<int> GridWidths =>
            Xml.GetFirstChild<W.TableGrid>().Elements<W.GridColumn>().Select(g => int.Parse(g.Width.Value)).ToList();

        /// <summary>Writes each cell's width from the grid columns it spans.</summary>
        internal void RefreshCellWidths()
        {
            var widths = GridWidths;
            foreach (var row in Xml.Elements<W.TableRow>())
            {
                int column = 0;
                foreach (var cell in row.Elements<W.TableCell>())
                {
                    int span = Span(cell);
                    int width = widths.Skip(column).Take(span).Sum();
                    cell.TableCellProperties.TableCellWidth = new W.TableCellWidth { Type = W.TableWidthUnitValues.Dxa, Width = width.ToString() };
                    column += span;
                }
            }
        }

        internal static int Span(W.TableCell cell) => cell.TableCellProperties?.GridSpan?.Val ?? 1;

        internal static void SetRowHeight(W.TableRow row, float points)
        {
            var props = row.TableRowProperties ?? row.PrependChild(new W.TableRowProperties());
            props.RemoveAllChildren<W.TableRowHeight>();
            props.Append(new W.TableRowHeight { Val = (uint)Math.Round(points * Docx.TwipsPerPoint), HeightType = W.HeightRuleValues.AtLeast });
        }
    }

    /// <summary>Table borders: the outside and inside lines, single 1/2 pt until set.
    /// Single is the only line style defined, so setting a style just (re)writes the borders.</summary>
    public class Borders
    {
        private readonly W.Table table;
        private uint outsideSize = 4, insideSize = 4;   // eighths of a point

        internal Borders(W.Table table) { this.table = table; }

        public WdLineStyle OutsideLineStyle { set => Write(); }

        public WdLineWidth OutsideLineWidth { set { outsideSize = (uint)value; Write(); } }

        public WdLineStyle InsideLineStyle { set => Write(); }

        internal void Write()
        {
            table.GetFirstChild<W.TableProperties>().TableBorders = new W.TableBorders(
                new W.TopBorder { Val = W.BorderValues.Single, Size = outsideSize },
                new W.LeftBorder { Val = W.BorderValues.Single, Size = outsideSize },
                new W.BottomBorder { Val = W.BorderValues.Single, Size = outsideSize },
                new W.RightBorder { Val = W.BorderValues.Single, Size = outsideSize },
                new W.InsideHorizontalBorder { Val = W.BorderValues.Single, Size = insideSize },
                new W.InsideVerticalBorder { Val = W.BorderValues.Single, Size = insideSize });
        }
    }

    public class Columns
    {
        private readonly Table table;
        internal Columns(Table table) { this.table = table; }

        /// <summary>Index starts at 1.</summary>
        public Column this[int Index] => new Column(table, Index);
    }

    public class Column
    {
        private readonly Table table;
        private readonly int index;

        internal Column(Table table, int index)
        {
            this.table = table;
            this.index = index;
        }

        /// <summary>Width in points.</summary>
        public float Width
        {
            set
            {
                var column = table.Xml.GetFirstChild<W.TableGrid>().Elements<W.GridColumn>().ElementAt(index - 1);
                column.Width = ((int)Math.Round(value * Docx.TwipsPerPoint)).ToString();
                table.RefreshCellWidths();
            }
        }
    }

    public class Rows
    {
        private readonly Table table;
        internal Rows(Table table) { this.table = table; }

        /// <summary>Minimum height of every row, in points.</summary>
        public float Height
        {
            set { foreach (var row in table.Xml.Elements<W.TableRow>()) Table.SetRowHeight(row, value); }
        }

        /// <summary>Position of the table between the margins (centre is the only value defined).</summary>
        public WdRowAlignment Alignment
        {
            set => table.Xml.GetFirstChild<W.TableProperties>().TableJustification =
                new W.TableJustification { Val = W.TableRowAlignmentValues.Center };
        }
    }

    public class Cell
    {
        private readonly Table table;
        private W.TableCell xml;

        internal Cell(Table table, W.TableCell xml)
        {
            this.table = table;
            this.xml = xml;
        }

        public Range Range => new Range(table.Doc, xml);

        /// <summary>Minimum height of the cell's row, in points.</summary>
        public float Height { set => Table.SetRowHeight((W.TableRow)xml.Parent, value); }

        /// <summary>Moves the insertion point into the cell (end of its last paragraph).</summary>
        public void Select() => table.Doc.Selection.Paragraph = xml.Elements<W.Paragraph>().Last();

        /// <summary>Merges this cell with MergeTo and the cells between them; only cells of one row.
        /// The merged cell keeps the non-empty paragraphs of all of them.</summary>
        public void Merge(Cell MergeTo)
        {
            var row = xml.Parent;
            if (MergeTo.xml.Parent != row)
                throw new NotSupportedException("This stand-in merges only cells of the same row.");
            var cells = row.Elements<W.TableCell>().ToList();
            int from = Math.Min(cells.IndexOf(xml), cells.IndexOf(MergeTo.xml));
            int to = Math.Max(cells.IndexOf(xml), cells.IndexOf(MergeTo.xml));
            var first = cells[from];
            int span = 0;
            for (int i = from; i <= to; i++)
            {
                span += Table.Span(cells[i]);
                if (i == from) continue;
                foreach (var p in cells[i].Elements<W.Paragraph>().Where(p => !Docx.IsEmpty(p)).ToList())
                    first.Append(p.CloneNode(true));
                cells[i].Remove();
            }
            first.TableCellProperties.GridSpan = new W.GridSpan { Val = span };
            xml = MergeTo.xml = first;
            table.RefreshCellWidths();
        }
    }

    public class Cells
    {
        private readonly List<W.TableCell> cells;
        internal Cells(IEnumerable<W.TableCell> cells) { this.cells = cells.ToList(); }

        public WdCellVerticalAlignment VerticalAlignment
        {
            set
            {
                var val = value == WdCellVerticalAlignment.wdCellAlignVerticalTop
                    ? W.TableVerticalAlignmentValues.Top : W.TableVerticalAlignmentValues.Center;
                foreach (var cell in cells)
                    cell.TableCellProperties.TableCellVerticalAlignment = new W.TableCellVerticalAlignment { Val = val };
            }
        }
    }
}
