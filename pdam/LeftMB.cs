using System;
using System.Drawing;
using System.Windows.Forms;
using dal;
using norneto;

namespace pdam
{
    /// <summary>
    /// 目标管理的左侧分类：目标分类(数据字典)、目标状态。每项的 Name 是它的筛选条件
    /// (DataZDMX.Name='工作'、zhuangtai='1')，单击时以 MBClick 发出。
    /// </summary>
    public class LeftMB : UserControl
    {
        public event DelegatePDA.EventHandelMB MBClick;
        private int top = 8;

        public LeftMB()
        {
            this.AutoScroll = true;
            this.BackColor = Color.White;
            this.Font = new Font("宋体", 9F);
            System.Data.DataTable dt = new DataZDMX().FillZD("目标分类", "", true);
            string[] fl = new string[dt.Rows.Count * 2];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                fl[i * 2] = "DataZDMX.Name='" + dt.Rows[i]["name"].ToString().Replace("'", "''") + "'";
                fl[i * 2 + 1] = dt.Rows[i]["name"].ToString();
            }
            Fenlei("目标分类", fl);
            Fenlei("目标状态", new string[] { "zhuangtai='0'", "进行中", "zhuangtai='1'", "已完成" });
        }

        /// <param name="xiang">条件、显示文字交替</param>
        private void Fenlei(string title, string[] xiang)
        {
            Label head = new Label();
            head.Text = title;
            head.Font = new Font(this.Font, FontStyle.Bold);
            head.ForeColor = DebugFoldClass.Colorskin;
            head.Location = new Point(8, top);
            head.AutoSize = true;
            this.Controls.Add(head);
            top += 24;
            for (int i = 0; i < xiang.Length; i += 2)
            {
                Label lb = new Label();
                lb.Name = xiang[i];
                lb.Text = xiang[i + 1];
                lb.Location = new Point(24, top);
                lb.Size = new Size(120, 20);
                lb.TextAlign = ContentAlignment.MiddleLeft;
                lb.Cursor = Cursors.Hand;
                lb.Click += new EventHandler(lb_Click);
                this.Controls.Add(lb);
                top += 22;
            }
            top += 8;
        }

        private void lb_Click(object sender, EventArgs e)
        {
            if (MBClick != null)
            {
                MBClick(sender, e, ((Label)sender).Name);
            }
        }

        /// <summary>typeQ 一类中条件等于 text 的项标亮，其余复原(text 为 "" 时全部复原)</summary>
        public void SetColor(string typeQ, string text)
        {
            foreach (Control c in this.Controls)
            {
                if (c.Name == "" || !c.Name.StartsWith(typeQ)) continue;
                bool xz = c.Name == text;
                c.BackColor = xz ? DebugFoldClass.Colorskin : Color.Transparent;
                c.ForeColor = xz ? Color.White : Color.Black;
            }
        }
    }
}
