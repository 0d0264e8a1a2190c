using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using norneto;
using dal;

namespace rm
{
    /// <summary>
    /// 一条记录的编辑窗体：按列定义排出"标签+输入框"(两列)，查看时只读；保存后 saveid 为记录编号。
    /// 输入框种类：T 文本，R 只读文本(不保存)，D 日期(可不填)，D! 日期(必填)，Z字典名 数据字典，
    /// L甲|乙 固定选项，F01/F02 末级分组，S 国家，P 省份，X 由派生窗体填写的下拉框。
    /// </summary>
    public class Frm_BianJi : FormFather
    {
        public string saveid = "";
        protected string id;
        protected readonly string[] labels;
        protected readonly string[] cols;
        protected readonly string[] kinds;
        protected readonly Control[] inputs;

        /// <summary>下拉框的一项：v 存库的值，t 显示的文字</summary>
        protected class Item
        {
            public string v, t;
            public Item(string v, string t) { this.v = v; this.t = t; }
            public override string ToString() { return t; }
        }

        protected Frm_BianJi(string title, string id, bool view, string[] labels, string[] cols, string[] kinds)
        {
            this.id = id;
            this.labels = labels;
            this.cols = cols;
            this.kinds = kinds;
            this.inputs = new Control[cols.Length];
            this.Text = title;
            this.ZIsdrawText = true;
            this.MaximizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            int rows = (cols.Length + 1) / 2;
            this.ClientSize = new Size(560, 60 + rows * 28 + 56);
            this.panel1.Size = new Size(this.ClientSize.Width - 4, this.ClientSize.Height - 62);
            for (int i = 0; i < cols.Length; i++)
            {
                int x = (i % 2) * 275 + 5, y = (i / 2) * 28 + 10;
                Label lb = new Label();
                lb.Text = labels[i];
                lb.TextAlign = ContentAlignment.MiddleRight;
                lb.SetBounds(x, y, 85, 21);
                inputs[i] = NewInput(kinds[i]);
                inputs[i].Name = "jm_" + cols[i];
                inputs[i].SetBounds(x + 90, y, 170, 21);
                inputs[i].Enabled = !view && kinds[i] != "R";
                this.panel1.Controls.Add(lb);
                this.panel1.Controls.Add(inputs[i]);
            }
            Button jm_btn_s = new Button();
            jm_btn_s.Name = "jm_btn_s";
            jm_btn_s.Text = "保存";
            jm_btn_s.SetBounds(370, rows * 28 + 18, 80, 25);
            jm_btn_s.Visible = !view;
            jm_btn_s.Click += new EventHandler(jm_btn_s_Click);
            Button jm_btn_e = new Button();
            jm_btn_e.Text = "关闭";
            jm_btn_e.SetBounds(460, rows * 28 + 18, 80, 25);
            jm_btn_e.Click += delegate { this.Close(); };
            this.panel1.Controls.Add(jm_btn_s);
            this.panel1.Controls.Add(jm_btn_e);
        }

        private static Control NewInput(string kind)
        {
            if (kind.StartsWith("D"))
            {
                DateTimePicker dtp = new DateTimePicker();
                dtp.Format = DateTimePickerFormat.Custom;
                dtp.CustomFormat = "yyyy-MM-dd";
                dtp.ShowCheckBox = kind != "D!";
                dtp.Checked = false;
                return dtp;
            }
            if (kind == "T" || kind == "R")
            {
                return new TextBox();
            }
            ComboBox cb = new ComboBox();
            cb.DropDownStyle = ComboBoxStyle.DropDownList;
            switch (kind[0])
            {
                case 'Z':
                    cb.Items.Add(new Item("", ""));
                    Add(cb, new DataZDMX().FillZD(kind.Substring(1), "", true), "mxID", "name");
                    break;
                case 'L':
                    cb.Items.Add(new Item("", ""));
                    foreach (string s in kind.Substring(1).Split('|'))
                    {
                        cb.Items.Add(new Item(s, s));
                    }
                    break;
                case 'F':
                    // 好友/往来单位只放在末级分组里(有好友的分组不能再加子级)
                    DataTable dt = new CategoryDAL().selectdtfz("order by fenID");
                    foreach (DataRow dr in dt.Rows)
                    {
                        string f = dr["fenID"].ToString();
                        if (f.Length > 2 && f.StartsWith(kind.Substring(1)) && dt.Select("fenID like '" + f + "%' and fenID<>'" + f + "'").Length == 0)
                        {
                            cb.Items.Add(new Item(f, dr["fenName"].ToString()));
                        }
                    }
                    break;
                case 'S':
                    cb.Items.Add(new Item("", ""));
                    Add(cb, new State().selectdt("order by StateID"), "StateID", "State");
                    break;
                case 'P':
                    cb.Items.Add(new Item("", ""));
                    Add(cb, new Province().selectdtsz("order by PostcodeID"), "PostcodeID", "Province");
                    break;
            }
            if (cb.Items.Count > 0)
            {
                cb.SelectedIndex = 0;
            }
            return cb;
        }

        protected static void Add(ComboBox cb, DataTable dt, string vcol, string tcol)
        {
            foreach (DataRow dr in dt.Rows)
            {
                cb.Items.Add(new Item(dr[vcol].ToString(), dr[tcol].ToString()));
            }
        }

        protected string Value(int i)
        {
            if (inputs[i] is DateTimePicker)
            {
                DateTimePicker dtp = (DateTimePicker)inputs[i];
                return dtp.ShowCheckBox && !dtp.Checked ? "" : dtp.Value.ToString("yyyy-MM-dd");
            }
            if (inputs[i] is ComboBox)
            {
                Item it = ((ComboBox)inputs[i]).SelectedItem as Item;
                return it == null ? "" : it.v;
            }
            return inputs[i].Text.Trim();
        }

        protected void SetValue(int i, string v)
        {
            if (inputs[i] is DateTimePicker)
            {
                if (v != "")
                {
                    ((DateTimePicker)inputs[i]).Value = Convert.ToDateTime(v);
                    ((DateTimePicker)inputs[i]).Checked = true;
                }
            }
            else if (inputs[i] is ComboBox)
            {
                ComboBox cb = (ComboBox)inputs[i];
                foreach (Item it in cb.Items)
                {
                    if (it.v == v)
                    {
                        cb.SelectedItem = it;
                    }
                }
            }
            else
            {
                inputs[i].Text = v;
            }
        }

        /// <summary>按列名把记录的值放进输入框</summary>
        protected void Fill(DataTable dt)
        {
            if (dt.Rows.Count == 0)
                return;
            for (int i = 0; i < cols.Length; i++)
            {
                if (dt.Columns.Contains(cols[i]))
                    SetValue(i, dt.Rows[0][cols[i]].ToString());
            }
        }

        /// <summary>写库，返回记录编号。names/vals 为可编辑的列与其值。</summary>
        protected virtual string Save(List<string> names, List<object> vals)
        {
            return "";
        }

        private void jm_btn_s_Click(object sender, EventArgs e)
        {
            List<string> names = new List<string>();
            List<object> vals = new List<object>();
            for (int i = 0; i < cols.Length; i++)
            {
                if (kinds[i] == "R")
                    continue;
                // 第一个可编辑的输入项必填
                if (names.Count == 0 && Value(i) == "")
                {
                    MessageBox.Show(labels[i] + "不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    inputs[i].Focus();
                    return;
                }
                names.Add(cols[i]);
                vals.Add(Value(i));
            }
            saveid = Save(names, vals);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
