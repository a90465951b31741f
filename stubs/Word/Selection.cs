// Stand-in for Word interop (Microsoft.Office.Interop.Word) that writes the document with
// DocumentFormat.OpenXml, written from the program's callers.
// The insertion point is always the end of one paragraph of the body or of a table cell.
using System.Linq;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Microsoft.Office.Interop.Word
{
    public class Selection
    {
        private readonly Document doc;

        internal Selection(Document doc)
        {
            this.doc = doc;
            Paragraph = doc.Body.Elements<W.Paragraph>().First();
        }

        /// <summary>The paragraph whose end is the insertion point.</summary>
        internal W.Paragraph Paragraph { get; set; }

        public Sections Sections => new Sections(doc);

        public ParagraphFormat ParagraphFormat => new ParagraphFormat(Paragraph);

        public Range Range => new Range(doc, Paragraph);

        /// <summary>The table cell holding the insertion point (none outside tables).</summary>
        public Cells Cells => Range.Cells;

        /// <summary>Starts a new paragraph after the current one, with the same formatting, and moves into it.</summary>
        public void TypeParagraph()
        {
            var next = Docx.NewParagraphLike(Paragraph);
            Paragraph.InsertAfterSelf(next);
            Paragraph = next;
        }

        /// <summary>Moves to the end of the document (the only unit the program uses is wdStory).</summary>
        public void EndKey(ref object Unit, ref object Extend)
        {
            Paragraph = doc.LastParagraph;
        }

        /// <summary>Ends the current paragraph with a page break and continues in a new paragraph.
        /// The program passes 2 and means a new page; every value is taken as a page break.</summary>
        public void InsertBreak(ref object Type)
        {
            Paragraph.Append(new W.Run(new W.Break { Type = W.BreakValues.Page }));
            TypeParagraph();
        }
    }

    public class ParagraphFormat
    {
        private readonly W.Paragraph xml;
        internal ParagraphFormat(W.Paragraph xml) { this.xml = xml; }

        public WdParagraphAlignment Alignment { set => Docx.SetAlignment(xml, value); }

        /// <summary>Line spacing in points, written as "at least" so larger text and pictures are not clipped.</summary>
        public float LineSpacing { set => Docx.SetLineSpacing(xml, value); }
    }
}
