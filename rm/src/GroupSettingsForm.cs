/*
 * Maintains a tree of group codes with up to three levels, where each level adds two digits to its
 * parent's code ("01" → "0101" → "010101"). On load the tree is built level by level from
 * CategoryDAL queries filtered by code length. Each node shows a record count, taken from
 * linkmanDAL for codes under "01" and from kehuDAL for all others. The toolbar and the right-click
 * menu both lead to the same add-sibling, add-child, edit and delete routines. Add and edit switch
 * the form into edit mode through btncontrol and put the proposed code into jm_txt_mid; Save then
 * inserts or updates depending on whether that code already has a node. Every node's Tag holds its
 * code string, and the rest of the form depends on that.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using norneto;
using dal;
namespace rm
{
    /// <summary>
    /// 人脉分组方案
    /// </summary>
    public class GroupSettingsForm : FormFather
    {
        /// <summary>
        /// Toolbar holding add (a drop-down with sibling and child items), edit, delete, save,
        /// cancel and exit.
        /// </summary>
        private System.Windows.Forms.ToolStrip jm_ts_tool;
        private System.Windows.Forms.ToolStripDropDownButton jm_ts_btn_a;
        private System.Windows.Forms.ToolStripMenuItem jm_tlsm_tongji;
        private System.Windows.Forms.ToolStripMenuItem jm_tlsm_ziji;
        private System.Windows.Forms.ToolStripButton jm_ts_btn_m;
        private System.Windows.Forms.ToolStripButton jm_ts_btn_d;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton jm_ts_btn_s;
        private System.Windows.Forms.ToolStripButton jm_ts_btn_n;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton jm_ts_btn_e;
        /// <summary>
        /// Group tree; each node's Tag is the group code and its Text is the name followed by a
        /// full-width bracketed count.
        /// </summary>
        private System.Windows.Forms.TreeView jm_tv;
        /// <summary>
        /// Group name editor; it is writable only while btncontrol(true) is in effect.
        /// </summary>
        private JMControls.JMTextBox jm_txt_mname;
        /// <summary>
        /// Holds the code of the selected or proposed group and is never made writable; Save reads
        /// the target code from here.
        /// </summary>
        private JMControls.JMTextBox jm_txt_mid;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label jm_lb_bmfa;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.ComponentModel.IContainer components = null;

        public GroupSettingsForm()
        {
            _isSaveData = true;
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Standard designer disposal: the container owns the designer components, and the base
            // form is disposed afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// Save and Cancel start disabled and both text boxes start read-only, matching
        /// btncontrol(false). The code box's MaxLength of 6 matches three two-digit levels. label3
        /// holds the coding explanation and starts hidden; label4, placed at the same point as
        /// jm_lb_bmfa, toggles it on hover.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GroupSettingsForm));
            this.jm_ts_tool = new System.Windows.Forms.ToolStrip();
            this.jm_ts_btn_a = new System.Windows.Forms.ToolStripDropDownButton();
            this.jm_tlsm_tongji = new System.Windows.Forms.ToolStripMenuItem();
            this.jm_tlsm_ziji = new System.Windows.Forms.ToolStripMenuItem();
            this.jm_ts_btn_m = new System.Windows.Forms.ToolStripButton();
            this.jm_ts_btn_d = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.jm_ts_btn_s = new System.Windows.Forms.ToolStripButton();
            this.jm_ts_btn_n = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.jm_ts_btn_e = new System.Windows.Forms.ToolStripButton();
            this.jm_tv = new System.Windows.Forms.TreeView();
            this.jm_txt_mname = new JMControls.JMTextBox();
            this.jm_txt_mid = new JMControls.JMTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.jm_lb_bmfa = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.jm_ts_tool.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.jm_lb_bmfa);
            this.panel1.Controls.Add(this.jm_txt_mname);
            this.panel1.Controls.Add(this.jm_txt_mid);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.jm_tv);
            this.panel1.Controls.Add(this.jm_ts_tool);
            this.panel1.Size = new System.Drawing.Size(509, 336);
            // 
            // jm_ts_tool
            // 
            this.jm_ts_tool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.jm_ts_btn_a,
            this.jm_ts_btn_m,
            this.jm_ts_btn_d,
            this.toolStripSeparator2,
            this.jm_ts_btn_s,
            this.jm_ts_btn_n,
            this.toolStripSeparator3,
            this.jm_ts_btn_e});
            this.jm_ts_tool.Location = new System.Drawing.Point(0, 0);
            this.jm_ts_tool.Name = "jm_ts_tool";
            this.jm_ts_tool.Size = new System.Drawing.Size(509, 25);
            this.jm_ts_tool.TabIndex = 0;
            this.jm_ts_tool.Text = "toolStrip1";
            // 
            // jm_ts_btn_a
            // 
            this.jm_ts_btn_a.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jm_ts_btn_a.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.jm_tlsm_tongji,
            this.jm_tlsm_ziji});
            this.jm_ts_btn_a.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.jm_ts_btn_a.Image = ((System.Drawing.Image)(resources.GetObject("jm_ts_btn_a.Image")));
            this.jm_ts_btn_a.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.jm_ts_btn_a.Name = "jm_ts_btn_a";
            this.jm_ts_btn_a.Size = new System.Drawing.Size(48, 22);
            this.jm_ts_btn_a.Text = "新增&a";
            // 
            // jm_tlsm_tongji
            // 
            this.jm_tlsm_tongji.Name = "jm_tlsm_tongji";
            this.jm_tlsm_tongji.Size = new System.Drawing.Size(142, 22);
            this.jm_tlsm_tongji.Text = "新增同级分组";
            this.jm_tlsm_tongji.Click += new System.EventHandler(this.jm_tlsm_tongji_Click);
            // 
            // jm_tlsm_ziji
            // 
            this.jm_tlsm_ziji.Name = "jm_tlsm_ziji";
            this.jm_tlsm_ziji.Size = new System.Drawing.Size(142, 22);
            this.jm_tlsm_ziji.Text = "新增子级分组";
            this.jm_tlsm_ziji.Click += new System.EventHandler(this.jm_tlsm_ziji_Click);
            // 
            // jm_ts_btn_m
            // 
            this.jm_ts_btn_m.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jm_ts_btn_m.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.jm_ts_btn_m.Image = ((System.Drawing.Image)(resources.GetObject("jm_ts_btn_m.Image")));
            this.jm_ts_btn_m.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.jm_ts_btn_m.Name = "jm_ts_btn_m";
            this.jm_ts_btn_m.Size = new System.Drawing.Size(39, 22);
            this.jm_ts_btn_m.Text = "修改&m";
            this.jm_ts_btn_m.Click += new System.EventHandler(this.jm_ts_btn_m_Click);
            // 
            // jm_ts_btn_d
            // 
            this.jm_ts_btn_d.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jm_ts_btn_d.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.jm_ts_btn_d.Image = ((System.Drawing.Image)(resources.GetObject("jm_ts_btn_d.Image")));
            this.jm_ts_btn_d.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.jm_ts_btn_d.Name = "jm_ts_btn_d";
            this.jm_ts_btn_d.Size = new System.Drawing.Size(39, 22);
            this.jm_ts_btn_d.Text = "删除&d";
            this.jm_ts_btn_d.Click += new System.EventHandler(this.jm_ts_btn_d_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // jm_ts_btn_s
            // 
            this.jm_ts_btn_s.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jm_ts_btn_s.Enabled = false;
            this.jm_ts_btn_s.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.jm_ts_btn_s.Image = ((System.Drawing.Image)(resources.GetObject("jm_ts_btn_s.Image")));
            this.jm_ts_btn_s.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.jm_ts_btn_s.Name = "jm_ts_btn_s";
            this.jm_ts_btn_s.Size = new System.Drawing.Size(39, 22);
            this.jm_ts_btn_s.Text = "保存&s";
            this.jm_ts_btn_s.Click += new System.EventHandler(this.jm_ts_btn_s_Click);
            // 
            // jm_ts_btn_n
            // 
            this.jm_ts_btn_n.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jm_ts_btn_n.Enabled = false;
            this.jm_ts_btn_n.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.jm_ts_btn_n.Image = ((System.Drawing.Image)(resources.GetObject("jm_ts_btn_n.Image")));
            this.jm_ts_btn_n.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.jm_ts_btn_n.Name = "jm_ts_btn_n";
            this.jm_ts_btn_n.Size = new System.Drawing.Size(39, 22);
            this.jm_ts_btn_n.Text = "取消&n";
            this.jm_ts_btn_n.Click += new System.EventHandler(this.jm_ts_btn_n_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // jm_ts_btn_e
            // 
            this.jm_ts_btn_e.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jm_ts_btn_e.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.jm_ts_btn_e.Image = ((System.Drawing.Image)(resources.GetObject("jm_ts_btn_e.Image")));
            this.jm_ts_btn_e.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.jm_ts_btn_e.Name = "jm_ts_btn_e";
            this.jm_ts_btn_e.Size = new System.Drawing.Size(39, 22);
            this.jm_ts_btn_e.Text = "退出&e";
            this.jm_ts_btn_e.Click += new System.EventHandler(this.jm_ts_btn_e_Click);
            // 
            // jm_tv
            // 
            this.jm_tv.Dock = System.Windows.Forms.DockStyle.Left;
            this.jm_tv.Location = new System.Drawing.Point(0, 25);
            this.jm_tv.Name = "jm_tv";
            this.jm_tv.Size = new System.Drawing.Size(183, 311);
            this.jm_tv.TabIndex = 3;
            this.jm_tv.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.jm_tv_AfterSelect);
            this.jm_tv.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.jm_tv_NodeMouseClick);
            // 
            // jm_txt_mname
            // 
            this.jm_txt_mname.BackColor = System.Drawing.Color.White;
            this.jm_txt_mname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jm_txt_mname.Location = new System.Drawing.Point(275, 115);
            this.jm_txt_mname.MaxLen = 50;
            this.jm_txt_mname.MaxLength = 50;
            this.jm_txt_mname.Name = "jm_txt_mname";
            this.jm_txt_mname.ReadOnly = true;
            this.jm_txt_mname.Size = new System.Drawing.Size(182, 21);
            this.jm_txt_mname.TabIndex = 2;
            this.jm_txt_mname.ZFormat = "yyyy-MM-dd";
            this.jm_txt_mname.TextChanged += new System.EventHandler(this.jm_txt_mname_TextChanged);
            // 
            // jm_txt_mid
            // 
            this.jm_txt_mid.BackColor = System.Drawing.Color.White;
            this.jm_txt_mid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jm_txt_mid.Location = new System.Drawing.Point(275, 75);
            this.jm_txt_mid.MaxLen = 6;
            this.jm_txt_mid.MaxLength = 6;
            this.jm_txt_mid.Name = "jm_txt_mid";
            this.jm_txt_mid.ReadOnly = true;
            this.jm_txt_mid.Size = new System.Drawing.Size(182, 21);
            this.jm_txt_mid.TabIndex = 1;
            this.jm_txt_mid.ZFormat = "yyyy-MM-dd";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(213, 119);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = "分组名称";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(213, 79);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "分组编码";
            // 
            // jm_lb_bmfa
            // 
            this.jm_lb_bmfa.AutoSize = true;
            this.jm_lb_bmfa.BackColor = System.Drawing.Color.Transparent;
            this.jm_lb_bmfa.Location = new System.Drawing.Point(275, 56);
            this.jm_lb_bmfa.Name = "jm_lb_bmfa";
            this.jm_lb_bmfa.Size = new System.Drawing.Size(125, 12);
            this.jm_lb_bmfa.TabIndex = 13;
            this.jm_lb_bmfa.Text = "编码规则：**  **  **";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.DimGray;
            this.label3.Location = new System.Drawing.Point(206, 177);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(287, 108);
            this.label3.TabIndex = 7;
            this.label3.Text = "说明：编码规则中“**  **  **”，是指最多可以分\r\n\r\n3层或3级的组别，每一级分组编码的最大宽度度是\r\n\r\n2位数，如：一至三级可从01~99进行编码设置，增\r\n\r\n" +
                "加一个名为“顾客”的一级分组，那么它的编码就是\r\n\r\n01，再增加它的二级分组，编码即是“0101~0199”。";
            this.label3.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.DarkBlue;
            this.label4.Location = new System.Drawing.Point(275, 56);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 4;
            this.label4.Text = "编码规则";
            this.label4.MouseLeave += new System.EventHandler(this.label4_MouseLeave);
            this.label4.MouseEnter += new System.EventHandler(this.label4_MouseEnter);
            // 
            // GroupSettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(513, 397);
            this.MaximizeBox = false;
            this.Name = "GroupSettingsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "分组设置";
            this.ZIsdrawIcon = true;
            this.ZIsdrawText = true;
            this.Load += new System.EventHandler(this.GroupSettingsForm_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.jm_ts_tool.ResumeLayout(false);
            this.jm_ts_tool.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// 加载界面数据
        /// </summary>
        private void GroupSettingsForm_Load(object sender, EventArgs e)
        {
            // The tree is rebuilt from the database each time the form loads; no other state is
            // restored.
            FillTV();
        }
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles every single quote so the value can sit inside a quoted SQL literal, for
            // example O'Neil becomes O''Neil; a null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }
        #region 界面数据加载
        /// <summary>
        /// 填充树状图
        /// </summary>
        private void FillTV()
        {
            // Clears the tree first so the method can be called again without duplicating nodes.
            jm_tv.Nodes.Clear();
            CategoryDAL fz = new CategoryDAL();
            // Only two-character codes are top-level groups; filltvtwo and filltvthree then attach
            // four- and six-character codes by prefix.
            DataTable dt = fz.selectdtfz("where len(fenID)=2 order by fenID");
            foreach (DataRow dr in dt.Rows)
            {
                TreeNode rootnode = new TreeNode();
                string fznum;//分组联系人数量
                // The top-level code picks the table to count from: "01" counts contacts and every
                // other code counts units. The lower levels repeat this test on their own prefix.
                if (dr["fenID"].ToString() == "01")
                {
                    fznum = fznumber("联系人", dr["fenID"].ToString());
                }
                else
                {
                    fznum = fznumber("往来单位", dr["fenID"].ToString());
                }
                rootnode.Text = dr["fenName"].ToString() + fznum;
                // The Tag keeps the raw code; GetNode, the SqlText lookups and Substring(0, 2)
                // calls elsewhere all depend on it being non-null.
                rootnode.Tag = dr["fenID"];
                filltvtwo(rootnode, dr["fenID"].ToString());
                jm_tv.Nodes.Add(rootnode);
            }
        }
        private void filltvtwo(TreeNode RootNode, string id)
        {
            CategoryDAL fz = new CategoryDAL();
            // Prefix match under the parent code: for id "01" this returns "0101", "0102" and so
            // on, but not "0201".
            DataTable dt = fz.selectdtfz("where len(fenID)=4 and fenID like'" + SqlText(id) + "%' order by fenID");
            foreach (DataRow dr in dt.Rows)
            {
                TreeNode rootnode = new TreeNode();
                string fznum;//分组联系人数量
                if (id == "01")
                {
                    fznum = fznumber("联系人", dr["fenID"].ToString());
                }
                else
                {
                    fznum = fznumber("往来单位", dr["fenID"].ToString());
                }
                rootnode.Text = dr["fenName"].ToString() + fznum;
                rootnode.Tag = dr["fenID"];
                filltvthree(rootnode, dr["fenID"].ToString());
                RootNode.Nodes.Add(rootnode);
            }
        }
        private void filltvthree(TreeNode RootNode, string id)
        {
            CategoryDAL fz = new CategoryDAL();
            // Same prefix query one level deeper, six characters long; there is no fourth level,
            // so recursion stops here.
            DataTable dt = fz.selectdtfz("where len(fenID)=6 and fenID like'" + SqlText(id) + "%' order by fenID");
            foreach (DataRow dr in dt.Rows)
            {
                TreeNode rootnode = new TreeNode();
                string fznum;//分组联系人数量
                // The type comes from the first two characters of the grandparent-derived id, e.g.
                // "0102" → "01" → contacts.
                if (id.Substring(0, 2) == "01")
                {
                    fznum = fznumber("联系人", dr["fenID"].ToString());
                }
                else
                {
                    fznum = fznumber("往来单位", dr["fenID"].ToString());
                }
                rootnode.Text = dr["fenName"].ToString() + fznum;
                rootnode.Tag = dr["fenID"];
                RootNode.Nodes.Add(rootnode);
            }
        }
        /// <summary>
        /// 各级分组的"（）"里面的数字返回
        /// </summary>
        /// <param name="biaoname">联系人或往来单位</param>
        /// <param name="id">分组编号</param>
        /// <returns></returns>
        private string fznumber(string biaoname, string id)
        {
            // This default is overwritten in both branches, so the returned text is always a
            // bracketed result from one of the two DAL counts.
            string num = "（0）";
            if (biaoname == "联系人")
            {
                linkmanDAL link = new linkmanDAL();
                // The LIKE prefix makes a parent's count include all descendants: the count for
                // "01" includes records filed under "0103" and "010302".
                num = "（" + link.selectlxr("count(*)", "and xiangxifenzu like'" + SqlText(id) + "%'") + "）";
            }
            else
            {
                kehuDAL ck = new kehuDAL();
                num = "（" + ck.selectwldw("count(*)", "and kehutype like'" + SqlText(id) + "%'") + "）";
            }
            return num;
        }
        #endregion

        /// <summary>
        /// 管理按钮的可用性
        /// </summary>
        /// <param name="bl">True:是初始化新增修改状态，False:是查看状态</param>
        private void btncontrol(bool bl)
        {
            // true enters edit mode, where only Save and Cancel work and the name becomes
            // writable; false returns to browse mode. Callers that then need finer control call
            // kzdjbtn after this, because the false branch re-enables edit and delete.
            if (bl)
            {
                this.jm_ts_btn_a.Enabled = false;
                this.jm_ts_btn_m.Enabled = false;
                this.jm_ts_btn_d.Enabled = false;
                this.jm_ts_btn_e.Enabled = false;
                this.jm_ts_btn_s.Enabled = true;
                this.jm_ts_btn_n.Enabled = true;
                this.jm_txt_mname.ReadOnly = false;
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
            }
        }
        #region 退出
        private void jm_ts_btn_e_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
        #region 修改分组
        /// <summary>
        /// 修改分组
        /// </summary>
        private void updatefenzu()
        {
            // Edit, delete and both add routines share this guard, because every later step reads
            // SelectedNode.Tag.
            if (jm_tv.SelectedNode == null)
            {
                MessageBox.Show("请选择分组节点！");
                return;
            }
            CategoryDAL fz = new CategoryDAL();
            // Groups whose moren column is "1" cannot be renamed; the same check blocks deletion
            // and decides the menu variant on right-click.
            if (fz.selectfz("moren", "where fenID='" + SqlText(jm_tv.SelectedNode.Tag.ToString()) + "'") == "1")
            {
                MessageBox.Show("系统默认不可修改！"); return;
            }
            btncontrol(true);
            this.jm_txt_mid.Text = jm_tv.SelectedNode.Tag.ToString();
            // The node text still carries the count suffix; jm_txt_mname_TextChanged strips it as
            // soon as it is assigned.
            this.jm_txt_mname.Text = jm_tv.SelectedNode.Text.ToString();
            RiZhiGuanLi.RiZhi("人脉分组修改");
        }
        private void jm_ts_btn_m_Click(object sender, EventArgs e)
        {
            updatefenzu();
        }
        #endregion
        #region 删除分组
        /// <summary>
        /// 删除分组
        /// </summary>
        private void deletefenzu()
        {
            if (jm_tv.SelectedNode == null)
            {
                MessageBox.Show("请选择分组节点！");
                return;
            }
            // LastNode is non-null only when the node has children, so only leaf groups reach the
            // usage checks below.
            if (jm_tv.SelectedNode.LastNode != null)
            {
                MessageBox.Show("非末级节点不可删除！"); return;
            }
            // The first two characters of the code choose which table is checked, mirroring the
            // choice in fznumber.
            string leixing = jm_tv.SelectedNode.Tag.ToString().Substring(0, 2);
            if (leixing == "01")
            {
                //分组被使用判断
                linkmanDAL lxr = new linkmanDAL();
                // An exact code match is enough here because a leaf has no descendants to include.
                if (lxr.selectlxr("count(*)", "and xiangxifenzu='" + SqlText(jm_tv.SelectedNode.Tag.ToString()) + "'") != "0")
                {
                    MessageBox.Show("目录不为空，不可删除！"); return;
                }
                //分组回收站数据判断
                if (lxr.GetName("count(*)", "xiangxifenzu='" + SqlText(jm_tv.SelectedNode.Tag.ToString()) + "'") != "0")
                {
                    MessageBox.Show("请先清理回收站在进行删除！");
                    return;
                }
            }
            else
            {
                kehuDAL ck = new kehuDAL();
                if (ck.selectwldw("count(*)", "and kehutype='" + SqlText(jm_tv.SelectedNode.Tag.ToString()) + "'") != "0")
                {
                    MessageBox.Show("目录不为空，不可删除！"); return;
                }
                //分组回收站数据判断
                if (ck.GetName("count(*)", "kehutype='" + SqlText(jm_tv.SelectedNode.Tag.ToString()) + "'") != "0")
                {
                    MessageBox.Show("请先清理回收站在进行删除！");
                    return;
                }
            }
            CategoryDAL fz = new CategoryDAL();
            if (fz.selectfz("moren", "where fenID='" + SqlText(jm_tv.SelectedNode.Tag.ToString()) + "'") == "1")
            {
                MessageBox.Show("系统默认不可删除！"); return;
            }
            // The database row is deleted first and the node is removed only afterwards, and only
            // when the user answers Yes.
            if (MessageBox.Show("是否需要删除？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                fz.deletefz("where fenID='" + SqlText(jm_tv.SelectedNode.Tag.ToString()) + "'");
                jm_tv.SelectedNode.Remove();
            }
            RiZhiGuanLi.RiZhi("人脉分组删除");
        }
        private void jm_ts_btn_d_Click(object sender, EventArgs e)
        {
            deletefenzu();
        }
        #endregion
        /// <summary>
        /// Cancel discards the pending code and name and returns to browse mode without touching
        /// the database or the tree.
        /// </summary>
        private void jm_ts_btn_n_Click(object sender, EventArgs e)
        {
            btncontrol(false);
            this.jm_txt_mid.Text = "";
            this.jm_txt_mname.Text = "";
        }
        /// <summary>
        /// 菜单栏，新增同级分组
        /// </summary>
        private void newtongji()
        {
            if (jm_tv.SelectedNode == null )
            {
                MessageBox.Show("请选择分组节点！");
                return;
            }
            // Top-level nodes have no parent to take a sibling prefix from, so new two-digit roots
            // cannot be created here.
            if (jm_tv.SelectedNode.Parent == null)
            {
                MessageBox.Show("不可新增一级节点！"); return;
            }
            // Looks up the next free code at the selected node's length under the parent's prefix;
            // e.g. selected "0103", parent "01" → length 4 → max "0105" gives "0106".
            string maxiden = maxid(jm_tv.SelectedNode.Parent.Tag.ToString(), jm_tv.SelectedNode.Tag.ToString().Length.ToString());
            // If the increment ran past 99, the prefix changes ("0199" + 1 → "0200" ≠ "01"), which
            // is how the two-digit limit per level is enforced.
            if (jm_tv.SelectedNode.Parent.Tag.ToString() != maxiden.Substring(0, jm_tv.SelectedNode.Parent.Tag.ToString().Length))
            {
                MessageBox.Show("分组编码超出方案最大值，不可新增！"); return;
            }
            // Only the proposed code is set here; nothing is written until Save, and Save decides
            // between sibling and child by code length.
            this.jm_txt_mid.Text = maxiden;
            this.jm_txt_mname.Text = "";
            btncontrol(true);
            RiZhiGuanLi.RiZhi("人脉分组新增同级");
        }
        /// <summary>
        /// 菜单栏，新增子级分组
        /// </summary>
        private void newziji()
        {
            if (jm_tv.SelectedNode == null )
            {
                MessageBox.Show("请选择分组节点！");
                return;
            }
            // Level is 0-based, so level 2 is the third tier, whose six-character codes fill the
            // code box's MaxLength.
            if (jm_tv.SelectedNode.Level >= 2)
            {
                MessageBox.Show("最大支持三级，不可新增子级！"); return;
            }
            //判断使用，回收站已被占用
            string leixing = jm_tv.SelectedNode.Tag.ToString().Substring(0, 2);
            if (leixing == "01")
            {
                //分组被使用判断
                linkmanDAL lxr = new linkmanDAL();
                if (lxr.selectlxr("count(*)", "and xiangxifenzu='" + SqlText(jm_tv.SelectedNode.Tag.ToString()) + "'") != "0")
                {
                    MessageBox.Show("目录已被占用，不可新增子级！"); return;
                }
                //分组回收站数据判断
                if (lxr.GetName("count(*)", "xiangxifenzu='" + SqlText(jm_tv.SelectedNode.Tag.ToString()) + "'") != "0")
                {
                    MessageBox.Show("请先清理回收站在进行新增！");
                    return;
                }
            }
            else
            {
                kehuDAL ck = new kehuDAL();
                if (ck.selectwldw("count(*)", "and kehutype='" + SqlText(jm_tv.SelectedNode.Tag.ToString()) + "'") != "0")
                {
                    MessageBox.Show("目录已被占用，不可新增子级！"); return;
                }
                //分组回收站数据判断
                if (ck.GetName("count(*)", "kehutype='" + SqlText(jm_tv.SelectedNode.Tag.ToString()) + "'") != "0")
                {
                    MessageBox.Show("请先清理回收站在进行新增！");
                    return;
                }
            }
            //计算编号并且验证编号是否已经超出方案最大值
            string maxiden = maxid(jm_tv.SelectedNode.Tag.ToString(), (jm_tv.SelectedNode.Tag.ToString().Length + 2).ToString());
            if (jm_tv.SelectedNode.Tag.ToString() != maxiden.Substring(0, jm_tv.SelectedNode.Tag.ToString().Length))
            {
                MessageBox.Show("分组编码超出方案最大值，不可新增！"); return;
            }
            this.jm_txt_mid.Text = maxiden;
            this.jm_txt_mname.Text = "";
            btncontrol(true);
            RiZhiGuanLi.RiZhi("人脉分组新增子级");
        }
        /// <summary>
        /// 自动计算可用编号
        /// </summary>
        /// <param name="id">要查询的id,前缀</param>
        /// <param name="lenth">要查询的长度，保证范围，计算同级还是子级编号</param>
        /// <returns>查询的值</returns>
        private string maxid(string id, string lenth)
        {
            CategoryDAL fz = new CategoryDAL();
            // "0299" is excluded from the maximum, so that code never drives the next number. The
            // result is an empty string when nothing matches.
            string maxiden = fz.selectfz("max(fenID)", "where len(fenID)=" + SqlText(lenth) + "and fenID like'" + SqlText(id) + "%' and fenID<>'0299'");
            if (maxiden == "")
            {
                // With no existing code, it appends a 1 padded to the missing width: id "01",
                // length 4 → "01" + "01" = "0101".
                maxiden =id+ "1".PadLeft(Convert.ToInt32(lenth) - id.Length, '0');
            }
            else
            {
                // Otherwise it adds one numerically and left-pads to restore leading zeros lost in
                // the conversion: "0105" → 105 → 106 → "0106".
                maxiden = (Convert.ToInt32(maxiden) + 1).ToString().PadLeft(Convert.ToInt32(lenth), '0');
            }
            return maxiden;
        }
        private void jm_tlsm_tongji_Click(object sender, EventArgs e)
        {
            newtongji();
        }

        private void jm_tlsm_ziji_Click(object sender, EventArgs e)
        {
            newziji();
        }
        #region 保存分组
        /// <summary>
        /// 保存分组数据
        /// </summary>
        private void jm_ts_btn_s_Click(object sender, EventArgs e)
        {
            // Checks only that the trimmed name is non-empty; the code in jm_txt_mid was fixed
            // when editing began.
            if (this.jm_txt_mname.Text.Trim() == "") { MessageBox.Show("分组名称不能为空！"); return; }
            //查询是否有已存在的编号
            TreeNode node = new TreeNode();
            // A fresh TreeNode has a null Tag, so node.Tag stays null unless GetNode finds an
            // existing node with this code; that decides insert versus update.
            GetNode(this.jm_tv.Nodes, this.jm_txt_mid.Text, ref node);
            CategoryDAL fz = new CategoryDAL();
            if (node.Tag == null)
            {
                TreeNode newNode = new TreeNode();
                string fznum;//分组联系人数量
                if (this.jm_txt_mid.Text.Substring(0, 2) == "01")
                {
                    fznum = fznumber("联系人", this.jm_txt_mid.Text);
                }
                else
                {
                    fznum = fznumber("往来单位", this.jm_txt_mid.Text);
                }
                newNode.Text = this.jm_txt_mname.Text.Trim()+fznum;
                newNode.Tag = this.jm_txt_mid.Text;
                //判断是否为同级别名称，根据编号长短判断
                if (jm_tv.SelectedNode.Tag.ToString().Length == this.jm_txt_mid.Text.Length)
                {
                    jm_tv.SelectedNode.Parent.Nodes.Add(newNode);
                    jm_tv.SelectedNode.Parent.Expand();
                }
                else
                {
                    jm_tv.SelectedNode.Nodes.Add(newNode);
                    jm_tv.SelectedNode.Expand();
                }
                // The node is added to the tree before the database insert, so a failing insert
                // leaves the node shown.
                fz.insertfz(this.jm_txt_mid.Text, this.jm_txt_mname.Text.Trim());
                //焦点跳转到当前编辑节点
                TreeNode thenode = new TreeNode();
                // Looks up the new node again by code so it becomes the selection; that raises
                // AfterSelect, which refreshes the text boxes and button states.
                GetNode(this.jm_tv.Nodes, this.jm_txt_mid.Text, ref thenode);
                jm_tv.SelectedNode = thenode;
            }
            else
            {
                string fznum;//分组联系人数量
                if (this.jm_txt_mid.Text.Substring(0, 2) == "01")
                {
                    fznum = fznumber("联系人", this.jm_txt_mid.Text);
                }
                else
                {
                    fznum = fznumber("往来单位", this.jm_txt_mid.Text);
                }
                // On update only the text is rebuilt with a fresh count; the code, the Tag and the
                // tree position stay unchanged.
                node.Text = this.jm_txt_mname.Text.Trim()+fznum;
                fz.updatefz(this.jm_txt_mid.Text, this.jm_txt_mname.Text.Trim());
            }
            jm_tv.Focus();
            // Browse mode is restored last, after the tree is focused; btncontrol(false) also
            // makes the name read-only again.
            btncontrol(false);
        }
        /// <summary>
        /// 按照编号查找节点
        /// </summary>
        /// <param name="tnode">传进整个树节点</param>
        /// <param name="str">分组编号</param>
        /// <param name="thenode">Ref类型返回赋值</param>
        private void GetNode(TreeNodeCollection tnode, string str, ref TreeNode thenode)
        {
            // Depth-first walk over the whole tree. On a match it assigns and moves to the next
            // sibling without searching the matched node's children, and a later match overwrites
            // an earlier one.
            foreach (TreeNode atnode in tnode)
            {
                if (atnode.Tag.ToString() == str)
                {
                    thenode = atnode; continue;
                }
                GetNode(atnode.Nodes, str, ref thenode);
            }
        }
        #endregion
        /// <summary>
        /// 树节点点击事件
        /// </summary>
        private void jm_tv_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Only right clicks are handled; left clicks reach the form through AfterSelect alone.
            if (e.Button.ToString() == "Right")
            {
                btncontrol(false);
                // Selecting the clicked node first means the menu actions work on it, and if the
                // selection changes, AfterSelect refreshes the text boxes.
                jm_tv.SelectedNode = e.Node;
                RightKey_fenzu rk;
                // The menu variant follows the same rules as jm_tv_AfterSelect: the two roots
                // allow only adding a child, groups with moren "1" allow only adding a sibling,
                // and all others allow everything.
                if (e.Node.Tag.ToString() == "01" || e.Node.Tag.ToString() == "02")
                {
                    rk = new RightKey_fenzu("同级");
                    kzdjbtn("同级");
                }
                else
                {
                    CategoryDAL fz = new CategoryDAL();
                    if (fz.selectfz("moren", "where fenID='" + SqlText(e.Node.Tag.ToString()) + "'") == "1")
                    {
                        rk = new RightKey_fenzu("子级");
                        kzdjbtn("子级");
                    }
                    else
                    {
                        rk = new RightKey_fenzu("");
                        kzdjbtn("");
                    }
                }
                rk.MenueClike += new RightKey_fenzu.ClikeEventHandel(rk_fz_MenueClike);
                rk.Stype = JMControls.ShowType.fenzu;

                Screen s = Screen.PrimaryScreen;
                int fx = Control.MousePosition.X + 5;
                int fy = Control.MousePosition.Y;
                // Keeps the popup inside the primary screen's working area; e.g. a height of 1040,
                // a menu 200 tall and a mouse Y of 900 give 1100 > 1040, so fy becomes 840.
                if (rk.Height + Control.MousePosition.Y > s.WorkingArea.Height) fy = s.WorkingArea.Height - rk.Height;
                if (rk.Width + Control.MousePosition.X + 5 > s.WorkingArea.Width) fx = s.WorkingArea.Width - rk.Width - 5;
                rk.Location = new Point(fx, fy);
                rk.Show();
            }
        }
        /// <summary>
        /// 控制界面按钮显示状态
        /// </summary>
        /// <param name="dengji">分组选中的等级</param>
        private void kzdjbtn(string dengji)
        {
            // "同级" disables add-sibling because the roots have no parent; both restricted variants
            // also disable edit and delete, which those nodes reject anyway.
            if (dengji == "同级")
            {
                this.jm_tlsm_tongji.Enabled = false;
                this.jm_tlsm_ziji.Enabled = true;
                this.jm_ts_btn_m.Enabled = false;
                this.jm_ts_btn_d.Enabled = false;
            }
            else if (dengji == "子级")
            {
                this.jm_tlsm_tongji.Enabled = true;
                this.jm_tlsm_ziji.Enabled = false;
                this.jm_ts_btn_m.Enabled = false;
                this.jm_ts_btn_d.Enabled = false;
            }
            else
            {
                this.jm_tlsm_tongji.Enabled = true;
                this.jm_tlsm_ziji.Enabled = true;
                this.jm_ts_btn_m.Enabled = true;
                this.jm_ts_btn_d.Enabled = true;
            }
        }
        #region 右键菜单分组按钮
        private void rk_fz_MenueClike(string labname)
        {
            // Maps the popup's item names to the same routines the toolbar uses; any other name is
            // ignored.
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
        #endregion
        /// <summary>
        /// 选择树状节点事件
        /// </summary>
        private void jm_tv_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Returning to browse mode first cancels any pending add or edit as soon as another
            // node is chosen, and it must come before kzdjbtn so the narrower button states are
            // not overwritten.
            btncontrol(false);
            //编辑按钮控制
            if (e.Node.Tag.ToString() == "01" || e.Node.Tag.ToString() == "02")
            {
                kzdjbtn("同级");
            }
            else
            {
                CategoryDAL fz = new CategoryDAL();
                if (fz.selectfz("moren", "where fenID='" + SqlText(e.Node.Tag.ToString()) + "'") == "1")
                {
                    kzdjbtn("子级");
                }
                else
                {
                    kzdjbtn("");
                }
            }
            // Shows the selected group's code and text; the text's count suffix is stripped by the
            // TextChanged handler.
            this.jm_txt_mid.Text = e.Node.Tag.ToString();
            this.jm_txt_mname.Text = e.Node.Text.ToString();
        }
        /// <summary>
        /// 将括号及括号后面的字符截取下来
        /// </summary>
        private void jm_txt_mname_TextChanged(object sender, EventArgs e)
        {
            // Cuts the name at the first full-width bracket, so "客户（12）" becomes "客户". Assigning
            // Text raises this event again, but the second pass finds no bracket and stops.
            string str = this.jm_txt_mname.Text.Trim();
            for (int i = 0; i < str.Length; i++)
            {
                if (str[i].ToString() == "（" || str[i].ToString() == "）")
                {
                    this.jm_txt_mname.Text = str.Substring(0, i); break;
                }
            }
        }

        /// <summary>
        /// Shows the hidden coding explanation while the pointer is over the "编码规则" label;
        /// MouseLeave hides it again.
        /// </summary>
        private void label4_MouseEnter(object sender, EventArgs e)
        {
            label3.Visible = true;
        }

        private void label4_MouseLeave(object sender, EventArgs e)
        {
            label3.Visible = false;
        }
    }
}
