/*
 * Keeps a grid of common phone entries (ID, title, number) in step with the CommonPhone data
 * class. On load, every row is fetched with an empty filter and copied into the grid by dgvfill. A
 * right-click menu sends add, edit, delete and search through RightKey_cydh_MenueClike. Add and
 * edit only enable the save/cancel toolbar and set the insertupdate mode string. The write itself
 * happens in jm_btn_s_Click, which reads that mode, updates the database, patches the grid row in
 * place and then disables the toolbar again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using norneto;
using dal;
using JMControls;

namespace ggcx
{
    public class Frm_cydianhua : FormFather
    {
        /// <summary>
        /// Holds "新增" or "修改", set by insertcydh or updatecydh and read by the save handler; any
        /// value other than "新增" takes the edit branch.
        /// </summary>
        private string insertupdate;
        private JMTextBox jm_txt_del;
        private JMTextBox jm_txt_Phone;
        private Label label2;
        private Label label1;
        private JMDataGridView jm_dgv;
        private ToolStrip jm_ts_tool;
        private ToolStripButton jm_btn_s;
        private ToolStripButton toolStripButton2;
        private DataGridViewTextBoxColumn CommonPhoneID;
        private DataGridViewTextBoxColumn CommonPhoneName;
        private DataGridViewTextBoxColumn CommonPhone;
        private IContainer components = null;

        public Frm_cydianhua()
        {
            _isSaveData = true;
            InitializeComponent();
            // Runs after InitializeComponent so that jm_dgv already exists when it is handed over
            // with the application startup path.
            LoadJMDataGridView.LoadJDGV(jm_dgv, Application.StartupPath);
        }

        #region 右键操作
        //jmdatagridview右键

        private void jm_dgv_MouseClick(object sender, MouseEventArgs e)
        {
            // Clicks in the column header band are ignored, so the menu opens only over the rows.
            if (this.jm_dgv.ColumnHeadersHeight > e.Y)
            {
                return;
            }
            if (e.Button.ToString() == "Right")
            {
                RightKey_cydh menu = new RightKey_cydh();
                //菜单累类实现了菜单类型样式
                menu.MenueClike += new RightKey_cydh.ClikeEventHandel(RightKey_cydh_MenueClike);
                menu.Stype = ShowType.SlidingUp;
                Screen scr = Screen.PrimaryScreen;
                int ptx = MousePosition.X + 5;
                int pty = MousePosition.Y;
                // Keeps the menu inside the working area: with a working height of 1040, a menu
                // height of 200 and a mouse Y of 900, 1100 > 1040, so pty becomes 840. The X check
                // keeps the 5-pixel gap on both sides.
                if (menu.Height + MousePosition.Y > scr.WorkingArea.Height)
                    pty = scr.WorkingArea.Height - menu.Height;
                if (menu.Width + MousePosition.X + 5 > scr.WorkingArea.Width)
                    ptx = scr.WorkingArea.Width - menu.Width - 5;
                menu.Location = new Point(ptx, pty);
                menu.Show();
            }
        }
        //右键菜单点击响应
        private void RightKey_cydh_MenueClike(string labname, string _val1, string _val2)
        {
            // The search case passes the menu's two values as the title and phone filters; an
            // unknown labname does nothing.
            switch (labname)
            {
                case "tlspmi_a":
                    insertcydh();
                    break;
                case "tlspmi_m":
                    updatecydh();
                    break;
                case "tlspmi_d":
                    deletecydh();
                    break;
                case "jm_btn_select":
                    selectcydh(_val1,_val2);
                    break;
            }
        }
        #endregion

        #region 快捷菜单响应方法
        //新增
        private void insertcydh()
        {
            // Enabling the toolbar is the only way save becomes reachable, and the mode string set
            // below decides what save does.
            btnkongzhi(true);
            jm_txt_Phone.Text = "";
            jm_txt_del.Text = "";
            jm_txt_Phone.Focus();
            insertupdate = "新增";
        }
        //删除
        private void deletecydh()
        {
            if (jm_dgv.SelectedRows.Count == 0)
            {
                MessageBox.Show("请选择所要删除的数据！");
                return;
            }
            if (MessageBox.Show("是否需要删除？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            string ids = "";
            // Runs backwards because each RemoveAt shrinks SelectedRows. Each ID is quoted,
            // escaped and followed by a comma, so rows a, b and c give 'c','b','a', once the
            // trailing comma is trimmed.
            for (int i = this.jm_dgv.SelectedRows.Count - 1; i >= 0; i--)
            {
                ids += "'" + sqlzifu(jm_dgv.SelectedRows[i].Cells["CommonPhoneID"].Value.ToString()) + "',";
                this.jm_dgv.Rows.RemoveAt(this.jm_dgv.SelectedRows[i].Index);
            }
            CommonPhone cpd = new CommonPhone();
            // The grid rows are already gone by the time this database delete runs.
            cpd.deletecydh(ids.TrimEnd(','));
            RiZhiGuanLi.RiZhi("常用电话删除");
        }
        //修改
        private void updatecydh()
        {
            // The text boxes keep what the last cell click put in them, so the user edits the
            // selected row's current values.
            btnkongzhi(true);
            jm_txt_Phone.Focus();
            insertupdate = "修改";
        }
        //检索
        private void selectcydh(string biaoti, string dianhua)
        {
            CommonPhone cpd = new CommonPhone();
            // Builds a filter from the non-empty terms: title "ab" and phone "12" give where
            // CommonPhoneName like'%ab%'and CommonPhone like'%12%'. When both are empty the string
            // stays "", so every row comes back, as on load.
            string wherestring = "";
            if (biaoti != "")
            {
                wherestring = wherestring + "CommonPhoneName like'%" + sqlzifu(biaoti) + "%'";
            }
            if (dianhua != "")
            {
                if (wherestring == "")
                {
                    wherestring = wherestring + "CommonPhone like'%" + sqlzifu(dianhua) + "%'";
                }
                else
                {
                    wherestring = wherestring + "and CommonPhone like'%" + sqlzifu(dianhua) + "%'";
                }
            }
            if (wherestring != "")
            {
                wherestring = "where " + wherestring;
            }
            dgvfill(cpd.selectdtcydh(wherestring));

            RiZhiGuanLi.RiZhi("常用电话查询");
        }

        #endregion

        #region 自定义方法
        //btoolStripButton按钮状态控制
        private void btnkongzhi(bool bl)
        {
            // true only enables the toolbar and leaves the text as it is; false disables it and
            // clears both boxes, which ends the add or edit session.
            if (bl)
            {
                this.jm_ts_tool.Enabled=true;
            }
            else
            {
                this.jm_ts_tool.Enabled=false;
                this.jm_txt_Phone.Text = "";
                this.jm_txt_del.Text = "";
            }
        }
        //SQL字符串单引号转义
        private static string sqlzifu(string s)
        {
            // Doubles single quotes, so it's becomes it''s inside a quoted SQL literal; null
            // passes through as null.
            return s == null ? null : s.Replace("'", "''");
        }
        #endregion

        //保存
        private void jm_btn_s_Click(object sender, EventArgs e)
        {
            // jm_txt_Phone holds the title and jm_txt_del holds the number; both must be non-blank
            // after trimming.
            if (this.jm_txt_Phone.Text.Trim() == "")
            {
                MessageBox.Show("标题不能为空！");
                this.jm_txt_Phone.Focus();
                return;
            }
            if (this.jm_txt_del.Text.Trim() == "")
            {
                MessageBox.Show("电话不能为空！");
                this.jm_txt_del.Focus();
                return;
            }
            CommonPhone cpd = new CommonPhone();
            if (insertupdate == "新增")
            {
                // The new ID is used for both the insert and the appended grid row, so the grid
                // shows the stored key without a reload.
                string autoid = cpd.autoid();
                cpd.insertcydh(autoid, this.jm_txt_Phone.Text.Trim(), this.jm_txt_del.Text.Trim());

                // Appends one empty row; the last index is then filled cell by cell.
                jm_dgv.Rows.Add(1);
                jm_dgv.Rows[jm_dgv.Rows.Count - 1].Cells["CommonPhoneID"].Value = autoid;
                jm_dgv.Rows[jm_dgv.Rows.Count - 1].Cells["CommonPhoneName"].Value = this.jm_txt_Phone.Text.Trim();
                jm_dgv.Rows[jm_dgv.Rows.Count - 1].Cells["CommonPhone"].Value = this.jm_txt_del.Text.Trim();
                RiZhiGuanLi.RiZhi("常用电话新增");
            }
            else
            {
                // Edit targets the first selected row: its ID comes from the grid cell, and the
                // new title and number come from the text boxes.
                if (this.jm_dgv.SelectedRows.Count == 0)
                {
                    MessageBox.Show("请选择要修改的内容！");
                    return;
                }
                cpd.updatecydh(this.jm_dgv.SelectedRows[0].Cells["CommonPhoneID"].Value.ToString(), this.jm_txt_Phone.Text.Trim(), this.jm_txt_del.Text.Trim());

                this.jm_dgv.SelectedRows[0].Cells["CommonPhoneName"].Value = this.jm_txt_Phone.Text.Trim();
                this.jm_dgv.SelectedRows[0].Cells["CommonPhone"].Value = this.jm_txt_del.Text.Trim();

                RiZhiGuanLi.RiZhi("常用电话修改");
            }
            // The validation returns above skip this, so a rejected save leaves the session open
            // with the text intact.
            btnkongzhi(false);
        }

        //取消
        private void jm_btn_n_Click(object sender, EventArgs e)
        {
            btnkongzhi(false);
        }
        //将datatable赋值给jmdatagridview
        private void dgvfill(DataTable dt)
        {
            // The grid is cleared and rebuilt by position. The table must have the columns
            // CommonPhoneID, CommonPhoneName and CommonPhone, and an empty table leaves an empty
            // grid.
            jm_dgv.Rows.Clear();
            if (dt.Rows.Count > 0)
            {
                jm_dgv.Rows.Add(dt.Rows.Count);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    this.jm_dgv.Rows[i].Cells["CommonPhoneID"].Value = dt.Rows[i]["CommonPhoneID"].ToString();
                    this.jm_dgv.Rows[i].Cells["CommonPhoneName"].Value = dt.Rows[i]["CommonPhoneName"].ToString();
                    this.jm_dgv.Rows[i].Cells["CommonPhone"].Value = dt.Rows[i]["CommonPhone"].ToString();
                }
            }
        }

        private void Frm_cydianhua_Load(object sender, EventArgs e)
        {
            CommonPhone cpd = new CommonPhone();
            dgvfill(cpd.selectdtcydh(""));
        }

        //datagridview单击
        private void jm_dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have RowIndex -1. Because selection is full-row, the clicked row is
            // the selected row whose values are copied into the boxes.
            if (e.RowIndex<0)
            {
                return;
            }
            this.jm_txt_Phone.Text = this.jm_dgv.SelectedRows[0].Cells["CommonPhoneName"].Value.ToString();
            this.jm_txt_del.Text = this.jm_dgv.SelectedRows[0].Cells["CommonPhone"].Value.ToString();
        }

        //搜索事件
        private void jm_txt_del_KeyPress(object sender, KeyPressEventArgs e)
        {
            // '\r' is Enter. This handler is attached to both boxes, so Enter in either one
            // searches by both fields together.
            if (e.KeyChar == '\r')
            {
                selectcydh(jm_txt_Phone.Text.Trim(), jm_txt_del.Text.Trim());
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Lays out the form with the toolbar disabled at start and a read-only, full-row-select
        /// grid whose three columns match the names used throughout the code.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Frm_cydianhua));
            this.label2 = new Label();
            this.label1 = new Label();
            this.jm_txt_Phone = new JMTextBox();
            this.jm_txt_del = new JMTextBox();
            this.jm_dgv = new JMDataGridView();
            this.CommonPhoneID = new DataGridViewTextBoxColumn();
            this.CommonPhoneName = new DataGridViewTextBoxColumn();
            this.CommonPhone = new DataGridViewTextBoxColumn();
            this.jm_ts_tool = new ToolStrip();
            this.jm_btn_s = new ToolStripButton();
            this.toolStripButton2 = new ToolStripButton();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.jm_dgv)).BeginInit();
            this.jm_ts_tool.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.jm_ts_tool);
            this.panel1.Controls.Add(this.jm_dgv);
            this.panel1.Controls.Add(this.jm_txt_del);
            this.panel1.Controls.Add(this.jm_txt_Phone);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Size = new Size(567, 500);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new Point(242, 17);
            this.label2.Name = "label2";
            this.label2.Size = new Size(29, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "电话";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new Point(17, 17);
            this.label1.Name = "label1";
            this.label1.Size = new Size(29, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "标题";
            // 
            // jm_txt_Phone
            // 
            this.jm_txt_Phone.BorderStyle = BorderStyle.FixedSingle;
            this.jm_txt_Phone.Location = new Point(53, 13);
            this.jm_txt_Phone.MaxLen = 40;
            this.jm_txt_Phone.MaxLength = 40;
            this.jm_txt_Phone.Name = "jm_txt_Phone";
            this.jm_txt_Phone.Size = new Size(179, 21);
            this.jm_txt_Phone.TabIndex = 0;
            this.jm_txt_Phone.ZEmptyTextTip = "--请输入检索内容Enter键确认--";
            this.jm_txt_Phone.ZFormat = "yyyy-MM-dd";
            this.jm_txt_Phone.KeyPress += new KeyPressEventHandler(this.jm_txt_del_KeyPress);
            // 
            // jm_txt_del
            // 
            this.jm_txt_del.BorderStyle = BorderStyle.FixedSingle;
            this.jm_txt_del.Location = new Point(278, 13);
            this.jm_txt_del.MaxLen = 40;
            this.jm_txt_del.MaxLength = 40;
            this.jm_txt_del.Name = "jm_txt_del";
            this.jm_txt_del.Size = new Size(179, 21);
            this.jm_txt_del.TabIndex = 1;
            this.jm_txt_del.ZEmptyTextTip = "--请输入检索内容Enter键确认--";
            this.jm_txt_del.ZFormat = "yyyy-MM-dd";
            this.jm_txt_del.KeyPress += new KeyPressEventHandler(this.jm_txt_del_KeyPress);
            // 
            // jm_dgv
            // 
            this.jm_dgv.AllowUserToAddRows = false;
            this.jm_dgv.AllowUserToDeleteRows = false;
            this.jm_dgv.AllowUserToOrderColumns = true;
            this.jm_dgv.AllowUserToResizeRows = false;
            this.jm_dgv.BackgroundColor = Color.White;
            this.jm_dgv.ColumnHeaderColorBegin = Color.White;
            this.jm_dgv.ColumnHeaderColorEnd = Color.FromArgb(51, 161, 224);
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.jm_dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.jm_dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.jm_dgv.Columns.AddRange(new DataGridViewColumn[] {
            this.CommonPhoneID,
            this.CommonPhoneName,
            this.CommonPhone});
            this.jm_dgv.EditMode = DataGridViewEditMode.EditOnEnter;
            this.jm_dgv.Location = new Point(19, 46);
            this.jm_dgv.Name = "jm_dgv";
            this.jm_dgv.PrimaryRowcolorBegin = Color.White;
            this.jm_dgv.PrimaryRowcolorEnd = Color.FromArgb(255, 249, 232);
            this.jm_dgv.ReadOnly = true;
            this.jm_dgv.RowHeadersVisible = false;
            dataGridViewCellStyle2.BackColor = Color.Transparent;
            dataGridViewCellStyle2.SelectionBackColor = Color.Transparent;
            this.jm_dgv.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.jm_dgv.RowTemplate.DefaultCellStyle.BackColor = Color.Transparent;
            this.jm_dgv.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.Transparent;
            this.jm_dgv.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;
            this.jm_dgv.RowTemplate.Height = 23;
            this.jm_dgv.SecondaryLength = 2;
            this.jm_dgv.SecondaryRowColorBegin = Color.White;
            this.jm_dgv.SecondaryRowColorEnd = Color.White;
            this.jm_dgv.SelectedRowColor1 = Color.White;
            this.jm_dgv.SelectedRowColor2 = Color.FromArgb(171, 217, 254);
            this.jm_dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.jm_dgv.Size = new Size(526, 435);
            this.jm_dgv.SxColumnsIndex = null;
            this.jm_dgv.SxColumnsIndexLen = null;
            this.jm_dgv.TabIndex = 5;
            this.jm_dgv.Zxmlname = "Frm_cydianhuadgv.xml";
            this.jm_dgv.MouseClick += new MouseEventHandler(this.jm_dgv_MouseClick);
            this.jm_dgv.CellClick += new DataGridViewCellEventHandler(this.jm_dgv_CellClick);
            // 
            // CommonPhoneID
            // 
            this.CommonPhoneID.HeaderText = "常用电话编号";
            this.CommonPhoneID.Name = "CommonPhoneID";
            this.CommonPhoneID.ReadOnly = true;
            this.CommonPhoneID.Width = 150;
            // 
            // CommonPhoneName
            // 
            this.CommonPhoneName.HeaderText = "常用电话标题";
            this.CommonPhoneName.Name = "CommonPhoneName";
            this.CommonPhoneName.ReadOnly = true;
            this.CommonPhoneName.Width = 150;
            // 
            // CommonPhone
            // 
            this.CommonPhone.HeaderText = "电话号码";
            this.CommonPhone.Name = "CommonPhone";
            this.CommonPhone.ReadOnly = true;
            this.CommonPhone.Width = 200;
            // 
            // jm_ts_tool
            // 
            this.jm_ts_tool.AutoSize = false;
            this.jm_ts_tool.BackColor = Color.Transparent;
            this.jm_ts_tool.Dock = DockStyle.None;
            this.jm_ts_tool.Enabled = false;
            this.jm_ts_tool.GripStyle = ToolStripGripStyle.Hidden;
            this.jm_ts_tool.Items.AddRange(new ToolStripItem[] {
            this.jm_btn_s,
            this.toolStripButton2});
            this.jm_ts_tool.Location = new Point(462, 12);
            this.jm_ts_tool.Name = "jm_ts_tool";
            this.jm_ts_tool.RenderMode = ToolStripRenderMode.System;
            this.jm_ts_tool.Size = new Size(105, 22);
            this.jm_ts_tool.TabIndex = 2;
            this.jm_ts_tool.Text = "toolStrip1";
            // 
            // jm_btn_s
            // 
            this.jm_btn_s.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.jm_btn_s.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.jm_btn_s.Image = ((Image)(resources.GetObject("jm_btn_s.Image")));
            this.jm_btn_s.ImageTransparentColor = Color.Magenta;
            this.jm_btn_s.Name = "jm_btn_s";
            this.jm_btn_s.Size = new Size(39, 19);
            this.jm_btn_s.Text = "保存&s";
            this.jm_btn_s.Click += new EventHandler(this.jm_btn_s_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripButton2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.toolStripButton2.Image = ((Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new Size(39, 19);
            this.toolStripButton2.Text = "取消&n";
            this.toolStripButton2.Click += new EventHandler(this.jm_btn_n_Click);
            // 
            // Frm_cydianhua
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(571, 561);
            this.MaximizeBox = false;
            this.Name = "Frm_cydianhua";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "常用电话查询";
            this.ZIsdrawIcon = true;
            this.ZIsdrawText = true;
            this.Load += new EventHandler(this.Frm_cydianhua_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)(this.jm_dgv)).EndInit();
            this.jm_ts_tool.ResumeLayout(false);
            this.jm_ts_tool.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
