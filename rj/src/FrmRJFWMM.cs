using System;
using System.Collections;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using dal;
using JMControls;
using norneto;

namespace rj
{
    /// <summary>
    /// 日记访问密码：打开私人日记前输入，密码正确时返回 Yes。密码存于 Boss.RJFWPassword(jiami 加密)；
    /// 为空(未设或已被初始化清空)时本窗体先设定密码(输入两次)，设定后返回 Yes。
    /// </summary>
    public class FrmRJFWMM : Form
    {
        private Label label1;
        private Label label2;
        private JMTextBox jm_txt_Pwd;
        private JMTextBox jm_txt_QueRen;
        private JMButton jm_btn_OK;
        private JMButton jm_btn_Cancel;
        private string mima;

        public FrmRJFWMM()
        {
            this.mima = new BossDAL().GetName("RJFWPassword", "");
            this.label1 = new Label();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(20, 23);
            this.label1.Text = "访问密码";
            this.jm_txt_Pwd = new JMTextBox();
            this.jm_txt_Pwd.Location = new Point(85, 20);
            this.jm_txt_Pwd.Size = new Size(150, 21);
            this.jm_txt_Pwd.PasswordChar = '*';
            this.label2 = new Label();
            this.label2.AutoSize = true;
            this.label2.Location = new Point(20, 53);
            this.label2.Text = "确认密码";
            this.jm_txt_QueRen = new JMTextBox();
            this.jm_txt_QueRen.Location = new Point(85, 50);
            this.jm_txt_QueRen.Size = new Size(150, 21);
            this.jm_txt_QueRen.PasswordChar = '*';
            this.jm_btn_OK = new JMButton();
            this.jm_btn_OK.Location = new Point(85, 85);
            this.jm_btn_OK.Size = new Size(70, 23);
            this.jm_btn_OK.Text = "确定";
            this.jm_btn_OK.Click += new EventHandler(this.jm_btn_OK_Click);
            this.jm_btn_Cancel = new JMButton();
            this.jm_btn_Cancel.Location = new Point(165, 85);
            this.jm_btn_Cancel.Size = new Size(70, 23);
            this.jm_btn_Cancel.Text = "取消";
            this.jm_btn_Cancel.DialogResult = DialogResult.Cancel;
            this.AcceptButton = this.jm_btn_OK;
            this.CancelButton = this.jm_btn_Cancel;
            this.ClientSize = new Size(260, 125);
            this.Controls.AddRange(new Control[] { this.label1, this.jm_txt_Pwd, this.label2, this.jm_txt_QueRen, this.jm_btn_OK, this.jm_btn_Cancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            // 已设密码时只输入一次。
            this.label2.Visible = this.jm_txt_QueRen.Visible = this.mima == "";
            this.Text = this.mima == "" ? "设置日记访问密码" : "日记访问密码";
        }

        private void jm_btn_OK_Click(object sender, EventArgs e)
        {
            string pwd = new jiajiemi().jiami(this.jm_txt_Pwd.Text.Trim());
            if (this.mima != "")
            {
                if (pwd != this.mima)
                {
                    MessageBox.Show("密码错误！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.jm_txt_Pwd.Text = "";
                    this.jm_txt_Pwd.Focus();
                    return;
                }
            }
            else
            {
                if (this.jm_txt_Pwd.Text.Trim() == "" || this.jm_txt_Pwd.Text.Trim() != this.jm_txt_QueRen.Text.Trim())
                {
                    MessageBox.Show("密码不能为空，且两次输入须一致！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                Hashtable sqls = new Hashtable();
                sqls.Add("update Boss set RJFWPassword=@RJFWPassword", new OleDbParameter[] { new OleDbParameter("@RJFWPassword", pwd) });
                if (!new BossDAL().ExTran(sqls))
                {
                    return;
                }
            }
            this.DialogResult = DialogResult.Yes;
        }
    }
}
