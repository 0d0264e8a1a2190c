/*
 * Runs the contacts page. It builds a three-level group tree plus fixed gender and task-linked
 * nodes, each labelled with a live contact count. Tree selection, the date toolbar buttons, the
 * search box and the right-click menu each become a SQL filter fragment, which is passed to
 * linkmanDAL.selectdtlxr and shown through FillGrid. Queries join two strings: LastSqlWhere holds
 * the latest view filter and sqlwhere holds the text search, so a search narrows the current view.
 * Add, edit and delete go through dialogs, patch grid rows and rerun renovateTV so the counts stay
 * current.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using norneto;
using dal;
using DbHeapPer;

namespace rm
{
    public partial class lianxiren : UCFather
    {
        #region 自定义的方法
        /// <summary>
        /// 添加分组
        /// </summary>
        public void FillTV()
        {
            // Clearing first makes repeated calls rebuild the tree instead of appending a second
            // copy.
            jm_tv.Nodes.Clear();
            
            CategoryDAL bll = new CategoryDAL();
            // Top-level groups are the two-character fenID values starting with "01", ordered by
            // id so the tree appears sorted.
            DataTable dt = bll.selectdtfz("where len(fenID)=2 and fenID like'01%' order by fenID");
            foreach (DataRow dr in dt.Rows)
            {
                TreeNode RootNode = new TreeNode();
                // An empty filter counts every contact, so each top-level group shows the overall
                // total.
                string fznumber = CountSuffix("");
                RootNode.Text = dr["fenName"].ToString() + fznumber;
                // Tag keeps the fenID, which renovateTV and jm_tv_AfterSelect turn back into a
                // filter. The fixed nodes below use the Tags "02", "0201", "0202" and "03", which
                // those methods treat specially.
                RootNode.Tag = dr["fenID"];
                FillLevelTwoNodes(RootNode, dr["fenID"].ToString());
                jm_tv.Nodes.Add(RootNode);
            }

            //性别
            TreeNode trsex = new TreeNode();
            // The parent gender node counts contacts whose Sex is not empty.
            trsex.Text = "性别" + CountSuffix("and Sex<>''");
            trsex.Tag = "02";
            TreeNode mantr = new TreeNode();
            mantr.Text = "男" + CountSuffix("and Sex='男'");
            mantr.Tag = "0201";
            trsex.Nodes.Add(mantr);
            TreeNode womantr = new TreeNode();
            womantr.Text = "女" + CountSuffix("and Sex='女'");
            womantr.Tag = "0202";
            trsex.Nodes.Add(womantr);
            jm_tv.Nodes.Add(trsex);

            //与任务有关
            TreeNode rootnod = new TreeNode();
            taskDAL tbll = new taskDAL();
            // This count comes from the task table: tasks with a non-empty linkman, not distinct
            // contacts.
            rootnod.Text = "与任务有关（" + tbll.selecttask("count(*)", "and linkman<>''") + "）";
            rootnod.Tag = "03";
            jm_tv.Nodes.Add(rootnod);
        }
        /// <summary>
        /// 添加二层节点
        /// </summary>
        /// <param name="RootNode"></param>
        private void FillLevelTwoNodes(TreeNode RootNode, string id)
        {
            CategoryDAL bll = new CategoryDAL();
            // Second-level groups are four-character ids under the parent prefix; parent "01" gets
            // children such as "0101" and "0102".
            DataTable dt = bll.selectdtfz("where len(fenID)=4 and fenID like'" + id + "%' order by fenID");
            foreach (DataRow dr in dt.Rows)
            {
                TreeNode RootNode1 = new TreeNode();
                // Counting uses a prefix match on xiangxifenzu. A contact filed under "010203" is
                // counted both here under "0102" and again under "010203".
                string fznumber = CountSuffix("and xiangxifenzu like'" + dr["fenID"].ToString() + "%'");
                RootNode1.Text = dr["fenName"].ToString() + fznumber;
                RootNode1.Tag = dr["fenID"];
                FillLevelThreeNodes(RootNode1, dr["fenID"].ToString());
                RootNode.Nodes.Add(RootNode1);
            }
        }
        /// <summary>
        /// 添加三层节点
        /// </summary>
        /// <param name="RootNode"></param>
        private void FillLevelThreeNodes(TreeNode RootNode, string id)
        {
            CategoryDAL bll = new CategoryDAL();
            // Third-level groups are six-character ids under the second-level prefix. They get no
            // children of their own.
            DataTable dt = bll.selectdtfz("where len(fenID)=6 and fenID like'" + id + "%' order by fenID");
            foreach (DataRow dr in dt.Rows)
            {
                TreeNode RootNode_ = new TreeNode();
                string fznumber = CountSuffix("and xiangxifenzu like'" + dr["fenID"].ToString() + "%'");
                RootNode_.Text = dr["fenName"].ToString() + fznumber;
                RootNode_.Tag = dr["fenID"];
                RootNode.Nodes.Add(RootNode_);
            }
        }
        /// <summary>
        /// 分组数量
        /// </summary>
        /// <param name="and"></param>
        /// <returns></returns>
        private string CountSuffix(string and)
        {
            string fznumber = "（0）";
            linkmanDAL bll = new linkmanDAL();
            // The count is wrapped in full-width parentheses, for example "（12）". renovateTV cuts
            // each label at the first '（' to swap the number, so labels must keep this format.
            fznumber = "（" + bll.selectlxr("count(*)", and) + "）";
            return fznumber;
        }


        /// <summary>
        /// 好友鼠标事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void jm_dgv_MouseClick(object sender, MouseEventArgs e)
        {
            // Clicks whose Y falls within the column header height are ignored, so header clicks
            // never open the menu.
            if (jm_dgv.ColumnHeadersHeight > e.Y)
                return;
            if ((e.Button.ToString() == "Right"))
            {
                RightKey_lianxiren objForm = new RightKey_lianxiren();
                // Menu choices come back as the clicked control's name and are dispatched in
                // rk_lianxiren_MenueClike.
                objForm.MenueClike += new RightKey_lianxiren.ClikeEventHandel(rk_lianxiren_MenueClike);
                //弹出窗体
                objForm.Stype = JMControls.ShowType.TopRight;
                Screen objscreen = Screen.PrimaryScreen;
                //获取鼠标位置
                int top = Control.MousePosition.X + 5;
                int left = Control.MousePosition.Y;
                //当所占高度大于屏幕高度
                if (objForm.Height + Control.MousePosition.Y > objscreen.WorkingArea.Height)
                {
                    left = objscreen.WorkingArea.Height - objForm.Height;
                }
                //当所占宽度大于屏幕宽度
                if (objForm.Width + Control.MousePosition.X + 5 > objscreen.WorkingArea.Width)
                {
                    top = objscreen.WorkingArea.Width - objForm.Width - 5;
                }
                objForm.Location = new Point(top, left);
                objForm.Show();
            }
        }
        /// <summary>
        /// 添加联系人
        /// </summary>
        public void insertlxr()
        {
            Frm_lianxirenadd frm = new Frm_lianxirenadd("", false);
            frm.ShowDialog();
            // An empty saveid means nothing was saved. Otherwise it is a comma-separated list of
            // new ids, and each one is appended as its own grid row.
            if (frm.saveid != "")
            {
                renovateTV(jm_tv.Nodes);
                linkmanDAL bll = new linkmanDAL();
                string[] strs = frm.saveid.ToString().Split(',');
                for (int i = 0; i < strs.Length; i++)
                {
                    jm_dgv.Rows.Add();
                    // The row just added is the last one, at index Count - 1. It is filled from a
                    // fresh database read of that id.
                    SetRowValues(jm_dgv.Rows.Count - 1, 0, bll.selectdtlxr("and linkmanID='" + strs[i] + "'"));
                }
                RiZhiGuanLi.RiZhi("好友新增");
            }
            // Column headers are refreshed whether or not anything was saved.
            renovatedgv();
        }
        /// <summary>
        /// 修改联系人
        /// </summary>
        private void EditContact()
        {
            if (jm_dgv.SelectedRows.Count == 0)
            {
                MessageBox.Show("请选择所要修改的数据！");
                return;
            }
            // Only the first selected row is edited. The same dialog opened with true is used by
            // the double-click handler below.
            Frm_lianxirenadd frm = new Frm_lianxirenadd(jm_dgv.SelectedRows[0].Cells["linkmanID"].Value.ToString(), false);
            frm.ShowDialog();
            if (frm.saveid != "")
            {
                renovateTV(jm_tv.Nodes);
                linkmanDAL bll = new linkmanDAL();
                // The edited contact is rewritten in place at its current row index rather than
                // added as a new row.
                SetRowValues(((DataGridView)jm_dgv).SelectedRows[0].Index, 0, bll.selectdtlxr("and linkmanID='" + frm.saveid + "'"));
                RiZhiGuanLi.RiZhi("好友修改");
            }
            renovatedgv();
        }
        
        /// <summary>
        /// 删除联系人
        /// </summary>
        private void deletelxr()
        {
            if (jm_dgv.SelectedRows.Count == 0)
            {
                MessageBox.Show("请选择所要删除的数据！");
                return;
            }
            // The confirm dialog receives the selected rows. Its deleteid is empty when nothing is
            // to be deleted, and otherwise is a list usable inside an IN clause.
            ConfirmDeleteForm frm = new ConfirmDeleteForm(new SelectDGV().selectdgv(jm_dgv), DRType.联系人);
            frm.ShowDialog();
            if (string.IsNullOrEmpty(frm.deleteid))
            {
                return;
            }
            linkmanDAL bll = new linkmanDAL();
            // The rows loaded for deleteid serve as a lookup table. Any grid row whose linkmanID
            // appears in it is removed.
            DataTable dt = bll.dtcombox("select * from linkman where linkmanID in(" + frm.deleteid + ")");
            // The loop walks from the last row back, so removing a row does not shift the indexes
            // still to be visited.
            for (int i = jm_dgv.Rows.Count - 1; i >= 0; i--)
            {
                if (dt.Select("linkmanID='" + jm_dgv.Rows[i].Cells["linkmanID"].Value.ToString() + "'").Length > 0)
                {
                    jm_dgv.Rows.Remove(jm_dgv.Rows[i]);
                }
            }
            //刷新数量
            renovateTV(jm_tv.Nodes);
        }
        /// <summary>
        /// 刷新tv
        /// </summary>
        /// <param name="nodes"></param>
        private void renovateTV(TreeNodeCollection nodes)
        {
            // Counts are recomputed recursively for every node, using the same Tag-to-filter
            // mapping as FillTV and jm_tv_AfterSelect.
            foreach (TreeNode RootNode in nodes)
            {
                string and = "";
                // Tag "01" is the top-level group, whose count covers all contacts.
                if (RootNode.Tag.ToString() == "01")
                {
                    and = "";
                }
                else if (RootNode.Tag.ToString() == "02")
                {
                    and = "and Sex<>''";
                }
                else if (RootNode.Tag.ToString() == "0201")
                {
                    and = "and Sex='男'";
                }
                else if (RootNode.Tag.ToString() == "0202")
                {
                    and = "and Sex='女'";
                }
                else if (RootNode.Tag.ToString() == "03")
                {
                    // The task node is relabelled whole, since its count comes from the task table
                    // and not from CountSuffix.
                    taskDAL tbll = new taskDAL();
                    RootNode.Text = "与任务有关（" + tbll.selecttask("count(*)", "and linkman<>''") + "）";
                }
                else
                {
                    // Any other Tag is a group id, matched by prefix on xiangxifenzu.
                    and = "and xiangxifenzu like'" + RootNode.Tag.ToString() + "%'";
                }
                if (RootNode.Tag.ToString() != "03")
                {
                    // The part before the first '（' is kept as the name and a fresh count is
                    // appended. This relies on the label format CountSuffix produces.
                    RootNode.Text = RootNode.Text.Substring(0, RootNode.Text.IndexOf('（')) + CountSuffix(and);
                }
                // Recursion reaches the second- and third-level group nodes.
                renovateTV(RootNode.Nodes);
            }
        }

        /// <summary>
        /// 添加人脉
        /// </summary>
        private void tianjiachengyuan()
        {
            if (jm_dgv.SelectedRows.Count == 0)
            {
                MessageBox.Show("请选择所要添加成员的数据！");
                return;
            }

            linkmanDAL bll = new linkmanDAL();
            // The display name is the database concatenation of linkmanName and ming for the
            // selected contact.
            string name = bll.selectlxr("(linkmanName+ming) as lname", "and linkmanID='" + ((DataGridView)jm_dgv).SelectedRows[0].Cells["linkmanID"].Value.ToString() + "'");
            // networkCircleTable is handed to the dialog, so circles created by renmaiquan but
            // held only in memory are visible there.
            Frm_tianjiarenmai frm = new Frm_tianjiarenmai(networkCircleTable, ((DataGridView)jm_dgv).SelectedRows[0].Cells["linkmanID"].Value.ToString(), name);
            frm.ShowDialog();
            // A non-empty result from jiyidgv is used as an IN list, so only those contacts are
            // reloaded into the grid.
            string strgroup = jiyidgv();
            if (!string.IsNullOrEmpty(strgroup))
            {
                gongyongfill("and linkmanID in(" + strgroup + ")");
            }
            // The log entry is written whether or not the dialog changed anything.
            RiZhiGuanLi.RiZhi("好友添加成员");
        }
        /// <summary>
        /// 创建人脉圈
        /// </summary>
        private void renmaiquan()
        {
            if (jm_dgv.SelectedRows.Count == 0)
            {
                MessageBox.Show("请选择所要创建人脉圈的数据！");
                return;
            }
            RenMaiQuan rbll = new RenMaiQuan();
            // The first duplicate check looks for a circle already stored in the database for this
            // contact; a count of "0" means none.
            if (rbll.selectrmq("count(*)", "where rmid='" + ((DataGridView)jm_dgv).SelectedRows[0].Cells["linkmanID"].Value.ToString() + "'") != "0")
            {
                MessageBox.Show("该好友已创建！");
                return;
            }
            // The second duplicate check covers circles already added to the in-memory
            // networkCircleTable by earlier calls.
            DataRow[] drs = networkCircleTable.Select("rmid='" + ((DataGridView)jm_dgv).SelectedRows[0].Cells["linkmanID"].Value.ToString() + "'");
            if (drs.Length > 0)
            {
                MessageBox.Show("该好友已创建！");
                return;
            }
            linkmanDAL bll = new linkmanDAL();
            string name = bll.selectlxr("(linkmanName+ming) as lname", "and linkmanID='" + ((DataGridView)jm_dgv).SelectedRows[0].Cells["linkmanID"].Value.ToString() + "'");
            if (MessageBox.Show("是否创建(" + name + ")的人脉圈？" + Environment.NewLine + "提示：请尽快为创建完成的人脉圈添加人脉,当退出好友界面时系统将自动清除未添加人脉的人脉圏！", "系统提示",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            // The new circle is only added as a row to networkCircleTable, keyed by the contact
            // id. This method writes nothing to the database.
            DataRow drrmq = networkCircleTable.NewRow();
            drrmq["rmid"] = ((DataGridView)jm_dgv).SelectedRows[0].Cells["linkmanID"].Value.ToString();
            drrmq["rmqname"] = name;
            networkCircleTable.Rows.Add(drrmq);
            RiZhiGuanLi.RiZhi("好友创建人脉圈");
        }
        /// <summary>
        /// 人脉属性
        /// </summary>
        private void renmaishuxing()
        {
            if (jm_dgv.SelectedRows.Count == 0)
            {
                MessageBox.Show("请选择要设置人脉属性的数据！");
                return;
            }
            Frm_renmaishuxing frm = new Frm_renmaishuxing(((DataGridView)jm_dgv).SelectedRows[0].Cells["linkmanID"].Value.ToString(), "");
            frm.ShowDialog();
            RiZhiGuanLi.RiZhi("好友人脉属性");
        }
        //好友右键菜单
        private void rk_lianxiren_MenueClike(string labname, string tiaojian, string neirong)
        {
            // Only these four menu names are handled; any other name does nothing. For the search
            // entry, the menu also supplies the field list and the search text.
            switch (labname)
            {
                case "jm_btn_select": selectlxr(tiaojian, neirong);
                    break;
                case "tlsp_tianjiachengyuan": tianjiachengyuan();
                    break;
                case "tlsp_renmaiquan": renmaiquan();
                    break;
                case "tlsp_renmaishuxing": renmaishuxing();
                    break;
            }
        }
        //双击查看相关目标/任务
        private void jm_dgv_Target_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Double-clicking opens the shared detail viewer for the clicked row, labelled as a
            // target or a task.
            XiangXi.Show(jm_dgv_Target, e.RowIndex, "目标");
        }
        private void jm_dgv_task_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            XiangXi.Show(jm_dgv_task, e.RowIndex, "任务");
        }

        //TreeView过滤条件
        private void jm_tv_AfterSelect(object sender, TreeViewEventArgs e)
        {
            linkmanDAL bll = new linkmanDAL();
            string and = "";
            // Each Tag maps to the same filter renovateTV uses for that node's count.
            if (e.Node.Tag.ToString() == "01")
            {
                and = "";
            }
            else if (e.Node.Tag.ToString() == "02")
            {
                and = "and Sex<>''";
            }
            else if (e.Node.Tag.ToString() == "0201")
            {
                and = "and Sex='男'";
            }
            else if (e.Node.Tag.ToString() == "0202")
            {
                and = "and Sex='女'";
            }
            else if (e.Node.Tag.ToString() == "03")
            {
                taskDAL tbll = new taskDAL();
                // The task node's filter is an IN list of contact ids taken from tasks. For
                // example, linkman values 5 and 9 give "and linkmanID in('5','9')".
                DataTable dt = tbll.selecttkdt("linkman", "and linkman<>''");
                string linkmanid = "";
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    linkmanid += "'" + dt.Rows[i]["linkman"].ToString() + "',";
                }
                // When no task names a contact, the grid is emptied and the method returns,
                // leaving LastSqlWhere unchanged.
                if (linkmanid == "")
                {
                    ((DataGridView)jm_dgv).Rows.Clear();
                    return;
                }
                and = "and linkmanID in(" + linkmanid.TrimEnd(',') + ")";
            }
            else
            {
                and = "and xiangxifenzu like'" + e.Node.Tag.ToString() + "%'";
            }

            // Storing the view filter lets a later text search be combined with this view.
            LastSqlWhere = and;
            
            // The new view filter is joined with the current text search, so an active search
            // keeps applying after a node change.
            FillGrid(bll.selectdtlxr(and + sqlwhere));
        }
        //双击查看联系人
        private void jm_dgv_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (jm_dgv.SelectedRows.Count == 0)
                return;
            // Double-clicks on the header row (index -1) are ignored.
            if (e.RowIndex < 0)
                return;
            Frm_lianxirenadd frm = new Frm_lianxirenadd(jm_dgv.SelectedRows[0].Cells["linkmanID"].Value.ToString(), true);
            frm.ShowDialog();
            renovatedgv();
            RiZhiGuanLi.RiZhi("好友查看");
        }
        /// <summary>
        /// 刷新列标题
        /// </summary>
        private void renovatedgv()
        {
            // Column captions come from LianXiRen.xml beside the executable.
            string conn = Application.StartupPath + "\\LianXiRen.xml";
            string xmlinnerText = XmlHelper.Read(conn, "/LianXiRen", "");
            // The root's text is a comma list. A trailing comma is trimmed, and the entries
            // starting with "T" are taken as tab names to search.
            string[] strs = xmlinnerText.TrimEnd(',').Split(',');
            List<string> tabs = new List<string>();
            for (int i = 0; i < strs.Length; i++)
            {
                if (strs[i].StartsWith("T"))
                {
                    tabs.Add(strs[i]);
                }
            }
            for (int i = 0; i < jm_dgv.Columns.Count; i++)
            {
                string headerText = "";
                for (int j = 0; j < tabs.Count; j++)
                {
                    // For each tab in order, the label's Ltxt attribute is read from the panel
                    // named "P" plus the column name; column "Sex" looks for Pname "PSex". The
                    // first non-empty caption wins, and columns with no match keep their current
                    // header.
                    headerText = XmlHelper.Read(conn, "/LianXiRen/TabControl[@Tname='" + tabs[j] + "']/Panel[@Pname='P" + jm_dgv.Columns[i].Name + "']/Label", "Ltxt");
                    if (headerText != "")
                    {
                        jm_dgv.Columns[i].HeaderText = headerText;
                        break;
                    }
                }
            }
        }
        //好友检索
        private void jm_txt_Lcaption_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The search runs only when Enter is pressed.
            if (e.KeyChar == '\r')
            {
                // Single quotes are doubled so the typed text stays inside the SQL string literal.
                string key = this.jm_txt_Lcaption.Text.Trim().Replace("'", "''");
                // The search matches the combined name or nicheng. It replaces any earlier search
                // and is joined with the current view filter.
                sqlwhere = "and ((linkmanName+ming) like'%" + key + "%' or nicheng like '%" + key + "%')";
                linkmanDAL bll = new linkmanDAL();
                FillGrid(bll.selectdtlxr(LastSqlWhere + sqlwhere));
                RiZhiGuanLi.RiZhi("好友检索");
            }
        }
        //按时间检索
        private void tlsp_bannianyishang_Click(object sender, EventArgs e)
        {
            string sql = "";
            // The clicked button's name picks the date window.
            switch (((ToolStripButton)sender).Name)
            {
                case "tlsp_yizhou":
                    // Dates go in as #-delimited yyyy-MM-dd literals. The range runs from 7 days
                    // back to today, and the next cases use 30 and 182 days.
                    sql = "and riqi>=#" + DateTime.Now.AddDays(-7).ToString("yyyy-MM-dd") + "# and riqi<=#" + DateTime.Now.ToString("yyyy-MM-dd") + "#";
                    break;
                case "tlsp_yiyue":
                    sql = "and riqi>=#" + DateTime.Now.AddDays(-30).ToString("yyyy-MM-dd") + "# and riqi<=#" + DateTime.Now.ToString("yyyy-MM-dd") + "#";
                    break;
                case "tlsp_bannianzhinei":
                    sql = "and riqi>=#" + DateTime.Now.AddDays(-182).ToString("yyyy-MM-dd") + "# and riqi<=#" + DateTime.Now.ToString("yyyy-MM-dd") + "#";
                    break;
                case "tlsp_bannianyishang":
                    // This option selects only records at least 182 days old.
                    sql = "and riqi<=#" + DateTime.Now.AddDays(-182).ToString("yyyy-MM-dd") + "#";
                    break;
                // An unrecognised button leaves sql empty, so the view filter is cleared and only
                // the text search applies.
                default:
                    break;
            }
            LastSqlWhere = sql;
            linkmanDAL bll = new linkmanDAL();
            FillGrid(bll.selectdtlxr(sql + sqlwhere));
            RiZhiGuanLi.RiZhi("好友视图检索");
        }
        /// <summary>
        /// 联系人检索/友好度/重要性
        /// </summary>
        /// <param name="tiaojian"></param>
        /// <param name="neirong"></param>
        private void selectlxr(string tiaojian, string neirong)
        {
            if (neirong == "")
            {
                MessageBox.Show("请输入检索内容！");
                return;
            }
            // A null neirong slips past the empty check above, and ?? then turns it into "", so
            // the LIKE patterns become '%%'.
            neirong = (neirong ?? "").Replace("'", "''");
            string zdmxid = "";
            string and = "";
            // For "guanxi", dictionary items of type 好友友好度 whose names contain the text are
            // collected by mxID. The filter becomes guanxi IN those ids. With no match, and stays
            // empty and the grid is left unchanged.
            if (tiaojian == "guanxi")
            {
                DataZDMX zdmx = new DataZDMX();
                DataTable dt = zdmx.FillZD("好友友好度", "and DataZDMX.name like'%" + neirong + "%'", false);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    zdmxid += "'" + dt.Rows[i]["mxID"].ToString() + "',";
                }
                if (zdmxid != "")
                {
                    and = "and " + tiaojian + " in(" + zdmxid.TrimEnd(',') + ")";
                }
            }
            else if (tiaojian == "zhongyaoxing")
            {
                // The "zhongyaoxing" case works the same way, using the 好友重要度 dictionary.
                DataZDMX zdmx = new DataZDMX();
                DataTable dt = zdmx.FillZD("好友重要度", "and DataZDMX.name like'%" + neirong + "%'", false);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    zdmxid += "'" + dt.Rows[i]["mxID"].ToString() + "',";
                }
                if (zdmxid != "")
                {
                    and = "and " + tiaojian + " in(" + zdmxid.TrimEnd(',') + ")";
                }
            }
            else
            {
                // Any other tiaojian is a comma list of column names, each matched with LIKE and
                // joined by OR. For example, "a,b" with text x gives "and (a like'%x%' or b
                // like'%x%')".
                string[] strs = tiaojian.Split(',');
                for (int i = 0; i < strs.Length; i++)
                {
                    if (i == 0)
                    {
                        and = "and (" + strs[i] + " like'%" + neirong + "%'";
                    }
                    else
                    {
                        and += " or " + strs[i] + " like'%" + neirong + "%'";
                    }
                }
                and += ")";
            }
            // Nothing is queried or logged unless a filter was built.
            if (and != "")
            {
                LastSqlWhere = and;
                linkmanDAL bll = new linkmanDAL();
                FillGrid(bll.selectdtlxr(and + sqlwhere));
                RiZhiGuanLi.RiZhi("好友检索");
            }
        }
        //联系人单击
        private void jm_dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            // The id is read from the first selected row, and the four detail loaders plus Fillsz
            // are all refreshed for it.
            string lxrid = ((DataGridView)jm_dgv).SelectedRows[0].Cells["linkmanID"].Value.ToString();
            FillTargetDGV(lxrid);
            FilltaskDGV(lxrid);
            FillRenMaiQuanDGV(lxrid);
            Fillsz(lxrid);
            FillXHDJL(lxrid);
        }
        //相关目标
        private void FillTargetDGV(string lxrid)
        {
            ((DataGridView)jm_dgv_Target).Rows.Clear();
            TargetDAL bll = new TargetDAL();
            // Targets are linked to a contact through the sxrm column.
            DataTable dt = bll.selecttg("where Target.sxrm='" + lxrid + "'");
            if (dt.Rows.Count == 0)
                return;
            ((DataGridView)jm_dgv_Target).Rows.Add(dt.Rows.Count);
            // Rows.Add(count) creates all rows at once. Because the grid was just cleared, indexes
            // 0 to count-1 are exactly the new rows.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                ((DataGridView)jm_dgv_Target).Rows[i].Cells["TargetID"].Value = dt.Rows[i]["TargetID"].ToString();
                ((DataGridView)jm_dgv_Target).Rows[i].Cells["biaoti"].Value = dt.Rows[i]["biaoti"].ToString();
                ((DataGridView)jm_dgv_Target).Rows[i].Cells["zymb"].Value = dt.Rows[i]["zymb"].ToString();
                string zt = "进行中";
                // A status of "1" shows as completed; anything else shows as in progress.
                if (dt.Rows[i]["zhuangtai"].ToString() == "1")
                    zt = "已完成";
                ((DataGridView)jm_dgv_Target).Rows[i].Cells["zhuangtai"].Value = zt;
                ((DataGridView)jm_dgv_Target).Rows[i].Cells["name"].Value = dt.Rows[i]["name"].ToString();
                ((DataGridView)jm_dgv_Target).Rows[i].Cells["zsname"].Value = dt.Rows[i]["zsname"].ToString();
                // Empty date fields are skipped because Convert.ToDateTime throws on an empty
                // string. The others are shown as yyyy-MM-dd.
                if (dt.Rows[i]["Targetstart"].ToString() != "")
                    ((DataGridView)jm_dgv_Target).Rows[i].Cells["Targetstart"].Value = Convert.ToDateTime(dt.Rows[i]["Targetstart"].ToString()).ToString("yyyy-MM-dd");
                if (dt.Rows[i]["TargetWCTime"].ToString() != "")
                    ((DataGridView)jm_dgv_Target).Rows[i].Cells["TargetWCTime"].Value = Convert.ToDateTime(dt.Rows[i]["TargetWCTime"].ToString()).ToString("yyyy-MM-dd");
                if (dt.Rows[i]["sjwcsj"].ToString() != "")
                    ((DataGridView)jm_dgv_Target).Rows[i].Cells["sjwcsj"].Value = Convert.ToDateTime(dt.Rows[i]["sjwcsj"].ToString()).ToString("yyyy-MM-dd");
            }
        }
        //相关任务 
        private void FilltaskDGV(string lxrid)
        {
            ((DataGridView)jm_dgv_task).Rows.Clear();
            taskDAL bll = new taskDAL();
            // Tasks are tied to a contact through task.linkman.
            DataTable dt = bll.selecttk("and task.linkman='" + lxrid + "'");
            if (dt.Rows.Count == 0)
                return;
            ((DataGridView)jm_dgv_task).Rows.Add(dt.Rows.Count);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                ((DataGridView)jm_dgv_task).Rows[i].Cells["taskID"].Value = dt.Rows[i]["taskID"].ToString();
                string zt = "进行中";
                // savestartup "1" means completed; a type of "1" shows as 任务, otherwise 日程.
                if (dt.Rows[i]["savestartup"].ToString() == "1")
                    zt = "已完成";
                ((DataGridView)jm_dgv_task).Rows[i].Cells["savestartup"].Value = zt;
                string lx = "日程";
                if (dt.Rows[i]["type"].ToString() == "1")
                    lx = "任务";
                ((DataGridView)jm_dgv_task).Rows[i].Cells["type"].Value = lx;
                ((DataGridView)jm_dgv_task).Rows[i].Cells["biaoji"].Value = dt.Rows[i]["DataZDMX_1.name"].ToString();
                ((DataGridView)jm_dgv_task).Rows[i].Cells["taskName"].Value = dt.Rows[i]["taskName"].ToString();
                ((DataGridView)jm_dgv_task).Rows[i].Cells["taskText"].Value = dt.Rows[i]["taskText"].ToString();
                ((DataGridView)jm_dgv_task).Rows[i].Cells["celuetype"].Value = dt.Rows[i]["DataZDMX.name"].ToString();
                ((DataGridView)jm_dgv_task).Rows[i].Cells["affairaction"].Value = dt.Rows[i]["DataZDMX_2.name"].ToString();
            }
        }
        //人脉圏 明细
        private void FillRenMaiQuanDGV(string lxrid)
        {
            ((DataGridView)jm_dgv_RenMaiQuan).Rows.Clear();
            RenMaiQuan bll = new RenMaiQuan();
            // Circle members are loaded by the circle's rmid, which is the contact id it was
            // created for.
            DataTable dt = bll.selectrmq("where RenMaiQuan.rmid='" + lxrid + "'");
            if (dt.Rows.Count == 0)
                return;
            ((DataGridView)jm_dgv_RenMaiQuan).Rows.Add(dt.Rows.Count);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                ((DataGridView)jm_dgv_RenMaiQuan).Rows[i].Cells["id"].Value = dt.Rows[i]["id"].ToString();
                string linkmanName = dt.Rows[i]["linkmanName"].ToString() + dt.Rows[i]["ming"].ToString();
                ((DataGridView)jm_dgv_RenMaiQuan).Rows[i].Cells["haoyouid"].Value = linkmanName;
                ((DataGridView)jm_dgv_RenMaiQuan).Rows[i].Cells["gx"].Value = dt.Rows[i]["DataZDMX_1.name"].ToString();
                ((DataGridView)jm_dgv_RenMaiQuan).Rows[i].Cells["xingbie"].Value = dt.Rows[i]["Sex"].ToString();
                ((DataGridView)jm_dgv_RenMaiQuan).Rows[i].Cells["nianling"].Value = dt.Rows[i]["Age"].ToString();
                string unitsOne = dt.Rows[i]["unitsOne"].ToString();
                string unitsTwo = dt.Rows[i]["unitsTwo"].ToString();
                // Paired fields are joined with a comma and the trailing comma trimmed. "A" and ""
                // give "A"; "" and "B" give "B"; "A" and "B" give "A,B". Phones, QQ and email
                // below use the same pattern.
                string danwei = unitsOne == "" ? unitsTwo : unitsOne + "," + unitsTwo;
                ((DataGridView)jm_dgv_RenMaiQuan).Rows[i].Cells["danwei"].Value = danwei.TrimEnd(',');
                ((DataGridView)jm_dgv_RenMaiQuan).Rows[i].Cells["zhuzhaidianhua"].Value = dt.Rows[i]["homephone"].ToString();
                string shouji1 = dt.Rows[i]["shoujiOne"].ToString();
                string shouji2 = dt.Rows[i]["shoujiTwo"].ToString();
                string shouji = shouji1 == "" ? shouji2 : shouji1 + "," + shouji2;
                ((DataGridView)jm_dgv_RenMaiQuan).Rows[i].Cells["shouji"].Value = shouji.TrimEnd(',');
                string qq1 = dt.Rows[i]["QQOne"].ToString();
                string qq2 = dt.Rows[i]["QQTwo"].ToString();
                string qq = qq1 == "" ? qq2 : qq1 + "," + qq2;
                ((DataGridView)jm_dgv_RenMaiQuan).Rows[i].Cells["QQ"].Value = qq.TrimEnd(',');
                string youxiang1 = dt.Rows[i]["EmailOne"].ToString();
                string youxiang2 = dt.Rows[i]["EmailTwo"].ToString();
                string youxiang = youxiang1 == "" ? youxiang2 : youxiang1 + "," + youxiang2;
                ((DataGridView)jm_dgv_RenMaiQuan).Rows[i].Cells["youxiang"].Value = youxiang.TrimEnd(',');
            }
        }
        #endregion
    }
}
