/*
 * Backs the contact screen: it fills the income and activity-record grids for one contact and runs
 * the toolbar, search and group-tree actions. Searches keep two filter fragments in shared fields.
 * LastSqlWhere holds the mnemonic-letter filter, and sqlwhere holds the keyword, contact-detail
 * and age conditions. The two are joined before being handed to linkmanDAL.selectdtlxr and
 * FillGrid. Group codes are strings built from two-character segments, and maxid works out the
 * next free code at a given length. Right-click popups for the tree and the activity grid are
 * placed at the mouse and pulled back inside the primary screen's working area.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using norneto;
using JMControls;
using dal;

namespace rm
{
    public partial class lianxiren : UCFather
    {
        /// <summary>
        /// Reloads the income grid for contact lxrid from income.IncomeFill, with jine computed in
        /// SQL as incomemoney plus expensemoney.
        /// </summary>
        private void Fillsz(string lxrid)
        { 
            // Clearing first means that when the query returns no rows the grid is left empty
            // instead of showing the previous contact's rows.
            jm_dgv_income.Rows.Clear();
            income bll = new income();
            DataTable dt = bll.IncomeFill("*,(incomemoney+expensemoney) as jine", "where linkman='" + lxrid + "'");
            if (dt.Rows.Count == 0) return;
            // Adds all rows in one call and then fills them by index, so row i of the grid always
            // matches row i of the DataTable.
            jm_dgv_income.Rows.Add(dt.Rows.Count);
            for (int i = 0; i < dt.Rows.Count; i++)
            {  //ID,incomedate,
               //typeName,jine,DataZDMX_1.name,accountname
                jm_dgv_income.Rows[i].Cells["szID"].Value = dt.Rows[i]["ID"].ToString();
                string strc = "";
                // An empty incomedate stays an empty cell, and any other value is reformatted to
                // yyyy-MM-dd, for example a stored date and time becomes 2020-03-05.
                if (dt.Rows[i]["incomedate"].ToString() != "")
                {
                     strc=Convert.ToDateTime(dt.Rows[i]["incomedate"].ToString()).ToString("yyyy-MM-dd");
                }
                jm_dgv_income.Rows[i].Cells["incomedate"].Value = strc;
                // The type name comes from the joined dictionary column DataZDMX_1.name and the
                // item name from typeName, so both columns must be in the query's output.
                jm_dgv_income.Rows[i].Cells["szleixing"].Value = dt.Rows[i]["DataZDMX_1.name"].ToString();
                jm_dgv_income.Rows[i].Cells["szxiangmu"].Value = dt.Rows[i]["typeName"].ToString();
                jm_dgv_income.Rows[i].Cells["jine"].Value = dt.Rows[i]["jine"].ToString();
                jm_dgv_income.Rows[i].Cells["zhanghu"].Value = dt.Rows[i]["accountname"].ToString();
            }
        }

        //填充 新活动记录
        private void FillXHDJL(string lxrid)
        {
            jm_dgv_XHDJL.Rows.Clear();
            XinHuoDongJiLu bll = new XinHuoDongJiLu();
            // Returns null or an empty table when there are no records, and both cases leave the
            // cleared grid empty.
            DataTable dt = bll.FillXHDJL("*", "where linkmanID='" + lxrid + "'");
            if (dt == null) return;
            if (dt.Rows.Count < 1) return;
            jm_dgv_XHDJL.Rows.Add(dt.Rows.Count);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                //     XHDJLID,BiaoTi,DataZDMX.name,hyName,HDFZR,DataZDMX_1.name,StartDate
                jm_dgv_XHDJL.Rows[i].Cells["bianhao"].Value = dt.Rows[i]["XHDJLID"].ToString();
                jm_dgv_XHDJL.Rows[i].Cells["zhuti"].Value = dt.Rows[i]["BiaoTi"].ToString();
                jm_dgv_XHDJL.Rows[i].Cells["xingzhi"].Value = dt.Rows[i]["DataZDMX.name"].ToString();
                // The duixiang cell comes from linkmanNM, not from the hyName column listed in the
                // comment above.
                jm_dgv_XHDJL.Rows[i].Cells["duixiang"].Value = dt.Rows[i]["linkmanNM"].ToString();
                jm_dgv_XHDJL.Rows[i].Cells["fuzheren"].Value = dt.Rows[i]["HDFZR"].ToString();
                jm_dgv_XHDJL.Rows[i].Cells["hdzt"].Value = dt.Rows[i]["DataZDMX_1.name"].ToString();
                // As in the income grid, an empty date stays as an empty cell.
                string sd = dt.Rows[i]["StartDate"].ToString();
                jm_dgv_XHDJL.Rows[i].Cells["startdate"].Value = sd == "" ? "" : Convert.ToDateTime(sd).ToString("yyyy-MM-dd");
            }
        }


        /// <summary>
        /// Handles a click on a mnemonic-letter tile, where the tile's Text is the prefix matched
        /// against linkmanNameZJM.
        /// </summary>
        private void jmImageGrid1_ItemClike(object sender, EventArgs e)
        {
            string labname = (sender as JMImageItem).Text;
            //保存当前查询条件，在修改或增加记录时后使用。
            LastSqlWhere = "and linkmanNameZJM like'"+ labname+"%'";
            linkmanDAL ldl = new linkmanDAL();
            // Any conditions already in sqlwhere from an earlier keyword search are appended, so
            // both filters apply together.
            FillGrid(ldl.selectdtlxr("and linkmanNameZJM like'"+labname+ "%'"+sqlwhere));
            //保存操作记录
            RiZhiGuanLi.RiZhi("好友助记码检索");
        }
        /// <summary>
        /// 工具栏按钮
        /// </summary>
      
        private void jm_ts_btn_Click(object sender, EventArgs e)
        {
            // Dispatches on the Name of the clicked ToolStripButton, so renaming a button in the
            // designer silently disconnects its case.
            switch ((sender as ToolStripButton).Name)
            {
                case "jm_ts_btn_a":
                    insertlxr();
                    break;
                case "jm_ts_btn_xhdjl":
                    // A new activity record needs a selected contact, because its name and ID are
                    // read from the first selected row of jm_dgv.
                    if (jm_dgv.SelectedRows.Count < 1)
                    {
                        MessageBox.Show("请选择一个好友，再点击【新活动记录】！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // The display name is the linkmanName cell followed directly by the ming cell,
                    // with no separator.
                    string XingMing = jm_dgv.SelectedRows[0].Cells["linkmanName"].Value.ToString() + jm_dgv.SelectedRows[0].Cells["ming"].Value.ToString();
                    string LinkManID = jm_dgv.SelectedRows[0].Cells["linkmanID"].Value.ToString();
                    Frm_XinHuoDongJiLu Frm = new Frm_XinHuoDongJiLu(XingMing,LinkManID,"ADD","");
                    Frm.ShowDialog();
                    // ShowDialog blocks until the form closes, so the refresh runs after any save
                    // and reads the same contact that is still selected.
                    FillXHDJL(jm_dgv.SelectedRows[0].Cells["linkmanID"].Value.ToString());
                    break;
                case "jm_ts_btn_u":
                    EditContact();
                    break;
                case "jm_ts_btn_d":
                    deletelxr();
                    break;
                case "tlsp_dayin":
                    PrintView DYcls = new PrintView();
                    // HeadSet is given the main grid and a title string. No other print call
                    // follows here.
                    DYcls.HeadSet(jm_dgv, "好友表");

                    break;
                case "tlsp_daoru":
                    daoru();
                    break;
                case "tlsp_daochu":
                    // Export works on the rows currently in jm_dgv, so it reflects the active
                    // search filter.
                    FrmDC fdc = new FrmDC(this.jm_dgv,DRType.联系人);
                    fdc.ShowDialog();
                    break;
             }
        }

        /// <summary>
        /// Opens the import dialog for contacts. Only a Yes result reloads the group tree and
        /// clears the main grid, so the user has to pick a group again to see the imported rows.
        /// </summary>
        private void daoru()
        {
            FrmDR Frm = new FrmDR(DRType.联系人);
            if (Frm.ShowDialog() == DialogResult.Yes)
            {
                FillTV();
                this.jm_dgv.Rows.Clear();
            }
        }

        /// <summary>
        /// Returns the string "yes" when networkTagTable has a row whose rmid equals lxrid, and
        /// "no" when it has none or the table has not been loaded.
        /// </summary>
        private string selectrmqbj(string lxrid)
        {
            if (networkTagTable == null) return "no";
            if (networkTagTable.Select("rmid='" + lxrid + "'").Length == 0) return "no";
            return "yes";
        }

        /// <summary>
        /// Builds a quoted, comma-separated list of every linkmanID in the grid, for example
        /// 'a1','b2'. An empty grid gives an empty string, and TrimEnd removes only the final
        /// comma.
        /// </summary>
        public  string jiyidgv()
        {
            string idsql = "";
            for (int i = 0; i < this.jm_dgv.Rows.Count; i++)
            {
                idsql += "'" + this.jm_dgv.Rows[i].Cells["linkmanID"].Value.ToString() + "'"+",";
            }
            return idsql.TrimEnd(',');
        }

        #region 检索(按关键字 年龄其他信息查询
        /// <summary>
        /// Rebuilds sqlwhere from the three search inputs. Each non-empty input adds an AND group,
        /// and the result is combined with the saved letter filter.
        /// </summary>
        private void label5_Click(object sender, EventArgs e)
        {
            // At least one of the name, contact-detail or age fields must be filled in, otherwise
            // a warning is shown and no query runs.
            if (this.jm_txt_Lcaption.Text.Trim() == "" && this.jm_txt_XinXi.Text.Trim() == "" && this.jm_txt_StartAge.Text.Trim() == "" && this.jm_txt_EndAge.Text.Trim() == "")
            {
                MessageBox.Show("请录入查询内容！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            linkmanDAL ldl = new linkmanDAL();
            sqlwhere = "";
            //联系人姓名
            if (this.jm_txt_Lcaption.Text != "")
            {
                // Matches the text anywhere in the surname plus given name or in the nickname.
                // Single quotes are doubled so the text stays inside the SQL literal.
                sqlwhere += "and ((linkmanName+ming) like'%" + this.jm_txt_Lcaption.Text.Trim().Replace("'", "''") + "%' or nicheng like '%" + this.jm_txt_Lcaption.Text.Trim().Replace("'", "''") + "%')";
            }
            //联系方式
            if (this.jm_txt_XinXi.Text.Trim() != "")
            {
                string xinxi = this.jm_txt_XinXi.Text.Trim().Replace("'", "''");
                // One value is tested against all phone, email, QQ and MSN columns, and any single
                // match selects the contact.
                sqlwhere += "and (shoujiOne like '%" + xinxi + "%' or shoujiTwo like '%" + xinxi + "%' or workph1 like '%" + xinxi + "%' or homephone like '%" + xinxi + "%' or EmailOne like '%" + xinxi + "%' or EmailTwo like '%" + xinxi + "%' or QQOne like '%" + xinxi + "%' or QQTwo like '%" + xinxi + "%' or MSNOne like '%" + xinxi + "%' or MSNTwo like '%" + xinxi + "%' or officeph2 like '%" + xinxi + "%')";
            }
            //年龄范围
            if (this.jm_txt_EndAge.Text.Trim() != "" && this.jm_txt_StartAge.Text.Trim() != "")
            {
                // The age range is used only when both bounds are present. A start greater than
                // the end aborts the whole search and leaves the previous grid contents as they
                // were.
                if (Convert.ToInt32(this.jm_txt_EndAge.Text.Trim()) >= Convert.ToInt32(this.jm_txt_StartAge.Text.Trim()))
                {
                    // Age is formatted to four digits and compared as a string with the bounds
                    // padded the same way, for example 25 to 0025 and 40 to 0040, so string order
                    // matches numeric order for ages up to 9999.
                    sqlwhere += "and format(Age,'0000')>='" + this.jm_txt_StartAge.Text.Trim().PadLeft(4, '0') + "' and format(Age,'0000')<='" + this.jm_txt_EndAge.Text.Trim().PadLeft(4, '0') + "'";
                }
                else
                {
                    MessageBox.Show("开始年龄不能大于结束年龄！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.jm_txt_StartAge.Focus();
                    return;
                }
            }
            FillGrid(ldl.selectdtlxr(LastSqlWhere + sqlwhere));
        }

        #endregion
        #region 全部
        /// <summary>
        /// Clears the search inputs and sqlwhere but keeps LastSqlWhere, so the current letter
        /// filter still applies.
        /// </summary>
        private void jm_pb_QuanBu_Click(object sender, EventArgs e)
        {
            linkmanDAL ldl = new linkmanDAL();
            sqlwhere = "";
            this.jm_txt_Lcaption.Text = "";
            this.jm_txt_XinXi.Text = "";
            this.jm_txt_StartAge.Text = "";
            this.jm_txt_EndAge.Text = "";
            FillGrid(ldl.selectdtlxr(LastSqlWhere));
        }
        #endregion

        /// <summary>
        /// Lets through only the digits 0 to 9 and backspace, which keeps the age boxes parseable
        /// by Convert.ToInt32 in the search.
        /// </summary>
        private void jm_txt_StartAge_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == '\b')
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        #region 分组字典的增删改
        /// <summary>
        /// 查询最大值
        /// </summary>
        private string maxid(string id, string lenth)
        {
            CategoryDAL fz = new CategoryDAL();
            string temp = fz.selectfz("max(fenID)", "where len(fenID)=" + lenth + "and fenID like'" + id + "%' and fenID<>'0299'");
            if (temp == "")
            {
                // When nothing exists yet, 1 is left-padded with zeros to fill the remaining
                // length, for example 2 characters after the prefix 01 gives 0101.
                temp = id + "1".PadLeft(Convert.ToInt32(lenth) - id.Length, '0');
            }
            else
            {
                // The numeric maximum plus one is padded back to full length. From 0199 this gives
                // 0200, which no longer starts with 01, and the callers reject it.
                temp = (Convert.ToInt32(temp) + 1).ToString().PadLeft(Convert.ToInt32(lenth), '0');
            }
            return temp;
        }
        /// <summary>
        /// Adds a sibling of the selected node by asking maxid for the next code under its parent
        /// at the sibling's own code length. Top-level nodes have no parent and are refused.
        /// </summary>
        private void newtongji()
        {
            if (jm_tv.SelectedNode == null)
            {
                MessageBox.Show("请选择分组节点！"); return;
            }
            if (jm_tv.SelectedNode.Parent == null)
            {
                MessageBox.Show("不可新增一级节点！"); return;
            }
            string temp = maxid(jm_tv.SelectedNode.Parent.Tag.ToString(), jm_tv.SelectedNode.Tag.ToString().Length.ToString());
            // Rejects a code whose prefix no longer equals the parent's code, which happens when
            // the two-digit segment passes 99.
            if (jm_tv.SelectedNode.Parent.Tag.ToString() != temp.Substring(0, jm_tv.SelectedNode.Parent.Tag.ToString().Length))
            {
                MessageBox.Show("分组编码超出方案最大值，不可新增！"); return;
            }
            Frm_FZSZOne FZOne = new Frm_FZSZOne("ADD", temp, "");
            FZOne.ShowDialog();
            FillTV();
            //保存操作记录
            RiZhiGuanLi.RiZhi("人脉分组新增同级");
        }
        /// <summary>
        /// Adds a child two characters longer than the selected code. Level 2 nodes are refused,
        /// which limits the tree to three levels.
        /// </summary>
        private void newziji()
        {
            if (jm_tv.SelectedNode == null)
            {
                MessageBox.Show("请选择分组节点！"); return;
            }
            if (jm_tv.SelectedNode.Level >= 2)
            {
                MessageBox.Show("最大支持三级，不可新增子级！"); return;
            }

            // Only groups under 01 are checked. Adding a child is blocked while selectlxr finds
            // contacts assigned to the group, or while the GetName count for it is not zero.
            if (jm_tv.SelectedNode.Tag.ToString().Substring(0, 2) == "01")
            {
                linkmanDAL ldl = new linkmanDAL();
                if (ldl.selectlxr("count(*)", "and xiangxifenzu='" + jm_tv.SelectedNode.Tag.ToString() + "'") != "0")
                {
                    MessageBox.Show("目录已被占用，不可新增子级！"); return;
                }

                if (ldl.GetName("count(*)", "xiangxifenzu='" + jm_tv.SelectedNode.Tag.ToString() + "'") != "0")
                {
                    MessageBox.Show("请先清理回收站在进行新增！"); return;
                }
            }
            string temp = maxid(jm_tv.SelectedNode.Tag.ToString(), (jm_tv.SelectedNode.Tag.ToString().Length + 2).ToString());
            if (jm_tv.SelectedNode.Tag.ToString() != temp.Substring(0, jm_tv.SelectedNode.Tag.ToString().Length))
            {
                MessageBox.Show("分组编码超出方案最大值，不可新增！"); return;
            }
            Frm_FZSZOne FZOne = new Frm_FZSZOne("ADD", temp, "");
            FZOne.ShowDialog();
            FillTV();
            //保存操作记录
            RiZhiGuanLi.RiZhi("人脉分组新增子级");
        }
        /// <summary>
        /// Default groups, those where the moren column is 1, cannot be renamed. The name passed to
        /// the dialog is the node text before the first full-width opening parenthesis.
        /// </summary>
        private void updatefenzu()
        {
            if (jm_tv.SelectedNode == null)
            {
                MessageBox.Show("请选择分组节点！"); return;
            }
            CategoryDAL fz = new CategoryDAL();
            if (fz.selectfz("moren", "where fenID='" + jm_tv.SelectedNode.Tag.ToString() + "'") == "1")
            {
                MessageBox.Show("系统默认不可修改！"); return;
            }
            string name = jm_tv.SelectedNode.Text.ToString().Split('（')[0];
            Frm_FZSZOne FZOne = new Frm_FZSZOne("Update", jm_tv.SelectedNode.Tag.ToString(), name);
            FZOne.ShowDialog();
            FillTV();
            //保存操作记录
            RiZhiGuanLi.RiZhi("人脉分组修改");
        }
        /// <summary>
        /// Deletes only leaf nodes, and checks for contacts under 01 and the moren flag before
        /// asking for confirmation.
        /// </summary>
        private void deletefenzu()
        {
            if (jm_tv.SelectedNode == null)
            {
                MessageBox.Show("请选择分组节点！"); return;
            }
            if (jm_tv.SelectedNode.LastNode != null)
            {
                MessageBox.Show("非末级节点不可删除！"); return;
            }
            if (jm_tv.SelectedNode.Tag.ToString().Substring(0, 2) == "01")
            {
                linkmanDAL ldl = new linkmanDAL();
                if (ldl.selectlxr("count(*)", "and xiangxifenzu='" + jm_tv.SelectedNode.Tag.ToString() + "'") != "0")
                {
                    MessageBox.Show("目录不为空，不可删除！"); return;
                }

                if (ldl.GetName("count(*)", "xiangxifenzu='" + jm_tv.SelectedNode.Tag.ToString() + "'") != "0")
                {
                    MessageBox.Show("请先清理回收站在进行删除！"); return;
                }
            }
            CategoryDAL fz = new CategoryDAL();
            if (fz.selectfz("moren", "where fenID='" + jm_tv.SelectedNode.Tag.ToString() + "'") == "1")
            {
                MessageBox.Show("系统默认不可删除！"); return;
            }
            if (MessageBox.Show("是否删除？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The database row is deleted first and then the node is taken out of the tree, so
                // no FillTV reload is needed.
                fz.deletefz("where fenID='" + jm_tv.SelectedNode.Tag.ToString() + "'");
                jm_tv.SelectedNode.Remove();
            }
            //保存操作记录
            RiZhiGuanLi.RiZhi("人脉分组删除");
        }

        #endregion
        #region 分组树右键
        /// <summary>
        /// Opens the group menu only on right-clicks on nodes whose code starts with 01. Selecting
        /// the node first makes the menu actions work on the clicked node.
        /// </summary>
        private void jm_tv_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Button.ToString() == "Right")
            {
                jm_tv.SelectedNode = e.Node;
                if (!e.Node.Tag.ToString().StartsWith("01")) return;
                RightKey_fenzu rk_fz;
                // The root 01 node, default nodes and all other nodes each pass a different mode
                // string to RightKey_fenzu.
                if (e.Node.Tag.ToString() == "01")
                {
                    rk_fz = new RightKey_fenzu("同级");
                }
                else
                {
                    CategoryDAL fz = new CategoryDAL();
                    if (fz.selectfz("moren", "where fenID='" + e.Node.Tag.ToString() + "'") == "1")
                    { rk_fz = new RightKey_fenzu("子级"); }
                    else
                    {
                        rk_fz = new RightKey_fenzu("");
                    }
                }
                rk_fz.MenueClike += new RightKey_fenzu.ClikeEventHandel(rk_fz_MenueClike);
                rk_fz.Stype = ShowType.Click;
                Screen screen = System.Windows.Forms.Screen.PrimaryScreen;
                int x = MousePosition.X + 5;
                int y = MousePosition.Y;
                // Keeps the popup on screen. For example, with a working-area height of 1040, a
                // menu 200 high and the mouse at Y 900, y becomes 840.
                if (rk_fz.Height + MousePosition.Y > screen.WorkingArea.Height) y = screen.WorkingArea.Height - rk_fz.Height;
                // Horizontally the popup sits 5 pixels right of the cursor unless that would
                // overflow, in which case it is placed 5 pixels in from the right edge.
                if (rk_fz.Width + MousePosition.X + 5 > screen.WorkingArea.Width) x = screen.WorkingArea.Width - rk_fz.Width - 5;
                rk_fz.Location = new Point(x, y);
                rk_fz.Show();
            }
        }

        /// <summary>
        /// Maps the popup's item names to the group actions. Unknown names do nothing.
        /// </summary>
        private void rk_fz_MenueClike(string labname)
        {
            switch (labname)
            {
                case "jm_cms_tongji": newtongji();
                    break;
                case "jm_cms_ziji": newziji();
                    break;
                case "jm_cms_update": updatefenzu();
                    break;
                case "jm_cms_delete": deletefenzu();
                    break;
            }
        }
        #endregion

        #region 新活动记录列表右键
        //鼠标点击右键
        private void jm_dgv_XHDJL_MouseClick(object sender, MouseEventArgs e)
        {
            // Clicks on the column header band are ignored, so the menu appears only over data
            // rows.
            if (jm_dgv_XHDJL.ColumnHeadersHeight > e.Y) { return; }

            if (e.Button.ToString() == "Right")
            {
                RightKey_XHDJL rk_XH = new RightKey_XHDJL();
                rk_XH.MenueClike += new RightKey_XHDJL.ClikeEventHandel(rk_hd_MenueClike);
                rk_XH.Stype = ShowType.Click;
                Screen screen = System.Windows.Forms.Screen.PrimaryScreen;
                int x = MousePosition.X + 5;
                int y = MousePosition.Y;
                if (rk_XH.Height + MousePosition.Y > screen.WorkingArea.Height) y = screen.WorkingArea.Height - rk_XH.Height;
                if (rk_XH.Width + MousePosition.X + 5 > screen.WorkingArea.Width) x = screen.WorkingArea.Width - rk_XH.Width - 5;
                rk_XH.Location = new Point(x, y);
                rk_XH.Show();
            }
        

        }
        //新活动记录右键点击事件
        private void rk_hd_MenueClike(string labname)
        {
            // Editing opens the dialog in Update mode with the record number. The refresh
            // afterwards reads linkmanID from the main grid's selected row, so a contact must
            // still be selected there.
            if (labname == "tlsp_update")
            {
                if (jm_dgv_XHDJL.SelectedRows.Count < 1)
                    {
                        MessageBox.Show("请选择要修改的活动记录！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        string BH = jm_dgv_XHDJL.SelectedRows[0].Cells["bianhao"].Value.ToString();
                        Frm_XinHuoDongJiLu Frm = new Frm_XinHuoDongJiLu("", "",  "Update", BH);
                        Frm.ShowDialog();
                        FillXHDJL(jm_dgv.SelectedRows[0].Cells["linkmanID"].Value.ToString());

                    }
            }

            if (labname == "tlsp_del")
            {

                if (jm_dgv_XHDJL.SelectedRows.Count < 1)
                {
                    MessageBox.Show("请选择要删除的活动记录！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    if (MessageBox.Show("是否要删除新活动记录，如果选择“是”将删除相关联的日程任务，否则取消操作！", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        XinHuoDongJiLu bll = new XinHuoDongJiLu();
                        taskDAL taskbll = new taskDAL();
                        // The linked taskID is looked up before the record is deleted, because it
                        // can no longer be read once the row is gone. An empty result means there
                        // is no task to remove.
                        string tID=bll.GetXHDJL("taskID", "where XHDJLID='" + jm_dgv_XHDJL.SelectedRows[0].Cells["bianhao"].Value.ToString() + "'");
                        if (tID != "")
                        {
                            taskbll.DeleteTask("delete from task where taskID='"+tID+"'");
                        }
                        // The grid is refreshed and success reported only when at least one record
                        // row was deleted.
                        if (bll.XHDJLDel("delete from XinHuoDongJiLu where XHDJLID='" + jm_dgv_XHDJL.SelectedRows[0].Cells["bianhao"].Value.ToString() + "'") > 0)
                        {
                            MessageBox.Show("删除成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            FillXHDJL(jm_dgv.SelectedRows[0].Cells["linkmanID"].Value.ToString());
                        }
                    }


                }
            }

        }
        #endregion

        /// <summary>
        /// Disposes the designer components container when disposing is true and then defers to the
        /// base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
