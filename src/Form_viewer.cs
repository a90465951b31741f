using System.Windows.Forms;

namespace PQA
{
    /// <summary>
    /// Base of the .pqa and .wav chart viewers: the chart tools that Form_main's ribbon calls.
    /// </summary>
    public class Form_viewer : Form
    {
        public virtual void XZoomIn() { }
        public virtual void XZoomOut() { }
        public virtual void YZoomIn() { }
        public virtual void YZoomOut() { }
        public virtual void Arrow() { }
        public virtual void MoveLine() { }
        public virtual void Adaptive() { }
        public virtual void Print() { }
    }
}
