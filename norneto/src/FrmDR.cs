using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using dal;

namespace norneto
{
    /// <summary>
    /// 导入：把 FrmDC 导出的 CSV 文件(ICSVWriterReader)的行加入该类数据的表，每行取新编号、在用；
    /// 只取表中有的列。有行导入时 DialogResult 为 Yes。
    /// </summary>
    public class FrmDR : Form
    {
        private string[] table;
        private Label label1;
        private TextBox jm_txt_file;
        private Button jm_btn_liulan;
        private Button jm_btn_ok;
        private Button jm_btn_cancel;

        public FrmDR(DRType type)
        {
            InitializeComponent();
            table = TableOf(type);
            this.Text = type + "导入";
        }

        /// <summary>该类数据的表、编号列、名称列；没有对应的表时为 null</summary>
        internal static string[] TableOf(DRType type)
        {
            switch (type)
            {
                case DRType.联系人:
                    return new string[] { "linkman", "linkmanID", "linkmanName+ming" };
                case DRType.往来单位:
                    return new string[] { "kehu", "kehuID", "kehuName" };
            }
            return null;
        }

        private void jm_btn_liulan_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "CSV文件(*.csv)|*.csv";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                jm_txt_file.Text = ofd.FileName;
            }
        }

        private void jm_btn_ok_Click(object sender, EventArgs e)
        {
            if (!File.Exists(jm_txt_file.Text))
            {
                MessageBox.Show("请选择要导入的文件！");
                return;
            }
            ICSVWriterReader csv = new CSVWriterReader();
            csv.CSVFile = jm_txt_file.Text;
            DataTable dt = csv.Read();
            TableDAL tdal = new TableDAL();
            DataColumnCollection cols = tdal.Fill("select * from " + table[0] + " where 1=0").Columns;
            int n = 0;
            foreach (DataRow r in dt.Rows)
            {
                List<string> names = new List<string>();
                List<string> marks = new List<string>();
                List<object> values = new List<object>();
                names.Add(table[1]);
                values.Add(tdal.NextId(table[0], table[1], ""));
                names.Add("shanchu");
                values.Add("0");
                foreach (DataColumn c in dt.Columns)
                {
                    if (cols.Contains(c.ColumnName) && !names.Contains(c.ColumnName) && r[c].ToString() != "")
                    {
                        names.Add(c.ColumnName);
                        values.Add(r[c].ToString());
                    }
                }
                for (int i = 0; i < values.Count; i++)
                {
                    marks.Add("@p" + i);
                }
                n += tdal.Exec("insert into " + table[0] + "(" + string.Join(",", names.ToArray()) + ") values(" + string.Join(",", marks.ToArray()) + ")", values.ToArray());
            }
            if (n == 0)
            {
                MessageBox.Show("文件中没有可导入的数据！");
                return;
            }
            this.DialogResult = DialogResult.Yes;
        }

        private void jm_btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.jm_txt_file = new TextBox();
            this.jm_btn_liulan = new Button();
            this.jm_btn_ok = new Button();
            this.jm_btn_cancel = new Button();
            this.label1.Location = new Point(12, 18);
            this.label1.Size = new Size(60, 18);
            this.label1.Text = "文件：";
            this.jm_txt_file.Location = new Point(72, 15);
            this.jm_txt_file.Size = new Size(260, 21);
            this.jm_btn_liulan.Location = new Point(338, 13);
            this.jm_btn_liulan.Size = new Size(60, 25);
            this.jm_btn_liulan.Text = "浏览...";
            this.jm_btn_liulan.Click += new EventHandler(this.jm_btn_liulan_Click);
            this.jm_btn_ok.Location = new Point(242, 52);
            this.jm_btn_ok.Size = new Size(75, 25);
            this.jm_btn_ok.Text = "导入";
            this.jm_btn_ok.Click += new EventHandler(this.jm_btn_ok_Click);
            this.jm_btn_cancel.Location = new Point(323, 52);
            this.jm_btn_cancel.Size = new Size(75, 25);
            this.jm_btn_cancel.Text = "取消";
            this.jm_btn_cancel.Click += new EventHandler(this.jm_btn_cancel_Click);
            this.ClientSize = new Size(410, 90);
            this.Controls.AddRange(new Control[] { this.label1, this.jm_txt_file, this.jm_btn_liulan, this.jm_btn_ok, this.jm_btn_cancel });
            this.Font = new Font("宋体", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
