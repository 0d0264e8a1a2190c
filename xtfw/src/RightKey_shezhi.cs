using System;
using System.Drawing;
using System.Windows.Forms;
using norneto;
namespace xtfw
{
    /// <summary>
    /// 国家、省州、地区、节日表格的右键菜单：新增、删除；回调时带上打开菜单的表格名
    /// </summary>
    public class RightKey_shezhi : FrmMenue
    {
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton tlsp_add;
        private System.Windows.Forms.ToolStripButton tlsp_delete;
        private string dgvname;

        public RightKey_shezhi(string dgvName)
        {
            InitializeComponent();
            dgvname = dgvName;
        }

        public delegate void ClikeEventHandel(string labname, string dgvname);
        public event ClikeEventHandel MenueClike;

        private void tlspmi_d_Click(object sender, EventArgs e)
        {
            string name = ((ToolStripButton)sender).Name;
            this.Close();
            MenueClike(name, dgvname);
        }

        private void InitializeComponent()
        {
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.tlsp_add = new System.Windows.Forms.ToolStripButton();
            this.tlsp_delete = new System.Windows.Forms.ToolStripButton();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tlsp_add, this.tlsp_delete });
            this.toolStrip2.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Table;
            this.toolStrip2.Location = new System.Drawing.Point(22, 5);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(104, 56);
            this.tlsp_add.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tlsp_add.Font = new System.Drawing.Font("宋体", 9F);
            this.tlsp_add.ForeColor = System.Drawing.Color.FromArgb(0, 78, 152);
            this.tlsp_add.Name = "tlsp_add";
            this.tlsp_add.Text = "新增";
            this.tlsp_add.Click += new System.EventHandler(this.tlspmi_d_Click);
            this.tlsp_delete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tlsp_delete.Font = new System.Drawing.Font("宋体", 9F);
            this.tlsp_delete.ForeColor = System.Drawing.Color.FromArgb(0, 78, 152);
            this.tlsp_delete.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.tlsp_delete.Name = "tlsp_delete";
            this.tlsp_delete.Text = "删除";
            this.tlsp_delete.Click += new System.EventHandler(this.tlspmi_d_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(125, 51);
            this.Controls.Add(this.toolStrip2);
            this.Name = "RightKey_shezhi";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.ZBaseColor = Color.FromArgb(148, 210, 255);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
