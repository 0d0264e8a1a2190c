using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace JMControls
{
    /// <summary>
    /// A bar of JMImageItem buttons (the A-Z letter bar) shown Pagecount at a time: page Pageindex.
    /// The strip above the items holds the arrows (ZArrowColor) to the previous page (left half)
    /// and the next (right half), drawn when there is such a page. Clicking an item raises
    /// ItemClike with the item as sender.
    /// </summary>
    public class JMImageGrid : Panel
    {
        private readonly List<JMImageItem> items = new List<JMImageItem>();
        private int pagecount = 10, pageindex;

        public event EventHandler ItemClike;

        public JMImageGrid()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public List<JMImageItem> Items
        {
            get { return items; }
        }

        public int Pagecount
        {
            get { return pagecount; }
            set { pagecount = Math.Max(1, value); ShowPage(); }
        }

        public int Pageindex
        {
            get { return pageindex; }
            set { pageindex = value; ShowPage(); }
        }

        public Color ZArrowColor { get; set; }
        public Color ZBaseColor { get; set; }
        public Color ZBorderColor { get; set; }

        private int Pages
        {
            get { return Math.Max(1, (items.Count + pagecount - 1) / pagecount); }
        }

        private int Arrow
        {
            get { return Math.Max(Padding.Top, 12); }
        }

        internal void RaiseItemClike(JMImageItem item)
        {
            ItemClike?.Invoke(item, EventArgs.Empty);
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            ShowPage();
        }

        private void ShowPage()
        {
            pageindex = Math.Max(0, Math.Min(pageindex, Pages - 1));
            // The designers add only the first page's letters as controls; the later pages' come in here.
            for (int i = items.Count - 1; i >= 0; i--) if (items[i].Parent != this) Controls.Add(items[i]);
            for (int i = 0; i < items.Count; i++) items[i].Visible = i / pagecount == pageindex;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Brush b = new SolidBrush(ZArrowColor.IsEmpty ? ForeColor : ZArrowColor))
            {
                int q = Width / 4, m = Arrow / 2;
                if (pageindex > 0)
                    e.Graphics.FillPolygon(b, new[] { new Point(q, m - 3), new Point(q - 4, m + 3), new Point(q + 4, m + 3) });
                if (pageindex < Pages - 1)
                    e.Graphics.FillPolygon(b, new[] { new Point(3 * q, m + 3), new Point(3 * q - 4, m - 3), new Point(3 * q + 4, m - 3) });
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Y >= Arrow) return;
            if (e.X < Width / 2) Pageindex--;
            else Pageindex++;
        }
    }

    /// <summary>One item of a JMImageGrid: its Text (or Backimage, by DisplayStyle), lit in the grid's colours under the mouse.</summary>
    public class JMImageItem : Control
    {
        private bool hot;

        public JMImageItem()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
            Cursor = Cursors.Hand;
        }

        public Image Backimage { get; set; }

        public ToolStripItemDisplayStyle DisplayStyle { get; set; } = ToolStripItemDisplayStyle.Text;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            JMImageGrid grid = Parent as JMImageGrid;
            Rectangle r = new Rectangle(1, 1, Width - 3, Height - 3);
            if (hot && grid != null)
            {
                using (Brush b = new SolidBrush(grid.ZBaseColor)) e.Graphics.FillRectangle(b, r);
                using (Pen p = new Pen(grid.ZBorderColor)) e.Graphics.DrawRectangle(p, r);
            }
            bool img = Backimage != null && DisplayStyle != ToolStripItemDisplayStyle.Text && DisplayStyle != ToolStripItemDisplayStyle.None;
            if (img) e.Graphics.DrawImage(Backimage, r);
            if (!img || DisplayStyle == ToolStripItemDisplayStyle.ImageAndText)
                TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        protected override void OnMouseEnter(EventArgs e) { base.OnMouseEnter(e); hot = true; Invalidate(); }

        protected override void OnMouseLeave(EventArgs e) { base.OnMouseLeave(e); hot = false; Invalidate(); }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            JMImageGrid grid = Parent as JMImageGrid;
            if (grid != null) grid.RaiseItemClike(this);
        }
    }
}
