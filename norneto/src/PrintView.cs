/*
 * Prints or previews a DataGridView as a ruled table with a title, a date and page-number line,
 * wrapped header and cell text, and a footer. HeadSet and HeadSetP copy the visible columns and
 * rows of the caller's grid into a private grid, reset the paging state and then start a preview
 * or a print. The shared PrintDocument then raises printDocument_PrintPage once per page. That
 * handler reads and advances the fields rowindex, colst, dgvindex and rowcount to know where the
 * next page starts. Columns too wide for one page are split into column bands that print one after
 * another, each over all rows.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Data;

namespace norneto
{
    public class PrintView
    {
        /// <summary>
        /// Wrap-line counts per printed line. Index 0 is the header row and index i+1 is data row
        /// i. Each value is the number of extra wrapped lines, so 0 means a single line. HeadSet and
        /// HeadSetP clear it for each new grid; a preview and its print share the heights.
        /// </summary>
        private List<int> RowHList = new List<int>();
        /// <summary>
        /// Page counter used for the "第N页" label. It is incremented only on page breaks in the last
        /// column band or when moving to the next grid, so pages of earlier bands do not advance
        /// it.
        /// </summary>
        private int rowcount = 0;
        /// <summary>
        /// Grids to print, in order. HeadSet and HeadSetP always set it to a single private copy,
        /// never the caller's grid, so trimming columns while printing leaves the caller's grid
        /// untouched.
        /// </summary>
        private DataGridView[] _dgv;
        private PrintDocument printDocument;
        private PageSetupDialog pageSetupDialog;
        /// <summary>
        /// The font and brush fields are public so a caller can swap them before printing;
        /// PrintPage measures line heights with font and header wrapping with RowHeadFont.
        /// </summary>
        public Font titleFont = new Font("宋体", 18, FontStyle.Bold);//标题字体
        public Font RowHeadFont = new Font("宋体", 11, FontStyle.Bold);//列头单元格字体
        public Font subtitleFont = new Font("宋体", 11);//子标题字体
        public Brush brush = new SolidBrush(Color.Black);//画笔颜色
        public Font font = new Font("宋体", 11); //单元格字体
        private string headtitle = "";//纸打头部标题
        /// <summary>
        /// Holds the date first and the "第" prefix last; PrintPage appends the page number and "页"
        /// to the last entry.
        /// </summary>
        private string[] subheadtitle;//纸张页码行标题数组
        /// <summary>
        /// Next data row to print; a page that breaks before a row leaves it on that row so the
        /// next page resumes there.
        /// </summary>
        private int rowindex = 0; //行位置
        /// <summary>
        /// Index of the first column of the current band; columns colst up to the band end are
        /// printed on the current page.
        /// </summary>
        private int colst = 0;//列位置
        /// <summary>
        /// Index into _dgv of the grid being printed.
        /// </summary>
        private int dgvindex = 0;
        /// <summary>
        /// The page setup dialog and the printer share one PrintDocument, so margins chosen in the
        /// dialog are the MarginBounds that PrintPage lays out against.
        /// </summary>
        public PrintView()
        {
            pageSetupDialog = new PageSetupDialog();
            printDocument = new PrintDocument();
            pageSetupDialog.Document = printDocument;
            printDocument.BeginPrint += new PrintEventHandler(printDocument_BeginPrint);
            printDocument.PrintPage += new PrintPageEventHandler(printDocument_PrintPage );
        }
        /// <summary>
        /// Resets the position fields at the start of every print run, so a preview and a later
        /// print from it both start at page one. RowHList is kept, so row heights measured once are
        /// reused.
        /// </summary>
        private void printDocument_BeginPrint(object sender, PrintEventArgs e)
        {
            //初始化行
            rowcount = 0;
            rowindex = 0;
            dgvindex = 0;
            colst = 0;
        }
        //页面设置后打印预览
        public void HeadSet(DataGridView dgrdv, string hdtle)
        {
            // Builds a printable copy of dgrdv and shows it in a preview dialog; any exception in
            // this block shows the "未安装打印机！" message and then calls findYC.
            try
            {
                PrintPreviewDialog printPreviewDialog = new PrintPreviewDialog();//构造一个打印预览对像
                // Cancelling page setup leaves every field as it was and shows nothing.
                if (pageSetupDialog.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }
                printPreviewDialog.Document = GetPrintDocument();
                DataGridView printdgv = new DataGridView();
                printdgv.AllowUserToAddRows = false;
                // Scratch table used only to sort the visible columns by DisplayIndex, so the
                // printout follows the on-screen column order instead of the collection order.
                DataTable dt = new DataTable();//用来存放排序
                dt.Columns.Add("DisplayIndex", typeof(int));
                dt.Columns.Add("Name", typeof(string));
                dt.Columns.Add("HeaderText", typeof(string));
                dt.Columns.Add("DefaultCellStyle", typeof(DataGridViewCellStyle));
                dt.Columns.Add("Width", typeof(Int32));
                dt.Columns.Add("ImageColumn", typeof(Boolean));
                DataRow row;
                foreach (DataGridViewColumn dgvc in dgrdv.Columns)
                {
                    if (dgvc.Visible)
                    {
                        row = dt.NewRow();
                        row["DisplayIndex"] = dgvc.DisplayIndex;
                        row["Name"] = dgvc.Name;
                        row["DefaultCellStyle"] = dgvc.DefaultCellStyle;
                        row["HeaderText"] = dgvc.HeaderText;
                        row["Width"] = dgvc.Width;
                        // Image columns are detected by cell type name so that they can be rebuilt
                        // as DataGridViewImageColumn; every other visible column becomes a plain
                        // text column.
                        if (dgvc.CellType.ToString() == "System.Windows.Forms.DataGridViewImageCell")
                            row["ImageColumn"] = true;
                        else
                            row["ImageColumn"] = false;
                        dt.Rows.Add(row);
                    }
                }
                dt.DefaultView.Sort = "DisplayIndex ASC";
                // ToTable materialises the sorted view, so row i of dt is the i-th column to add
                // and printdgv.Columns[i] below refers to the column just added.
                dt = dt.DefaultView.ToTable();

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    //复制列
                    if (Convert.ToBoolean(dt.Rows[i]["ImageColumn"]))
                    {
                        DataGridViewImageColumn dgvc = new DataGridViewImageColumn();
                        dgvc.Name = dt.Rows[i]["Name"].ToString();
                        dgvc.HeaderText = dt.Rows[i]["HeaderText"].ToString();
                        dgvc.Width = Convert.ToInt32(dt.Rows[i]["Width"]);
                        dgvc.DefaultCellStyle = dt.Rows[i]["DefaultCellStyle"] as DataGridViewCellStyle;
                        printdgv.Columns.Add(dgvc);
                    }
                    else
                    {
                        printdgv.Columns.Add(dt.Rows[i]["Name"].ToString(), dt.Rows[i]["HeaderText"].ToString());
                        printdgv.Columns[i].Width = Convert.ToInt32(dt.Rows[i]["Width"]);
                        printdgv.Columns[i].DefaultCellStyle = dt.Rows[i]["DefaultCellStyle"] as DataGridViewCellStyle;
                    }
                }

                //复制行
                if (dgrdv.Rows.Count != 0)
                {
                    // Adds the same number of empty rows in one call, then fills each cell by
                    // looking up the source column by the copied Name.
                    printdgv.Rows.Add(dgrdv.Rows.Count);
                    for (int i = 0; i < dgrdv.Rows.Count; i++)
                    {
                        for (int j = 0; j < printdgv.Columns.Count; j++)
                        {
                            //复选项
                            if (dgrdv.Columns[printdgv.Columns[j].Name].CellType.ToString() == "System.Windows.Forms.DataGridViewCheckBoxCell")
                            {
                                string check = Convert.ToString(dgrdv.Rows[i].Cells[printdgv.Columns[j].Name].Value);
                                // Checkbox values print as text: "0", "False" or an empty or null
                                // value become 否, and any other value becomes 是.
                                if (check == "0" || check == "False" || check == "")
                                    printdgv.Rows[i].Cells[j].Value = "否";
                                else
                                    printdgv.Rows[i].Cells[j].Value = "是";
                            }
                            else
                            {
                                printdgv.Rows[i].Cells[j].Value = dgrdv.Rows[i].Cells[printdgv.Columns[j].Name].Value;
                            }
                        }
                    }
                }
                // Clearing RowHList here, unlike in BeginPrint, makes the first PrintPage of this
                // grid trim columns and measure header and row heights anew.
                _dgv = new DataGridView[] { printdgv };
                rowcount = 0;
                rowindex = 0;
                RowHList.Clear();

                //初始化字段
                headtitle = hdtle;//标题
                // Example: on a date such as 2024-03-05 the subtitle shows "2024-03-05" at the
                // left and "第1页" right-aligned on page one.
                subheadtitle = new string[] { DateTime.Now.ToString("yyyy-MM-dd"), "第" };
                dgvindex = 0;
                colst = 0;

                //显示预览
                printPreviewDialog.ShowDialog();
            }
            catch
            {
                MessageBox.Show("未安装打印机！");
                findYC();
            }
        }
        //页面设置后直接打印
        public void HeadSetP(DataGridView dgrdv, string hdtle)
        {
            // Same copy and state reset as HeadSet, but it sends the document straight to the
            // printer with the page setup just chosen, without a preview.
            try
            {
                PrintDialog dialog = new PrintDialog();//构造一个打印对话框对像
                if (pageSetupDialog.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }
                dialog.Document = GetPrintDocument();
                DataGridView printdgv = new DataGridView();
                printdgv.AllowUserToAddRows = false;
                DataTable dt = new DataTable();//用来存放排序
                dt.Columns.Add("DisplayIndex", typeof(int));
                dt.Columns.Add("Name", typeof(string));
                dt.Columns.Add("HeaderText", typeof(string));
                dt.Columns.Add("DefaultCellStyle", typeof(DataGridViewCellStyle));
                dt.Columns.Add("Width", typeof(Int32));
                dt.Columns.Add("ImageColumn", typeof(Boolean));
                DataRow row;
                foreach (DataGridViewColumn dgvc in dgrdv.Columns)
                {
                    if (dgvc.Visible)
                    {
                        row = dt.NewRow();
                        row["DisplayIndex"] = dgvc.DisplayIndex;
                        row["Name"] = dgvc.Name;
                        row["DefaultCellStyle"] = dgvc.DefaultCellStyle;
                        row["HeaderText"] = dgvc.HeaderText;
                        row["Width"] = dgvc.Width;
                        if (dgvc.CellType.ToString() == "System.Windows.Forms.DataGridViewImageCell")
                            row["ImageColumn"] = true;
                        else
                            row["ImageColumn"] = false;
                        dt.Rows.Add(row);
                    }
                }
                dt.DefaultView.Sort = "DisplayIndex ASC";
                dt = dt.DefaultView.ToTable();

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    //复制列
                    if (Convert.ToBoolean(dt.Rows[i]["ImageColumn"]))
                    {
                        DataGridViewImageColumn dgvc = new DataGridViewImageColumn();
                        dgvc.Name = dt.Rows[i]["Name"].ToString();
                        dgvc.HeaderText = dt.Rows[i]["HeaderText"].ToString();
                        dgvc.Width = Convert.ToInt32(dt.Rows[i]["Width"]);
                        dgvc.DefaultCellStyle = dt.Rows[i]["DefaultCellStyle"] as DataGridViewCellStyle;
                        printdgv.Columns.Add(dgvc);
                    }
                    else
                    {
                        printdgv.Columns.Add(dt.Rows[i]["Name"].ToString(), dt.Rows[i]["HeaderText"].ToString());
                        printdgv.Columns[i].Width = Convert.ToInt32(dt.Rows[i]["Width"]);
                        printdgv.Columns[i].DefaultCellStyle = dt.Rows[i]["DefaultCellStyle"] as DataGridViewCellStyle;
                    }
                }

                //复制行
                if (dgrdv.Rows.Count != 0)
                {
                    printdgv.Rows.Add(dgrdv.Rows.Count);
                    for (int i = 0; i < dgrdv.Rows.Count; i++)
                    {
                        for (int j = 0; j < printdgv.Columns.Count; j++)
                        {
                            //复选项
                            if (dgrdv.Columns[printdgv.Columns[j].Name].CellType.ToString() == "System.Windows.Forms.DataGridViewCheckBoxCell")
                            {
                                string check = Convert.ToString(dgrdv.Rows[i].Cells[printdgv.Columns[j].Name].Value);
                                if (check == "0" || check == "False" || check == "")
                                    printdgv.Rows[i].Cells[j].Value = "否";
                                else
                                    printdgv.Rows[i].Cells[j].Value = "是";
                            }
                            else
                            {
                                printdgv.Rows[i].Cells[j].Value = dgrdv.Rows[i].Cells[printdgv.Columns[j].Name].Value;
                            }
                        }
                    }
                }
                _dgv = new DataGridView[] { printdgv };
                rowcount = 0;
                rowindex = 0;
                RowHList.Clear();

                //初始化字段
                headtitle = hdtle;//标题
                // The date is taken when this method runs, not per page, so every page of one job
                // shows the same date.
                subheadtitle = new string[] { DateTime.Now.ToString("yyyy-MM-dd"), "第" };
                dgvindex = 0;
                colst = 0;

                //打印
                GetPrintDocument().Print();
            }
            catch
            {
                MessageBox.Show("未安装打印机！");
                findYC();
            }
        }
        //获取每行可显示的字符数
        private int getCount(string str, Graphics g, Font font, int w)
        {
            // Counts how many leading characters of str fit in width w by adding the width of each
            // character measured on its own and truncated to int. It returns the index of the
            // first character that pushes the total past w, or str.Length when all fit. Example:
            // widths of 10 each with w = 25 give totals 10, 20, 30, so it returns 2.
            int iw = 0;
            PointF orgin = new PointF(0, 0);
            StringFormat format = new StringFormat(StringFormat.GenericTypographic);
            for (int i = 0; i < str.Length; i++)
            {
                // GenericTypographic measures without the default padding, so per-character widths
                // add up closer to the drawn width.
                iw += (int)g.MeasureString(str[i].ToString(), font, orgin, format).Width;
                if (iw > w)
                    return i;
            }
            return str.Length;
        }
        //打印页
        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
           //确定是否要调小列宽
            if (rowindex == 0 && RowHList.Count<1)
            {
                // Runs only on the first page of a freshly prepared grid, when no heights are
                // stored yet. It removes columns narrower than 20 and caps any column wider than
                // the margin width at that width, so every column can fit on some page.
                int mw = e.MarginBounds.Size.Width;
                // Walks backwards so that RemoveAt does not shift the indices of columns not yet
                // visited.
                for (int j = _dgv[dgvindex].Columns.Count - 1; j >= 0; j--)
                {
                  if( _dgv[dgvindex].Columns[j].Width<20) {
                      _dgv[dgvindex].Columns.RemoveAt(j);
                  }
                  else
                      _dgv[dgvindex].Columns[j].Width = _dgv[dgvindex].Columns[j].Width > mw ? mw : _dgv[dgvindex].Columns[j].Width; 
                }
            }
            //得到打印宽度
            int  iw, xw,x,y,h,w,cc;
            string sw;
            int count,rc;
            string st;
            try
            {
                // Finds the band for this page: it sums widths from colst until the next column
                // would pass the margin width. Example: margin 600 and widths 200, 250, 300 give
                // iw = 450 and xw = 2, so this page prints columns 0 and 1 and a later band starts
                // at column 2.
                iw = 0;
                xw = _dgv[dgvindex].Columns.Count; ;
                for (int i = colst; i < _dgv[dgvindex].Columns.Count; i++)
                {
                    iw += _dgv[dgvindex].Columns[i].Width;
                    if (iw > e.MarginBounds.Size.Width)
                    {
                        iw -= _dgv[dgvindex].Columns[i].Width;
                        xw = i;
                        break;
                    }
                }
                //页头
                x = e.MarginBounds.Left;
                y = e.MarginBounds.Top;

                //页头副标题
                w = (e.MarginBounds.Left + iw - e.MarginBounds.Left) / (subheadtitle.Length);
                // The title is centred on the whole page width, not on the margins or the table
                // width.
                e.Graphics.DrawString(headtitle, titleFont, brush, new PointF(e.PageBounds.Width / 2 - e.Graphics.MeasureString(headtitle, titleFont).Width / 2, y));
                y += (int)e.Graphics.MeasureString(headtitle, titleFont).Height + 20;
                // When all columns fit, the date is at the left and the page label right-aligned
                // to the table's right edge. The first band of a split table shows only the date,
                // the last band only the page label, and middle bands neither.
                if (colst == 0 && xw == _dgv[dgvindex].Columns.Count)
                {
                    for (int i = 0; i < subheadtitle.Length; i++)
                    {
                        if (i == subheadtitle.Length - 1)
                        {
                            e.Graphics.DrawString(subheadtitle[i] + (rowcount + 1).ToString() + "页", subtitleFont, brush, new PointF(e.MarginBounds.Left + iw - (int)e.Graphics.MeasureString(subheadtitle[i] + (rowcount + 1).ToString() + "页", subtitleFont).Width, y));
                        }
                        else
                        {
                            e.Graphics.DrawString(subheadtitle[i], subtitleFont, brush, new PointF(x, y));
                        }
                        x += w;
                    }
                }
                else if (colst == 0 && xw != _dgv[dgvindex].Columns.Count)
                {
                    e.Graphics.DrawString(subheadtitle[0], subtitleFont, brush, new PointF(x, y));
                }
                else if (colst != 0 && xw == _dgv[dgvindex].Columns.Count)
                {
                    if (subheadtitle.Length > 0)
                    {
                        e.Graphics.DrawString(subheadtitle[1] + (rowcount + 1).ToString() + "页", subtitleFont, brush, new PointF(e.MarginBounds.Left + iw - (int)e.Graphics.MeasureString(subheadtitle[1] + (rowcount + 1).ToString() + "页", subtitleFont).Width, y));
                    }
                }
                x = e.MarginBounds.Left;
                // x returns to the left margin and y drops below the subtitle line to the top
                // border of the header.
                y += (int)e.Graphics.MeasureString(subheadtitle[0], subtitleFont).Height + 2;

                //页头列头
                DrawLine(new Point(x, y), new Point(e.MarginBounds.Left + iw, y), e.Graphics);
                //确定列头要分的行数
                if (rowindex == 0 && RowHList.Count < 1)
                {
                    // Measured once per grid. Entry 0 becomes the largest number of extra wrapped
                    // lines any header needs, so all headers share one height.
                    RowHList.Add(0);
                        for (int i = 0; i < _dgv[dgvindex].Columns.Count; i++)
                        {
                            if( _dgv[dgvindex].Columns[i].Width<20) {
                            
                                }
                            else {
                            rc = 0;
                            if (_dgv[dgvindex].Columns[i].HeaderText != null)
                            {
                                if (_dgv[dgvindex].Columns[i].HeaderText.ToString() != "")
                                {
                                    count = getCount(_dgv[dgvindex].Columns[i].HeaderText, e.Graphics, RowHeadFont, _dgv[dgvindex].Columns[i].Width);
                                    st = _dgv[dgvindex].Columns[i].HeaderText.ToString();
                                    while (st.Length > 0)
                                    {
                                        if (st.Length > count)
                                        {
                                            // Each Substring call drops one chunk that fits, and
                                            // rc counts the chunks after the first.
                                            st = st.Substring(count);
                                            count = getCount(st, e.Graphics, RowHeadFont, _dgv[dgvindex].Columns[i].Width);
                                            rc++;
                                        }
                                        else
                                        {
                                            st = "";
                                        }
                                    }
                                }
                            }
                            RowHList[0] = RowHList[0] > rc ? RowHList[0] : rc;
                        }
                    }
                }
                //绘制列头
                for (int i = colst; i < xw; i++)
                {
                    if( _dgv[dgvindex].Columns[i].Width<20) {
                            
                        }
                    else
                    {
                        // Header cell height is one line unit times (extra lines + 1), where a
                        // line unit is the measured text height plus 6. Example: a 18-pixel height
                        // and one extra line give h = 48.
                        h = ((int)e.Graphics.MeasureString(_dgv[dgvindex].Columns[i].HeaderText, font).Height + 6) * (RowHList[0] + 1);
                        DrawLine(new Point(x, y), new Point(x, y + h), e.Graphics);
                        count = getCount(_dgv[dgvindex].Columns[i].HeaderText, e.Graphics, RowHeadFont, _dgv[dgvindex].Columns[i].Width);
                        st = _dgv[dgvindex].Columns[i].HeaderText.ToString();
                        cc = 0;
                        while (st.Length > 0)
                        {
                            if (st.Length > count)
                            {
                                sw = st.Substring(0, count);
                                e.Graphics.DrawString(sw, RowHeadFont, brush, new PointF(x + (_dgv[dgvindex].Columns[i].Width - (int)e.Graphics.MeasureString(sw, RowHeadFont).Width) / 2, y + 4));
                                st = st.Substring(count);
                                count = getCount(st, e.Graphics, RowHeadFont, _dgv[dgvindex].Columns[i].Width);
                                y += (int)e.Graphics.MeasureString(_dgv[dgvindex].Columns[0].HeaderText, RowHeadFont).Height + 6;
                                cc++;
                            }
                            else
                            {
                                // A header that fits on one line is also centred vertically within
                                // h; wrapped headers stack their chunks from the top.
                                if (st == _dgv[dgvindex].Columns[i].HeaderText.ToString())
                                {
                                    e.Graphics.DrawString(st, RowHeadFont, brush, new PointF(x + (_dgv[dgvindex].Columns[i].Width - (int)e.Graphics.MeasureString(st, RowHeadFont).Width) / 2, y + 4 + (h-(int)e.Graphics.MeasureString(st, RowHeadFont).Height) / 2 ));
                                }
                                else
                                {
                                    e.Graphics.DrawString(st, RowHeadFont, brush, new PointF(x + (_dgv[dgvindex].Columns[i].Width - (int)e.Graphics.MeasureString(st, RowHeadFont).Width) / 2, y + 4));                            
                                }
                                st = "";
                            }
                        }
                        // Moves y back up by the cc wrapped lines so the next header column starts
                        // on the same top line.
                        y -= ((int)e.Graphics.MeasureString(_dgv[dgvindex].Columns[0].HeaderText, font).Height + 6) * cc;
                        x += _dgv[dgvindex].Columns[i].Width;
                    }
                }
                // The band's right border is drawn at Left + iw, not after the last column, since
                // iw is the band width.
                DrawLine(new Point(e.MarginBounds.Left + iw, y), new Point(e.MarginBounds.Left + iw, y + ((int)e.Graphics.MeasureString(_dgv[dgvindex].Columns[0].HeaderText, font).Height + 6) * (RowHList[0] + 1)), e.Graphics);
                x = e.MarginBounds.Left;
                // Leaves y one line unit above the header's bottom border; each row below first
                // adds one unit to reach its own top border.
                y += ((int)e.Graphics.MeasureString(_dgv[dgvindex].Columns[0].HeaderText, font).Height + 6) * RowHList[0];

                //绘制行内容
                for (int i = rowindex; i < _dgv[dgvindex].Rows.Count; i++)
                {
                    //确定行要分的行数
                    if (RowHList.Count <= i + 1)
                    {
                        // A row's height is measured the first time the row is reached and stored
                        // at index i + 1. It uses every column, not only the band, so a row has
                        // the same height in every band and in a later print after a preview.
                        // Empty values and image cells count as one line.
                        RowHList.Add(0);
                        for (int j = 0; j < _dgv[dgvindex].Columns.Count; j++)
                        {
                            if (_dgv[dgvindex].Columns[j].Width < 20)
                            {
                            }
                            else
                            {
                                rc = 0;
                                if (_dgv[dgvindex].Rows[i].Cells[j].Value != null)
                                {
                                    if (_dgv[dgvindex].Rows[i].Cells[j].Value.ToString() != "")
                                    {
                                        if (_dgv[dgvindex].Columns[j].CellType.ToString() != "System.Windows.Forms.DataGridViewImageCell")
                                        {
                                            count = getCount(_dgv[dgvindex].Rows[i].Cells[j].Value.ToString(), e.Graphics, font, _dgv[dgvindex].Columns[j].Width);
                                            st = _dgv[dgvindex].Rows[i].Cells[j].Value.ToString();
                                            while (st.Length > 0)
                                            {
                                                if (st.Length > count)
                                                {
                                                    st = st.Substring(count);
                                                    count = getCount(st, e.Graphics, font, _dgv[dgvindex].Columns[j].Width);
                                                    rc++;
                                                }
                                                else
                                                {
                                                    st = "";
                                                }
                                            }
                                        }
                                    }
                                }
                                RowHList[i + 1] = RowHList[i + 1] > rc ? RowHList[i + 1] : rc;
                            }
                        }
                    }
                    //判断是否要换页
                    if (y + ((int)e.Graphics.MeasureString(_dgv[dgvindex].Columns[0].HeaderText, font).Height + 6) * (RowHList[i + 1] + 1) >= e.MarginBounds.Bottom - 60)
                    {
                        // Breaks before drawing a row that would reach within 60 of the bottom
                        // margin. rowindex still points at this row, so the next page starts with
                        // it.
                        e.HasMorePages = true;
                        if (xw == _dgv[dgvindex].Columns.Count) rowcount++;
                        break;
                    }
                    //单元格行边界线
                    y += (int)e.Graphics.MeasureString(_dgv[dgvindex].Columns[0].HeaderText, font).Height + 6;
                    // Top border of the row across the band width.
                    DrawLine(new Point(x, y), new Point(e.MarginBounds.Left + iw, y), e.Graphics);
                    //绘制行
                    for (int j = colst; j < xw; j++)
                    {
                        if( _dgv[dgvindex].Columns[j].Width<20) {
                            }
                        else{
                        // Left border of each cell, as tall as the row's full wrapped height.
                        DrawLine(new Point(x, y), new Point(x, y + ((int)e.Graphics.MeasureString(_dgv[dgvindex].Columns[j].HeaderText, font).Height + 6) * (RowHList[i + 1] + 1)), e.Graphics);
                        // Null and empty values draw nothing. Image cells draw the cell value as
                        // an Image scaled to 16 by 16 near the cell's top left corner.
                        if (_dgv[dgvindex].Rows[i].Cells[j].Value == null)
                        {
                            e.Graphics.DrawString("", font, brush, new PointF(x, y + 4));
                        }
                        else if (_dgv[dgvindex].Rows[i].Cells[j].Value.ToString() == "")
                        {
                            e.Graphics.DrawString("", font, brush, new PointF(x, y + 4));
                        }
                        else if (_dgv[dgvindex].Columns[j].CellType.ToString() == "System.Windows.Forms.DataGridViewImageCell")
                        {
                            //绘图片
                            e.Graphics.DrawImage(_dgv[dgvindex].Rows[i].Cells[j].Value as Image, new Rectangle(x + 3, y + 4, 16, 16));
                        }
                        else
                        {
                            // Text is split into chunks that fit the column width with getCount,
                            // one line unit apart. Columns aligned MiddleRight draw each chunk
                            // flush with the right edge; all other alignments draw it at the left
                            // edge.
                            count = getCount(_dgv[dgvindex].Rows[i].Cells[j].Value.ToString(), e.Graphics, font, _dgv[dgvindex].Columns[j].Width);
                            st = _dgv[dgvindex].Rows[i].Cells[j].Value.ToString();
                            cc = 0;
                            while (st.Length > 0)
                            {
                                if (st.Length > count)
                                {
                                    sw = st.Substring(0, count);
                                    if (_dgv[dgvindex].Columns[j].DefaultCellStyle.Alignment == DataGridViewContentAlignment.MiddleRight)
                                    {
                                        e.Graphics.DrawString(sw, font, brush, new PointF(x + _dgv[dgvindex].Columns[j].Width - e.Graphics.MeasureString(sw, font).Width, y + 4));
                                    }
                                    else
                                    {
                                        e.Graphics.DrawString(sw, font, brush, new PointF(x, y + 4));
                                    }
                                    st = st.Substring(count);
                                    count = getCount(st, e.Graphics, font, _dgv[dgvindex].Columns[j].Width);
                                    y += (int)e.Graphics.MeasureString(_dgv[dgvindex].Columns[0].HeaderText, font).Height + 6;
                                    cc++;
                                }
                                else
                                {
                                    if (_dgv[dgvindex].Columns[j].DefaultCellStyle.Alignment == DataGridViewContentAlignment.MiddleRight)
                                    {
                                        e.Graphics.DrawString(st, font, brush, new PointF(x + _dgv[dgvindex].Columns[j].Width - e.Graphics.MeasureString(st, font).Width, y + 4));
                                    }
                                    else
                                    {
                                        e.Graphics.DrawString(st, font, brush, new PointF(x, y + 4));
                                    }
                                    st = "";
                                }
                            }
                            // Restores y to the row's top line so the next cell in the row starts
                            // level with this one.
                            y -= ((int)e.Graphics.MeasureString(_dgv[dgvindex].Columns[0].HeaderText, font).Height + 6) * cc;
                        }
                        x += _dgv[dgvindex].Columns[j].Width;
                    }
                    }
                    // Advanced before the full-page check, so a break after this row resumes at
                    // the next row.
                    rowindex++;
                    DrawLine(new Point(e.MarginBounds.Left + iw, y), new Point(e.MarginBounds.Left + iw, y + ((int)e.Graphics.MeasureString(_dgv[dgvindex].Columns[0].HeaderText, font).Height + 6) * (RowHList[i + 1] + 1)), e.Graphics);
                    // Moves y down past the row's extra wrapped lines, leaving it one unit above
                    // the next row's top border.
                    y += ((int)e.Graphics.MeasureString(_dgv[dgvindex].Columns[0].HeaderText, font).Height + 6) * RowHList[i + 1];
                    x = e.MarginBounds.Left;
                    //判断一页是否已满
                    if (y >= e.MarginBounds.Bottom - 60)
                    {
                        // Breaks when the page is full. Only pages of the last band bump the page
                        // counter.
                        e.HasMorePages = true;
                        if (xw == _dgv[dgvindex].Columns.Count) rowcount++;
                        break;
                    }
                    //本组列已打印完，转到剩余的列
                    if (xw < _dgv[dgvindex].Columns.Count && i >= _dgv[dgvindex].Rows.Count - 1)
                    {
                        // After the last row of a band that is not the last band, the next page
                        // restarts from row 0 with the columns from xw onward. RowHList is kept,
                        // so trimming and measuring are skipped.
                        e.HasMorePages = true;
                        colst = xw;
                        rowindex = 0;
                        break;
                    }
                    if (dgvindex < _dgv.Length - 1 && i >= _dgv[dgvindex].Rows.Count - 1)
                    {
                        // After the last row of a grid that is not the last in _dgv, the next page
                        // starts that grid at its first column and row and advances the page
                        // counter.
                        e.HasMorePages = true;
                        colst = 0;
                        rowindex = 0;
                        dgvindex++;
                        rowcount++;
                        break;
                    }

                    // Reset on every drawn row; only the branches above leave it true, so after
                    // the last row of the last band and last grid the job ends.
                    e.HasMorePages = false;
                }
                //绘制最后一行界限
                y = y + (int)e.Graphics.MeasureString(_dgv[dgvindex].Columns[0].HeaderText, font).Height + 6;
                // Draws the closing bottom border of the table. On pages of the last band a fixed
                // footer string is then drawn 65 left of the right edge and 10 below this border.
                DrawLine(new Point(x, y), new Point(e.MarginBounds.Left + iw, y), e.Graphics);
                //页尾
                if (xw == _dgv[dgvindex].Columns.Count)
                    e.Graphics.DrawString("星河工作室", font, brush, new PointF(e.MarginBounds.Left + iw - 65, y + 10));
                //判断数据集下没显示行
                if (_dgv[dgvindex].Rows.Count < 1)
                    if (xw < _dgv[dgvindex].Columns.Count)
                    {
                        // A grid with no rows prints only its header on each page, then moves on
                        // to the next band or grid in the same way as the row loop does.
                        e.HasMorePages = true;
                        colst = xw;
                        rowindex = 0;
                    }
                    else if (dgvindex < _dgv.Length - 1)
                    {
                        e.HasMorePages = true;
                        colst = 0;
                        rowindex = 0;
                        dgvindex++;
                        rowcount++;
                    }
            }
            catch (Exception e2)
            {
                // Any error while drawing a page is shown to the user in a message box.
                MessageBox.Show(e2.Message);
            }
        }
        //绘制直线
        private void DrawLine(Point sp, Point ep, Graphics gp)
        {
            // Draws a one-pixel black line with a new Pen on each call.
            Pen pen = new Pen(Color.Black);
            gp.DrawLine(pen, sp, ep);
        }
        //得到PrintDocument(打印清单)对象
        public PrintDocument GetPrintDocument()
        {
            // Returns the shared document, so anything a caller prints through it uses this
            // class's handlers and paging state.
            return printDocument;
        }
        //得到pageSetupDialog（页面设置对话框）
        public PageSetupDialog GetpageSetupDialog()
        {
            // Returns the same dialog that HeadSet and HeadSetP show, so settings a caller makes
            // on it carry over to them.
            return pageSetupDialog;
        }
        //如果出现异常，那么就马上清除打印作业
        public void findYC()
        {
            // Calls the current PrintController's OnEndPrint for printDocument with a fresh
            // PrintEventArgs. The catch blocks of HeadSet and HeadSetP call it after reporting an
            // error.
            printDocument.PrintController.OnEndPrint(printDocument, new PrintEventArgs());
        }
    }
}
