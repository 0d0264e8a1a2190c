/*
 * Maintains the entries of one dictionary at a time. Each button in the left panels carries a
 * dictionary name in its Tag; clicking it loads that dictionary's entries into the grid and stores
 * the dictionary's id in zidianid. Editing a name cell saves on end of edit, using the row index
 * recorded when the edit began. Adding, deleting, printing and exporting run from the toolbar or a
 * right-click popup, and pressing Enter in the search box filters the grid. A dictionary must be
 * chosen first, because adding, saving and searching all refuse while zidianid is empty.
 */
using norneto;
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using xtfw;

namespace xtfw
{
    public partial class Frm_shujuzidian : FormFather
    {
        /// <summary>
        /// Sets _isSaveData before InitializeComponent, then prepares the grid from the startup
        /// folder. A non-empty tname expands the panel whose caption matches it; a name that
        /// matches no case leaves every panel collapsed.
        /// </summary>
        public Frm_shujuzidian(string tname)
        {
            _isSaveData = true;
            InitializeComponent();
            LoadJMDataGridView.LoadJDGV(this.jm_dgv, Application.StartupPath);
            zidianid = "";
            editrowindex = -1;
            if (tname != "")
            {
                xuanzexiang(tname);
            }
        }
        /// <summary>
        /// Id of the chosen dictionary; it is the empty string until a dictionary button is
        /// clicked.
        /// </summary>
        private string zidianid;
        /// <summary>
        /// 字典按钮对应点击事件
        /// </summary>
        private void toolStripButton_Click(object sender, EventArgs e)
        {
            // Buttons without a Tag are ignored, so a button only loads data if the designer gives
            // it a Tag.
            if ((sender as ToolStripButton).Tag != null)
            {
                dal.DataZDMX dam11 = new dal.DataZDMX();
                // The extra filter is appended to the query that loads the named dictionary's
                // entries.
                DataTable dat = dam11.FillZD((sender as ToolStripButton).Tag.ToString(), "and xtmr='0'",false );
                dgvfill(dat);
                dal.DataZD dam12 = new dal.DataZD();
                // The id is looked up by the Tag, not the visible Text, and the two differ on some
                // buttons: the asset status button shows 资产状态 but its Tag is 使用状态. Renaming a Tag
                // changes which dictionary is loaded.
                zidianid = dam12.selectzd("zdID", "where zdname='" + (sender as ToolStripButton).Tag.ToString() + "'");
                tlspbtnForeColor(sender as ToolStripButton);
            }
        }

        /// <summary>
        /// The button highlighted last, kept so its colour can be reset when another button is
        /// chosen.
        /// </summary>
        private ToolStripButton tlspbtn;
        /// <summary>
        /// 按钮更改颜色
        /// </summary>
        /// <param name="tlsp"></param>
        private void tlspbtnForeColor(ToolStripButton tlsp)
        {
            tlsp.ForeColor = Color.Red;
            if (tlspbtn != null)
            {
                // The same blue the designer gives every dictionary button.
                tlspbtn.ForeColor = Color.FromArgb(0, 78, 152);
            }
            tlspbtn = tlsp;
        }

        /// <summary>
        /// dgv数据初始化
        /// </summary>
        /// <param name="dt"></param>
        private void dgvfill(DataTable dt)
        {
            // Clears the grid first, so an empty table leaves the grid empty. The table must have
            // mxID and name columns.
            this.jm_dgv.Rows.Clear();
            if (dt.Rows.Count != 0)
            {
                // All rows are added in one call, then filled by index, so grid row i matches
                // table row i.
                this.jm_dgv.Rows.Add(dt.Rows.Count);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    this.jm_dgv.Rows[i].Cells["mxID"].Value = dt.Rows[i]["mxID"].ToString();
                    this.jm_dgv.Rows[i].Cells["name"].Value = dt.Rows[i]["name"].ToString();
                }
            }
        }

