using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace JMControls
{
    /// <summary>
    /// A panel with a gradient body (PanelColorBegin/End) inside a BorderColor frame and, when
    /// ShowPanelCaption, a caption bar over its top padding showing Text (and CaptionImage) on a
    /// gradient that changes to the CaptionMove colours under the mouse.
    /// </summary>
    public class JMPanelHead : Panel
    {
        protected bool hot;

        public JMPanelHead()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
        }

        public Color BorderColor { get; set; }
        public Color CaptionColorBegin { get; set; }
        public Color CaptionColorEnd { get; set; }
        public Color CaptionMoveColorBegin { get; set; }
        public Color CaptionMoveColorEnd { get; set; }
        public Color CaptionForeColor { get; set; } = SystemColors.ActiveCaptionText;
        public Font CaptionFont { get; set; } = new Font("Arial", 10.5f, FontStyle.Bold);
        public Image CaptionImage { get; set; }
        public LinearGradientMode GradientMode { get; set; } = LinearGradientMode.Vertical;
        public Color PanelColorBegin { get; set; }
        public Color PanelColorEnd { get; set; }
        public bool ShowPanelCaption { get; set; } = true;

        protected Rectangle CaptionRect
        {
            get { return new Rectangle(0, 0, Width, Math.Max(Padding.Top, 1)); }
        }

        protected virtual void CaptionColors(out Color a, out Color b)
        {
            a = hot ? CaptionMoveColorBegin : CaptionColorBegin;
            b = hot ? CaptionMoveColorEnd : CaptionColorEnd;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle body = ClientRectangle;
            if (ShowPanelCaption) { body.Y += Padding.Top; body.Height -= Padding.Top; }
            if (!PanelColorBegin.IsEmpty && !PanelColorEnd.IsEmpty)
                Shapes.Gradient(e.Graphics, body, PanelColorBegin, PanelColorEnd, GradientMode);
            if (ShowPanelCaption)
            {
                Rectangle cap = CaptionRect;
                Color a, b;
                CaptionColors(out a, out b);
                if (!a.IsEmpty && !b.IsEmpty) Shapes.Gradient(e.Graphics, cap, a, b, GradientMode);
                int x = 6;
                if (CaptionImage != null)
                {
                    e.Graphics.DrawImage(CaptionImage, x, (cap.Height - 16) / 2, 16, 16);
                    x += 20;
                }
                TextRenderer.DrawText(e.Graphics, Text, CaptionFont, new Rectangle(x, 0, cap.Width - x, cap.Height), CaptionForeColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
            if (!BorderColor.IsEmpty)
                using (Pen p = new Pen(BorderColor)) e.Graphics.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            bool h = ShowPanelCaption && CaptionRect.Contains(e.Location);
            if (h != hot) { hot = h; Invalidate(CaptionRect); }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (hot) { hot = false; Invalidate(CaptionRect); }
        }
    }

    /// <summary>
    /// One group of a JMPanelHeadList: a caption that expands the group when clicked (CaptionDown
    /// colours while expanded) over the group's controls.
    /// </summary>
    public class PanelHeadListItem : JMPanelHead
    {
        private bool expand;

        public Color CaptionDownColorBegin { get; set; }
        public Color CaptionDownColorEnd { get; set; }

        public bool Expand
        {
            get { return expand; }
            set
            {
                expand = value;
                JMPanelHeadList list = Parent as JMPanelHeadList;
                if (value && list != null) list.Open(this);
                Invalidate();
            }
        }

        protected override void CaptionColors(out Color a, out Color b)
        {
            if (expand && !hot) { a = CaptionDownColorBegin; b = CaptionDownColorEnd; }
            else base.CaptionColors(out a, out b);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (CaptionRect.Contains(e.Location)) Expand = true;
        }
    }

    /// <summary>
    /// An accordion of PanelHeadListItem groups stacked in the order they were added: the expanded
    /// group takes the free height, the others show only their captions. Expanding a group raises
    /// AfterSelectedItem. Its caption colours are the groups' defaults.
    /// </summary>
    public class JMPanelHeadList : Panel
    {
        public delegate void EventHandle(PanelHeadListItem sender);

        public event EventHandle AfterSelectedItem;

        public Color CaptionColorBegin { get; set; }
        public Color CaptionColorEnd { get; set; }
        public Color CaptionDownColorBegin { get; set; }
        public Color CaptionDownColorEnd { get; set; }
        public Color CaptionMoveColorBegin { get; set; }
        public Color CaptionMoveColorEnd { get; set; }
        public Color GradientBackground { get; set; }

        internal void Open(PanelHeadListItem item)
        {
            foreach (Control c in Controls)
            {
                PanelHeadListItem i = c as PanelHeadListItem;
                if (i != null && i != item && i.Expand) i.Expand = false;
            }
            PerformLayout();
            AfterSelectedItem?.Invoke(item);
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            PanelHeadListItem i = e.Control as PanelHeadListItem;
            if (i == null) return;
            i.CaptionColorBegin = CaptionColorBegin; i.CaptionColorEnd = CaptionColorEnd;
            i.CaptionDownColorBegin = CaptionDownColorBegin; i.CaptionDownColorEnd = CaptionDownColorEnd;
            i.CaptionMoveColorBegin = CaptionMoveColorBegin; i.CaptionMoveColorEnd = CaptionMoveColorEnd;
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            int caps = 0;
            foreach (Control c in Controls) if (c is PanelHeadListItem) caps += c.Padding.Top;
            int y = 0;
            for (int k = 0; k < Controls.Count; k++)
            {
                PanelHeadListItem i = Controls[k] as PanelHeadListItem;
                if (i == null) continue;
                int h = i.Expand ? Math.Max(ClientSize.Height - caps + i.Padding.Top, i.Padding.Top) : i.Padding.Top;
                i.SetBounds(0, y, ClientSize.Width, h);
                y += h;
            }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            if (!GradientBackground.IsEmpty)
                Shapes.Gradient(e.Graphics, ClientRectangle, GradientBackground, BackColor, LinearGradientMode.Vertical);
        }
    }
}
