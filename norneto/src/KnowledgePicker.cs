using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using dal;

namespace norneto
{
    /// <summary>
    /// 提取：列出 sql 查得的行，可按标签所指的列筛选；选定一行时发出 ClickGD(owner, 第二列, 第一列)。
    /// "新增"按反射打开 dll 中的新增窗体(RefFS)，关闭后重新查询。
    /// </summary>
    public class KnowledgePicker : Form
    {
        public delegate void HandelGD(string sender, string name, string id);
        public event HandelGD ClickGD;

        private string sql;
        private string owner;
        private string fclassname;
        private string fdll;
        private object[] canshu;
        private string lieming;
        private Label label1;
        private TextBox jm_txt_name;
        private DataGridView jm_dgv;
        private Button jm_btn_add;
        private Button jm_btn_ok;
        private Button jm_btn_cancel;

        /// <param name="sql">查询语句，第一列为编号、第二列为名称</param>
        /// <param name="xianshi">筛选标签，去掉冒号即所筛的列名</param>
        /// <param name="owner">接收所选值的控件名，作为 ClickGD 的 sender</param>
        /// <param name="fclassname">新增窗体的类名，"" 时无新增</param>
        public KnowledgePicker(string sql, string xianshi, string namefield, string idfield, string title, string owner, string fclassname, string fdll, object[] canshu)
        {
            InitializeComponent();
            this.sql = sql;
            this.owner = owner;
            this.fclassname = fclassname;
            this.fdll = fdll;
            this.canshu = canshu;
            this.Text = title;
            label1.Text = xianshi;
            lieming = xianshi.TrimEnd('：', ':');
            jm_btn_add.Visible = fclassname != "";
            FillDGV();
        }

        private void FillDGV()
        {
            jm_dgv.DataSource = new TQSelect().WLDW(sql);
            jm_txt_name_TextChanged(null, null);
        }

        private void jm_txt_name_TextChanged(object sender, EventArgs e)
        {
            DataTable dt = (DataTable)jm_dgv.DataSource;
            if (!dt.Columns.Contains(lieming)) return;
            string text = "";
            foreach (char ch in jm_txt_name.Text)
            {
                text += ch == '\'' ? "''" : ("*%[]".IndexOf(ch) >= 0 ? "[" + ch + "]" : ch.ToString());
            }
            dt.DefaultView.RowFilter = "[" + lieming + "] like '%" + text + "%'";
        }

        private void jm_btn_ok_Click(object sender, EventArgs e)
        {
            if (jm_dgv.CurrentRow == null) return;
            DataGridViewCellCollection cells = jm_dgv.CurrentRow.Cells;
            if (ClickGD != null)
            {
                ClickGD(owner, cells[cells.Count > 1 ? 1 : 0].Value.ToString(), cells[0].Value.ToString());
            }
            this.DialogResult = DialogResult.OK;
        }

        private void jm_btn_add_Click(object sender, EventArgs e)
        {
            new RefFS().showForm(fdll, fclassname, canshu);
            FillDGV();
        }

        private void jm_btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.jm_txt_name = new TextBox();
            this.jm_dgv = new DataGridView();
            this.jm_btn_add = new Button();
            this.jm_btn_ok = new Button();
            this.jm_btn_cancel = new Button();
            this.label1.Location = new Point(12, 15);
            this.label1.Size = new Size(80, 18);
            this.jm_txt_name.Location = new Point(92, 12);
            this.jm_txt_name.Size = new Size(200, 21);
            this.jm_txt_name.TextChanged += new EventHandler(this.jm_txt_name_TextChanged);
            this.jm_dgv.AllowUserToAddRows = false;
            this.jm_dgv.AllowUserToDeleteRows = false;
            this.jm_dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.jm_dgv.BackgroundColor = Color.White;
            this.jm_dgv.Location = new Point(12, 42);
            this.jm_dgv.MultiSelect = false;
            this.jm_dgv.ReadOnly = true;
            this.jm_dgv.RowHeadersVisible = false;
            this.jm_dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.jm_dgv.Size = new Size(420, 260);
            this.jm_dgv.CellDoubleClick += new DataGridViewCellEventHandler(this.jm_btn_ok_Click);
            this.jm_btn_add.Location = new Point(12, 312);
            this.jm_btn_add.Size = new Size(75, 25);
            this.jm_btn_add.Text = "新增";
            this.jm_btn_add.Click += new EventHandler(this.jm_btn_add_Click);
            this.jm_btn_ok.Location = new Point(276, 312);
            this.jm_btn_ok.Size = new Size(75, 25);
            this.jm_btn_ok.Text = "确定";
            this.jm_btn_ok.Click += new EventHandler(this.jm_btn_ok_Click);
            this.jm_btn_cancel.Location = new Point(357, 312);
            this.jm_btn_cancel.Size = new Size(75, 25);
            this.jm_btn_cancel.Text = "取消";
            this.jm_btn_cancel.Click += new EventHandler(this.jm_btn_cancel_Click);
            this.ClientSize = new Size(444, 348);
            this.Controls.AddRange(new Control[] { this.label1, this.jm_txt_name, this.jm_dgv, this.jm_btn_add, this.jm_btn_ok, this.jm_btn_cancel });
            this.Font = new Font("宋体", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
