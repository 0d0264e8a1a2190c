/*
 * Shows income and expense categories from the table behind dal.shouzhitype as a tree and lets the
 * user add, rename, delete, hide and show entries. FillTV loads the first two levels at startup,
 * and jm_tv_szlb_BeforeExpand adds the third level the first time root "1" or "2" is expanded,
 * with the flag field recording which roots are done. Addtjzj and the rename button put a pending
 * ID and name into the two text boxes and switch to edit mode through CommandBtn. Save then reads
 * those boxes, inserting the row if no row has that ID and renaming it otherwise, and patches the
 * tree in place. A right click opens a floating panel whose buttons come back through
 * rk_sztp_MenueClike.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace IncomeExpenseCategories
{
    /// <summary>
    /// IDs encode the tree. A top-level ID has one character and each level adds two, so "1", "101"
    /// and "10101" form three levels. A parent ID is its child's ID minus the last two characters.
    /// </summary>
    public class CategoryMaintenanceForm : norneto.FormFather
    {
        public CategoryMaintenanceForm()
        {
            _isSaveData = true;
            InitializeComponent();
        }

        private void CategoryMaintenanceForm_Load(object sender, EventArgs e)
        {
            // The tree has no nodes until this runs, and it is not filled again anywhere else in
            // the form.
            FillTV();
        }

        private void FillTV()
        {
            jm_tv_szlb.Nodes.Clear();
            dal.shouzhitype sz = new dal.shouzhitype();
            // Only two levels are built here. The six excluded names are kept out of the tree, and
            // save also rejects them, so they cannot be picked or recreated on this screen.
            DataTable dt = sz.selectdtsz("*", "where len(typeID)=1 and typeName not in('代支','代收','余额调整支出','盘亏支出','余额调整收入','盘盈收入')");
            // With no top-level rows the tree stays empty after the Clear above.
            if (dt.Rows.Count == 0) { return; }
            else
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    TreeNode nd = new TreeNode();
                    nd.Text = dt.Rows[i]["typeName"].ToString();
                    nd.Tag = dt.Rows[i]["typeID"].ToString();
                    // Children are attached before the node joins the tree. Grandchildren are left
                    // for jm_tv_szlb_BeforeExpand.
                    CreateTreeView(nd, dt.Rows[i]["typeID"].ToString());
                    jm_tv_szlb.Nodes.Add(nd);

                }
            }
        }
        /// <summary>
        /// 创建树
        /// </summary>
        private void CreateTreeView(TreeNode tn, string id)//创建树
        {
            dal.shouzhitype sz = new dal.shouzhitype();
            // The prefix match together with length id.Length + 2 selects only direct children.
            // For id "1" it matches "101" and "105", but not "1" itself or "10101".
            DataTable dt = sz.selectdtsz("*", "where typeID like'" + id + "%' and len(typeID)=" + (id.Length + 2) + " and typeName not in('代支','代收','余额调整支出','盘亏支出','余额调整收入','盘盈收入')");
            // With no rows, tn is left without children.
            if (dt.Rows.Count == 0) { }
            else
            {
                for (int ij = 0; ij < dt.Rows.Count; ij++)
                {
                    TreeNode te = new TreeNode();
                    te.Text = dt.Rows[ij]["typeName"].ToString();
                    te.Tag = dt.Rows[ij]["typeID"].ToString();
                    tn.Nodes.Add(te);
                }
            }
        }
        /// <summary>
        /// 选中变化设定控件显示
        /// </summary>
        private void jm_tv_szlb_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Selecting a node drops any pending add or rename.
            jm_txt_bianhao.Text = jm_tv_szlb.SelectedNode.Tag.ToString();
            jm_txt_name.Text = jm_tv_szlb.SelectedNode.Text;
            CommandBtn(false);
        }
        /// <summary>
        /// true enters edit mode, where only Save and Cancel work and the name is editable. false
        /// returns to browse mode.
        /// </summary>
        private void CommandBtn(bool bl)
        {
            if (bl)
            {
                jm_tsbtn_Add.Enabled = false;
                jm_tsbtn_Update.Enabled = false;
                jm_tsbtn_Delete.Enabled = false;
                jm_tsbtn_save.Enabled = true;
                jm_tsbtn_esc.Enabled = true;
                // The ID box is never made editable (the designer sets it read-only), so its value
                // comes only from autoid or from the selected node.
                jm_txt_name.ReadOnly = false;

            }
            else
            {
                jm_tsbtn_Add.Enabled = true;
                jm_tsbtn_Update.Enabled = true;
                jm_tsbtn_Delete.Enabled = true;
                jm_tsbtn_save.Enabled = false;
                jm_tsbtn_esc.Enabled = false;
                jm_txt_name.ReadOnly = true;
            }
        }

        private void jm_tlspmi_tj_Click(object sender, EventArgs e)
        {
            // "tj" asks for a sibling of the selected node.
            Addtjzj("tj");

        }

        private void jm_tlspmi_zj_Click(object sender, EventArgs e)
        {

            // "zj" asks for a child of the selected node.
            Addtjzj("zj");

        }
        /// <summary>
        /// Prepares an add by putting a new ID from autoid into the ID box and entering edit mode.
        /// Nothing is written until save. The name box keeps whatever text it already had.
        /// </summary>
        private void Addtjzj(string tjzj)
        {
            // Both branches read SelectedNode.Tag, so a selection is required first.
            if (jm_tv_szlb.SelectedNode == null)
            {
                MessageBox.Show("请选择节点！");
                return;
            }
            dal.shouzhitype sz = new dal.shouzhitype();
            if (tjzj == "tj")
            {
                // A top-level ID has no parent prefix to build a sibling ID from.
                if (jm_tv_szlb.SelectedNode.Tag.ToString().Length == 1)
                {
                    MessageBox.Show("不可增加一级节点！");
                    return;
                }
                // A sibling keeps the same parent prefix and length. For "10103" this calls
                // autoid("101", 5).
                jm_txt_bianhao.Text = sz.autoid(jm_tv_szlb.SelectedNode.Tag.ToString().Substring(0, jm_tv_szlb.SelectedNode.Tag.ToString().Length - 2), jm_tv_szlb.SelectedNode.Tag.ToString().Length);
            }
            else
            {
                // Length 5 is the third level, the deepest allowed.
                if (jm_tv_szlb.SelectedNode.Tag.ToString().Length == 5)
                {
                    MessageBox.Show("最大支持三级节点！");
                    return;
                }
                // A child is refused under any ID for which ynzy reports a row.
                if (ynzy(jm_tv_szlb.SelectedNode.Tag.ToString()))
                {
                    MessageBox.Show("收支类别已占用不可增加子级！");
                    return;
                }

                // A child uses the selected ID as its prefix and is two characters longer. For
                // "101" this calls autoid("101", 5).
                jm_txt_bianhao.Text = sz.autoid(jm_tv_szlb.SelectedNode.Tag.ToString(), jm_tv_szlb.SelectedNode.Tag.ToString().Length + 2);

            }
            // Only reached after an ID has been produced, because every rejection above returns
            // while still in browse mode.
            CommandBtn(true);
        }
        /// <summary>
        /// 修改
        /// </summary>
        private void jm_tsbtn_Update_Click(object sender, EventArgs e)
        {
            if (jm_tv_szlb.SelectedNode == null)
            {
                MessageBox.Show("请选择节点！");
                return;
            }
            // 取消 clears the boxes; a rename always works on the selected node's ID.
            jm_txt_bianhao.Text = jm_tv_szlb.SelectedNode.Tag.ToString();
            jm_txt_name.Text = jm_tv_szlb.SelectedNode.Text;
            // Save will find a row for this ID and take the rename path.
            CommandBtn(true);
        }
        /// <summary>
        /// 删除
        /// </summary>
        private void jm_tsbtn_Delete_Click(object sender, EventArgs e)
        {
            if (jm_tv_szlb.SelectedNode == null)
            {
                MessageBox.Show("请选择节点！");
                return;
            }
            // Only leaves can be deleted. This checks the node's loaded children.
            if (jm_tv_szlb.SelectedNode.Nodes.Count != 0)
            {
                MessageBox.Show("非末级节点不能删除！");
                return;
            }
            if (ynzy(jm_tv_szlb.SelectedNode.Tag.ToString()))
            {
                MessageBox.Show("收支类别已占用不可删除！");
                return;
            }
            // Tags "1", "2" and "114" are protected defaults. Save also refuses to rename "1" and
            // "2".
            if (jm_tv_szlb.SelectedNode.Tag.ToString() == "1" || jm_tv_szlb.SelectedNode.Tag.ToString() == "2" || jm_tv_szlb.SelectedNode.Tag.ToString() == "114")
            {
                MessageBox.Show("系统默认类别不可删除！");
                return;
            }
            else
            {
                // Choosing No cancels the delete before anything is written.
                if (MessageBox.Show("是否删除 " + jm_tv_szlb.SelectedNode.Text + " ？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;
                dal.shouzhitype sz = new dal.shouzhitype();
                // deletesz receives the ID already wrapped in single quotes.
                sz.deletesz("'" + jm_tv_szlb.SelectedNode.Tag.ToString() + "'");      
                // Removing the node in place keeps the tree in step with the table without a
                // reload.
                jm_tv_szlb.SelectedNode.Remove();
            }
        }

        /// <summary>
        /// Returns true when selectsz counts any row for exactly this ID. Callers treat that as "in
        /// use" and refuse to delete, hide or add children.
        /// </summary>
        private bool ynzy(string id)
        {
            dal.shouzhitype sz = new dal.shouzhitype();
            // The count comes back as a string and is compared with the text "0". Any other text,
            // including an empty result, counts as in use.
            if (sz.selectsz("count(*)", "where typeID='" + id + "'") == "0")
            {
                return false;
            }
            else { return true; }
        }
        /// <summary>
        /// 取消
        /// </summary>
        private void jm_tsbtn_esc_Click(object sender, EventArgs e)
        {
            // Leaves edit mode without writing anything. The boxes are emptied, not reset to the
            // selected node.
            CommandBtn(false);
            jm_txt_bianhao.Text = "";
            jm_txt_name.Text = "";
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void jm_tsbtn_save_Click(object sender, EventArgs e)
        {
            // The name is trimmed before every check and before it is stored.
            if (jm_txt_name.Text.Trim() == "")
            {
                MessageBox.Show("收支类别名称不能为空！");
                return;
            }
            // The list holds the six names the tree hides plus five other reserved names.
            if (jm_txt_name.Text.Trim() == "转账" || jm_txt_name.Text.Trim() == "存款"
                || jm_txt_name.Text.Trim() == "取款" || jm_txt_name.Text.Trim() == "代支"
                || jm_txt_name.Text.Trim() == "代收" || jm_txt_name.Text.Trim() == "支出"
                || jm_txt_name.Text.Trim() == "收入"
                || jm_txt_name.Text.Trim() == "余额调整支出" || jm_txt_name.Text.Trim() == "盘亏支出" || jm_txt_name.Text.Trim() == "余额调整收入" || jm_txt_name.Text.Trim() == "盘盈收入")
            {
                MessageBox.Show("收支类别名称已被系统占用，请使用其他名称！");
                return;
            }
            dal.shouzhitype stype = new dal.shouzhitype();
            // Single quotes are doubled for the SQL literal. The check has no other condition, so
            // names must be unique across the whole tree.
            if (stype.SZName("count(*)", "where typeName='" + jm_txt_name.Text.Trim().Replace("'", "''") + "'") != "0")
            {
                MessageBox.Show("收支类别名称不能重复！");
                return;
            }

            // Checked after the name checks. The top-level rows "1" and "2" keep their stored
            // names.
            if (jm_txt_bianhao.Text == "1" || jm_txt_bianhao.Text == "2")
            {

                MessageBox.Show("系统默认类别不可修改！");
                return;
            }

            // An existing ID means a rename, because Update keeps the selected node's ID. An ID
            // from autoid with no row yet means an insert.
            if (stype.SZName("count(*)", "where typeID='" + jm_txt_bianhao.Text + "'") != "0")
            {
                // The row is renamed first, and then the matching node's text is updated.
                stype.updatesz(jm_txt_bianhao.Text, jm_txt_name.Text.Trim());
                TreeNode tn = new TreeNode();
                // The new TreeNode is only a fallback. If no loaded node has this ID, the text
                // goes to a detached node and the visible tree does not change.
                GetNode(jm_tv_szlb.Nodes, jm_txt_bianhao.Text, ref tn);
                tn.Text = jm_txt_name.Text.Trim();
            }
            else
            {

                // The new row is written before the parent's visi is reset and before the tree is
                // patched.
                stype.insertsz(jm_txt_bianhao.Text, jm_txt_name.Text.Trim());
                // A new child makes its parent visible again. Only Addtjzj leaves an ID with no row
                // here (修改 refills the selected node's ID), and it never makes a top-level one,
                // so a parent prefix exists.
                stype.Update("update shouzhitype set visi='0' where typeID='" + jm_txt_bianhao.Text.Substring(0, jm_txt_bianhao.Text.Length - 2) + "'");
                TreeNode tn = new TreeNode();
                // If the parent is not loaded, the new node is added to the detached fallback and
                // does not appear in the tree.
                GetNode(jm_tv_szlb.Nodes, jm_txt_bianhao.Text.Substring(0, jm_txt_bianhao.Text.Length - 2), ref tn);
                TreeNode ctn = new TreeNode();
                ctn.Text = jm_txt_name.Text.Trim();
                ctn.Tag = jm_txt_bianhao.Text;
                tn.Nodes.Add(ctn);
            }
            // Returns to browse mode. The boxes keep the saved ID and name.
            CommandBtn(false);
        }
        /// <summary>
        /// Searches every level. If several nodes match, the last one found wins. If none match,
        /// thenode keeps the value passed in.
        /// </summary>
        private void GetNode(TreeNodeCollection tnode, string str, ref TreeNode thenode)
        {
            foreach (TreeNode node in tnode)
            {
                // Every node built in this form sets Tag to its ID string, so Tag is never null
                // here.
                if (node.Tag.ToString() == str)
                {
                    thenode = node;
                }
                else
                {
                    // A matched node's children are not searched, but their IDs are longer and
                    // cannot match. The loop keeps going after a match, so the whole tree is
                    // visited.
                    GetNode(node.Nodes, str, ref thenode);
                }
            }
        }
        /// <summary>
        /// 右键菜单事件
        /// </summary>
        private void jm_tv_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Comparing the enum's name gives the same result as checking for MouseButtons.Right.
            if (e.Button.ToString() == "Right")
            {
                //选中当前鼠标所在的节点
                jm_tv_szlb.SelectedNode = e.Node;
                // Both flags are set only for a level-3 node, or for a level-2 node other than
                // "114" with no rows beneath it. yincang also needs visi '1', the hidden state.
                bool yincang = false; bool ty = false;//隐藏按钮，增加同级按钮
                // Setting SelectedNode above raises AfterSelect when the node changes, so any
                // pending add or rename is dropped before the panel opens.
                dal.shouzhitype stp = new dal.shouzhitype();
                string yc;
                string ynzjji;
                if (e.Node.Tag.ToString().Length == 5)
                {
                    yc = stp.SZName("visi", "where typeID='" + e.Node.Tag.ToString() + "'");
                    if (yc == "1")
                    {
                        yincang = true;
                    }
                    ty = true;
                }
                else if (e.Node.Tag.ToString().Length == 3)
                {
                    // Counts every row whose ID starts with this one, leaving out the node itself.
                    // "0" means a level-2 node with no rows beneath it, hidden ones included.
                    ynzjji = stp.SZName("count(*)", "where typeID like '" + e.Node.Tag.ToString() + "%' and typeID<>'" + e.Node.Tag.ToString() + "'");
                    if (ynzjji == "0" && e.Node.Tag.ToString() != "114")
                    {
                        yc = stp.SZName("visi", "where typeID='" + e.Node.Tag.ToString() + "'");
                        if (yc == "1")
                        {
                            yincang = true;
                        }
                        ty = true;
                    }
                }
                // yincang and ty go to the panel's constructor, and its button clicks come back
                // through rk_sztp_MenueClike.
                RightKey_sztype rk_sztp = new RightKey_sztype(yincang, ty);
                rk_sztp.MenueClike += new RightKey_sztype.ClikeEventHandel(rk_sztp_MenueClike);
                rk_sztp.Stype = JMControls.ShowType.TopLeft;
                // Placement uses only the primary screen's working area, whichever screen the
                // mouse is on.
                Screen screens = Screen.PrimaryScreen;
                //让浮动面板出现在鼠标处
                int x = Control.MousePosition.X + 5;
                int y = Control.MousePosition.Y;
                // Keeps the panel inside the primary screen's working area. With a 1040-pixel-high
                // area, a 200-pixel panel and the mouse at Y 900, y becomes 840.
                if (rk_sztp.Height + Control.MousePosition.Y > screens.WorkingArea.Height)
                    y = screens.WorkingArea.Height - rk_sztp.Height;
                // Applies the same clamp to the right edge and keeps the 5-pixel offset. With a
                // 1920-pixel width, a 150-pixel panel and the mouse at X 1800, 1955 > 1920, so x
                // becomes 1765.
                if (rk_sztp.Width + Control.MousePosition.X + 5 > screens.WorkingArea.Width)
                    x = screens.WorkingArea.Width - rk_sztp.Width - 5;
                rk_sztp.Location = new Point(x, y);
                rk_sztp.Show();
            }
        }
        /// <summary>
        /// Chooses the action by the clicked button's Name. Any other name does nothing.
        /// </summary>
        private void rk_sztp_MenueClike(ToolStripButton _sender)
        {
            string name = _sender.Name;
            switch (name)
            {
                case "jm_cms_tongji": Addtjzj("tj"); break;
                case "jm_cms_ziji": Addtjzj("zj"); break;
                case "jm_tsbtn_visi":
                    dal.shouzhitype stp = new dal.shouzhitype();
                    // Starts as "1" (hide). Only a button whose text is 显示 switches it to showing.
                    string vi = "1";
                    // The selected node is the one right-clicked, set in jm_tv_NodeMouseClick.
                    string id = jm_tv_szlb.SelectedNode.Tag.ToString();
                    if (_sender.Text == "显示")
                    {
                        // visi '0' means shown and '1' means hidden. Showing an item also shows
                        // its parent.
                        vi = "0";
                        // For a level-2 id the parent is a root. For example, "101" makes "1"
                        // visible.
                        stp.Update("update shouzhitype set visi='0' where typeID='" + id.Substring(0, id.Length - 2) + "'");
                    }
                    else
                    {
                        // The in-use check applies only to hiding. Showing is never refused.
                        if (ynzy(jm_tv_szlb.SelectedNode.Tag.ToString()))
                        {
                            MessageBox.Show("此收支类别已占用不可隐藏！");
                            return;
                        }
                        // For "10103" gid is "101". For a level-2 id such as "101" gid is "1", and
                        // the length test below skips it.
                        string gid = id.Substring(0, id.Length - 2);
                        // Only a level-3 item has a level-2 parent, so top-level parents are never
                        // hidden here.
                        if (gid.Length >= 3)//至少有一级
                        {
                            // shi counts hidden rows under the parent, and shu counts all rows
                            // under it except this one. If they are equal, every other child is
                            // already hidden, so the parent is hidden too. For parent "101" with
                            // "10101" hidden and "10103" being hidden, both counts are 1. This
                            // runs before this node's own visi update, which is why shu leaves the
                            // node out.
                            string shi = stp.SZName("count(*)", "where typeID like '" + gid + "%' and typeID<>'" + gid + "' and visi='1'");
                            string shu = stp.SZName("count(*)", "where typeID like '" + gid + "%' and typeID<>'" + gid + "' and typeID<>'" + id + "'");
                            if (shi == shu)
                            {
                                stp.Update("update shouzhitype set visi='1' where typeID='" + gid + "'");
                            }
                        }
                    }
                    // Runs on both paths. The tree is left as it is, because hiding changes only
                    // the stored visi value.
                    stp.Update("update shouzhitype set visi='" + vi + "' where typeID='" + id + "'");
                    break;
            }
        }
        /// <summary>
        /// Holds the sum of the root tags already expanded: 1 after "1", 2 after "2", and 1 + 2 = 3
        /// after both.
        /// </summary>
        int flag = 0;
        /// <summary>
        /// Loads the third level lazily. FillTV builds only two levels, so the first expand of root
        /// "1" or "2" adds grandchildren under each of that root's children. Other top-level tags
        /// never get grandchildren here.
        /// </summary>
        private void jm_tv_szlb_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            // Once both roots are done, later expands cost no query.
            if (flag == 3) return;//节点全部展开了,就不再遍历了
            if (e.Node.Tag.ToString() == "1" || e.Node.Tag.ToString() == "2")
            {
                if (Convert.ToInt32(e.Node.Tag) == flag) return;//如果相等,说明次级节点已经展开了,不能再继续添加
                flag += Convert.ToInt32(e.Node.Tag);//两次相加,标志就是3了
                dal.shouzhitype stp = new dal.shouzhitype();
                // Reads the root's direct children again only to get their IDs. Each ID is then
                // located in the tree with GetNode.
                DataTable dt = stp.selectdtsz("*", "where typeID like'" + e.Node.Tag.ToString() + "%' and len(typeID)=" + (e.Node.Tag.ToString().Length + 2) + " and typeName not in('代支','代收','余额调整支出','盘亏支出','余额调整收入','盘盈收入')");
                if (dt.Rows.Count == 0) { return; }
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    TreeNode tn = new TreeNode();
                    // If a child is not found, CreateTreeView fills the detached fallback node,
                    // and nothing is shown for it.
                    GetNode(jm_tv_szlb.Nodes, dt.Rows[i]["typeID"].ToString(), ref tn);
                    // Children are added without checking for ones already there, so it is flag
                    // that keeps a root from being filled twice.
                    CreateTreeView(tn, dt.Rows[i]["typeID"].ToString());
                }
            }
        }

        /// <summary>
        /// Holds the pending ID. Selection, Addtjzj or rename fills it, and save reads it to choose
        /// between insert and update.
        /// </summary>
        private JMControls.JMTextBox jm_txt_bianhao;
        /// <summary>
        /// Holds the pending name. It is editable only in edit mode, and save trims it before
        /// checking and storing it.
        /// </summary>
        private JMControls.JMTextBox jm_txt_name;
        private System.Windows.Forms.Label label116;
        private System.Windows.Forms.Label label117;
        /// <summary>
        /// Each node's Tag holds its ID string and its Text holds the stored name.
        /// </summary>
        private System.Windows.Forms.TreeView jm_tv_szlb;
        private System.Windows.Forms.ToolStrip jm_tlsp_zsg;
        private System.Windows.Forms.ToolStripDropDownButton jm_tsbtn_Add;
        private System.Windows.Forms.ToolStripMenuItem jm_tlspmi_tj;
        private System.Windows.Forms.ToolStripMenuItem jm_tlspmi_zj;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton jm_tsbtn_Update;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton jm_tsbtn_Delete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton jm_tsbtn_save;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton jm_tsbtn_esc;
        private System.Windows.Forms.Label label1;

        /// <summary>
        /// Holds designer components so that Dispose can release them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer components only when called with disposing true, then lets the
        /// base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and wires the controls into the inherited panel1. Save and Cancel start disabled
        /// and both text boxes start read-only, which is the same state that CommandBtn(false)
        /// sets.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CategoryMaintenanceForm));
            this.jm_tlsp_zsg = new System.Windows.Forms.ToolStrip();
            this.jm_tsbtn_Add = new System.Windows.Forms.ToolStripDropDownButton();
            this.jm_tlspmi_tj = new System.Windows.Forms.ToolStripMenuItem();
            this.jm_tlspmi_zj = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.jm_tsbtn_Update = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.jm_tsbtn_Delete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.jm_tsbtn_save = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.jm_tsbtn_esc = new System.Windows.Forms.ToolStripButton();
            this.jm_tv_szlb = new System.Windows.Forms.TreeView();
            this.jm_txt_bianhao = new JMControls.JMTextBox();
            this.jm_txt_name = new JMControls.JMTextBox();
            this.label116 = new System.Windows.Forms.Label();
            this.label117 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.jm_tlsp_zsg.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.jm_txt_bianhao);
            this.panel1.Controls.Add(this.jm_txt_name);
            this.panel1.Controls.Add(this.label116);
            this.panel1.Controls.Add(this.label117);
            this.panel1.Controls.Add(this.jm_tv_szlb);
            this.panel1.Controls.Add(this.jm_tlsp_zsg);
            this.panel1.Size = new System.Drawing.Size(548, 393);
            // 
            // jm_tlsp_zsg
            // 
            this.jm_tlsp_zsg.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.jm_tlsp_zsg.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.jm_tsbtn_Add,
            this.toolStripSeparator1,
            this.jm_tsbtn_Update,
            this.toolStripSeparator2,
            this.jm_tsbtn_Delete,
            this.toolStripSeparator3,
            this.jm_tsbtn_save,
            this.toolStripSeparator4,
            this.jm_tsbtn_esc});
            this.jm_tlsp_zsg.Location = new System.Drawing.Point(0, 0);
            this.jm_tlsp_zsg.Name = "jm_tlsp_zsg";
            this.jm_tlsp_zsg.Size = new System.Drawing.Size(548, 25);
            this.jm_tlsp_zsg.TabIndex = 13;
            this.jm_tlsp_zsg.Text = "toolStrip6";
            // 
            // jm_tsbtn_Add
            // 
            this.jm_tsbtn_Add.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jm_tsbtn_Add.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.jm_tlspmi_tj,
            this.jm_tlspmi_zj});
            this.jm_tsbtn_Add.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.jm_tsbtn_Add.Image = ((System.Drawing.Image)(resources.GetObject("jm_tsbtn_Add.Image")));
            this.jm_tsbtn_Add.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.jm_tsbtn_Add.Name = "jm_tsbtn_Add";
            this.jm_tsbtn_Add.Size = new System.Drawing.Size(48, 22);
            this.jm_tsbtn_Add.Text = "增加&a";
            // 
            // jm_tlspmi_tj
            // 
            this.jm_tlspmi_tj.Name = "jm_tlspmi_tj";
            this.jm_tlspmi_tj.Size = new System.Drawing.Size(118, 22);
            this.jm_tlspmi_tj.Text = "增加同级";
            this.jm_tlspmi_tj.Click += new System.EventHandler(this.jm_tlspmi_tj_Click);
            // 
            // jm_tlspmi_zj
            // 
            this.jm_tlspmi_zj.Name = "jm_tlspmi_zj";
            this.jm_tlspmi_zj.Size = new System.Drawing.Size(118, 22);
            this.jm_tlspmi_zj.Text = "增加子级";
            this.jm_tlspmi_zj.Click += new System.EventHandler(this.jm_tlspmi_zj_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // jm_tsbtn_Update
            // 
            this.jm_tsbtn_Update.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jm_tsbtn_Update.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.jm_tsbtn_Update.Image = ((System.Drawing.Image)(resources.GetObject("jm_tsbtn_Update.Image")));
            this.jm_tsbtn_Update.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.jm_tsbtn_Update.Name = "jm_tsbtn_Update";
            this.jm_tsbtn_Update.Size = new System.Drawing.Size(39, 22);
            this.jm_tsbtn_Update.Text = "修改&m";
            this.jm_tsbtn_Update.Click += new System.EventHandler(this.jm_tsbtn_Update_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // jm_tsbtn_Delete
            // 
            this.jm_tsbtn_Delete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jm_tsbtn_Delete.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.jm_tsbtn_Delete.Image = ((System.Drawing.Image)(resources.GetObject("jm_tsbtn_Delete.Image")));
            this.jm_tsbtn_Delete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.jm_tsbtn_Delete.Name = "jm_tsbtn_Delete";
            this.jm_tsbtn_Delete.Size = new System.Drawing.Size(39, 22);
            this.jm_tsbtn_Delete.Text = "删除&d";
            this.jm_tsbtn_Delete.Click += new System.EventHandler(this.jm_tsbtn_Delete_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // jm_tsbtn_save
            // 
            this.jm_tsbtn_save.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jm_tsbtn_save.Enabled = false;
            this.jm_tsbtn_save.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.jm_tsbtn_save.Image = ((System.Drawing.Image)(resources.GetObject("jm_tsbtn_save.Image")));
            this.jm_tsbtn_save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.jm_tsbtn_save.Name = "jm_tsbtn_save";
            this.jm_tsbtn_save.Size = new System.Drawing.Size(39, 22);
            this.jm_tsbtn_save.Text = "保存&s";
            this.jm_tsbtn_save.Click += new System.EventHandler(this.jm_tsbtn_save_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // jm_tsbtn_esc
            // 
            this.jm_tsbtn_esc.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jm_tsbtn_esc.Enabled = false;
            this.jm_tsbtn_esc.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.jm_tsbtn_esc.Image = ((System.Drawing.Image)(resources.GetObject("jm_tsbtn_esc.Image")));
            this.jm_tsbtn_esc.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.jm_tsbtn_esc.Name = "jm_tsbtn_esc";
            this.jm_tsbtn_esc.Size = new System.Drawing.Size(39, 22);
            this.jm_tsbtn_esc.Text = "取消&n";
            this.jm_tsbtn_esc.Click += new System.EventHandler(this.jm_tsbtn_esc_Click);
            // 
            // jm_tv_szlb
            // 
            this.jm_tv_szlb.Dock = System.Windows.Forms.DockStyle.Left;
            this.jm_tv_szlb.Location = new System.Drawing.Point(0, 25);
            this.jm_tv_szlb.Name = "jm_tv_szlb";
            this.jm_tv_szlb.Size = new System.Drawing.Size(202, 368);
            this.jm_tv_szlb.TabIndex = 14;
            this.jm_tv_szlb.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.jm_tv_szlb_BeforeExpand);
            this.jm_tv_szlb.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.jm_tv_szlb_AfterSelect);
            this.jm_tv_szlb.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.jm_tv_NodeMouseClick);
            // 
            // jm_txt_bianhao
            // 
            this.jm_txt_bianhao.BackColor = System.Drawing.Color.White;
            this.jm_txt_bianhao.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jm_txt_bianhao.Location = new System.Drawing.Point(314, 69);
            this.jm_txt_bianhao.MaxLen = 30;
            this.jm_txt_bianhao.Name = "jm_txt_bianhao";
            this.jm_txt_bianhao.ReadOnly = true;
            this.jm_txt_bianhao.Size = new System.Drawing.Size(206, 21);
            this.jm_txt_bianhao.TabIndex = 17;
            this.jm_txt_bianhao.ZFormat = "yyyy-MM-dd";
            // 
            // jm_txt_name
            // 
            this.jm_txt_name.BackColor = System.Drawing.Color.White;
            this.jm_txt_name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jm_txt_name.Location = new System.Drawing.Point(314, 121);
            this.jm_txt_name.MaxLen = 50;
            this.jm_txt_name.Name = "jm_txt_name";
            this.jm_txt_name.ReadOnly = true;
            this.jm_txt_name.Size = new System.Drawing.Size(206, 21);
            this.jm_txt_name.TabIndex = 18;
            this.jm_txt_name.ZFormat = "yyyy-MM-dd";
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.BackColor = System.Drawing.Color.Transparent;
            this.label116.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label116.Location = new System.Drawing.Point(222, 72);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(77, 12);
            this.label116.TabIndex = 15;
            this.label116.Text = "收支类别编号";
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.BackColor = System.Drawing.Color.Transparent;
            this.label117.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label117.Location = new System.Drawing.Point(222, 124);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(77, 12);
            this.label117.TabIndex = 16;
            this.label117.Text = "收支类别名称";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 9F);
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(222, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(269, 12);
            this.label1.TabIndex = 19;
            this.label1.Text = "注意：隐藏是将不使用的收支分类在增加时不显示";
            // 
            // CategoryMaintenanceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(552, 454);
            this.MaximizeBox = false;
            this.Name = "CategoryMaintenanceForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "收支类别维护";
            this.ZIsdrawIcon = true;
            this.ZIsdrawText = true;
            this.Load += new System.EventHandler(this.CategoryMaintenanceForm_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.jm_tlsp_zsg.ResumeLayout(false);
            this.jm_tlsp_zsg.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
