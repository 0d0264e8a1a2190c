using System.Drawing;
using System.Windows.Forms;
using norneto;

namespace IncomeExpenseCategories
{
    /// <summary>
    /// 收支类别右键菜单：增加同级、增加子级，以及末级类别的隐藏/显示(ty 为真时才有；yincang 为真即已隐藏，按钮为"显示")。
    /// MenueClike 传回所点的按钮。
    /// </summary>
    public class RightKey_sztype : FrmMenue
    {
        private ToolStrip toolStrip2 = new ToolStrip();
        private ToolStripButton jm_cms_tongji = new ToolStripButton();
        private ToolStripButton jm_cms_ziji = new ToolStripButton();
        private ToolStripButton jm_tsbtn_visi = new ToolStripButton();

        public RightKey_sztype(bool yincang, bool ty)
        {
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.BackColor = Color.Transparent;
            this.toolStrip2.Dock = DockStyle.None;
            this.toolStrip2.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip2.LayoutStyle = ToolStripLayoutStyle.Table;
            this.toolStrip2.Location = new Point(22, 5);
            this.toolStrip2.Font = new Font("宋体", 9F);
            this.toolStrip2.Size = new Size(80, ty ? 75 : 50);
            Item(jm_cms_tongji, "jm_cms_tongji", "增加同级");
            Item(jm_cms_ziji, "jm_cms_ziji", "增加子级");
            if (ty)
            {
                Item(jm_tsbtn_visi, "jm_tsbtn_visi", yincang ? "显示" : "隐藏");
            }
            this.Controls.Add(toolStrip2);
            this.ClientSize = new Size(100, ty ? 85 : 60);
            this.Name = "RightKey_sztype";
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
            item.Click += (s, e) => Clike(item);
            this.toolStrip2.Items.Add(item);
        }

        public delegate void ClikeEventHandel(ToolStripButton _sender);
        public event ClikeEventHandel MenueClike;

        private void Clike(ToolStripButton item)
        {
            this.Close();
            MenueClike(item);
        }
    }
}
