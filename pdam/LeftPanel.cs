using System;
using System.Drawing;
using System.Windows.Forms;
using dal;
using norneto;

namespace pdam
{
    /// <summary>
    /// The launcher programs' left panel: groups of entries whose Name is their filter condition; a click on
    /// an entry raises MBClick with it, SetColor marks the current one.
    /// </summary>
    public class LeftPanel : UserControl
    {
        public event DelegatePDA.EventHandelMB MBClick;
        private int top = 8;

        public LeftPanel()
        {
            this.AutoScroll = true;
            this.BackColor = Color.White;
            this.Font = new Font("宋体", 9F);
        }

        /// <summary>数据字典 zdname 的各项，条件为 column='项名'</summary>
        protected void FenleiZD(string title, string zdname, string column)
        {
            System.Data.DataTable dt = new DataZDMX().FillZD(zdname, "", true);
            string[] xiang = new string[dt.Rows.Count * 2];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                xiang[i * 2] = column + "='" + dt.Rows[i]["name"].ToString().Replace("'", "''") + "'";
                xiang[i * 2 + 1] = dt.Rows[i]["name"].ToString();
            }
            Fenlei(title, xiang);
        }

        /// <param name="xiang">条件、显示文字交替</param>
        protected void Fenlei(string title, string[] xiang)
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
