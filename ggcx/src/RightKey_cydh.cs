using System;
using System.Drawing;
using System.Windows.Forms;
using norneto;

namespace ggcx
{
    /// <summary>
    /// 常用电话 popup menu: 新增/修改/删除, and 检索 with a title and a number. MenueClike passes the
    /// clicked control's Name and, for 检索, the two search values.
    /// </summary>
    public class RightKey_cydh : FrmMenue
    {
        private ToolStrip toolStrip2 = new ToolStrip();
        private ToolStripButton tlspmi_a = new ToolStripButton();
        private ToolStripButton tlspmi_m = new ToolStripButton();
        private ToolStripButton tlspmi_d = new ToolStripButton();
        private TextBox jm_txt_biaoti = new TextBox();
        private TextBox jm_txt_dianhua = new TextBox();
        private Button jm_btn_select = new Button();

        public RightKey_cydh()
        {
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.BackColor = Color.Transparent;
            this.toolStrip2.Dock = DockStyle.None;
            this.toolStrip2.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip2.LayoutStyle = ToolStripLayoutStyle.Table;
            this.toolStrip2.Location = new Point(22, 5);
            this.toolStrip2.Font = new Font("宋体", 9F);
            this.toolStrip2.Size = new Size(104, 75);
            Item(tlspmi_a, "tlspmi_a", "新增");
            Item(tlspmi_m, "tlspmi_m", "修改");
            Item(tlspmi_d, "tlspmi_d", "删除");
            Label biaoti = new Label(), dianhua = new Label();
            biaoti.Text = "标题"; biaoti.Location = new Point(8, 87); biaoti.AutoSize = true;
            dianhua.Text = "电话"; dianhua.Location = new Point(8, 113); dianhua.AutoSize = true;
            jm_txt_biaoti.Location = new Point(40, 83); jm_txt_biaoti.Size = new Size(90, 21);
            jm_txt_dianhua.Location = new Point(40, 109); jm_txt_dianhua.Size = new Size(90, 21);
            jm_btn_select.Name = "jm_btn_select";
            jm_btn_select.Text = "检索";
            jm_btn_select.Location = new Point(40, 135); jm_btn_select.Size = new Size(60, 23);
            jm_btn_select.Click += (s, e) => Clike("jm_btn_select", jm_txt_biaoti.Text.Trim(), jm_txt_dianhua.Text.Trim());
            this.Controls.AddRange(new Control[] { toolStrip2, biaoti, dianhua, jm_txt_biaoti, jm_txt_dianhua, jm_btn_select });
            this.ClientSize = new Size(140, 165);
            this.Name = "RightKey_cydh";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.ZBaseColor = Color.FromArgb(148, 210, 255);
        }

        private void Item(ToolStripButton item, string name, string text)
        {
            item.DisplayStyle = ToolStripItemDisplayStyle.Text;
            item.ForeColor = Color.FromArgb(0, 78, 152);
            item.Name = name;
            item.Text = text;
            item.Click += (s, e) => Clike(name, "", "");
            this.toolStrip2.Items.Add(item);
        }

        public delegate void ClikeEventHandel(string labname, string _val1, string _val2);
        public event ClikeEventHandel MenueClike;

        private void Clike(string name, string val1, string val2)
        {
            this.Close();
            MenueClike(name, val1, val2);
        }
    }
}
