// Stand-in for Word interop (Microsoft.Office.Interop.Word) that writes the document with
// DocumentFormat.OpenXml, written from the program's callers.
// A range is one element of the body: a paragraph, a table cell, a table or the whole body.
using System;
using System.Collections.Generic;
using System.Linq;
using DocumentFormat.OpenXml;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Microsoft.Office.Interop.Word
{
    public class Range
    {
        internal readonly Document Doc;
        internal readonly OpenXmlElement Scope;

        internal Range(Document doc, OpenXmlElement scope)
        {
            Doc = doc;
            Scope = scope;
        }

        internal IEnumerable<W.Paragraph> ParagraphList =>
            Scope is W.Paragraph p ? new[] { p } : Scope.Descendants<W.Paragraph>();

        internal W.Paragraph LastParagraph => ParagraphList.Last();

        /// <summary>Replaces the range's text. Line breaks ("\r", "\n") start new paragraphs;
        /// the new text keeps the formatting already set on the range.</summary>
        public string Text
        {
            set
            {
                var paragraphs = (Scope is W.Paragraph p ? new[] { p } : Scope.Elements<W.Paragraph>()).ToList();
                if (paragraphs.Count == 0)
                    throw new NotSupportedException("This stand-in sets text only on a paragraph, a cell or the body.");
                foreach (var extra in paragraphs.Skip(1)) extra.Remove();
                Docx.WriteText(paragraphs[0], value, replace: true);
            }
        }

        /// <summary>0 is regular, any other value bold.</summary>
        public int Bold
        {
            set => Docx.FormatRuns(ParagraphList, () => new OpenXmlElement[]
            {
                new W.Bold { Val = value != 0 }, new W.BoldComplexScript { Val = value != 0 },
            });
        }

        public _Font Font => new _Font(this);

        /// <summary>The table cells in the range, or the cell that holds it.</summary>
        public Cells Cells => new Cells(
            Scope is W.TableCell cell ? new[] { cell }
            : Scope is W.Paragraph p ? p.Ancestors<W.TableCell>().Take(1)
            : Scope.Descendants<W.TableCell>());

        /// <summary>Appends text at the end of the range (line breaks start new paragraphs).</summary>
        public void InsertAfter(string Text) => Docx.WriteText(LastParagraph, Text, replace: false);
    }

    /// <summary>Character formatting of a range (Range.Font).</summary>
    public class _Font
    {
        private readonly Range range;
        internal _Font(Range range) { this.range = range; }

        public float Size
        {
            set
            {
                string halfPoints = ((int)Math.Round(value * 2)).ToString();
                Docx.FormatRuns(range.ParagraphList, () => new OpenXmlElement[]
                {
                    new W.FontSize { Val = halfPoints }, new W.FontSizeComplexScript { Val = halfPoints },
                });
            }
        }

        public string Name
        {
            set => Docx.FormatRuns(range.ParagraphList, () => new OpenXmlElement[]
            {
                new W.RunFonts { Ascii = value, HighAnsi = value, ComplexScript = value },
            });
        }
    }

    /// <summary>Only named by the program (in a using alias); it has no members.</summary>
    public class Find
    {
        internal Find() { }
    }
}
