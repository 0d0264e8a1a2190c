using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using dal;
using JMControls;
using norneto;

namespace lc
{
    /// <summary>
    /// 账户管理：账户的新增、修改、删除(account 表)。xinzeng 为真时打开即开始新增一个账户(向导里"我的账户创建")。
    /// </summary>
    public class FrmAccountGL : FormFather
    {
        private readonly bool xinzeng;
        /// <summary>正在编辑的账户编号，"" 为未选中</summary>
        private string accountID = "";

        public FrmAccountGL(bool xinzeng)
        {
            this.xinzeng = xinzeng;
            _isSaveData = true;
            InitializeComponent();
        }

        private void FrmAccountGL_Load(object sender, EventArgs e)
        {
            jm_cmb_type.DisplayMember = "name";
            jm_cmb_type.ValueMember = "mxID";
            jm_cmb_type.DataSource = new DataZDMX().FillZD("账户类型", "", true);
            jm_cmb_type.SelectedIndex = -1;
            LieBiao();
            if (xinzeng)
            {
                jm_btn_add_Click(null, EventArgs.Empty);
            }
        }

        private void LieBiao()
        {
            jm_dgv_Account.Rows.Clear();
            foreach (DataRow dr in AccountLV.Zhanghu("全部", "").Rows)
            {
                jm_dgv_Account.Rows.Add(dr["accountID"], dr["accountname"], dr["typename"], dr["zhlx"], dr["yue"], dr["zhsyzt"]);
            }
            jm_dgv_Account.ClearSelection();
        }

        private void jm_dgv_Account_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            accountID = jm_dgv_Account.Rows[e.RowIndex].Cells[0].Value.ToString();
            DataRow dr = new TableDAL().Fill("select * from account where accountID=@p0", accountID).Rows[0];
            jm_txt_name.Text = dr["accountname"].ToString();
            jm_cmb_type.SelectedValue = dr["accounttype"].ToString();
            jm_cmb_zhlx.Text = dr["zhlx"].ToString();
            jm_txt_yinhang.Text = dr["yinhang"].ToString();
            jm_txt_kahao.Text = dr["kahao"].ToString();
            jm_txt_cunqi.Text = dr["cunqi"].ToString();
            jm_txt_lilv.Text = dr["lilv"].ToString();
            jm_txt_qishiri.Text = dr["qishiri"].ToString();
            jm_txt_daoqiri.Text = dr["daoqiri"].ToString();
            jm_txt_edu.Text = dr["edu"].ToString();
            jm_txt_qichu.Text = dr["qichu"].ToString();
            jm_cmb_zt.Text = dr["zhsyzt"].ToString();
            jm_txt_beizhu.Text = dr["beizhu"].ToString();
        }

        /// <summary>新增：新编号，清空各项</summary>
        private void jm_btn_add_Click(object sender, EventArgs e)
        {
            accountID = new TableDAL().NextId("account", "accountID", "");
            foreach (Control c in panel1.Controls)
            {
                if (c is TextBox) c.Text = "";
            }
            jm_cmb_type.SelectedIndex = -1;
            jm_cmb_zhlx.Text = "";
            jm_cmb_zt.Text = "在用";
            jm_txt_qichu.Text = "0";
            jm_dgv_Account.ClearSelection();
            jm_txt_name.Focus();
        }

        /// <summary>金额、利率：空为 null，否则须为数字</summary>
        private static bool ShuZi(string text, out object value)
        {
            decimal d;
            value = DBNull.Value;
            if (text.Trim() == "") return true;
            if (!decimal.TryParse(text.Trim(), out d)) return false;
            value = d;
            return true;
        }

