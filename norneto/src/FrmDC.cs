using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using dal;

namespace norneto
{
    /// <summary>
    /// 导出：把表格中的行写入 CSV 文件(ICSVWriterReader)。好友、往来单位导出这些行在表中的全部列，
    /// 供 FrmDR 导入；其他数据导出表格显示的列。
    /// </summary>
    public class FrmDC : Form
    {
        private DataGridView dgv;
        private string[] table;
        private Label label1;
        private TextBox jm_txt_file;
        private Button jm_btn_liulan;
        private Button jm_btn_ok;
        private Button jm_btn_cancel;

        public FrmDC(DataGridView dgv, DRType type)
        {
            InitializeComponent();
            this.dgv = dgv;
            table = FrmDR.TableOf(type);
            this.Text = type + "导出";
            jm_txt_file.Text = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), type + ".csv");
        }

        private void jm_btn_liulan_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "CSV文件(*.csv)|*.csv";
            sfd.FileName = jm_txt_file.Text;
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                jm_txt_file.Text = sfd.FileName;
            }
        }

        private void jm_btn_ok_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            if (table != null)
            {
                DataTable all = new TableDAL().Fill("select * from " + table[0]);
                Dictionary<string, DataRow> byId = new Dictionary<string, DataRow>();
                foreach (DataRow r in all.Rows)
                {
                    byId[r[table[1]].ToString()] = r;
                }
                dt = all.Clone();
                foreach (DataGridViewRow row in dgv.Rows)
                {
                    DataRow r;
                    if (byId.TryGetValue((row.Cells[table[1]].Value ?? "").ToString(), out r))
                    {
                        dt.ImportRow(r);
                    }
                }
            }
            else
            {
                List<DataGridViewColumn> cols = new List<DataGridViewColumn>();
                foreach (DataGridViewColumn c in dgv.Columns)
                {
                    if (c.Visible && !(c is DataGridViewImageColumn))
                    {
                        cols.Add(c);
                        dt.Columns.Add(c.Name).Caption = c.HeaderText;
                    }
                }
                foreach (DataGridViewRow row in dgv.Rows)
                {
                    if (row.IsNewRow) continue;
                    DataRow r = dt.NewRow();
                    for (int i = 0; i < cols.Count; i++)
                    {
                        r[i] = (row.Cells[cols[i].Index].Value ?? "").ToString();
                    }
                    dt.Rows.Add(r);
                }
            }
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("没有可导出的数据！");
                return;
            }
            ICSVWriterReader csv = new CSVWriterReader();
            csv.CSVFile = jm_txt_file.Text;
            if (!csv.Write(dt))
            {
                MessageBox.Show("导出失败，请检查文件路径！");
                return;
            }
            this.DialogResult = DialogResult.OK;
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
            this.jm_btn_ok.Text = "导出";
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
