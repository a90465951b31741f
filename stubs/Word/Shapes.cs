// Stand-in for Word interop (Microsoft.Office.Interop.Word) that writes the document with
// DocumentFormat.OpenXml, written from the program's callers.
// A picture is a run holding a DrawingML picture: inline in the text, or floating (anchored to
// its paragraph, square wrap) once converted to a shape and given a position.
using System.Drawing.Imaging;
using System.IO;
using DocumentFormat.OpenXml.Packaging;
using A = DocumentFormat.OpenXml.Drawing;
using DW = DocumentFormat.OpenXml.Drawing.Wordprocessing;
using PIC = DocumentFormat.OpenXml.Drawing.Pictures;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Microsoft.Office.Interop.Word
{
    public class InlineShapes
    {
        private readonly Document doc;
        internal InlineShapes(Document doc) { this.doc = doc; }

        /// <summary>Embeds the picture file (read now; linking is not supported) at the end of the
        /// range's last paragraph, or at the insertion point when Range is not a Range.</summary>
        public InlineShape AddPicture(string FileName, ref object LinkToFile, ref object SaveWithDocument, ref object Range)
        {
            var paragraph = Range is Range range ? range.LastParagraph : doc.Selection.Paragraph;
            var picture = Picture.Load(doc, FileName);
            paragraph.Append(picture.Run);
            return new InlineShape(picture);
        }
    }

    public class InlineShape
    {
        private readonly Picture picture;
        internal InlineShape(Picture picture) { this.picture = picture; }

        /// <summary>Moves the insertion point to the picture's paragraph.</summary>
        public void Select() => picture.Doc.Selection.Paragraph = (W.Paragraph)picture.Run.Parent;

        /// <summary>Makes the picture floating (square wrap, at 0,0 from its column and paragraph until moved).</summary>
        public Shape ConvertToShape()
        {
            picture.Floating = true;
            picture.Render();
            return new Shape(picture);
        }
    }

    /// <summary>A floating picture; sizes and positions are in points.</summary>
    public class Shape
    {
        private readonly Picture picture;
        internal Shape(Picture picture) { this.picture = picture; }

        public WrapFormat WrapFormat => new WrapFormat(picture);

        public float Width { set { picture.Cx = Docx.Emu(value); picture.Render(); } }

        public float Height { set { picture.Cy = Docx.Emu(value); picture.Render(); } }

        /// <summary>From the left edge of the anchoring column (the table cell inside a table).</summary>
        public float Left { set { picture.X = Docx.Emu(value); picture.Render(); } }

        /// <summary>From the top of the anchoring paragraph.</summary>
        public float Top { set { picture.Y = Docx.Emu(value); picture.Render(); } }
    }

    public class WrapFormat
    {
        private readonly Picture picture;
        internal WrapFormat(Picture picture) { this.picture = picture; }

        /// <summary>wdWrapInline puts the picture back in the text; wdWrapSquare makes it float.</summary>
        public WdWrapType Type
        {
            set
            {
                picture.Floating = value != WdWrapType.wdWrapInline;
                picture.Render();
            }
        }
    }

    /// <summary>One embedded picture: its image part (kept in Document.Images until save) and its run.</summary>
    internal sealed class Picture
    {
        internal readonly Document Doc;
        internal readonly W.Run Run = new W.Run();
        private readonly string relationshipId;
        private readonly uint drawingId;
        internal long Cx, Cy, X, Y;   // EMU
        internal bool Floating;

        private Picture(Document doc, string relationshipId)
        {
            Doc = doc;
            this.relationshipId = relationshipId;
            drawingId = ++doc.LastDrawingId;
        }

        /// <summary>Reads the file (a bitmap is stored as PNG) and sizes the picture from its pixels and resolution.
        /// A path with Windows separators that does not exist as written is tried with '/' instead.</summary>
        internal static Picture Load(Document doc, string fileName)
        {
            string path = File.Exists(fileName) ? fileName : fileName.Replace('\\', Path.DirectorySeparatorChar);
            byte[] data = File.ReadAllBytes(path);
            PartTypeInfo type = TypeOf(data, path);
            long cx = Docx.Emu(288), cy = Docx.Emu(216);   // used when the image cannot be decoded
            try
            {
                using (var input = new MemoryStream(data))
                using (var image = System.Drawing.Image.FromStream(input))
                {
                    float dpiX = image.HorizontalResolution > 1 ? image.HorizontalResolution : 96;
                    float dpiY = image.VerticalResolution > 1 ? image.VerticalResolution : 96;
                    cx = Docx.Emu(image.Width * 72f / dpiX);
                    cy = Docx.Emu(image.Height * 72f / dpiY);
                    if (type.Equals(ImagePartType.Bmp))
                    {
                        using (var png = new MemoryStream())
                        {
                            image.Save(png, ImageFormat.Png);
                            data = png.ToArray();
                            type = ImagePartType.Png;
                        }
                    }
                }
            }
            catch (System.Exception) { /* keep the file's bytes and the default size */ }

            string id = "rIdImage" + (doc.Images.Count + 1);
            doc.Images.Add((id, type, data));
            var picture = new Picture(doc, id) { Cx = cx, Cy = cy };
            picture.Render();
            return picture;
        }

        private static PartTypeInfo TypeOf(byte[] d, string path)
        {
            if (d.Length > 3 && d[0] == 0x89 && d[1] == 'P' && d[2] == 'N' && d[3] == 'G') return ImagePartType.Png;
            if (d.Length > 2 && d[0] == 0xFF && d[1] == 0xD8) return ImagePartType.Jpeg;
            if (d.Length > 2 && d[0] == 'G' && d[1] == 'I' && d[2] == 'F') return ImagePartType.Gif;
            if (d.Length > 1 && d[0] == 'B' && d[1] == 'M') return ImagePartType.Bmp;
            switch (Path.GetExtension(path).ToLowerInvariant())
            {
                case ".jpg": case ".jpeg": return ImagePartType.Jpeg;
                case ".gif": return ImagePartType.Gif;
                case ".bmp": return ImagePartType.Bmp;
                default: return ImagePartType.Png;
            }
        }

        /// <summary>Rewrites the run's drawing from the current size, position and wrapping.</summary>
        internal void Render()
        {
            Run.RemoveAllChildren();
            Run.Append(new W.Drawing(Floating ? (DocumentFormat.OpenXml.OpenXmlElement)Anchor() : Inline()));
        }

        private DW.Inline Inline() => new DW.Inline(
            new DW.Extent { Cx = Cx, Cy = Cy },
            new DW.EffectExtent { LeftEdge = 0L, TopEdge = 0L, RightEdge = 0L, BottomEdge = 0L },
            new DW.DocProperties { Id = drawingId, Name = "Picture " + drawingId },
            new DW.NonVisualGraphicFrameDrawingProperties(new A.GraphicFrameLocks { NoChangeAspect = true }),
            Graphic())
        { DistanceFromTop = 0U, DistanceFromBottom = 0U, DistanceFromLeft = 0U, DistanceFromRight = 0U };

        private DW.Anchor Anchor() => new DW.Anchor(
            new DW.SimplePosition { X = 0L, Y = 0L },
            new DW.HorizontalPosition(new DW.PositionOffset(X.ToString())) { RelativeFrom = DW.HorizontalRelativePositionValues.Column },
            new DW.VerticalPosition(new DW.PositionOffset(Y.ToString())) { RelativeFrom = DW.VerticalRelativePositionValues.Paragraph },
            new DW.Extent { Cx = Cx, Cy = Cy },
            new DW.EffectExtent { LeftEdge = 0L, TopEdge = 0L, RightEdge = 0L, BottomEdge = 0L },
            new DW.WrapSquare { WrapText = DW.WrapTextValues.BothSides },
            new DW.DocProperties { Id = drawingId, Name = "Picture " + drawingId },
            new DW.NonVisualGraphicFrameDrawingProperties(new A.GraphicFrameLocks { NoChangeAspect = true }),
            Graphic())
        {
            DistanceFromTop = 0U, DistanceFromBottom = 0U, DistanceFromLeft = 114300U, DistanceFromRight = 114300U,
            SimplePos = false, RelativeHeight = drawingId, BehindDoc = false, Locked = false,
            LayoutInCell = true, AllowOverlap = true,
        };

        private A.Graphic Graphic() => new A.Graphic(new A.GraphicData(
            new PIC.Picture(
                new PIC.NonVisualPictureProperties(
                    new PIC.NonVisualDrawingProperties { Id = 0U, Name = "Picture " + drawingId },
                    new PIC.NonVisualPictureDrawingProperties()),
                new PIC.BlipFill(new A.Blip { Embed = relationshipId }, new A.Stretch(new A.FillRectangle())),
                new PIC.ShapeProperties(
                    new A.Transform2D(new A.Offset { X = 0L, Y = 0L }, new A.Extents { Cx = Cx, Cy = Cy }),
                    new A.PresetGeometry(new A.AdjustValueList()) { Preset = A.ShapeTypeValues.Rectangle })))
        { Uri = "http://schemas.openxmlformats.org/drawingml/2006/picture" });
    }
}
