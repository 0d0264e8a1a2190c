using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace JMControls
{
    /// <summary>
    /// Draws the rows of JMdt as a list (the diary list): JMRows rows a page from row zXunhuanzhi,
    /// JMRowsJG apart from JMRowsStart, each with a radio mark, the theme, type and date, and a
    /// separator line in JMLineColor (alpha JMRowsTM) ending JMRowsEnd before the right edge.
    /// JMColumns vertical lines (from JMColumnStart, JMColumnJG apart, alpha JMColumnsTM, ending
    /// JMColumnEnd above the bottom), a marker label before each row (JMLabel) and the row's
    /// picture (JMPictureVisible) are optional. Row zCount is marked while JMHuaLine. A click on a
    /// row raises AfterSelect (DiaryID, Theme, Diaryname, "Left"/"Right", row on the page, first
    /// row of the page, true); the owner marks the row by setting zCount and JMHuaLine.
    /// </summary>
    public class JMUCPanel : UserControl
    {
        public enum DrawType { ListView }

        public delegate void EventHandleA(string tag, string Theme, string _Type, string KeyZhi, int rowIndex, int dtIndex, bool SFSX);

        public event EventHandleA AfterSelect;

        private DataTable jmdt;
        private int zxunhuanzhi, zcount = -1;
        private bool jmHuaLine;

        public JMUCPanel()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
        }

        public DataTable JMdt
        {
            get { return jmdt; }
            set { jmdt = value; zXunhuanzhi = zxunhuanzhi; }
        }

        public DrawType JMdtype { get; set; }
        public int JMColumnEnd { get; set; }
        public int JMColumnJG { get; set; }
        public int JMColumns { get; set; }
        public Point JMColumnStart { get; set; }
        public int JMColumnsTM { get; set; } = 255;
        public bool JMLabel { get; set; }
        public Color JMLabelColor { get; set; }
        public int JMLabelHeight { get; set; }
        public int JMLabelZB { get; set; }
        public Color JMLineColor { get; set; } = Color.Gray;
        public Point JMLocation { get; set; }
        public Point JMPictureLocation { get; set; }
        public Size JMPictureSize { get; set; }
        public bool JMPictureVisible { get; set; }
        public bool JMRadioButtonVisible { get; set; }
        public int JMRows { get; set; } = 10;
        public int JMRowsEnd { get; set; }
        public int JMRowsJG { get; set; } = 30;
        public Point JMRowsStart { get; set; }
        public int JMRowsTM { get; set; } = 255;
        public bool JMVisible { get; set; } = true;
        public Color JMZhiTiColor { get; set; } = Color.Black;

        public bool JMHuaLine
        {
            get { return jmHuaLine; }
            set { jmHuaLine = value; Invalidate(); }
        }

        public int zCount
        {
            get { return zcount; }
            set { zcount = value; Invalidate(); }
        }

        public int zXunhuanzhi
        {
            get { return zxunhuanzhi; }
            set
            {
                int n = jmdt == null ? 0 : jmdt.Rows.Count;
                zxunhuanzhi = Math.Max(0, Math.Min(value, n - 1));
                Invalidate();
            }
        }

        private int Shown
        {
            get { return jmdt == null ? 0 : Math.Max(0, Math.Min(JMRows, jmdt.Rows.Count - zxunhuanzhi)); }
        }

        private Rectangle PageLink(bool next)
        {
            return new Rectangle(Width - (next ? 60 : 120), Height - 20, 56, 18);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            using (Pen col = new Pen(Color.FromArgb(JMColumnsTM, JMLineColor)))
                for (int c = 0; c < JMColumns; c++)
                {
                    int x = JMColumnStart.X + c * JMColumnJG;
                    g.DrawLine(col, x, JMColumnStart.Y, x, Height - JMColumnEnd);
                }
            if (!JMVisible || jmdt == null) return;
            using (Pen line = new Pen(Color.FromArgb(JMRowsTM, JMLineColor)))
            using (Font bold = new Font(Font, FontStyle.Bold))
                for (int k = 0; k < Shown; k++)
                {
                    DataRow r = jmdt.Rows[zxunhuanzhi + k];
                    int y = JMRowsStart.Y + k * JMRowsJG, x = JMRowsStart.X;
                    if (jmHuaLine && k == zcount)
                        using (Brush b = new SolidBrush(Color.FromArgb(50, JMLineColor))) g.FillRectangle(b, x, y, Width - x - JMRowsEnd, JMRowsJG - 2);
                    if (JMLabel)
                        using (Brush b = new SolidBrush(JMLabelColor)) g.FillRectangle(b, JMLabelZB, y + (JMRowsJG - JMLabelHeight) / 2, 4, JMLabelHeight);
                    if (JMRadioButtonVisible)
                    {
                        RadioButtonRenderer.DrawRadioButton(g, new Point(x, y + (JMRowsJG - 13) / 2), jmHuaLine && k == zcount
                            ? System.Windows.Forms.VisualStyles.RadioButtonState.CheckedNormal : System.Windows.Forms.VisualStyles.RadioButtonState.UncheckedNormal);
                        x += 18;
                    }
                    Image pic = JMPictureVisible ? Cells.Picture(r) : null;
                    if (pic != null) g.DrawImage(pic, new Rectangle(JMPictureLocation.X, y + JMPictureLocation.Y - JMRowsStart.Y, JMPictureSize.Width, JMPictureSize.Height));
                    int half = (JMRowsJG - 2) / 2;
                    TextRenderer.DrawText(g, Cells.Text(r, "Theme", 1), bold, new Rectangle(x, y, Width - x - JMRowsEnd, half), JMZhiTiColor, TextFormatFlags.EndEllipsis | TextFormatFlags.VerticalCenter);
                    DateTime d;
                    string date = DateTime.TryParse(Cells.Text(r, "Diarydate", 3), out d) ? d.ToString("yyyy-MM-dd") : "";
                    TextRenderer.DrawText(g, Cells.Text(r, "Diaryname", 2) + "  " + date, Font, new Rectangle(x, y + half, Width - x - JMRowsEnd, half), Color.Gray, TextFormatFlags.EndEllipsis | TextFormatFlags.VerticalCenter);
                    g.DrawLine(line, JMRowsStart.X, y + JMRowsJG - 1, Width - JMRowsEnd, y + JMRowsJG - 1);
                }
            if (zxunhuanzhi > 0) TextRenderer.DrawText(g, "上一页", Font, PageLink(false), JMLineColor);
            if (zxunhuanzhi + JMRows < jmdt.Rows.Count) TextRenderer.DrawText(g, "下一页", Font, PageLink(true), JMLineColor);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (jmdt == null || (e.Button != MouseButtons.Left && e.Button != MouseButtons.Right)) return;
            if (e.Button == MouseButtons.Left && PageLink(false).Contains(e.Location) && zxunhuanzhi > 0) { zXunhuanzhi -= JMRows; zcount = -1; return; }
            if (e.Button == MouseButtons.Left && PageLink(true).Contains(e.Location) && zxunhuanzhi + JMRows < jmdt.Rows.Count) { zXunhuanzhi += JMRows; zcount = -1; return; }
            int k = (e.Y - JMRowsStart.Y) / Math.Max(1, JMRowsJG);
            if (e.Y < JMRowsStart.Y || k >= Shown || e.X < JMRowsStart.X || e.X > Width - JMRowsEnd) return;
            DataRow r = jmdt.Rows[zxunhuanzhi + k];
            AfterSelect?.Invoke(Cells.Text(r, "DiaryID", 0), Cells.Text(r, "Theme", 1), Cells.Text(r, "Diaryname", 2), e.Button.ToString(), k, zxunhuanzhi, true);
        }
    }

    internal static class Cells
    {
        /// <summary>The named column's text, else the text of column <paramref name="index"/> if the row has it.</summary>
        public static string Text(DataRow r, string name, int index)
        {
            if (r.Table.Columns.Contains(name)) return r[name].ToString();
            return index < r.Table.Columns.Count ? r[index].ToString() : "";
        }

        /// <summary>The row's picture: the bytes of its Photos column, if it has one.</summary>
        public static Image Picture(DataRow r)
        {
            byte[] b = r.Table.Columns.Contains("Photos") ? r["Photos"] as byte[] : null;
            try { return b == null ? null : Image.FromStream(new MemoryStream(b)); }
            catch (ArgumentException) { return null; }
        }
    }
}
