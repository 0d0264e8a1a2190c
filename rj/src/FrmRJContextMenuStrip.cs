using System;
using System.Drawing;
using System.Windows.Forms;
using norneto;

namespace rj
{
    /// <summary>
    /// 日记列表的右键菜单：写日记、修改、删除、打印、导入、导出，以及按日期段检索
    /// (检索时第3、4个参数为开始、结束日期 yyyy-MM-dd)。
    /// </summary>
    public class FrmRJContextMenuStrip : FrmMenue
    {
        public delegate void ClikeEventHandel(ClikeType _type, string _val1, string _val2, string _val3);
        public event ClikeEventHandel MenueClike;

        private ToolStrip toolStrip1;
        private DateTimePicker jm_dtp_Start;
        private DateTimePicker jm_dtp_End;
        private Button jm_btn_Select;

        public FrmRJContextMenuStrip()
        {
            this.toolStrip1 = new ToolStrip();
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = Color.Transparent;
            this.toolStrip1.Dock = DockStyle.None;
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.toolStrip1.Location = new Point(10, 5);
            this.toolStrip1.Size = new Size(130, 170);
            this.AddItem("写日记", ClikeType.Add);
            this.AddItem("修改", ClikeType.Update);
            this.AddItem("删除", ClikeType.Delete);
            this.AddItem("打印", ClikeType.Print);
            this.AddItem("导入", ClikeType.DaoRu);
            this.AddItem("导出", ClikeType.Daochu);
            this.jm_dtp_Start = new DateTimePicker();
            this.jm_dtp_Start.Format = DateTimePickerFormat.Custom;
            this.jm_dtp_Start.CustomFormat = "yyyy-MM-dd";
            this.jm_dtp_Start.Location = new Point(10, 180);
            this.jm_dtp_Start.Size = new Size(100, 21);
            this.jm_dtp_End = new DateTimePicker();
            this.jm_dtp_End.Format = DateTimePickerFormat.Custom;
            this.jm_dtp_End.CustomFormat = "yyyy-MM-dd";
            this.jm_dtp_End.Location = new Point(10, 205);
            this.jm_dtp_End.Size = new Size(100, 21);
            this.jm_btn_Select = new Button();
            this.jm_btn_Select.Location = new Point(10, 230);
            this.jm_btn_Select.Size = new Size(100, 23);
            this.jm_btn_Select.Text = "检索";
            this.jm_btn_Select.Click += new EventHandler(this.jm_btn_Select_Click);
            this.ClientSize = new Size(150, 260);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.jm_dtp_Start);
            this.Controls.Add(this.jm_dtp_End);
            this.Controls.Add(this.jm_btn_Select);
            this.Name = "FrmRJContextMenuStrip";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "FrmRJContextMenuStrip";
        }

        private void AddItem(string text, ClikeType type)
        {
            ToolStripButton item = new ToolStripButton(text);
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
            this.MenueClike((ClikeType) ((ToolStripButton) sender).Tag, "", "", "");
        }

        private void jm_btn_Select_Click(object sender, EventArgs e)
        {
            this.Close();
            this.MenueClike(ClikeType.Select, "", this.jm_dtp_Start.Value.ToString("yyyy-MM-dd"), this.jm_dtp_End.Value.ToString("yyyy-MM-dd"));
        }
    }
}
