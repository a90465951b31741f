// Stand-in for Word interop (Microsoft.Office.Interop.Word) that writes the document with
// DocumentFormat.OpenXml, written from the program's callers.
// Shared OpenXml work: paragraph text and formatting, and writing the .docx package.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// Turns the in-memory document into OpenXml: WriteText and FormatRuns edit paragraphs and
    /// their run formatting, and Save clones the body, adds the image parts, appends the properties
    /// of a single section and writes the .docx package.
    /// </summary>
    internal static class Docx
    {
        internal const int TwipsPerPoint = 20;

        // A4 portrait with 1 inch left and right margins (the program sets only top, bottom and footer).
        private const uint PageWidthTwips = 11906, PageHeightTwips = 16838, SideMarginTwips = 1440;
        internal const int TextWidthTwips = (int)(PageWidthTwips - 2 * SideMarginTwips);

        internal static long Emu(float points) => (long)Math.Round(points * 12700.0);

        private static int Twips(float points) => (int)Math.Round(points * TwipsPerPoint);

        /// <summary>A new empty paragraph with the same paragraph and paragraph-mark formatting as <paramref name="like"/>.</summary>
        internal static W.Paragraph NewParagraphLike(W.Paragraph like)
        {
            var p = new W.Paragraph();
            if (like.ParagraphProperties != null)
                p.ParagraphProperties = (W.ParagraphProperties)like.ParagraphProperties.CloneNode(true);
            return p;
        }

        internal static bool IsEmpty(W.Paragraph p) => p.ChildElements.All(e => e is W.ParagraphProperties);

        /// <summary>Writes text into p (replacing its content, or after it); each line break starts a
        /// new paragraph after p with p's formatting. Runs take the formatting of p's existing text,
        /// or else of its paragraph mark.</summary>
        internal static void WriteText(W.Paragraph p, string text, bool replace)
        {
            var source = replace ? p.Elements<W.Run>().FirstOrDefault(r => r.RunProperties != null)
                                 : p.Elements<W.Run>().LastOrDefault(r => r.RunProperties != null);
            var format = source?.RunProperties.CloneNode(true)
                ?? (p.ParagraphProperties?.ParagraphMarkRunProperties is W.ParagraphMarkRunProperties mark
                    ? new W.RunProperties(mark.ChildElements.Select(c => c.CloneNode(true))) : null);
            if (replace)
                foreach (var e in p.ChildElements.Where(e => !(e is W.ParagraphProperties)).ToList()) e.Remove();

            var lines = (text ?? "").Replace("\r\n", "\n").Split('\r', '\n');
            var current = p;
            for (int i = 0; i < lines.Length; i++)
            {
                if (i > 0)
                {
                    var next = NewParagraphLike(p);
                    current.InsertAfterSelf(next);
                    current = next;
                }
                if (lines[i].Length == 0) continue;
                var run = new W.Run();
                if (format != null) run.Append(format.CloneNode(true));
                run.Append(new W.Text(lines[i]) { Space = SpaceProcessingModeValues.Preserve });
                current.Append(run);
            }
        }

        // Schema order of the run properties this stand-in writes.
        private static readonly Type[] RunPropertyOrder =
            { typeof(W.RunFonts), typeof(W.Bold), typeof(W.BoldComplexScript), typeof(W.FontSize), typeof(W.FontSizeComplexScript) };

        /// <summary>Sets run properties on every run of the paragraphs and on their paragraph marks
        /// (so text typed later gets them too).</summary>
        internal static void FormatRuns(IEnumerable<W.Paragraph> paragraphs, Func<OpenXmlElement[]> properties)
        {
            foreach (var p in paragraphs.ToList())
            {
                var pPr = p.ParagraphProperties ?? (p.ParagraphProperties = new W.ParagraphProperties());
                var containers = p.Elements<W.Run>().Select(r => (OpenXmlCompositeElement)(r.RunProperties ?? (r.RunProperties = new W.RunProperties())))
                    .Append(pPr.ParagraphMarkRunProperties ?? (pPr.ParagraphMarkRunProperties = new W.ParagraphMarkRunProperties()));
                foreach (var container in containers.ToList())
                    foreach (var property in properties())
                        SetInOrder(container, property);
            }
        }

        private static void SetInOrder(OpenXmlCompositeElement parent, OpenXmlElement child)
        {
            foreach (var old in parent.ChildElements.Where(e => e.GetType() == child.GetType()).ToList()) old.Remove();
            int rank = Array.IndexOf(RunPropertyOrder, child.GetType());
            var before = parent.ChildElements.FirstOrDefault(e => Array.IndexOf(RunPropertyOrder, e.GetType()) > rank);
            if (before != null) before.InsertBeforeSelf(child); else parent.Append(child);
        }

        private static W.ParagraphProperties Properties(W.Paragraph p) =>
            p.ParagraphProperties ?? (p.ParagraphProperties = new W.ParagraphProperties());

        /// <summary>Centre is the only paragraph alignment the program uses.</summary>
        internal static void SetAlignment(W.Paragraph p, WdParagraphAlignment alignment) =>
            Properties(p).Justification = new W.Justification { Val = W.JustificationValues.Center };

        internal static void SetLineSpacing(W.Paragraph p, float points) =>
            Properties(p).SpacingBetweenLines = new W.SpacingBetweenLines { Line = Twips(points).ToString(), LineRule = W.LineSpacingRuleValues.AtLeast };

        /// <summary>Writes the document as a .docx: body, section (A4, margins, page-number footer) and pictures.</summary>
        internal static void Save(Document doc, string fileName)
        {
            using (var package = WordprocessingDocument.Create(fileName, WordprocessingDocumentType.Document))
            {
                var main = package.AddMainDocumentPart();
                foreach (var image in doc.Images)
                    using (var data = new MemoryStream(image.Data))
                        main.AddImagePart(image.Type, image.Id).FeedData(data);

                var body = (W.Body)doc.Body.CloneNode(true);
                body.Append(SectionProperties(doc, main));
                main.Document = new W.Document(body);
                main.Document.AddNamespaceDeclaration("r", "http://schemas.openxmlformats.org/officeDocument/2006/relationships");
                main.Document.AddNamespaceDeclaration("wp", "http://schemas.openxmlformats.org/drawingml/2006/wordprocessingDrawing");
                main.Document.AddNamespaceDeclaration("a", "http://schemas.openxmlformats.org/drawingml/2006/main");
                main.Document.AddNamespaceDeclaration("pic", "http://schemas.openxmlformats.org/drawingml/2006/picture");
            }
        }

        private static W.SectionProperties SectionProperties(Document doc, MainDocumentPart main)
        {
            var section = new W.SectionProperties();
            if (doc.HasPageNumbers)
            {
                var footer = main.AddNewPart<FooterPart>();
                // The page number is always centred, whatever PageNumberAlignment was passed to
                // PageNumbers.Add; Word interop places it according to that argument.
                footer.Footer = new W.Footer(new W.Paragraph(
                    new W.ParagraphProperties(new W.Justification { Val = W.JustificationValues.Center }),
                    new W.SimpleField(new W.Run(new W.Text("1"))) { Instruction = " PAGE " }));
                section.Append(new W.FooterReference { Type = W.HeaderFooterValues.Default, Id = main.GetIdOfPart(footer) });
            }
            var setup = doc.PageSetup;
            // Page width, height and side margins are fixed here, whereas Word interop takes them
            // from PageSetup; in this stub, PageSetup only has the top and bottom margins and the
            // footer distance.
            section.Append(
                new W.PageSize { Width = PageWidthTwips, Height = PageHeightTwips },
                new W.PageMargin
                {
                    Top = Twips(setup.TopMargin), Bottom = Twips(setup.BottomMargin),
                    Left = SideMarginTwips, Right = SideMarginTwips,
                    Header = 720U, Footer = (uint)Twips(setup.FooterDistance), Gutter = 0U,
                });
            if (doc.HasPageNumbers && !doc.PageNumberOnFirstPage)
                section.Append(new W.TitlePage());
            return section;
        }
    }
}
