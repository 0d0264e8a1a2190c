using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using dal;

namespace norneto
{
    /// <summary>
    /// 删除确认：列出所选记录(默认全选)，确定后把勾选的记录移入回收站(shanchu 记删除日期)，
    /// deleteid 为删除了的编号('a','b')，取消时为 ""。
    /// </summary>
    public class ConfirmDeleteForm : Form
    {
        public string deleteid = "";
        private string[] table;
        private List<string> ids = new List<string>();
        private CheckedListBox jm_clb;
        private Label label1;
        private Button jm_btn_ok;
        private Button jm_btn_cancel;

        /// <param name="selectids">所选编号 'a','b'(SelectDGV.selectdgv)</param>
        public ConfirmDeleteForm(string selectids, DRType type)
        {
            InitializeComponent();
            table = FrmDR.TableOf(type);
            DataTable dt = new TableDAL().Fill("select " + table[1] + " as id," + table[2] + " as name from " + table[0] + " where " + table[1] + " in(" + selectids + ")");
            foreach (DataRow r in dt.Rows)
            {
                ids.Add(r["id"].ToString());
                jm_clb.Items.Add(r["name"].ToString(), true);
            }
        }

        private void jm_btn_ok_Click(object sender, EventArgs e)
        {
            List<object> values = new List<object>();
            values.Add(DateTime.Now.ToString("yyyy-MM-dd"));
            List<string> marks = new List<string>();
            List<string> quoted = new List<string>();
            foreach (int i in jm_clb.CheckedIndices)
            {
                marks.Add("@p" + values.Count);
                values.Add(ids[i]);
                quoted.Add("'" + ids[i].Replace("'", "''") + "'");
            }
            if (marks.Count == 0)
            {
                MessageBox.Show("请选择所要删除的数据！");
                return;
            }
            new TableDAL().Exec("update " + table[0] + " set shanchu=@p0 where " + table[1] + " in(" + string.Join(",", marks.ToArray()) + ")", values.ToArray());
            deleteid = string.Join(",", quoted.ToArray());
            this.DialogResult = DialogResult.OK;
        }

        private void jm_btn_cancel_Click(object sender, EventArgs e)
        {
            deleteid = "";
            this.DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.jm_clb = new CheckedListBox();
            this.jm_btn_ok = new Button();
            this.jm_btn_cancel = new Button();
            this.label1.Location = new Point(12, 10);
            this.label1.Size = new Size(300, 18);
            this.label1.Text = "确定删除以下勾选的记录吗？";
            this.jm_clb.CheckOnClick = true;
            this.jm_clb.Location = new Point(12, 32);
            this.jm_clb.Size = new Size(300, 180);
            this.jm_btn_ok.Location = new Point(156, 222);
            this.jm_btn_ok.Size = new Size(75, 25);
            this.jm_btn_ok.Text = "确定";
            this.jm_btn_ok.Click += new EventHandler(this.jm_btn_ok_Click);
            this.jm_btn_cancel.Location = new Point(237, 222);
            this.jm_btn_cancel.Size = new Size(75, 25);
            this.jm_btn_cancel.Text = "取消";
            this.jm_btn_cancel.Click += new EventHandler(this.jm_btn_cancel_Click);
            this.AcceptButton = this.jm_btn_ok;
            this.CancelButton = this.jm_btn_cancel;
            this.ClientSize = new Size(324, 258);
            this.Controls.AddRange(new Control[] { this.label1, this.jm_clb, this.jm_btn_ok, this.jm_btn_cancel });
            this.Font = new Font("宋体", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "删除确认";
        }
    }
}
