using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace JMControls
{
    /// <summary>
    /// A grid painted with gradient column headers and rows: every SecondaryLength-th row takes the
    /// secondary colours, selected rows the SelectedRowColor pair. The columns listed in
    /// SxColumnsIndex show at most SxColumnsIndexLen[i] characters. When Zxmlname names a file
    /// (beside the program), the column widths and order the user sets are written to it
    /// (norneto.LoadJMDataGridView reads them back).
    /// </summary>
    public class JMDataGridView : DataGridView
    {
        public Color ColumnHeaderColorBegin { get; set; }
        public Color ColumnHeaderColorEnd { get; set; }
        public Color PrimaryRowcolorBegin { get; set; }
        public Color PrimaryRowcolorEnd { get; set; }
        public Color SecondaryRowColorBegin { get; set; }
        public Color SecondaryRowColorEnd { get; set; }
        public Color SelectedRowColor1 { get; set; }
        public Color SelectedRowColor2 { get; set; }
        public uint SecondaryLength { get; set; }
        public int[] SxColumnsIndex { get; set; }
        public int[] SxColumnsIndexLen { get; set; }
        public string Zxmlname { get; set; }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            if (e.Handled || e.RowIndex < -1) return;
            Color a, b;
            if (e.RowIndex == -1) { a = ColumnHeaderColorBegin; b = ColumnHeaderColorEnd; }
            else if ((e.State & DataGridViewElementStates.Selected) != 0) { a = SelectedRowColor1; b = SelectedRowColor2; }
            else if (SecondaryLength > 0 && (e.RowIndex + 1) % SecondaryLength == 0) { a = SecondaryRowColorBegin; b = SecondaryRowColorEnd; }
            else { a = PrimaryRowcolorBegin; b = PrimaryRowcolorEnd; }
            if (a.IsEmpty || b.IsEmpty) return;
            Shapes.Gradient(e.Graphics, e.CellBounds, a, b, LinearGradientMode.Vertical);
            e.Paint(e.ClipBounds, DataGridViewPaintParts.All & ~(DataGridViewPaintParts.Background | DataGridViewPaintParts.SelectionBackground));
            e.Handled = true;
        }

        /// <summary>
        /// As on .NET, a left click selects the clicked cell or row before CellClick is raised (Mono makes the cell
        /// current first but selects it only after CellClick, so handlers reading SelectedRows saw the row before).
        /// </summary>
        protected override void OnCellMouseDown(DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && e.RowIndex >= 0 && e.ColumnIndex >= 0 && ModifierKeys == Keys.None)
            {
                ClearSelection();
                if (SelectionMode == DataGridViewSelectionMode.FullRowSelect) Rows[e.RowIndex].Selected = true;
                else this[e.ColumnIndex, e.RowIndex].Selected = true;
            }
            base.OnCellMouseDown(e);
        }

        /// <summary>The edit box cannot take the designers' transparent row colour: it gets it opaque.</summary>
        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            DataGridViewCell c = this[e.ColumnIndex, e.RowIndex];
            if (c.InheritedStyle.BackColor.A < 255) c.Style.BackColor = Color.FromArgb(255, c.InheritedStyle.BackColor);
            base.OnCellBeginEdit(e);
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            int i = SxColumnsIndex == null ? -1 : Array.IndexOf(SxColumnsIndex, e.ColumnIndex);
            string s = e.Value as string;
            if (i >= 0 && SxColumnsIndexLen != null && i < SxColumnsIndexLen.Length && s != null && s.Length > SxColumnsIndexLen[i])
            {
                e.Value = s.Substring(0, SxColumnsIndexLen[i]) + "...";
                e.FormattingApplied = true;
            }
        }

        private string LayoutFile
        {
            get { return string.IsNullOrEmpty(Zxmlname) ? null : Path.Combine(Application.StartupPath, Zxmlname); }
        }

        protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
        {
            base.OnColumnWidthChanged(e);
            SaveLayout();
        }

        protected override void OnColumnDisplayIndexChanged(DataGridViewColumnEventArgs e)
        {
            base.OnColumnDisplayIndexChanged(e);
            SaveLayout();
        }

        private void SaveLayout()
        {
            if (LayoutFile == null || !Created || Columns.Count == 0) return;
            try
            {
                new XElement("Columns", Columns.Cast<DataGridViewColumn>().Select(c => new XElement("Column",
                    new XAttribute("Name", c.Name), new XAttribute("Width", c.Width), new XAttribute("Index", c.DisplayIndex)))).Save(LayoutFile);
            }
            catch (Exception) { }
        }
    }
}
