using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using dal;

namespace norneto
{
    /// <summary>
    /// 发件服务器设置：表 duankou 的服务器(smtp)和端口(server)，可新增、保存、删除；
    /// "提取"保存后发出 ClickTiQu(所选服务器编号)。编号 99 为"自定义"项，不在此列出。
    /// </summary>
    public class fuwuqishezhi : UserControl
    {
        public event DelegatePDA.EventHandelNew ClickSvae;
        public event DelegatePDA.EventHandelNew ClickDelete;
        public event DelegatePDA.JumpEventHandle ClickTiQu;

        private bool showExit = true;
        private bool showTiQu = true;
        private DataGridView jm_dgv;
        private DataGridViewTextBoxColumn bianhaoID;
        private DataGridViewTextBoxColumn smtp;
        private DataGridViewTextBoxColumn server;
        private FlowLayoutPanel panel1;
        private Button jm_btn_add;
        private Button jm_btn_save;
        private Button jm_btn_delete;
        private Button jm_btn_tiqu;
        private Button jm_btn_exit;

        public fuwuqishezhi()
        {
            InitializeComponent();
        }

        public bool ShowExitBtn
        {
            get { return showExit; }
            set { showExit = value; jm_btn_exit.Visible = value; }
        }

        public bool ShowTiQuBtn
        {
            get { return showTiQu; }
            set { showTiQu = value; jm_btn_tiqu.Visible = value; }
        }

        public void FillDGV()
        {
            jm_dgv.Rows.Clear();
            DataTable dt = new duankouDAL().GetDuankou("where bianhaoID<>'99' order by bianhaoID");
            foreach (DataRow r in dt.Rows)
            {
                jm_dgv.Rows.Add(r["bianhaoID"].ToString(), r["smtp"].ToString(), r["server"].ToString());
            }
        }

        private void jm_btn_add_Click(object sender, EventArgs e)
        {
            string id = new TableDAL().NextId("duankou", "bianhaoID", "and bianhaoID<>'99'");
            foreach (DataGridViewRow row in jm_dgv.Rows)
            {
                if (string.Compare(row.Cells[0].Value.ToString(), id) >= 0) id = (int.Parse(row.Cells[0].Value.ToString()) + 1).ToString("00");
            }
            if (id.Length > 2 || id == "99")
            {
                MessageBox.Show("服务器数量超出最大值不可新增！");
                return;
            }
            jm_dgv.Rows.Add(id, "", "25");
            jm_dgv.CurrentCell = jm_dgv.Rows[jm_dgv.Rows.Count - 1].Cells[1];
        }

        /// <summary>逐行保存(已有的改、新的增)；服务器为空或端口不是数字时不保存</summary>
        private bool Save()
        {
            jm_dgv.EndEdit();
            int port;
            foreach (DataGridViewRow row in jm_dgv.Rows)
            {
                if ((row.Cells[1].Value ?? "").ToString().Trim() == "" || !int.TryParse((row.Cells[2].Value ?? "").ToString(), out port))
                {
                    MessageBox.Show("请填写发件服务器和端口(数字)！");
                    jm_dgv.CurrentCell = row.Cells[1];
                    return false;
                }
            }
            TableDAL tdal = new TableDAL();
            foreach (DataGridViewRow row in jm_dgv.Rows)
            {
                object[] values = { row.Cells[1].Value.ToString().Trim(), row.Cells[2].Value.ToString().Trim(), row.Cells[0].Value.ToString() };
                if (tdal.Exec("update duankou set smtp=@p0,server=@p1 where bianhaoID=@p2", values) == 0)
                {
                    tdal.Exec("insert into duankou(smtp,server,bianhaoID) values(@p0,@p1,@p2)", values);
                }
            }
            return true;
        }

        private void jm_btn_save_Click(object sender, EventArgs e)
        {
            if (!Save()) return;
            if (ClickSvae != null) ClickSvae();
        }

        private void jm_btn_delete_Click(object sender, EventArgs e)
        {
            if (jm_dgv.CurrentRow == null) return;
            new TableDAL().Exec("delete from duankou where bianhaoID=@p0", jm_dgv.CurrentRow.Cells[0].Value.ToString());
            jm_dgv.Rows.Remove(jm_dgv.CurrentRow);
            if (ClickDelete != null) ClickDelete();
        }

        private void jm_btn_tiqu_Click(object sender, EventArgs e)
        {
            if (jm_dgv.CurrentRow == null || !Save()) return;
            if (ClickTiQu != null) ClickTiQu(jm_dgv.CurrentRow.Cells[0].Value.ToString());
        }

        private void jm_btn_exit_Click(object sender, EventArgs e)
        {
            if (this.FindForm() != null) this.FindForm().Close();
        }

        private void InitializeComponent()
        {
            this.jm_dgv = new DataGridView();
            this.bianhaoID = new DataGridViewTextBoxColumn();
            this.smtp = new DataGridViewTextBoxColumn();
            this.server = new DataGridViewTextBoxColumn();
            this.panel1 = new FlowLayoutPanel();
            this.jm_btn_add = new Button();
            this.jm_btn_save = new Button();
            this.jm_btn_delete = new Button();
            this.jm_btn_tiqu = new Button();
            this.jm_btn_exit = new Button();
            this.bianhaoID.Visible = false;
            this.smtp.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.smtp.HeaderText = "发件服务器(SMTP)";
            this.smtp.MaxInputLength = 50;
            this.server.HeaderText = "端口";
            this.server.MaxInputLength = 5;
            this.jm_dgv.AllowUserToAddRows = false;
            this.jm_dgv.AllowUserToDeleteRows = false;
            this.jm_dgv.BackgroundColor = Color.White;
            this.jm_dgv.Columns.AddRange(new DataGridViewColumn[] { this.bianhaoID, this.smtp, this.server });
            this.jm_dgv.Dock = DockStyle.Fill;
            this.jm_dgv.MultiSelect = false;
            this.jm_dgv.RowHeadersVisible = false;
            this.jm_btn_add.Size = new Size(75, 25);
            this.jm_btn_add.Text = "新增";
            this.jm_btn_add.Click += new EventHandler(this.jm_btn_add_Click);
            this.jm_btn_save.Size = new Size(75, 25);
            this.jm_btn_save.Text = "保存";
            this.jm_btn_save.Click += new EventHandler(this.jm_btn_save_Click);
            this.jm_btn_delete.Size = new Size(75, 25);
            this.jm_btn_delete.Text = "删除";
            this.jm_btn_delete.Click += new EventHandler(this.jm_btn_delete_Click);
            this.jm_btn_tiqu.Size = new Size(75, 25);
            this.jm_btn_tiqu.Text = "提取";
            this.jm_btn_tiqu.Click += new EventHandler(this.jm_btn_tiqu_Click);
            this.jm_btn_exit.Size = new Size(75, 25);
            this.jm_btn_exit.Text = "退出";
            this.jm_btn_exit.Click += new EventHandler(this.jm_btn_exit_Click);
            this.panel1.Controls.AddRange(new Control[] { this.jm_btn_add, this.jm_btn_save, this.jm_btn_delete, this.jm_btn_tiqu, this.jm_btn_exit });
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Height = 32;
            this.Controls.Add(this.jm_dgv);
            this.Controls.Add(this.panel1);
            this.Size = new Size(500, 220);
        }
    }
}
