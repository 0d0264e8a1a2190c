/*
 * Lets the user build, save, edit, delete and apply named filter queries for one table, all kept
 * in the XML file named after the table in the startup folder. ReadUpFiles and BuildQuery fill the
 * two combo columns, so each grid row pairs a column (stored as name#type) with a comparison
 * operator, while the value cell is filled through a Frm_ZHI popup that returns both a shown text
 * and a query value. A saved query is a run of four elements per row (TJ, GS, ZHI, VZHI) under the
 * Querys node. BindList lists the saved names, and selecting one rebuilds the grid from those
 * elements. Double-clicking a name turns the grid into an "and"-joined condition string and hands
 * it out through ReturnQuery.
 */
using System;
using System.Windows.Forms;
using JMControls;
using norneto;
using System.Xml;
using System.Data;
using DbHeapPer;

namespace rc
{
    public partial class Frm_CustomQuery : norneto.FormFather
    {
        /// <summary>
        /// Used both as the XML file name (StartupPath\TableName.xml) and as the root element name
        /// in every XPath below.
        /// </summary>
        private string TableName = "";

        public Frm_CustomQuery(string tbname)
        {
            InitializeComponent();
            this._isSaveData = true;
            this.TableName = tbname;
            // The combo columns get their data sources before any rows exist; rows are only filled
            // later, when a saved query is selected.
            BindColumn();
            BindList();
            BindQueryColumn();
        }

        /// <summary>
        /// 绑定列
        /// </summary>
        private void BindColumn()
        {
            this.Column1.DataSource = this.ReadUpFiles();
            this.Column1.DisplayMember = "DESCRIPTION";
            this.Column1.ValueMember = "COLUMN_NAME";
        }

        /// <summary>
        /// 绑定查询LIst
        /// </summary>
        private void BindList()
        {
            listBox1.Items.Clear();
            string apppath = Application.StartupPath;
            XmlDocument xd = new XmlDocument();
            // Throws if the file is missing or malformed; this method has no catch, so the
            // constructor fails with it.
            xd.Load(apppath + "\\" + this.TableName + ".xml");

            XmlNodeList xl = xd.SelectNodes(this.TableName + "/Querys");
            string qname = "";
            foreach (XmlElement node in xl)
            {
                XmlNodeList xdd = node.ChildNodes;
                foreach (XmlElement nd in xdd)
                {
                    // Only a name equal to the one just before it is skipped, so the four
                    // consecutive elements of one saved query give a single list entry.
                    if (qname == nd.Name) continue;
                    qname = nd.Name;
                    listBox1.Items.Add(nd.Name);
                }
            }
        }

        /// <summary>
        /// 绑定条件比较
        /// </summary>
        private void BindQueryColumn()
        {
            this.Column2.DataSource = this.BuildQuery();
            this.Column2.DisplayMember = "qname";
            this.Column2.ValueMember = "qid";
        }
        /// <summary>
        /// 读取table中需要的信息
        /// </summary>
        /// <returns></returns>
        private DataTable ReadUpFiles()
        {
            string apppath = Application.StartupPath;
            DataTable dt = new DataTable();
            dt.Columns.Add("COLUMN_NAME", typeof(string));
            dt.Columns.Add("DESCRIPTION", typeof(string));
            try
            {
                XmlDocument xd = new XmlDocument();
                xd.Load(apppath + "\\" + this.TableName + ".xml");

                XmlNodeList xl = xd.SelectNodes(this.TableName + "/AllColumns/Column");
                foreach (XmlNode node in xl)
                {
                    DataRow dr = dt.NewRow();
                    // The value joins name and type with '#', e.g. "PRICE#decimal"; CellClick
                    // takes the part after '#' and the double-click query the part before it.
                    dr["COLUMN_NAME"] = node.Attributes["COLUMN_NAME"].Value + "#" + node.Attributes["COLUMN_Type"].Value;
                    dr["DESCRIPTION"] = node.Attributes["DESCRIPTION"].Value;
                    dt.Rows.Add(dr);
                }
            }
            catch
            {

                // Any failure, such as a missing file or a Column node without one of the three
                // attributes, leaves Column1 with no data source.
                return null;
            }
            return dt;
        }

        /// <summary>
        /// 创建比较类型
        /// </summary>
        /// <returns></returns>
        private DataTable BuildQuery()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("qid", typeof(string));
            dt.Columns.Add("qname", typeof(string));
            DataRow dr = dt.NewRow();
            // qid is the operator text placed directly into the condition string; qname is what
            // the combo shows.
            dr["qid"] = "=";
            dr["qname"] = "等于";
            dt.Rows.Add(dr);
            
