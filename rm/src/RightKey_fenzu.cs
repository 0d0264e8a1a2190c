using System;
using System.Drawing;
using System.Windows.Forms;
using norneto;

namespace rm
{
    /// <summary>
    /// 分组树的右键菜单(好友、往来单位、分组设置和 rc 的组织部门共用)：新增同级/新增子级/修改/删除。
    /// dengji "同级"(根分组)只留新增子级，"子级"(系统默认分组)只留新增同级，"" 四项都有。
    /// </summary>
    public class RightKey_fenzu : FrmMenue
    {
        public delegate void ClikeEventHandel(string labname);
        public event ClikeEventHandel MenueClike;
        private ToolStrip toolStrip1 = new ToolStrip();

        public RightKey_fenzu(string dengji)
        {
            string[] names = { "jm_cms_tongji", "jm_cms_ziji", "jm_cms_update", "jm_cms_delete" };
            string[] texts = { "新增同级分组", "新增子级分组", "修改分组", "删除分组" };
            for (int i = 0; i < names.Length; i++)
            {
                if ((dengji == "同级" && i != 1) || (dengji == "子级" && i != 0))
                    continue;
                ToolStripButton b = new ToolStripButton(texts[i]);
                b.Name = names[i];
                b.DisplayStyle = ToolStripItemDisplayStyle.Text;
                b.ForeColor = Color.FromArgb(0, 78, 152);
                b.Click += new EventHandler(tlsp_Click);
                toolStrip1.Items.Add(b);
            }
            toolStrip1.Dock = DockStyle.Fill;
            toolStrip1.BackColor = Color.Transparent;
            toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip1.CanOverflow = false;
            toolStrip1.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.Controls.Add(toolStrip1);
            this.ClientSize = new Size(110, toolStrip1.PreferredSize.Height + 4);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
        }

        private void tlsp_Click(object sender, EventArgs e)
        {
            string name = ((ToolStripButton)sender).Name;
            this.Close();
            if (MenueClike != null)
                MenueClike(name);
        }
    }
}
