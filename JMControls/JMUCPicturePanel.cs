using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace JMControls
{
    /// <summary>
    /// Draws the 微记 rows of JMDt: JMRows rows a page from JMRowsStart, JMRowsJG apart (the picture
    /// and label places are the first row's, moved down by the row), each with its mood picture
    /// (JMPictureLocation/JMPictureSize), its date at JMLabelLocation and its text: under
    /// the date (at JMLabelY) in the full mode (JMModeVisible), beside a JMLabelSize-wide date in
    /// the brief one; the type too while JMTypeVisible. Rows are parted by lines in JMLineColor
    /// (alpha JMRowsTM) from JMRowsStart to JMRowsEndCha before the right edge. 上一页/下一页 at
    /// JMButtonLocation turn JMChiShu rows. New data goes back to the first page while JMShuaXin.
    /// A click on a row raises AfterSelect(WeiJiID, text, x, y, "Left"/"Right").
    /// </summary>
    public class JMUCPicturePanel : UserControl
    {
        public delegate void EventHandle(string _Tag, string _Content, int _XZhou, int _YZhou, string _Keys);

        public event EventHandle AfterSelect;

        private DataTable jmDt;
        private int first;

        public JMUCPicturePanel()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public DataTable JMDt
        {
            get { return jmDt; }
            set
            {
                jmDt = value;
                int n = value == null ? 0 : value.Rows.Count;
                if (JMShuaXin || first >= n) first = 0;
                Invalidate();
            }
        }

        public bool JMShuaXin { get; set; }
        public Point JMButtonLocation { get; set; }
        public int JMChiShu { get; set; } = 5;
        public Point JMLabelLocation { get; set; }
        public Size JMLabelSize { get; set; }
        public int JMLabelY { get; set; }
        public Color JMLineColor { get; set; } = Color.Gray;
        public bool JMModeVisible { get; set; } = true;
        public Point JMPictureLocation { get; set; }
        public Size JMPictureSize { get; set; }
        public int JMRows { get; set; } = 5;
        public int JMRowsEndCha { get; set; }
        public int JMRowsJG { get; set; } = 60;
        public Point JMRowsStart { get; set; }
        public int JMRowsTM { get; set; } = 255;
        public bool JMTypeVisible { get; set; }
        public Color JMZhiTiColor { get; set; } = Color.Black;

        private int Shown
        {
            get { return jmDt == null ? 0 : Math.Max(0, Math.Min(JMRows, jmDt.Rows.Count - first)); }
        }

        private Rectangle PageLink(bool next)
        {
            return new Rectangle(JMButtonLocation.X + (next ? 60 : 0), JMButtonLocation.Y, 56, 18);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (jmDt == null) return;
            Graphics g = e.Graphics;
            int right = Width - JMRowsEndCha;
            using (Pen line = new Pen(Color.FromArgb(JMRowsTM, JMLineColor)))
                for (int k = 0; k < Shown; k++)
                {
                    DataRow r = jmDt.Rows[first + k];
                    int y = k * JMRowsJG;
                    Image pic = Cells.Picture(r);
                    if (pic != null) g.DrawImage(pic, new Rectangle(JMPictureLocation.X, y + JMPictureLocation.Y, JMPictureSize.Width, JMPictureSize.Height));
                    DateTime d;
                    string date = DateTime.TryParse(Cells.Text(r, "WeiJiDate", 1), out d) ? d.ToString("yyyy-MM-dd") : "";
                    if (JMTypeVisible) date += "  " + Cells.Text(r, "WeiJiType", 2);
                    string text = Cells.Text(r, "WeiJiContent", 4);
                    int x = JMLabelLocation.X, ty = y + JMLabelLocation.Y;
                    TextFormatFlags f = TextFormatFlags.EndEllipsis | TextFormatFlags.WordBreak;
                    if (JMModeVisible)
                    {
                        TextRenderer.DrawText(g, date, Font, new Point(x, ty), Color.Gray);
                        TextRenderer.DrawText(g, text, Font, new Rectangle(x, y + JMLabelY, right - x, JMRowsJG - JMLabelY - 2), JMZhiTiColor, f);
                    }
                    else
                    {
                        TextRenderer.DrawText(g, date, Font, new Rectangle(x, ty, JMLabelSize.Width, JMLabelSize.Height), Color.Gray, TextFormatFlags.Left);
                        x += JMLabelSize.Width;
                        TextRenderer.DrawText(g, text, Font, new Rectangle(x, ty, right - x, JMLabelSize.Height), JMZhiTiColor, TextFormatFlags.EndEllipsis);
                    }
                    g.DrawLine(line, JMRowsStart.X, JMRowsStart.Y + y + JMRowsJG, right, JMRowsStart.Y + y + JMRowsJG);
                }
            if (first > 0) TextRenderer.DrawText(g, "上一页", Font, PageLink(false), JMLineColor);
            if (first + JMRows < jmDt.Rows.Count) TextRenderer.DrawText(g, "下一页", Font, PageLink(true), JMLineColor);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (jmDt == null || (e.Button != MouseButtons.Left && e.Button != MouseButtons.Right)) return;
            if (e.Button == MouseButtons.Left && PageLink(false).Contains(e.Location) && first > 0) { first = Math.Max(0, first - JMChiShu); Invalidate(); return; }
            if (e.Button == MouseButtons.Left && PageLink(true).Contains(e.Location) && first + JMRows < jmDt.Rows.Count) { first += JMChiShu; Invalidate(); return; }
            int k = (e.Y - JMRowsStart.Y) / Math.Max(1, JMRowsJG);
            if (e.Y < JMRowsStart.Y || k >= Shown || e.X > Width - JMRowsEndCha) return;
            DataRow r = jmDt.Rows[first + k];
            AfterSelect?.Invoke(Cells.Text(r, "WeiJiID", 0), Cells.Text(r, "WeiJiContent", 4), e.X, e.Y, e.Button.ToString());
        }
    }
}