            dr = dt.NewRow();
            dr["qid"] = ">";
            dr["qname"] = "大于";
            dt.Rows.Add(dr);
            
            dr = dt.NewRow();
            dr["qid"] = "<";
            dr["qname"] = "小于";
            dt.Rows.Add(dr);
            
            dr = dt.NewRow();
            dr["qid"] = ">=";
            dr["qname"] = "大于等于";
            dt.Rows.Add(dr);
            
            dr = dt.NewRow();
            dr["qid"] = "<=";
            dr["qname"] = "小于等于";
            dt.Rows.Add(dr);
            
            dr = dt.NewRow();
            dr["qid"] = "<>";
            dr["qname"] = "不等于";
            dt.Rows.Add(dr);
            
            dr = dt.NewRow();
            // "Like" is matched by this exact spelling in listBox1_MouseDoubleClick, which then
            // wraps the value in % signs.
            dr["qid"] = "Like";
            dr["qname"] = "包含";
            dt.Rows.Add(dr);

            return dt;
        }

        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void jmButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 删除选中行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 删除行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Deleting is refused when only one row exists or the current row is the last one, the
            // row that every loop in this form leaves out.
            if (jmDataGridView1.Rows.Count == 1) return;
            if (jmDataGridView1.CurrentRow.Index == jmDataGridView1.Rows.Count - 1) return;
            jmDataGridView1.Rows.Remove(this.jmDataGridView1.CurrentRow);
        }

        /// <summary>
        /// 添加查询组合
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void jmButton1_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(jmTextBox1.Text.Trim()))
            {
                MessageBox.Show("请输入查询名称!");
                return;
            }
            // Tests the untrimmed text, so a leading space is rejected even though the empty check
            // and the stored name use the trimmed text; 0x4E00-0x9FA5 is the CJK unified ideograph
            // range.
            if ((jmTextBox1.Text[0] >= 'A' && jmTextBox1.Text[0] <= 'Z') || (jmTextBox1.Text[0] >= 'a' && jmTextBox1.Text[0] <= 'z') || (jmTextBox1.Text[0] >= 0x4E00 && jmTextBox1.Text[0] <= 0x9FA5)) { }
            else
            {
                MessageBox.Show("查询名称首字母必须以英文字母或汉字开头!");
                return;
            }
            for (int i = 0; i < this.listBox1.Items.Count; i++)
            {
                // The duplicate test compares against the list box entries, not the file.
                if (listBox1.Items[i].ToString() == this.jmTextBox1.Text.Trim())
                {
                    MessageBox.Show("您输入的查询名称已存在!");
                    return;
                }
            }
            // Counts rows actually written; zero means every row was skipped as incomplete.
            int j = 0;
            for (int i = 0; i < jmDataGridView1.Rows.Count-1; i++)
            {
                // An incomplete row is skipped and not written; the other rows are still saved.
                if (this.jmDataGridView1.Rows[i].Cells["Column1"].Value == null) continue;
                if (this.jmDataGridView1.Rows[i].Cells["Column2"].Value == null) continue;
                if (this.jmDataGridView1.Rows[i].Cells["Column3"].Tag  == null) continue;

                //开始写入xml
                XmlHelper.Insert(Application.StartupPath + "\\" + this.TableName + ".xml", this.TableName + "//Querys", this.jmTextBox1.Text.Trim(), "TJ", this.jmDataGridView1.Rows[i].Cells["Column1"].Value.ToString());
                // The four inserts per row must stay in TJ, GS, ZHI, VZHI order, because
                // listBox1_SelectedIndexChanged maps elements back to cells purely by position
                // modulo 4.
                XmlHelper.Insert(Application.StartupPath + "\\" + this.TableName + ".xml", this.TableName + "//Querys", this.jmTextBox1.Text.Trim(), "GS", this.jmDataGridView1.Rows[i].Cells["Column2"].Value.ToString());
                XmlHelper.Insert(Application.StartupPath + "\\" + this.TableName + ".xml", this.TableName + "//Querys", this.jmTextBox1.Text.Trim(), "ZHI", this.jmDataGridView1.Rows[i].Cells["Column3"].Value.ToString());
                XmlHelper.Insert(Application.StartupPath + "\\" + this.TableName + ".xml", this.TableName + "//Querys", this.jmTextBox1.Text.Trim(), "VZHI", this.jmDataGridView1.Rows[i].Cells["Column3"].Tag.ToString());
                j++;
            }
            if (j > 0)
            {
                MessageBox.Show("添加成功!");
                BindList();
            }
            else MessageBox.Show("没有可添加正确数据!");
        }

        /// <summary>
        /// 方案选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The edit and delete buttons are usable only while a saved query is selected; the
            // deselect in jmButton3_Click and jmButton4_Click also lands here.
            bool flage = listBox1.SelectedIndex < 0;
            this.jmButton3.Enabled = !flage;
            this.jmButton4.Enabled = !flage;
            if (listBox1.SelectedIndex < 0) return;
            jmDataGridView1.Rows.Clear();
            string qname = this.listBox1.Text;
            string apppath = Application.StartupPath;
            try
            {
                XmlDocument xd = new XmlDocument();
                xd.Load(apppath + "\\" + this.TableName + ".xml");

                XmlNodeList xl = xd.SelectNodes(this.TableName + "/Querys/"+qname);
                // Each grid row comes from four elements, e.g. 8 nodes give 2 rows.
                this.jmDataGridView1.Rows.Add(xl.Count / 4);
                // 先结束首格的编辑(Mono 的下拉编辑框离开时会把它的显示项写回)，再填入所存的值
                this.jmDataGridView1.CurrentCell = null;
                int fieldindex = 0;
                int i = 0;
                foreach (XmlNode node in xl)
                {
                    // Position decides the target: with 8 nodes, node index 5 has 5 % 4 == 1, so
                    // its GS value goes to row 1, Cells[1]; only the fourth element of a group
                    // advances the row.
                    if (fieldindex % 4 == 3)
                    {
                        this.jmDataGridView1.Rows[i].Cells[2].Tag = node.Attributes["VZHI"].Value;
                        i++;
                    }
                    else if (fieldindex % 4 == 2)
                        this.jmDataGridView1.Rows[i].Cells[2].Value = node.Attributes["ZHI"].Value;
                    else if (fieldindex % 4 == 1)
                        this.jmDataGridView1.Rows[i].Cells[1].Value = node.Attributes["GS"].Value;
                    else if (fieldindex % 4 == 0)
                        this.jmDataGridView1.Rows[i].Cells[0].Value = node.Attributes["TJ"].Value;
                    fieldindex++;
                }
                // Putting the name into the text box is what lets jmButton4_Click rewrite the
                // query under it.
                this.jmTextBox1.Text = qname;
            }
            catch
            {
                // Any failure while loading or filling is rethrown as a new Exception with no
                // message and no inner exception.
                throw new Exception();
            }
        }

        /// <summary>
        /// 修改查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void jmButton4_Click(object sender, EventArgs e)
        {
            if (listBox1.SelectedIndex < 0)
            {
                MessageBox.Show("请选择要删除的项!");
                return;
            }

            XmlDocument xd = new XmlDocument();
            xd.Load(System.Windows.Forms.Application.StartupPath + "\\" + this.TableName + ".xml");

            // Selects every element stored for the chosen name; XmlHelper.Delete is then called
            // once per element found.
            XmlNodeList xl = xd.SelectNodes(this.TableName + "/Querys/" + listBox1.SelectedItem.ToString());
            for (int i = 0; i < xl.Count; i++)
            {
                XmlHelper.Delete(Application.StartupPath + "\\" + this.TableName + ".xml", this.TableName + "/Querys/" + listBox1.SelectedItem.ToString(), "");
            }
            //重新写入
            for (int i = 0; i < this.jmDataGridView1.Rows.Count - 1; i++)
            {
                if (this.jmDataGridView1.Rows[i].Cells["Column1"].Value == null) continue;
                if (this.jmDataGridView1.Rows[i].Cells["Column2"].Value == null) continue;
                if (this.jmDataGridView1.Rows[i].Cells["Column3"].Tag == null) continue;

                //开始写入xml
                XmlHelper.Insert(Application.StartupPath + "\\" + this.TableName + ".xml", this.TableName + "//Querys", this.jmTextBox1.Text.Trim(), "TJ", this.jmDataGridView1.Rows[i].Cells["Column1"].Value.ToString());
                XmlHelper.Insert(Application.StartupPath + "\\" + this.TableName + ".xml", this.TableName + "//Querys", this.jmTextBox1.Text.Trim(), "GS", this.jmDataGridView1.Rows[i].Cells["Column2"].Value.ToString());
                XmlHelper.Insert(Application.StartupPath + "\\" + this.TableName + ".xml", this.TableName + "//Querys", this.jmTextBox1.Text.Trim(), "ZHI", this.jmDataGridView1.Rows[i].Cells["Column3"].Value.ToString());
                XmlHelper.Insert(Application.StartupPath + "\\" + this.TableName + ".xml", this.TableName + "//Querys", this.jmTextBox1.Text.Trim(), "VZHI", this.jmDataGridView1.Rows[i].Cells["Column3"].Tag.ToString());
            }
            BindList();
            // Clearing the selection runs listBox1_SelectedIndexChanged, which disables the edit
            // and delete buttons and returns before touching the grid.
            this.listBox1.SelectedIndex = -1;
            this.jmDataGridView1.Rows.Clear();
            MessageBox.Show("修改成功!");
        }
        /// <summary>
        /// 删除查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void jmButton3_Click(object sender, EventArgs e)
        {
            if (listBox1.SelectedIndex < 0)
            {
                MessageBox.Show("请选择要删除的项!");
                return;
            }
            // Nothing is removed unless the user confirms with OK.
            if (MessageBox.Show("确认要删除吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
            {
                XmlDocument xd = new XmlDocument();
                xd.Load(System.Windows.Forms.Application.StartupPath + "\\" + this.TableName + ".xml");

                XmlNodeList xl = xd.SelectNodes(this.TableName + "/Querys/" + listBox1.SelectedItem.ToString());
                for (int i = 0; i < xl.Count; i++)
                {
                    XmlHelper.Delete(Application.StartupPath + "\\" + this.TableName + ".xml", this.TableName + "/Querys/" + listBox1.SelectedItem.ToString(), "");
                }
                BindList();
                this.listBox1.SelectedIndex = -1;
                this.jmDataGridView1.Rows.Clear();
            }
        }

        /// <summary>
        /// 双击查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listBox1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The grid already holds the double-clicked query, since the first click of the double
            // click fired SelectedIndexChanged and loaded it.
            string str = "";
            for (int i = 0; i < this.jmDataGridView1.Rows.Count - 1; i++)
            {
                if (jmDataGridView1.Rows[i].Cells["Column1"].Value == null || jmDataGridView1.Rows[i].Cells["Column2"].Value == null || jmDataGridView1.Rows[i].Cells["Column3"].Tag == null) continue;
                if (!string.IsNullOrEmpty(str)) str += " and ";
                // The query value comes from the Tag, not the shown Value, and single quotes are
                // doubled, e.g. O'Neil becomes O''Neil.
                string value = jmDataGridView1.Rows[i].Cells["Column3"].Tag.ToString().Replace("'", "''");
                if (jmDataGridView1.Rows[i].Cells["Column2"].Value.ToString() == "Like")
                {
                    // Uses only the column name before '#'; e.g. "NAME#varchar", "Like", "O'Neil"
                    // gives NAME Like '%O''Neil%'.
                    str += jmDataGridView1.Rows[i].Cells["Column1"].Value.ToString().Split('#')[0] + " " + jmDataGridView1.Rows[i].Cells["Column2"].Value.ToString() + " '%" + value + "%'";
                }
                else
                {
                    str += jmDataGridView1.Rows[i].Cells["Column1"].Value.ToString().Split('#')[0] + " " + jmDataGridView1.Rows[i].Cells["Column2"].Value.ToString() + " '" + value + "'";
                }
            }
            if (ReturnQuery != null)
            {
                // str is empty when no row is complete; it is still passed on and the form closes
                // either way.
                ReturnQuery(str);
            }
            this.Close();
        }

        /// <summary>
        /// 输入要查询的内容
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void jmDataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only a click on a data row's value cell opens the popup, and only once a column has
            // been chosen for that row.
            if (e.RowIndex <= -1 || e.ColumnIndex < 0) return;
            if (jmDataGridView1.Rows[e.RowIndex].Cells["Column1"].Value == null) return;
            if (this.jmDataGridView1.Columns[e.ColumnIndex].Name != "Column3") return;
            string zhi = this.jmDataGridView1.Rows[e.RowIndex].Cells["Column1"].Value.ToString();
            // The type after '#' is passed to Frm_ZHI, and the row index comes back through the
            // event so the reply fills this same row.
            string columntype = zhi.Split('#')[1];
            Frm_ZHI fzhi = new Frm_ZHI(columntype, e.RowIndex, this.jmDataGridView1.Rows[e.RowIndex].Cells["Column1"].EditedFormattedValue.ToString());
            fzhi.InuptCloseing += new DelegatePDA.EventHandelJM(fzhi_InuptCloseing);
            // Builds a screen point from the nested control offsets so the popup sits over the
            // clicked value cell.
            System.Drawing.Point pt = this.Location;
            pt.Offset(this.panel1.Location);
            pt.Offset(this.jmSplitContainer1.Location);
            pt.Offset(jmSplitContainer1.Panel1.Width + jmSplitContainer1.SplitterWidth, 1);
            pt.Offset(jmDataGridView1.Location);
            // The x offset skips the Column1 and Column2 widths; 23 is RowTemplate.Height, so row
            // 2 starts 46 + 1 pixels below the header.
            pt.Offset(Column1.Width + Column2.Width + 2, jmDataGridView1.ColumnHeadersHeight + 23 * e.RowIndex + 1);
            fzhi.Location = pt;
            // Shown modeless, so this handler returns at once and the value arrives later in
            // fzhi_InuptCloseing.
            fzhi.Show();
        }

        /// <summary>
        /// Mono 的下拉单元格把所选的显示文字存作值：换回对应的 ValueMember(条件 name#type、公式 qid)。
        /// </summary>
        private void jmDataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Only combo columns with a data source are mapped, so Column3 and header changes
            // return at once.
            DataGridViewComboBoxColumn col = e.RowIndex < 0 ? null : this.jmDataGridView1.Columns[e.ColumnIndex] as DataGridViewComboBoxColumn;
            if (col == null || col.DataSource == null) return;
            DataGridViewCell cell = this.jmDataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex];
            foreach (DataRow dr in ((DataTable)col.DataSource).Rows)
            {
                // A cell already holding a ValueMember matches no display text and keeps its
                // value; e.g. "大于" becomes ">".
                if (dr[col.DisplayMember].Equals(cell.Value)) cell.Value = dr[col.ValueMember];
            }
        }

        /// <summary>新行(最后一行)上所选的值在编辑结束后才落到单元格里，且不引发 CellValueChanged：此时再换一次</summary>
        private void jmDataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // BeginInvoke runs the mapping after the grid has finished committing the edit.
            BeginInvoke(new MethodInvoker(() =>
            {
                // Rechecks the row index because the row may have been removed before the deferred
                // call runs.
                if (e.RowIndex < this.jmDataGridView1.Rows.Count) jmDataGridView1_CellValueChanged(sender, e);
            }));
        }

        /// <summary>进入编辑前的值：Mono 的下拉编辑框一出现就选中第一项，出现后再选回此值</summary>
        private object editValue;

        private void jmDataGridView1_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Records the stored ValueMember for EditingControlShowing; a new cell gives null, and
            // then the combo's selection is left alone.
            editValue = this.jmDataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
        }

        private void jmDataGridView1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            ComboBox cb = e.Control as ComboBox;
            if (cb != null && editValue != null) cb.SelectedValue = editValue;
        }

        /// <summary>下拉单元格显示所存值(ValueMember)对应的文字</summary>
        private void jmDataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataGridViewComboBoxColumn col = e.RowIndex < 0 ? null : this.jmDataGridView1.Columns[e.ColumnIndex] as DataGridViewComboBoxColumn;
            if (col == null || col.DataSource == null) return;
            foreach (DataRow dr in ((DataTable)col.DataSource).Rows)
            {
                // Turns the stored ValueMember back into its display text, e.g. ">" is shown as
                // 大于; a value with no match is shown as it is.
                if (dr[col.ValueMember].Equals(e.Value))
                {
                    e.Value = dr[col.DisplayMember];
                    e.FormattingApplied = true;
                }
            }
        }

        private void fzhi_InuptCloseing(EventArgsJM e)
        {
            // e.Jminute picks the row; e.Jtaskid becomes the shown Value (saved as ZHI) and
            // e.Queryvale the Tag (saved as VZHI and used in the query text).
            jmDataGridView1.Rows[e.Jminute].Cells["Column3"].Value = e.Jtaskid;
            jmDataGridView1.Rows[e.Jminute].Cells["Column3"].Tag = e.Queryvale;
        }

        /// <summary>
        /// Raised by listBox1_MouseDoubleClick with the built condition string, just before the
        /// form closes.
        /// </summary>
        public event DelegatePDA.JumpEventHandle ReturnQuery;
    }
}
