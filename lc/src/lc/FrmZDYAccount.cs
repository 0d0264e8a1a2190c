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
    /// 自定义账户类型(会员功能)：账户类型字典(DataZDMX，类别"账户类型")中非系统内置(xtmr='0')的类型的新增、改名、删除。
    /// 会员过期或未开通时只能查看。
    /// </summary>
    public class FrmZDYAccount : FormFather
    {
        public FrmZDYAccount()
        {
            _isSaveData = true;
            InitializeComponent();
        }

        private void FrmZDYAccount_Load(object sender, EventArgs e)
        {
            LieBiao();
            if (CheckQX.GetGuoQi("自定义账户"))
            {
                jm_btn_add.Enabled = jm_btn_update.Enabled = jm_btn_delete.Enabled = false;
                using (Frm_viptishi f = new Frm_viptishi()) f.ShowDialog();
            }
        }

        private void LieBiao()
        {
            jm_lb_type.DisplayMember = "name";
            jm_lb_type.ValueMember = "mxID";
            jm_lb_type.DataSource = new DataZDMX().FillZD("账户类型", "and DataZDMX.xtmr='0'", false);
            jm_lb_type.SelectedIndex = -1;
        }

        private void jm_lb_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (jm_lb_type.SelectedIndex >= 0) jm_txt_name.Text = jm_lb_type.Text;
        }

        /// <summary>名称不空且不与账户类型中任一已有类型同名；mxID 为改名的那项</summary>
        private bool YanZheng(string mxID)
        {
            if (jm_txt_name.Text.Trim() == "")
            {
                MessageBox.Show("账户类型名称不能为空！");
                return false;
            }
            if (new DataZDMX().ynchongfu(mxID, "0006", jm_txt_name.Text.Trim()))
            {
                MessageBox.Show("账户类型名称不能重复！");
                return false;
            }
            return true;
        }

        private void jm_btn_add_Click(object sender, EventArgs e)
        {
            if (!YanZheng("")) return;
            DataZDMX zd = new DataZDMX();
            zd.insertsjzd(zd.autoid(), "0006", jm_txt_name.Text.Trim());
            RiZhiGuanLi.RiZhi("增加自定义账户类型");
            LieBiao();
        }

        private void jm_btn_update_Click(object sender, EventArgs e)
        {
            if (jm_lb_type.SelectedIndex < 0)
            {
                MessageBox.Show("请选择账户类型！");
                return;
            }
            string id = jm_lb_type.SelectedValue.ToString();
            if (!YanZheng(id)) return;
            new DataZDMX().updatesjzd(id, jm_txt_name.Text.Trim());
            RiZhiGuanLi.RiZhi("修改自定义账户类型");
            LieBiao();
        }

        /// <summary>删除：已有账户用到的类型不可删除</summary>
        private void jm_btn_delete_Click(object sender, EventArgs e)
        {
            if (jm_lb_type.SelectedIndex < 0)
            {
                MessageBox.Show("请选择账户类型！");
                return;
            }
            string id = jm_lb_type.SelectedValue.ToString();
            if (new TableDAL().Fill("select accountID from account where accounttype=@p0", id).Rows.Count != 0)
            {
                MessageBox.Show("此账户类型已有账户，不可删除！");
                return;
            }
            if (MessageBox.Show("是否删除 " + jm_lb_type.Text + " ？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            new DataZDMX().deletesjzd("'" + id + "'");
            RiZhiGuanLi.RiZhi("删除自定义账户类型");
            LieBiao();
        }

        private ListBox jm_lb_type;
        private JMTextBox jm_txt_name;
        private Button jm_btn_add, jm_btn_update, jm_btn_delete;

        private Button AnNiu(int i, string text, EventHandler click)
        {
            Button b = new Button();
            b.Text = text;
            b.Location = new Point(190, 70 + i * 32);
            b.Size = new Size(75, 25);
            b.Click += click;
            panel1.Controls.Add(b);
            return b;
        }

        private void InitializeComponent()
        {
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            jm_lb_type = new ListBox();
            jm_lb_type.Location = new Point(10, 10);
            jm_lb_type.Size = new Size(170, 220);
            jm_lb_type.SelectedIndexChanged += new EventHandler(this.jm_lb_type_SelectedIndexChanged);
            Label l = new Label();
            l.AutoSize = true;
            l.Text = "类型名称";
            l.Location = new Point(190, 14);
            jm_txt_name = new JMTextBox();
            jm_txt_name.Location = new Point(190, 34);
            jm_txt_name.Size = new Size(150, 21);
            jm_txt_name.MaxLength = 50;
            this.panel1.Controls.AddRange(new Control[] { jm_lb_type, l, jm_txt_name });
            jm_btn_add = AnNiu(0, "增加", jm_btn_add_Click);
            jm_btn_update = AnNiu(1, "改名", jm_btn_update_Click);
            jm_btn_delete = AnNiu(2, "删除", jm_btn_delete_Click);
            AnNiu(3, "关闭", delegate { this.Close(); });
            this.panel1.Size = new Size(356, 240);
            this.ClientSize = new Size(360, 300);
            this.Font = new Font("宋体", 9F);
            this.MaximizeBox = false;
            this.Name = "FrmZDYAccount";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "自定义账户类型";
            this.ZIsdrawIcon = true;
            this.ZIsdrawText = true;
            this.Load += new EventHandler(this.FrmZDYAccount_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
