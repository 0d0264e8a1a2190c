using System;
using System.Drawing;
using System.Windows.Forms;
using dal;
using norneto;

namespace qd
{
    /// <summary>
    /// 登录: asks for the account and password when no stored login may be taken.
    /// </summary>
    public class FrmLogin : FormFather
    {
        private TextBox jm_txt_name = new TextBox();
        private TextBox jm_txt_pswrd = new TextBox();
        private Button jm_btn_z = new Button();
        private Button jm_btn_e = new Button();

        /// <summary>The logged-in user's bianhao.</summary>
        public string Userid;

        public FrmLogin()
        {
            this._isSaveData = true;
            Label name = new Label(), pwd = new Label();
            name.Text = "账  号"; name.Location = new Point(47, 42); name.AutoSize = true;
            pwd.Text = "密  码"; pwd.Location = new Point(47, 85); pwd.AutoSize = true;
            jm_txt_name.Location = new Point(100, 38); jm_txt_name.Size = new Size(200, 21);
            jm_txt_pswrd.Location = new Point(100, 81); jm_txt_pswrd.Size = new Size(200, 21); jm_txt_pswrd.PasswordChar = '*';
            jm_btn_z.Text = "登录"; jm_btn_z.Location = new Point(65, 134); jm_btn_z.Click += jm_btn_z_Click;
            jm_btn_e.Text = "退出"; jm_btn_e.Location = new Point(204, 134); jm_btn_e.DialogResult = DialogResult.Cancel;
            panel1.Controls.AddRange(new Control[] { name, pwd, jm_txt_name, jm_txt_pswrd, jm_btn_z, jm_btn_e });
            panel1.Size = new Size(344, 195);
            this.ClientSize = new Size(348, 253);
            this.AcceptButton = jm_btn_z;
            this.CancelButton = jm_btn_e;
            this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "登录";
            this.ZIsdrawIcon = true;
            this.ZIsdrawText = true;
            if (Program.Config("Save") == "TRUE") jm_txt_name.Text = new jiajiemi().jiemi(Program.Config("User"));
        }

        /// <summary>
        /// Takes the stored login, else asks for one, and sets DebugFoldClass.Userid (the main program,
        /// RCINK and MBINK); false when the user gives up.
        /// </summary>
        public static bool Login()
        {
            string userid = Program.StoredLogin();
            if (userid == null)
            {
                using (FrmLogin login = new FrmLogin())
                {
                    if (login.ShowDialog() != DialogResult.OK) return false;
                    userid = login.Userid;
                }
            }
            DebugFoldClass.Userid = userid;
            return true;
        }

        private void jm_btn_z_Click(object sender, EventArgs e)
        {
            Userid = Program.CheckLogin(jm_txt_name.Text.Trim(), jm_txt_pswrd.Text.Trim());
            if (Userid == null)
            {
                MessageBox.Show("账号或密码错误！");
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
