/*
 * Checks an entered account and password against the first user row flagged pdadmin='1'. The
 * trimmed input is compared with YongName and with the stored dengluPwd passed through jiemi. On a
 * match the row's bianhao goes to DebugFoldClass.Yxuserid and the form closes; each failure shows
 * a message and leaves the form open.
 */
using System;  
using System.Windows.Forms;
using JMControls;
using dal;
using System.Data;
using norneto;

namespace xtfw
{
    public partial class Frm_youxiangdenglu : norneto.FormFather
    {
        public Frm_youxiangdenglu()
        {
            _isSaveData = true;
            InitializeComponent();
        }

        private void jm_btn_z_Click(object sender, EventArgs e)
        {
            if (jm_txt_name.Text.Trim() == "")
            {
                MessageBox.Show("账号不能为空！");
            }
            else if (jm_txt_pswrd.Text.Trim() == "")
            {
                MessageBox.Show("密码不能为空！");
            }
            else
            {
                User yy1 = new User();
                DataTable dt = yy1.UserFill("*", "where pdadmin='1'");
                if (dt.Rows.Count == 0)
                {
                    // With no such row the click does nothing and shows no message.
                    return;
                }
                string ybianhao = dt.Rows[0]["bianhao"].ToString();
                string user = dt.Rows[0]["YongName"].ToString();
                jiajiemi p = new jiajiemi();
                string pwd = p.jiemi(dt.Rows[0]["dengluPwd"].ToString());
                if (user != jm_txt_name.Text.Trim())
                {
                    MessageBox.Show("账号错误！");
                }
                else if (pwd != jm_txt_pswrd.Text.Trim())
                {
                    MessageBox.Show("密码错误！");
                }
                else
                {
                    // Only a successful check sets Yxuserid; the exit button closes without
                    // touching it.
                    DebugFoldClass.Yxuserid = ybianhao;
                    this.Close();
                }
            }
        }

        private void jm_btn_e_Click(object sender, EventArgs e)
        {
            this.Close();
        }

    }
}