        private void jm_btn_save_Click(object sender, EventArgs e)
        {
            if (accountID == "")
            {
                MessageBox.Show("请先新增或选择账户！");
                return;
            }
            string name = jm_txt_name.Text.Trim();
            if (name == "" || jm_cmb_type.SelectedValue == null)
            {
                MessageBox.Show("账户名称和账户类型不能为空！");
                return;
            }
            object lilv, edu, qichu;
            if (!ShuZi(jm_txt_lilv.Text, out lilv) || !ShuZi(jm_txt_edu.Text, out edu) || !ShuZi(jm_txt_qichu.Text, out qichu))
            {
                MessageBox.Show("年利率、信用额度和期初余额须为数字！");
                return;
            }
            TableDAL td = new TableDAL();
            if (td.Fill("select accountID from account where accountname=@p0 and accountID<>@p1", name, accountID).Rows.Count != 0)
            {
                MessageBox.Show("账户名称不能重复！");
                return;
            }
            // 只有银行账户分种类
            string zhlx = jm_cmb_type.Text == "银行账户" ? jm_cmb_zhlx.Text : "";
            object[] zhi = { name, jm_cmb_type.SelectedValue.ToString(), zhlx, jm_txt_yinhang.Text.Trim(), jm_txt_kahao.Text.Trim(), jm_txt_cunqi.Text.Trim(),
                lilv, jm_txt_qishiri.Text.Trim(), jm_txt_daoqiri.Text.Trim(), edu, qichu == DBNull.Value ? 0m : qichu, jm_cmb_zt.Text, jm_txt_beizhu.Text.Trim(), accountID };
            if (td.Fill("select accountID from account where accountID=@p0", accountID).Rows.Count == 0)
            {
                td.Exec("insert into account(accountname,accounttype,zhlx,yinhang,kahao,cunqi,lilv,qishiri,daoqiri,edu,qichu,zhsyzt,beizhu,accountID) values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10,@p11,@p12,@p13)", zhi);
                RiZhiGuanLi.RiZhi("增加账户");
            }
            else
            {
                td.Exec("update account set accountname=@p0,accounttype=@p1,zhlx=@p2,yinhang=@p3,kahao=@p4,cunqi=@p5,lilv=@p6,qishiri=@p7,daoqiri=@p8,edu=@p9,qichu=@p10,zhsyzt=@p11,beizhu=@p12 where accountID=@p13", zhi);
                RiZhiGuanLi.RiZhi("修改账户");
            }
            LieBiao();
            MessageBox.Show("保存成功！");
        }

