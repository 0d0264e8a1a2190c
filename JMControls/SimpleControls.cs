using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace JMControls
{
    public class JMComboBox : ComboBox
    {
        /// <summary>
        /// As on .NET, a list the system draws (DrawMode Normal) keeps its font's item height: Mono would take a
        /// smaller height set here and draw the items blank.
        /// </summary>
        public new int ItemHeight
        {
            get { return base.ItemHeight; }
            set { if (DrawMode != DrawMode.Normal) base.ItemHeight = value; }
        }
    }

    public class JMCheckBox : CheckBox { }

    public class JMRadioButton : RadioButton { }

    public class JMNumericUpDown : NumericUpDown { }

    public class JMContextMenuStrip : ContextMenuStrip { }

    /// <summary>A button with rounded corners of radius ZRadius.</summary>
    public class JMButton : Button
    {
        private int zRadius;

        public int ZRadius
        {
            get { return zRadius; }
            set { zRadius = value; SetRegion(); }
        }

        protected override void OnSizeChanged(System.EventArgs e)
        {
            base.OnSizeChanged(e);
            SetRegion();
        }

        private void SetRegion()
        {
            if (zRadius <= 0 || Width <= 0 || Height <= 0) { Region = null; return; }
            Region = new Region(Shapes.Round(new Rectangle(0, 0, Width, Height), zRadius));
        }
    }

    /// <summary>A tab control whose tab-scroll arrows take ArrowColor.</summary>
    public class JMTabControl : TabControl
    {
        public Color ArrowColor { get; set; }
    }

    /// <summary>A split container whose splitter folds CollapsePanel away on a click and brings it back on the next.</summary>
    public class JMSplitContainer : SplitContainer
    {
        private int opened = -1;
        private Point down;

        public CollapsePanel CollapsePanel { get; set; }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            down = e.Location;
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (CollapsePanel == CollapsePanel.None || e.Location != down || !SplitterRectangle.Contains(e.Location)) return;
            int full = Orientation == Orientation.Vertical ? Width : Height;
            if (opened >= 0) { SplitterDistance = opened; opened = -1; }
            else
            {
                opened = SplitterDistance;
                SplitterDistance = CollapsePanel == CollapsePanel.Panel1 ? Panel1MinSize : full - SplitterWidth - Panel2MinSize;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (CollapsePanel == CollapsePanel.None) return;
            Rectangle r = SplitterRectangle;
            Point c = new Point(r.X + r.Width / 2, r.Y + r.Height / 2);
            bool toEnd = (CollapsePanel == CollapsePanel.Panel2) == (opened < 0);
            Point[] tri = Orientation == Orientation.Vertical
                ? new[] { new Point(c.X + (toEnd ? 2 : -2), c.Y), new Point(c.X + (toEnd ? -2 : 2), c.Y - 4), new Point(c.X + (toEnd ? -2 : 2), c.Y + 4) }
                : new[] { new Point(c.X, c.Y + (toEnd ? 2 : -2)), new Point(c.X - 4, c.Y + (toEnd ? -2 : 2)), new Point(c.X + 4, c.Y + (toEnd ? -2 : 2)) };
            e.Graphics.FillPolygon(SystemBrushes.ControlDarkDark, tri);
        }
    }

    internal static class Shapes
    {
        public static GraphicsPath Round(Rectangle r, int radius)
        {
            GraphicsPath p = new GraphicsPath();
            int d = radius * 2;
            p.AddArc(r.X, r.Y, d, d, 180, 90);
            p.AddArc(r.Right - d, r.Y, d, d, 270, 90);
            p.AddArc(r.Right - d, r.Bottom - d, d, d, 0, 90);
            p.AddArc(r.X, r.Bottom - d, d, d, 90, 90);
            p.CloseFigure();
            return p;
        }

        public static void Gradient(Graphics g, Rectangle r, Color a, Color b, LinearGradientMode mode)
        {
            if (r.Width <= 0 || r.Height <= 0) return;
            using (LinearGradientBrush br = new LinearGradientBrush(r, a, b, mode)) g.FillRectangle(br, r);
        }
    }
}
