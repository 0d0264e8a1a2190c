using System;
using System.Drawing;
using System.Windows.Forms;
using norneto;

namespace qd
{
    /// <summary>
    /// The family-member grid's popup menu in the guide (新增/删除): MenueClike passes the button
    /// Name, tlsp_add or tlsp_delete.
    /// </summary>
    public class RightKey_shezhi : FrmMenue
    {
        private ToolStrip toolStrip2;
        private ToolStripButton tlsp_add;
        private ToolStripButton tlsp_delete;

        public RightKey_shezhi()
        {
            this.toolStrip2 = new ToolStrip();
            this.tlsp_add = new ToolStripButton();
            this.tlsp_delete = new ToolStripButton();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.BackColor = Color.Transparent;
            this.toolStrip2.Dock = DockStyle.None;
            this.toolStrip2.Font = new Font("宋体", 9F);
            this.toolStrip2.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new ToolStripItem[] { this.tlsp_add, this.tlsp_delete });
            this.toolStrip2.LayoutStyle = ToolStripLayoutStyle.Table;
            this.toolStrip2.Location = new Point(22, 5);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new Size(104, 60);
            this.tlsp_add.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tlsp_add.ForeColor = Color.FromArgb(0, 78, 152);
            this.tlsp_add.Name = "tlsp_add";
            this.tlsp_add.Text = "新增";
            this.tlsp_add.Click += new EventHandler(this.tlspmi_d_Click);
            this.tlsp_delete.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tlsp_delete.ForeColor = Color.FromArgb(0, 78, 152);
            this.tlsp_delete.Margin = new Padding(0, 2, 0, 2);
            this.tlsp_delete.Name = "tlsp_delete";
            this.tlsp_delete.Text = "删除";
            this.tlsp_delete.Click += new EventHandler(this.tlspmi_d_Click);
            this.ClientSize = new Size(125, 66);
            this.Controls.Add(this.toolStrip2);
            this.Name = "RightKey_shezhi";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.ZBaseColor = Color.FromArgb(148, 210, 255);
            this.toolStrip2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public delegate void ClikeEventHandel(string labname);
        public event ClikeEventHandel MenueClike;

        private void tlspmi_d_Click(object sender, EventArgs e)
        {
            string mmc = ((ToolStripButton)sender).Name;
            this.Close();
            MenueClike(mmc);
        }
    }
}
