// Stand-in for Word interop (Microsoft.Office.Interop.Word) that writes the document with
// DocumentFormat.OpenXml, written from the program's callers.
// Only the constants the program names are defined; their numeric values are this stand-in's own.
namespace Microsoft.Office.Interop.Word
{
    public enum WdParagraphAlignment { wdAlignParagraphCenter }

    public enum WdHeaderFooterIndex { wdHeaderFooterPrimary }

    public enum WdPageNumberAlignment { wdAlignPageNumberCenter }

    /// <summary>Units for Selection.EndKey; the program only moves to the end of the document.</summary>
    public enum WdUnits { wdStory }

    public enum WdSaveFormat { wdFormatDocumentDefault }

    public enum WdWrapType { wdWrapInline, wdWrapSquare }

    public enum WdLineStyle { wdLineStyleSingle }

    /// <summary>Border widths; each value is the width in eighths of a point, as OpenXml stores it.</summary>
    public enum WdLineWidth { wdLineWidth150pt = 12 }

    public enum WdRowAlignment { wdAlignRowCenter }

    public enum WdCellVerticalAlignment { wdCellAlignVerticalTop, wdCellAlignVerticalCenter }
}