        private void Frm_shujuzidian_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 选择相应项
        /// </summary>
        /// <param name="tname"></param>
        private void xuanzexiang(string tname)
        {
            // tname must equal a panel caption exactly.
            switch (tname)
            {
                case "目标管理":
                    this.panelHeadListItem1.Expand = true;
                    break;
                case "任务日程":
                    this.panelHeadListItem2.Expand = true;
                    break;
                case "个人理财":
                    this.panelHeadListItem3.Expand = true;
                    break;
                case "人脉管理":
                    this.panelHeadListItem4.Expand = true;
                    break;
                case "其他字典":
                    this.panelHeadListItem5.Expand = true;
                    break;
            }
        }


        private void jm_dgv_MouseClick(object sender, MouseEventArgs e)
        {
            // Clicks on the column header area never open the menu.
            if (this.jm_dgv.ColumnHeadersHeight > e.Y)
            {
                return;
            }
            if (e.Button.ToString() == "Right")
            {
                // Moving the current cell ends any pending edit, which fires CellEndEdit and saves
                // the row. If the cell is still in edit mode and its name is blank, no menu is
                // shown.
                stopedit();
                if (this.jm_dgv.CurrentCell != null && this.jm_dgv.CurrentCell.IsInEditMode)
                {
                    if (this.jm_dgv.Rows[editrowindex].Cells["name"].Value == null)
                    {
                        return;
                    }
                    if (this.jm_dgv.Rows[editrowindex].Cells["name"].Value.ToString().Trim() == "")
                    {
                        return;
                    }
                }
                RightKey_shujuzidian rightkey = new RightKey_shujuzidian();
                rightkey.MenueClike += new RightKey_shujuzidian.ClikeEventHandel(RightKey_shujuzidian_MenueClike);
                rightkey.Stype = JMControls.ShowType.PopUp;
                Screen sc = Screen.PrimaryScreen;
                // Places the popup 5 pixels right of the cursor and pulls it back inside the
                // primary screen's work area. For example, with a work area height of 1040, a menu
                // height of 200 and a cursor Y of 900, 1100 exceeds 1040, so y becomes 840.
                int x = Control.MousePosition.X + 5;
                int y = Control.MousePosition.Y;
                if (rightkey.Height + Control.MousePosition.Y > sc.WorkingArea.Height)
                    y = sc.WorkingArea.Height - rightkey.Height;
                if (rightkey.Width + Control.MousePosition.X + 5 > sc.WorkingArea.Width)
                    x = sc.WorkingArea.Width - rightkey.Width - 5;
                rightkey.Location = new Point(x, y);
                rightkey.Show();
            }
        }
        /// <summary>
        /// Handles the popup's item names with the same actions as the toolbar; tlsp_daoru does
        /// nothing.
        /// </summary>
        private void RightKey_shujuzidian_MenueClike(string labname)
        {
            switch (labname)
            {
                case "tlsp_add"://新增
                    insertsjzd();
                    break;
                case "tlsp_delete"://删除
                    deletesjzd();
                    break;
                case "tlsp_dayin":
                    PrintView p = new PrintView();
                    p.HeadSet(this.jm_dgv, "数据字典表");
                    break;
                case "tlsp_daoru":
                    break;
                case "tlsp_daochu":
                    FrmDC fd1 = new FrmDC(this.jm_dgv, DRType.数据字典);
                    fd1.ShowDialog();
                    break;
            }
        }
        /// <summary>
        /// 新增数据字典
        /// </summary>
        private void insertsjzd()
        {
            // Refuses to add while no dictionary is chosen or while any row has a blank name, so
            // at most one blank new row exists at a time.
            if (zidianid == "")
            {
                MessageBox.Show("请选择项后在进行新增！");
                return;
            }
            if (selectnamenull())
            {
                MessageBox.Show("名称不能为空，不可新增！");
                return;
            }
            else
            {
                dal.DataZDMX dam2 = new dal.DataZDMX();
                this.jm_dgv.Rows.Add();
                // The row gets an id from autoid but is not written yet. It is inserted by
                // savesjzd when its name edit ends, because a count of zero for that id selects
                // the insert branch.
                this.jm_dgv.Rows[this.jm_dgv.Rows.Count - 1].Cells["mxID"].Value = dam2.autoid();
                // Making the name cell current lets EditOnEnter open it for typing.
                this.jm_dgv.CurrentCell = this.jm_dgv.Rows[this.jm_dgv.Rows.Count - 1].Cells["name"];
            }
        }
        /// <summary>
        /// 判断是否存在空字段
        /// </summary>
        /// <returns></returns>
        private bool selectnamenull()
        {
            // Returns true at the first null or whitespace-only name; an empty grid returns false.
            for (int i = 0; i < this.jm_dgv.Rows.Count; i++)
            {
                if (this.jm_dgv.Rows[i].Cells["name"].Value == null)
                {
                    return true;
                }
                if (this.jm_dgv.Rows[i].Cells["name"].Value.ToString().Trim() == "")
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// 删除数据字典模块
        /// </summary>
        private void deletesjzd()
        {
            if (this.jm_dgv.SelectedRows.Count == 0)
            {
                MessageBox.Show("请选择所要删除的数据！");
            }
            else
            {
                StringBuilder sb = new StringBuilder();
                // Collects the selected names only to show them in the confirmation prompt.
                for (int i = 0; i < this.jm_dgv.SelectedRows.Count; i++)
                {
                    if (this.jm_dgv.SelectedRows[i].Cells["name"].Value!=null)
                    {
                        sb.Append(this.jm_dgv.SelectedRows[i].Cells["name"].Value.ToString() + ",");
                    }
                }
                if (MessageBox.Show("是否删除 " + sb.ToString().TrimEnd(','.ToString().ToCharArray()) + "?", "系统提示", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }
                dal.DataZDMX dam3 = new dal.DataZDMX();
                StringBuilder sb1 = new StringBuilder();
                StringBuilder sb2 = new StringBuilder();
                // Walks backward because RemoveAt drops the row from SelectedRows; going from the
                // end keeps the lower indices still to be visited valid.
                for (int i = this.jm_dgv.SelectedRows.Count - 1; i >= 0; i--)
                {
                    // A count other than "0" means the entry is in use, so its row is kept and its
                    // name is reported instead.
                    if (dam3.ynzhanyong("count(*)", "where mxID='" + this.jm_dgv.SelectedRows[i].Cells["mxID"].Value.ToString() + "'") != "0")
                    {
                        if (this.jm_dgv.SelectedRows[i].Cells["name"].Value != null)
                        {
                            sb2.Append(this.jm_dgv.SelectedRows[i].Cells["name"].Value.ToString() + ",");
                        }
                    }
                    else
                    {
                        // Unused ids are collected as a quoted list such as '12','15' after the
                        // trailing comma is trimmed, then removed in one call.
                        sb1.Append("'" + this.jm_dgv.SelectedRows[i].Cells["mxID"].Value.ToString() + "',");
                        this.jm_dgv.Rows.RemoveAt(this.jm_dgv.SelectedRows[i].Index);
                    }
                }
                if (sb1.ToString() != "")
                {
                    dam3.deletesjzd(sb1.ToString().TrimEnd(','.ToString().ToCharArray()));
                }
                if (sb2.ToString() != "")
                {
                    MessageBox.Show(sb2.ToString().TrimEnd(','.ToString().ToCharArray()) + " 被占用不可删除！");
                }
                // Logged whenever the deletion is confirmed, whether or not any row was actually
                // removed.
                RiZhiGuanLi.RiZhi("数据字典删除");
            }
        }
        /// <summary>
        /// 当前grid编辑结束保存数据
        /// </summary>
        private void jm_dgv_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Fires after every finished edit, including edits ended by stopedit, so each change
            // is saved at once.
            savesjzd();
        }
        /// <summary>
        /// 保存数据
        /// </summary>
        private void savesjzd()
        {
            // Works on editrowindex, so it relies on CellBeginEdit having run for this edit.
            if (zidianid == "")
            {
                MessageBox.Show("请选择项后在进行相应操作！");
                return;
            }
            if (this.jm_dgv.Rows[editrowindex].Cells["name"].Value == null)
            {
                MessageBox.Show("名称不能为空保存失败！");
                return;
            }
            if (this.jm_dgv.Rows[editrowindex].Cells["name"].Value.ToString().Trim() == "")
            {
                MessageBox.Show("名称不能为空保存失败！");
                return;
            }
            dal.DataZDMX dam4 = new dal.DataZDMX();
            // When the check reports a clash for this id, dictionary and trimmed name, the name is
            // cleared. The row then stays blank, which makes insertsjzd refuse until it is filled.
            if (dam4.ynchongfu(this.jm_dgv.Rows[editrowindex].Cells["mxID"].Value.ToString(), zidianid, this.jm_dgv.Rows[editrowindex].Cells["name"].Value.ToString().Trim()))
            {
                MessageBox.Show("名称不能重复保存失败！");
                this.jm_dgv.Rows[editrowindex].Cells["name"].Value = "";
            }
            else
            {
                // A count of zero for this id means the row is new, so it is inserted; otherwise
                // its name is updated.
                if (dam4.selectsjzd("count(*)", "where mxID='" + this.jm_dgv.Rows[editrowindex].Cells["mxID"].Value.ToString() + "'") == "0")
                {
                    dam4.insertsjzd(this.jm_dgv.Rows[editrowindex].Cells["mxID"].Value.ToString(), zidianid, this.jm_dgv.Rows[editrowindex].Cells["name"].Value.ToString().Trim());
                    RiZhiGuanLi.RiZhi("数据字典新增");
                }
                else
                {
                    dam4.updatesjzd(this.jm_dgv.Rows[editrowindex].Cells["mxID"].Value.ToString(), this.jm_dgv.Rows[editrowindex].Cells["name"].Value.ToString().Trim());
                    RiZhiGuanLi.RiZhi("数据字典修改");
                }
            }
        }
        /// <summary>
        /// Row of the current or most recent edit; it is -1 until the first edit begins.
        /// </summary>
        private int editrowindex;
        /// <summary>
        /// 窗体关闭
        /// </summary>
        private void Frm_shujuzidian_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Ends any pending edit so it is saved before the form goes away.
            stopedit();
        }
        /// <summary>
        /// 编辑开始的时候获取此次编辑的行索引
        /// </summary>
        private void jm_dgv_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            editrowindex = e.RowIndex;
        }
        /// <summary>
        /// 检索
        /// </summary>
        private void jm_txt_Lcaption_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The search runs only on Enter ('\r').
            if (e.KeyChar == '\r')
            {
                if (zidianid == "")
                {
                    MessageBox.Show("请选择项后在进行检索！");
                    return;
                }
                dal.DataZDMX dam13 = new dal.DataZDMX();
                // Single quotes in the search text are doubled before the text is wrapped in %
                // wildcards, and matching is limited to the chosen dictionary.
                dgvfill(dam13.selectsjzd("where zdID='" + zidianid + "' and name like'%" + this.jm_txt_Lcaption.Text.Trim().Replace("'", "''") + "%'"));
            }
        }
        private void stopedit()
        {
            if (this.jm_dgv.CurrentCell != null && this.jm_dgv.CurrentCell.IsInEditMode)
            {
                // Moving focus to the read-only mxID cell of the edited row forces the grid to
                // commit the edit and raise CellEndEdit.
                this.jm_dgv.CurrentCell = this.jm_dgv.Rows[editrowindex].Cells["mxID"];
            }
        }

        private void jm_ts_btn_Click(object sender, EventArgs e)
        {
            // Commits a pending edit first, so add and delete see the saved name.
            stopedit();
            switch ((sender as ToolStripButton).Name)
            {
                case "jm_ts_btn_a":
                    insertsjzd();
                    break;
                case "jm_ts_btn_d":
                    deletesjzd();
                    break;
                case "tlsp_dayin":
                    PrintView p = new PrintView();
                    p.HeadSet(this.jm_dgv, "数据字典表");
                    break;
                case "tlsp_daoru":
                    break;
                case "tlsp_daochu":
                    FrmDC fd1 = new FrmDC(this.jm_dgv, DRType.数据字典);
                    fd1.ShowDialog();
                    break;
            }
        }

        /// <summary>
        /// Panels 5 and 2 set their own help anchor; any other panel clears it.
        /// </summary>
        private void jmPanelHeadList1_AfterSelectedItem(JMControls.PanelHeadListItem sender)
        {
            switch (sender.Name)
            {
                case "panelHeadListItem5":
                    ZHelpPaht = "doc.htm#_Toc304367370";
                    break;
                case "panelHeadListItem2":
                    ZHelpPaht = "doc.htm#_Toc304367369";
                    break;
                default:
                    ZHelpPaht = "";
                    break;
            }
        }
    }
}