        /// <summary>删除：已有收支记录的账户不可删除</summary>
        private void jm_btn_delete_Click(object sender, EventArgs e)
        {
            TableDAL td = new TableDAL();
            if (accountID == "" || td.Fill("select accountID from account where accountID=@p0", accountID).Rows.Count == 0)
            {
                MessageBox.Show("请选择账户！");
                return;
            }
            if (td.Fill("select ID from income where account=@p0", accountID).Rows.Count != 0)
            {
                MessageBox.Show("账户已有收支记录，不可删除！");
                return;
            }
            if (MessageBox.Show("是否删除账户 " + jm_txt_name.Text + " ？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            td.Exec("delete from account where accountID=@p0", accountID);
            RiZhiGuanLi.RiZhi("删除账户");
            accountID = "";
            LieBiao();
        }

        private JMDataGridView jm_dgv_Account;
        private JMTextBox jm_txt_name, jm_txt_yinhang, jm_txt_kahao, jm_txt_cunqi, jm_txt_lilv, jm_txt_qishiri, jm_txt_daoqiri, jm_txt_edu, jm_txt_qichu, jm_txt_beizhu;
        private ComboBox jm_cmb_type, jm_cmb_zhlx, jm_cmb_zt;

        /// <summary>右侧第 row 行：标题与输入控件</summary>
        private T Xiang<T>(int row, string text, T c) where T : Control
        {
            Label l = new Label();
            l.AutoSize = true;
            l.Text = text;
            l.Location = new Point(372, 16 + row * 28);
            c.Location = new Point(460, 12 + row * 28);
            c.Size = new Size(165, 21);
            ComboBox cmb = c as ComboBox;
            if (cmb != null) cmb.DropDownStyle = ComboBoxStyle.DropDownList;
            panel1.Controls.Add(l);
            panel1.Controls.Add(c);
            return c;
        }

        private Button AnNiu(int i, string text, EventHandler click)
        {
            Button b = new Button();
            b.Text = text;
            b.Location = new Point(372 + i * 64, 390);
            b.Size = new Size(58, 25);
            b.Click += click;
            panel1.Controls.Add(b);
            return b;
        }

        private void InitializeComponent()
        {
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            jm_dgv_Account = new JMDataGridView();
            jm_dgv_Account.Name = "jm_dgv_Account";
            jm_dgv_Account.Location = new Point(8, 8);
            jm_dgv_Account.Size = new Size(352, 410);
            jm_dgv_Account.BackgroundColor = Color.White;
            jm_dgv_Account.AllowUserToAddRows = false;
            jm_dgv_Account.ReadOnly = true;
            jm_dgv_Account.RowHeadersVisible = false;
            jm_dgv_Account.MultiSelect = false;
            jm_dgv_Account.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            jm_dgv_Account.ColumnCount = 6;
            string[] lie = { "编号", "账户名称", "账户类型", "种类", "余额", "状态" };
            for (int i = 0; i < lie.Length; i++) jm_dgv_Account.Columns[i].HeaderText = lie[i];
            jm_dgv_Account.Columns[0].Visible = false;
            jm_dgv_Account.CellClick += new DataGridViewCellEventHandler(this.jm_dgv_Account_CellClick);
            this.panel1.Controls.Add(jm_dgv_Account);
            jm_txt_name = Xiang(0, "账户名称", new JMTextBox());
            jm_cmb_type = Xiang(1, "账户类型", new ComboBox());
            jm_cmb_zhlx = Xiang(2, "银行账户种类", new ComboBox());
            jm_cmb_zhlx.Items.AddRange(new object[] { "", "银行卡定期", "银行卡活期", "定期存折", "活期存折" });
            jm_txt_yinhang = Xiang(3, "开户银行", new JMTextBox());
            jm_txt_kahao = Xiang(4, "卡号/存折号", new JMTextBox());
            jm_txt_cunqi = Xiang(5, "存期", new JMTextBox());
            jm_txt_lilv = Xiang(6, "年利率(%)", new JMTextBox());
            jm_txt_qishiri = Xiang(7, "存入日期", new JMTextBox());
            jm_txt_daoqiri = Xiang(8, "到期日期", new JMTextBox());
            jm_txt_edu = Xiang(9, "信用额度", new JMTextBox());
            jm_txt_qichu = Xiang(10, "期初余额", new JMTextBox());
            jm_cmb_zt = Xiang(11, "状态", new ComboBox());
            jm_cmb_zt.Items.AddRange(new object[] { "在用", "停用" });
            jm_txt_beizhu = Xiang(12, "备注", new JMTextBox());
            AnNiu(0, "新增", jm_btn_add_Click);
            AnNiu(1, "保存", jm_btn_save_Click);
            AnNiu(2, "删除", jm_btn_delete_Click);
            AnNiu(3, "关闭", delegate { this.Close(); });
            this.panel1.Size = new Size(636, 426);
            this.ClientSize = new Size(640, 486);
            this.Font = new Font("宋体", 9F);
            this.MaximizeBox = false;
            this.Name = "FrmAccountGL";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "账户管理";
            this.ZIsdrawIcon = true;
            this.ZIsdrawText = true;
            this.Load += new EventHandler(this.FrmAccountGL_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// 向导(FrmJmGuide)按名称打开的"我的账户创建"：即账户管理，打开时开始新增
    /// </summary>
    public class FrmAccount : FrmAccountGL
    {
        public FrmAccount() : base(true)
        {
        }
    }
}
