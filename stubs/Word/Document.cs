// Stand-in for Word interop (Microsoft.Office.Interop.Word) that writes the document with
// DocumentFormat.OpenXml, written from the program's callers.
// A document is an OpenXml body built in memory; SaveAs writes it, with its pictures and footer, as a .docx.
using System.Collections.Generic;
using System.Linq;
using DocumentFormat.OpenXml.Packaging;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Microsoft.Office.Interop.Word
{
    public class Document
    {
        /// <summary>The body being built; it always ends with a paragraph.</summary>
        internal readonly W.Body Body = new W.Body(new W.Paragraph());
        internal readonly List<(string Id, PartTypeInfo Type, byte[] Data)> Images = new List<(string, PartTypeInfo, byte[])>();
        internal uint LastDrawingId;

        /// <summary>Page-number footer, set by PageNumbers.Add.</summary>
        internal bool HasPageNumbers;
        internal bool PageNumberOnFirstPage = true;

        internal Document(Application app)
        {
            Application = app;
            Selection = new Selection(this);
        }

        public Application Application { get; }

        internal Selection Selection { get; }

        public PageSetup PageSetup { get; } = new PageSetup();

        public Paragraphs Paragraphs => new Paragraphs(this);

        public InlineShapes InlineShapes => new InlineShapes(this);

        public Tables Tables => new Tables(this);

        /// <summary>The whole document.</summary>
        public Range Content => new Range(this, Body);

        /// <summary>The last paragraph of the document (the body's last one, never inside a table).</summary>
        internal W.Paragraph LastParagraph => Body.Elements<W.Paragraph>().Last();

        /// <summary>Writes a .docx to FileName, whatever FileFormat says.</summary>
        public void SaveAs(ref object FileName, ref object FileFormat, ref object option3, ref object option4,
            ref object option5, ref object option6, ref object option7, ref object option8,
            ref object option9, ref object option10, ref object option11, ref object option12,
            ref object option13, ref object option14, ref object option15, ref object option16)
        {
            Docx.Save(this, (string)FileName);
        }

        /// <summary>Nothing to release: the document lives in memory only.</summary>
        public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument) { }
    }

    /// <summary>Page layout in points; written to the section properties on save (page size is A4).</summary>
    public class PageSetup
    {
        public float TopMargin { get; set; } = 72f;
        public float BottomMargin { get; set; } = 72f;
        public float FooterDistance { get; set; } = 36f;
    }

    /// <summary>The document has a single section.</summary>
    public class Sections
    {
        private readonly Document doc;
        internal Sections(Document doc) { this.doc = doc; }
        public Section this[int Index] => new Section(doc);
    }

    public class Section
    {
        private readonly Document doc;
        internal Section(Document doc) { this.doc = doc; }
        public HeadersFooters Footers => new HeadersFooters(doc);
    }

    public class HeadersFooters
    {
        private readonly Document doc;
        internal HeadersFooters(Document doc) { this.doc = doc; }
        public HeaderFooter this[WdHeaderFooterIndex Index] => new HeaderFooter(doc);
    }

    public class HeaderFooter
    {
        private readonly Document doc;
        internal HeaderFooter(Document doc) { this.doc = doc; }
        public PageNumbers PageNumbers => new PageNumbers(doc);
    }

    public class PageNumbers
    {
        private readonly Document doc;
        internal PageNumbers(Document doc) { this.doc = doc; }

        /// <summary>Puts a centred PAGE field in the footer (centre is the only alignment defined);
        /// FirstPage false leaves the first page without it.</summary>
        public void Add(ref object PageNumberAlignment, ref object FirstPage)
        {
            doc.HasPageNumbers = true;
            doc.PageNumberOnFirstPage = !(FirstPage is bool first) || first;
        }
    }

    public class Paragraphs
    {
        private readonly Document doc;
        internal Paragraphs(Document doc) { this.doc = doc; }
        public Paragraph Last => new Paragraph(doc, doc.LastParagraph);
    }

    public class Paragraph
    {
        private readonly Document doc;
        private readonly W.Paragraph xml;

        internal Paragraph(Document doc, W.Paragraph xml)
        {
            this.doc = doc;
            this.xml = xml;
        }

        public WdParagraphAlignment Alignment { set => Docx.SetAlignment(xml, value); }

        public Range Range => new Range(doc, xml);
    }
}
