using System;
using System.Drawing;
using System.Windows.Forms;
using norneto;

namespace rm
{
    /// <summary>
    /// 活动记录表格的右键菜单：修改(tlsp_update)、删除(tlsp_del)。
    /// </summary>
    public class RightKey_XHDJL : FrmMenue
    {
        public delegate void ClikeEventHandel(string labname);
        public event ClikeEventHandel MenueClike;
        private ToolStrip toolStrip1 = new ToolStrip();

        public RightKey_XHDJL()
        {
            string[] names = { "tlsp_update", "tlsp_del" };
            string[] texts = { "修改活动记录", "删除活动记录" };
            for (int i = 0; i < names.Length; i++)
            {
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
