/*
 * Maintains a hierarchy of organization units whose codes grow by three digits per level, up to
 * five levels (15 characters), so a node's code is its parent's code plus a three-digit suffix.
 * FillTV builds the tree from the database by querying each level with the parent code as a
 * prefix, and every tree node carries the code in Tag plus the name, responsible-person id and
 * name, and description. The add, modify and delete actions come from both the toolbar and a
 * right-click menu; add and modify only load the fields and switch into edit mode through
 * btncontrol(true). The save handler then writes the record, choosing insert or update by whether
 * the code already exists in the tree. Selecting a node, cancelling or saving returns the form to
 * browse mode.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using dal;
using norneto;
using rm;

namespace rc
{
    public partial class OrganizationForm : FormFather
    {
        public OrganizationForm()
        {
            // _isSaveData is inherited from FormFather and is set before the controls are built.
            this._isSaveData = true;
            InitializeComponent();
        }
        #region 事件
        #region 加载事件
        private void Frm_fenzushezhi_Load(object sender, EventArgs e)
        {
            // A null root starts at top-level codes of length 3, and the recursion descends from
            // there.
            this.FillTV(null, null, 3);
        }
        #endregion 加载事件
        #region 退出
        private void jm_ts_btn_e_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion 退出
        #region 取消事件
        private void jm_ts_btn_n_Click(object sender, EventArgs e)
        {
            // Leaving edit mode makes the name and description read-only again, and the fields are
            // cleared so no half-entered record stays on screen.
            btncontrol(false);
            this.jm_txt_mid.Text = "";
            this.jm_txt_mname.Text = "";
            this.jm_txt_fzr.Tag = null;
            this.jm_txt_fzr.Text = "";
            this.jm_txtxmms.Text = "";
        }
        #endregion 取消事件
        #region  修改事件
        private void jm_ts_btn_m_Click(object sender, EventArgs e)
        {
            updatefenzu();
        }
        #endregion 修改事件
        #region 删除事件
        private void jm_ts_btn_d_Click(object sender, EventArgs e)
        {
            deletefenzu();
        }
        #endregion 删除事件
        #region 新增同级事件
        private void jm_tlsm_tongji_Click(object sender, EventArgs e)
        {
            newtongji();
        }
        #endregion
        #region 新增子级事件
        private void jm_tlsm_ziji_Click(object sender, EventArgs e)
        {
            newziji();
        }
        #endregion 新增子级事件
        #region 保存事件
        private void jm_ts_btn_s_Click(object sender, EventArgs e)
        {
            //保存数据
            //1验证
            if (this.jm_txt_mname.Text.Trim() == "")
            {
                MessageBox.Show("组织名称不能为空!");
                return;
            }

           
            TreeNode tnd = new TreeNode();
            // GetNode leaves tnd unchanged when no node has this code, so tnd.Tag staying null
            // below means the code is new and must be inserted.
            GetNode(this.jm_tv.Nodes, this.jm_txt_mid.Text, ref tnd);

            dal.OrganizationDAL dao = new OrganizationDAL();
            Organization bf = new Organization();

            bf.ozID = this.jm_txt_mid.Text;
            bf.ozMC = this.jm_txt_mname.Text.Trim();
            // The person picker is the only way to set the responsible person; the id is kept in
            // Tag and the visible name in Text.
            if (this.jm_txt_fzr.Tag == null)
            {
                bf.fzr = "";
            }
            else
            {
                bf.fzr = this.jm_txt_fzr.Tag.ToString();
            }
            bf.znms = this.jm_txtxmms.Text;

            if (tnd.Tag == null)
            {

                dao.Insert(bf);

                //新增判断是在根节点上还是普通节点上
                JMTreeNode tn = new JMTreeNode();
                tn.Tag = bf.ozID;
                tn.Text = bf.ozMC;
                tn.Fzrid = bf.fzr;
                // The displayed name is looked up again from the users table by the stored id,
                // with single quotes doubled for the SQL literal.
                tn.Fzr = new User().GetName("zsname", " where bianhao='" + bf.fzr.Replace("'", "''") + "'");
                tn.Znms = bf.znms;
                if (this.jm_tv.SelectedNode != null)
                {
                    // Where the new node goes depends on the selected node's code length. Selected
                    // 001002 and new code 001003 (same length, not top level) adds it under the
                    // parent 001. Selected 001 and new 002 adds it at the root. Selected 001 and
                    // new 001001 (longer) adds it as a child.
                    if (this.jm_tv.SelectedNode.Tag.ToString().Length == this.jm_txt_mid.Text.Length
                        && this.jm_tv.SelectedNode.Tag.ToString().Length != 3)
                    {
                        this.jm_tv.SelectedNode.Parent.Nodes.Add(tn);
                        this.jm_tv.SelectedNode.Parent.Expand();
                    }
                    else if (this.jm_tv.SelectedNode.Tag.ToString().Length == this.jm_txt_mid.Text.Length
                        && this.jm_tv.SelectedNode.Tag.ToString().Length == 3)
                    {
                        this.jm_tv.Nodes.Add(tn);
                    }
                    else
                    {
                        this.jm_tv.SelectedNode.Nodes.Add(tn);
                        this.jm_tv.SelectedNode.Expand();
                    }
                }
                else
                {
                    this.jm_tv.Nodes.Add(tn);
                }

                TreeNode tmpnode = new TreeNode();
                GetNode(this.jm_tv.Nodes, this.jm_txt_mid.Text, ref tmpnode);
                // Selecting the inserted node raises AfterSelect, which reloads the fields from
                // the node and leaves edit mode.
                this.jm_tv.SelectedNode = tmpnode;
            }
            else
            {

                // The update branch edits the selected node in place, relying on updatefenzu
                // having loaded the form from that same node.
                dao.Update(bf);

                (this.jm_tv.SelectedNode as JMTreeNode).Tag = bf.ozID;
                (this.jm_tv.SelectedNode as JMTreeNode).Text = bf.ozMC;
                (this.jm_tv.SelectedNode as JMTreeNode).Fzrid = bf.fzr;
                (this.jm_tv.SelectedNode as JMTreeNode).Fzr = new User().GetName("zsname", " where bianhao='" + bf.fzr.Replace("'", "''") + "'");
                (this.jm_tv.SelectedNode as JMTreeNode).Znms = bf.znms;
            }


            this.jm_tv.Focus();

            btncontrol(false);
        }
        #endregion 保存事件
        #region 右健事件
        private void jm_tv_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Only right clicks open the context menu; left clicks select through AfterSelect.
            if (e.Button.ToString() == "Right")
            {
                //防止未保存的节点
                btncontrol(false);

                // Changing the selection raises AfterSelect, so the fields show the clicked node
                // before any menu action runs.
                this.jm_tv.SelectedNode = e.Node;
                //呼叫右健菜单
                RightKey_fenzu rk = new RightKey_fenzu("");
                rk.MenueClike += new RightKey_fenzu.ClikeEventHandel(rk_fz_MenueClike);
                rk.Stype = JMControls.ShowType.Down_right;

                Screen vScreen = Screen.PrimaryScreen;
                int x = Control.MousePosition.X + 5;
                int y = Control.MousePosition.Y;

                // The popup opens 5 pixels right of the cursor and is shifted left or up so it
                // stays inside the primary screen's working area.
                if ((rk.Height + Control.MousePosition.Y) > vScreen.WorkingArea.Height) y = vScreen.WorkingArea.Height - rk.Height;
                if ((rk.Width + Control.MousePosition.X + 5) > vScreen.WorkingArea.Width) x = vScreen.WorkingArea.Width - rk.Width - 5;

                rk.Location = new System.Drawing.Point(x, y);
                rk.Show();
            }
        }
        #endregion
        #region 右健事件处理事件
        private void rk_fz_MenueClike(string labname)
        {
            // The menu reports the clicked item by name, and each name maps to the same method the
            // toolbar uses. Unknown names do nothing.
            switch (labname)
            {
                case "jm_cms_tongji":
                    newtongji();
                    break;
                case "jm_cms_ziji":
                    newziji();
                    break;
                case "jm_cms_update":
                    updatefenzu();
                    break;
                case "jm_cms_delete":
                    deletefenzu();
                    break;
            }
        }
        #endregion 右健事件处理事件
        #region 节点选中事件
        private void jm_tv_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Any selection change drops edit mode, so unsaved input for a new or modified record
            // is replaced by the selected node's data.
            btncontrol(false);
            this.jm_txt_mid.Text = e.Node.Tag.ToString();
            this.jm_txt_mname.Text = e.Node.Text.ToString();
            this.jm_txt_fzr.Tag = (e.Node as JMTreeNode).Fzrid;
            this.jm_txt_fzr.Text = (e.Node as JMTreeNode).Fzr;
            this.jm_txtxmms.Text = (e.Node as JMTreeNode).Znms;
        }
        #endregion
        #region  label鼠标移入移出事件
        private void label4_MouseEnter(object sender, EventArgs e)
        {
            label3.Visible = true;
        }

        private void label4_MouseLeave(object sender, EventArgs e)
        {
            label3.Visible = false;
        }
        #endregion
        #region 编制负责人事件
        private void jm_txt_fzr_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Backspace (char 8) is accepted, and it clears both the name and the id. Every
            // other key is swallowed, so typed text can never disagree with the id in Tag.
            if (e.KeyChar == (char)8)
            {
                this.jm_txt_fzr.Text = "";
                this.jm_txt_fzr.Tag = null;
            }
            else
            {
                e.Handled = true;
            }
        }

        private void jm_btn_fzr_Click(object sender, EventArgs e)
        {
            string sql = "";
            string txk = "";
            string zsname = "";
            string bianhao = "";
            string title = "";
            string oname = "";
            string tablename = "";
            string dllpath = "";
            object[] canshu = null;

            // The picker opens only for users with the 系统管理 permission.
            if (!CheckQX.GetQX("系统管理"))
            {
                MessageBox.Show("您没有权限!");
                return;
            }

            // The picker lists every user except code 9999. Its result comes back through
            // ftq_ClickGD, not from ShowDialog.
            sql = "select bianhao as 用户编号,zsname as 用户名称 from users where bianhao<>'9999'";
            txk = "用户名称：";
            zsname = "zsname";
            bianhao = "bianhao";
            title = "提取用户";
            oname = "jm_txt_fzr";
            tablename = "xtfw.Frm_jiatingchengyuan";
            dllpath = "xtfw.dll";
            canshu = null;

            norneto.KnowledgePicker ryxzq = new norneto.KnowledgePicker(sql, txk, zsname, bianhao, title, oname, tablename, dllpath, canshu);
            ryxzq.ClickGD += new KnowledgePicker.HandelGD(ftq_ClickGD);
            ryxzq.ShowDialog();
        }


        void ftq_ClickGD(string sender, string name, string id)
        {
            // id becomes the stored responsible-person id, and name is what the text box shows.
            this.jm_txt_fzr.Tag = id;
            this.jm_txt_fzr.Text = name;
        }
        #endregion
        #endregion 事件

        #region 方法

        #region 递归方法FillTV
        /// <summary>
        /// 递归方法
        /// </summary>
        private void FillTV(norneto.JMTreeNode RootNode, string id,int len)
        {
            // Codes longer than 15 characters would be a sixth level, so recursion stops after
            // level five.
            if (len > 15)
            {
                return;
            }

            string str = "";
            if (RootNode == null)
            {
                this.jm_tv.Nodes.Clear();
                str = "where len(ozID)=3 order by ozID";
            }
            else
            {
                // Children of id are the codes that are exactly len long and start with id.
                // Example: id 001 and len 6 match 001001 to 001999.
                str = "where len(ozID)=" + len + " and ozID like'" + (id ?? "").Replace("'", "''") + "%' order by ozID";
            }



            dal.OrganizationDAL dao = new OrganizationDAL();
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = dao.selectdtOZ(str);



            JMTreeNode node;
            foreach (System.Data.DataRow dr in dt.Rows)
            {
                node = new JMTreeNode();
                node.Text = dr["ozMC"].ToString();
                node.Tag = dr["ozID"];
                node.Fzrid = dr["fzr"].ToString();
                // Each row costs a separate user-name lookup plus a recursive query for its
                // children.
                node.Fzr = new dal.User().GetName("zsname", " where bianhao='" + dr["fzr"].ToString().Replace("'", "''") + "'");
                node.Znms = dr["znms"].ToString();
                // The child subtree is filled before the node is attached to its parent or to the
                // tree.
                FillTV(node, dr["ozID"].ToString(), len + 3);
                if (RootNode == null)
                {
                    this.jm_tv.Nodes.Add(node);
                }
                else
                {
                    RootNode.Nodes.Add(node);
                }
            }
        }
        #endregion 递归方法FillTV

        #region button的enabled方法
        private void btncontrol(bool bl)
        {
            // true enters edit mode: save and cancel become the only enabled actions, and the name
            // and description become editable. false restores browse mode.
            if (bl)
            {
                this.jm_ts_btn_a.Enabled = false;
                this.jm_ts_btn_m.Enabled = false;
                this.jm_ts_btn_d.Enabled = false;
                this.jm_ts_btn_e.Enabled = false;
                this.jm_ts_btn_s.Enabled = true;
                this.jm_ts_btn_n.Enabled = true;
                this.jm_txt_mname.ReadOnly = false;
                this.jm_txtxmms.ReadOnly = false;
                this.jm_txt_mname.Focus();
            }
            else
            {
                this.jm_ts_btn_a.Enabled = true;
                this.jm_ts_btn_m.Enabled = true;
                this.jm_ts_btn_d.Enabled = true;
                this.jm_ts_btn_e.Enabled = true;
                this.jm_ts_btn_s.Enabled = false;
                this.jm_ts_btn_n.Enabled = false;
                this.jm_txt_mname.ReadOnly = true;
                this.jm_txtxmms.ReadOnly = true;
            }
        }
        #endregion button的enabled方法

        #region 通过tag查找节点
        private void GetNode(TreeNodeCollection tnode, string str, ref TreeNode thenode)
        {
            // Depth-first search by code. It does not stop at a match and does not search below a
            // matching node. If several nodes match, the last one wins; if none match, thenode is
            // left as passed in.
            foreach (TreeNode node in tnode)
            {
                if (node.Tag.ToString() == str)
                {
                    thenode = node;
                }
                else
                {
                    GetNode(node.Nodes, str, ref thenode);
                }
            }
        }
        #endregion

        #region 添加节点方法
        private void newtongji()
        {
            //1 新增编辑按钮控制 
            //2 根据选中结果光标或者序列号，或者节点。。。。自动填充部门id
            string id = "";
            // An empty tree always starts with code 001, and no node needs to be selected.
            if (this.jm_tv.Nodes.Count < 1)
            {
                id = "001";
            }
            else
            {
                //验证是都有选中节点
                if (this.jm_tv.SelectedNode == null)
                {
                    MessageBox.Show("请选择组织节点！");
                    return;
                }

                // The next sibling code is the highest child code under the selected node's
                // parent, plus one. For a top-level node the empty prefix gives the next
                // three-digit code.
                id = maxid(this.jm_tv.SelectedNode.Parent == null ? "" :this.jm_tv.SelectedNode.Parent.Tag.ToString());

                // Overflow check: the new code must keep the parent's prefix. Selected 001999
                // gives maxid 002000; the prefix 001 differs from 002, so the add is refused.
                if (this.jm_tv.SelectedNode.Tag.ToString().Substring(0, this.jm_tv.SelectedNode.Tag.ToString().Length - 3)
                    != id.Substring(0, id.Length - 3))
                {
                    MessageBox.Show("组织编码超出方案最大值，不可新增！");
                    return;
                }
            }

            this.jm_txt_mid.Text = id;
            this.jm_txt_mname.Text = "";
            this.jm_txt_fzr.Tag = null;
            this.jm_txt_fzr.Text = "";
            this.jm_txtxmms.Text = "";
            btncontrol(true);

            RiZhiGuanLi.RiZhi("组织新增同级");
        }

        private void newziji()
        {
            //验空
            if (this.jm_tv.SelectedNode == null)
            {
                MessageBox.Show("请选择组织节点！");
                return;
            }

            // Level is zero-based, so a node at Level 4 is already the fifth level and cannot have
            // children.
            if (this.jm_tv.SelectedNode.Level >= 4)
            {
                MessageBox.Show("最大支持五级，不可新增子级！");
                return;
            }

            string id = maxid(this.jm_tv.SelectedNode.Tag.ToString());
            // The new child code must start with the parent's code. Parent 001 with its highest
            // child 001999 yields 002000, which fails this check.
            if (this.jm_tv.SelectedNode.Tag.ToString() != id.Substring(0, this.jm_tv.SelectedNode.Tag.ToString().Length))
            {
                MessageBox.Show("组织编码超出方案最大值，不可新增！");
                return;
            }

            this.jm_txt_mid.Text = id;
            this.jm_txt_mname.Text = "";
            this.jm_txt_fzr.Tag = null;
            this.jm_txt_fzr.Text = "";
            this.jm_txtxmms.Text = "";
            btncontrol(true);

            RiZhiGuanLi.RiZhi("组织新增子级");
        }
        #endregion 添加节点方法

        #region 获得编号方法
        private string maxid(string id)
        {
            string str = "";
            if (!string.IsNullOrEmpty(id))
            {
                // Searches codes one level deeper than id that start with id. An empty id searches
                // the top level.
                str = " where len(ozID)=" + (id.Length + 3) + " and ozID like '" + id.Replace("'", "''") + "%'";
            }
            else
            {
                str = " where len(ozID)=3";
            }

            OrganizationDAL dao = new OrganizationDAL();

            string tmpmaxid = dao.Get_Maxid(str);
            if (tmpmaxid == "")
            {
                // When the lookup returns an empty string there are no children yet, so the first
                // child is id followed by 001, such as 001 to 001001.
                tmpmaxid = id + "001";
            }
            else
            {
                // The code is incremented as a number and zero-padded back to its original width.
                // Example: 001003 becomes 1004 and then 001004. A top-level 999 becomes 1000,
                // which PadLeft does not shorten.
                tmpmaxid = (Convert.ToInt64(tmpmaxid) + 1).ToString().PadLeft(tmpmaxid.Length, '0');
            }

            return tmpmaxid;
        }
        #endregion 获得编号方法

        #region 修改分组事件
        private void updatefenzu()
        {
            if (this.jm_tv.SelectedNode == null)
            {
                MessageBox.Show("请选择组织节点！");
                return;
            }

            // Edit mode starts before the fields are filled; the code field stays read-only, so
            // only name, responsible person and description change.
            btncontrol(true);

            this.jm_txt_mid.Text = this.jm_tv.SelectedNode.Tag.ToString();
            this.jm_txt_mname.Text = this.jm_tv.SelectedNode.Text.ToString();
            this.jm_txt_fzr.Tag = (this.jm_tv.SelectedNode as JMTreeNode).Fzrid;
            this.jm_txt_fzr.Text = (this.jm_tv.SelectedNode as JMTreeNode).Fzr;
            this.jm_txtxmms.Text = (this.jm_tv.SelectedNode as JMTreeNode).Znms;

            RiZhiGuanLi.RiZhi("组织修改");
        }
        #endregion 修改分组事件

        #region 删除分组事件
        private void deletefenzu()
        {
            if (this.jm_tv.SelectedNode == null)
            {
                MessageBox.Show("请选择分组节点!");
                return;
            }

            // Only leaf nodes can be deleted, so no child codes are left without a parent.
            if (this.jm_tv.SelectedNode.Nodes.Count > 0)
            {
                MessageBox.Show("非末级节点不可删除!");
                return;
            }

            OrganizationDAL dao = new OrganizationDAL();
            // GetUsedXM blocks deleting a code that is still referenced by other data.
            if (dao.GetUsedXM(this.jm_tv.SelectedNode.Tag.ToString()))
            {
                MessageBox.Show("已被使用，不可删除!");
                return;
            }

            if (MessageBox.Show("是否需要删除?", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The database row is removed first, then the tree node, so the tree keeps
                // matching stored data.
                dao.DeleteOZ("where ozID='" + this.jm_tv.SelectedNode.Tag.ToString().Replace("'", "''") + "'");
                this.jm_tv.SelectedNode.Remove();
            }

            // This log entry is written whether the user answered Yes or No.
            RiZhiGuanLi.RiZhi("组织删除");
        }
        #endregion 删除分组事件
        #endregion

    }
}
