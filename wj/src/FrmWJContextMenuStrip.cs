using System;
using System.Drawing;
using System.Windows.Forms;
using norneto;

namespace wj
{
    /// <summary>
    /// 微记列表的右键菜单：修改(Edit_Shows)、删除(Close_Form)，以及按内容检索(Search，第2个参数为检索内容)。
    /// </summary>
    public class FrmWJContextMenuStrip : FrmMenue
    {
        public delegate void ClikeEventHandel(ClikeType _type, string _val1);
        public event ClikeEventHandel MenueClike;

        private ToolStrip toolStrip1;
        private TextBox jm_txt_Select;
        private Button jm_btn_Select;

        public FrmWJContextMenuStrip()
        {
            this.toolStrip1 = new ToolStrip();
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = Color.Transparent;
            this.toolStrip1.Dock = DockStyle.None;
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.toolStrip1.Location = new Point(10, 5);
            this.toolStrip1.Size = new Size(110, 62);
            this.AddItem("jm_tsbtn_Update", "修改", ClikeType.Edit_Shows);
            this.AddItem("jm_tsbtn_Delete", "删除", ClikeType.Close_Form);
            this.jm_txt_Select = new TextBox();
            this.jm_txt_Select.Location = new Point(10, 70);
            this.jm_txt_Select.Size = new Size(110, 21);
            this.jm_btn_Select = new Button();
            this.jm_btn_Select.Location = new Point(10, 95);
            this.jm_btn_Select.Size = new Size(110, 23);
            this.jm_btn_Select.Text = "检索";
            this.jm_btn_Select.Click += new EventHandler(this.jm_btn_Select_Click);
            this.ClientSize = new Size(130, 125);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.jm_txt_Select);
            this.Controls.Add(this.jm_btn_Select);
            this.Name = "FrmWJContextMenuStrip";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "FrmWJContextMenuStrip";
        }

        private void AddItem(string name, string text, ClikeType type)
        {
            ToolStripButton item = new ToolStripButton(text);
            item.Name = name;
            item.DisplayStyle = ToolStripItemDisplayStyle.Text;
            item.ForeColor = Color.FromArgb(0, 78, 152);
            item.Tag = type;
            item.Click += new EventHandler(this.item_Click);
            this.toolStrip1.Items.Add(item);
        }

        /// <summary>菜单先关闭，再通知订阅者。</summary>
        private void item_Click(object sender, EventArgs e)
        {
            this.Close();
            this.MenueClike((ClikeType)((ToolStripButton)sender).Tag, "");
        }

        private void jm_btn_Select_Click(object sender, EventArgs e)
        {
            this.Close();
            this.MenueClike(ClikeType.Search, this.jm_txt_Select.Text);
        }
    }
}
