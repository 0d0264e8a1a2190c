using System;
using System.Drawing;
using System.Windows.Forms;
using dal;

namespace norneto
{
    /// <summary>
    /// 发件邮箱密码：为 mailID 的邮箱输入密码，加密(jiajiemi)后存入 mail.MailPwd，确定时 DialogResult 为 OK。
    /// </summary>
    public class FrmMailPwd : Form
    {
        private string mailID;
        private Label label1;
        private Label label2;
        private TextBox jm_txt_pwd;
        private Button jm_btn_ok;
        private Button jm_btn_cancel;

        /// <param name="email">邮箱地址</param>
        /// <param name="mokuai">使用该邮箱的模块，如"日程"</param>
        public FrmMailPwd(string email, string mokuai, string mailID)
        {
            InitializeComponent();
            this.mailID = mailID;
            label1.Text = mokuai + "发送邮件需要邮箱 " + email + " 的密码";
        }

        private void jm_btn_ok_Click(object sender, EventArgs e)
        {
            if (jm_txt_pwd.Text == "")
            {
                MessageBox.Show("密码不能为空！");
                return;
            }
            new TableDAL().Exec("update mail set MailPwd=@p0 where mailID=@p1", new jiajiemi().jiami(jm_txt_pwd.Text), mailID);
            this.DialogResult = DialogResult.OK;
        }

        private void jm_btn_cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.jm_txt_pwd = new TextBox();
            this.jm_btn_ok = new Button();
            this.jm_btn_cancel = new Button();
            this.label1.Location = new Point(12, 12);
            this.label1.Size = new Size(330, 32);
            this.label2.Location = new Point(12, 52);
            this.label2.Size = new Size(70, 18);
            this.label2.Text = "邮箱密码：";
            this.jm_txt_pwd.Location = new Point(82, 49);
            this.jm_txt_pwd.Size = new Size(260, 21);
            this.jm_txt_pwd.PasswordChar = '*';
            this.jm_btn_ok.Location = new Point(186, 84);
            this.jm_btn_ok.Size = new Size(75, 25);
            this.jm_btn_ok.Text = "确定";
            this.jm_btn_ok.Click += new EventHandler(this.jm_btn_ok_Click);
            this.jm_btn_cancel.Location = new Point(267, 84);
            this.jm_btn_cancel.Size = new Size(75, 25);
            this.jm_btn_cancel.Text = "取消";
            this.jm_btn_cancel.Click += new EventHandler(this.jm_btn_cancel_Click);
            this.AcceptButton = this.jm_btn_ok;
            this.ClientSize = new Size(354, 120);
            this.Controls.AddRange(new Control[] { this.label1, this.label2, this.jm_txt_pwd, this.jm_btn_ok, this.jm_btn_cancel });
            this.Font = new Font("宋体", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "设置邮箱密码";
        }
    }
}
