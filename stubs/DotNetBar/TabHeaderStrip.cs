// Stand-in for DevComponents DotNetBar (a plain strip of clickable tab headers, shared by
// RibbonControl and SuperTabControl), written from the program's callers.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// Keeps a list of header entries, each with a caller's key, its text and whether it is
    /// selected, and draws them as tabs docked to the top of the parent. Callers rebuild it by
    /// calling Clear, then Add for each header, then Invalidate. Headers are laid out again before
    /// each paint and each mouse-up, so their positions always follow the current width and fonts.
    /// Headers that do not fit wrap onto further rows, and the strip's height grows to fit every
    /// row. A left-button release over a header raises CloseClicked if it lands on that header's
    /// close cross; otherwise it raises HeaderClicked. Either event passes the header's key.
    /// </summary>
    internal sealed class TabHeaderStrip : Control
    {
        private const int TextPadding = 8;
        private const int CloseSize = 12;

        private readonly List<Header> headers = new List<Header>();
        private bool showCloseButtons;
        private Font selectedFont;

        private sealed class Header
        {
            public object Key;
            public string Text;
            public bool Selected;
            public Rectangle Bounds;
            public Rectangle CloseBounds;
        }

        public TabHeaderStrip()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, false);
            Dock = DockStyle.Top;
            ArrangeHeaders();
        }

        /// <summary>A header was clicked (outside its close button); the argument is its key.</summary>
        public event Action<object> HeaderClicked;

        /// <summary>A header's close button was clicked; the argument is its key.</summary>
        public event Action<object> CloseClicked;

        public bool ShowCloseButtons
        {
            get => showCloseButtons;
            set { showCloseButtons = value; Invalidate(); }
        }

        /// <summary>Font of the selected header; null means the strip's Font.</summary>
        public Font SelectedFont
        {
            get => selectedFont;
            set { selectedFont = value; ArrangeHeaders(); Invalidate(); }
        }

        public void Clear() => headers.Clear();

        public void Add(object key, string text, bool selected) =>
            headers.Add(new Header { Key = key, Text = text ?? "", Selected = selected });

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            ArrangeHeaders();
        }

        private Font FontOf(Header h) => h.Selected && selectedFont != null ? selectedFont : Font;

        /// <summary>Lays the headers out in rows: one that does not fit goes on to a new row, so that
        /// every header can be clicked. The strip is as high as its rows.</summary>
        private void ArrangeHeaders()
        {
            int rowHeight = Math.Max(Font.Height, selectedFont?.Height ?? 0) + 9;
            int x = 2, y = 3;
            foreach (Header h in headers)
            {
                int width = TextRenderer.MeasureText(h.Text, FontOf(h)).Width + 2 * TextPadding;
                if (showCloseButtons)
                    width += CloseSize + 4;
                if (x > 2 && x + width > Width)
                {
                    x = 2;
                    y += rowHeight;
                }
                h.Bounds = new Rectangle(x, y, width, rowHeight);
                h.CloseBounds = showCloseButtons
                    ? new Rectangle(h.Bounds.Right - CloseSize - 6, h.Bounds.Top + (h.Bounds.Height - CloseSize) / 2, CloseSize, CloseSize)
                    : Rectangle.Empty;
                x += width + 2;
            }
            Height = y + rowHeight;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ArrangeHeaders();
            Graphics g = e.Graphics;
            using (var line = new Pen(SystemColors.ControlDark))
            {
                g.DrawLine(line, 0, Height - 1, Width, Height - 1);
                foreach (Header h in headers)
                {
                    Rectangle r = h.Bounds;
                    using (var fill = new SolidBrush(h.Selected ? SystemColors.Window : SystemColors.ControlLight))
                        g.FillRectangle(fill, r);
                    g.DrawLine(line, r.Left, r.Bottom, r.Left, r.Top);
                    g.DrawLine(line, r.Left, r.Top, r.Right, r.Top);
                    g.DrawLine(line, r.Right, r.Top, r.Right, r.Bottom);
                    if (h.Selected && r.Bottom == Height)
                        using (var erase = new Pen(SystemColors.Window))
                            g.DrawLine(erase, r.Left + 1, Height - 1, r.Right - 1, Height - 1);

                    Rectangle textBounds = new Rectangle(r.Left + TextPadding, r.Top, r.Width - 2 * TextPadding, r.Height);
                    if (showCloseButtons)
                        textBounds.Width -= CloseSize + 4;
                    TextRenderer.DrawText(g, h.Text, FontOf(h), textBounds, SystemColors.ControlText,
                        TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.SingleLine);

                    if (showCloseButtons)
                    {
                        Rectangle c = h.CloseBounds;
                        using (var cross = new Pen(SystemColors.ControlDarkDark, 2))
                        {
                            g.DrawLine(cross, c.Left + 2, c.Top + 2, c.Right - 2, c.Bottom - 2);
                            g.DrawLine(cross, c.Left + 2, c.Bottom - 2, c.Right - 2, c.Top + 2);
                        }
                    }
                }
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button != MouseButtons.Left)
                return;
            ArrangeHeaders();
            foreach (Header h in headers)
            {
                if (!h.Bounds.Contains(e.Location))
                    continue;
                if (showCloseButtons && h.CloseBounds.Contains(e.Location))
                    CloseClicked?.Invoke(h.Key);
                else
                    HeaderClicked?.Invoke(h.Key);
                return;
            }
        }
    }
}
