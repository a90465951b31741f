// Stand-in for Word interop (Microsoft.Office.Interop.Word) that writes the document with
// DocumentFormat.OpenXml, written from the program's callers.
// There is no Word process: the application only holds the documents being built in memory.
namespace Microsoft.Office.Interop.Word
{
    public class Application
    {
        internal Application() { Documents = new Documents(this); }

        public Documents Documents { get; }

        public Document ActiveDocument { get; internal set; }

        /// <summary>The insertion point of the active document.</summary>
        public Selection Selection => ActiveDocument.Selection;

        /// <summary>Stored only: nothing is shown to the user.</summary>
        public bool Visible { get; set; }

        public float CentimetersToPoints(float Centimeters) => Centimeters * 72f / 2.54f;

        /// <summary>Nothing to shut down.</summary>
        public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument) { }
    }

    /// <summary>The creatable application (<c>new ApplicationClass()</c>).</summary>
    public class ApplicationClass : Application
    {
        public ApplicationClass() { }
    }

    public class Documents
    {
        private readonly Application app;

        internal Documents(Application app) { this.app = app; }

        /// <summary>Starts a new empty document (one empty paragraph) and makes it the active one.</summary>
        public Document Add(ref object Template, ref object NewTemplate, ref object DocumentType, ref object Visible)
        {
            var doc = new Document(app);
            app.ActiveDocument = doc;
            return doc;
        }

        /// <summary>Opening a saved document for the user does nothing here.</summary>
        public void Open(ref object FileName, ref object option2, ref object option3, ref object option4,
            ref object option5, ref object option6, ref object option7, ref object option8,
            ref object option9, ref object option10, ref object option11, ref object option12,
            ref object option13, ref object option14, ref object option15, ref object option16)
        { }
    }
}
