/*
 * Lets a user change a login password. On load, the account list is filled from user rows other
 * than bianhao '9999', the current user is preselected, and the list is locked unless that user's
 * pdadmin value is "1". On confirm, the typed old password is encrypted with jiami and compared
 * with the stored dengluPwd, the new and confirm entries are checked, then the encrypted new
 * password is written and a sync record is created. The three password boxes share one key filter.
 */
using System;
using System.Windows.Forms;

namespace xtfw
{
    public partial class Frm_updatepassword : norneto.FormFather
    {
        public Frm_updatepassword()
        {
            this._isSaveData = true; 
            InitializeComponent();
        }

        private void Frm_updatepassword_Load(object sender, EventArgs e)
        {
            Fillcombox();
        }
        private void Fillcombox()
        {
            dal.User Bu = new dal.User(); 
            jm_combox_usename.DataSource = Bu.UserFill("*", "where bianhao<>'9999'");
            jm_combox_usename.DisplayMember = "YongName";
            jm_combox_usename.ValueMember = "bianhao";
            string strUserid = dal.DebugFoldClass.Userid; 
            jm_combox_usename.SelectedValue =strUserid ;
            string str_adminpower=  Bu.GetName("pdadmin", "where bianhao='"+SqlText(strUserid)+"'"); 
             // Only the exact string "1" keeps the list enabled; any other result, including an
             // empty one, locks it to the current user.
             if(str_adminpower!="1")
             {
                 jm_combox_usename.Enabled=false; 
             }

        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void jm_btn_e_Click(object sender, EventArgs e)
        {
            this.Close(); 
        }

        private void jm_btn_z_Click(object sender, EventArgs e)
        {
            dal.User Bu = new dal.User();
            norneto.jiajiemi jj = new norneto.jiajiemi();
            // The comparison is done on encrypted text, so the old password is never decrypted.
            if (Bu.GetName("dengluPwd", "where bianhao='" + SqlText(jm_combox_usename.SelectedValue.ToString()) + "'") != jj.jiami(jm_txt_jiu.Text.Trim()))
            {
                MessageBox.Show("旧密码错误！"); jm_txt_jiu.Focus(); return;
            }
            // Checks run in order and each one returns after its message, so only the first
            // failure is reported and focused.
            if (jm_txt_xin.Text.Trim() == "")
            {
                MessageBox.Show("新密码不能为空！"); jm_txt_xin.Focus(); return;
            }
            if (jm_txt_queren.Text.Trim() == "")
            {
                MessageBox.Show("确认密码不能为空！"); jm_txt_queren.Focus(); return;
            }
            if (jm_txt_xin.Text.Trim().Length < 6)
            {
                MessageBox.Show("新密码长度不能小于6位！"); jm_txt_xin.Focus(); return;
            }
            if (jm_txt_queren.Text.Trim().Length < 6)
            {
                MessageBox.Show("确认密码长度不能小于6位！"); 
                jm_txt_queren.Focus(); 
                return;
            }
            if (jm_txt_xin.Text.Trim() != jm_txt_queren.Text.Trim())
            {
                MessageBox.Show("新密码与确认密码有误！"); 
                jm_txt_xin.Focus(); 
                return;
            }
            // The confirm text is stored here; it equals the new text after the previous check.
            Bu.UpdateUser("update Users set dengluPwd='" + SqlText(jj.jiami(jm_txt_queren.Text.Trim())) + "' where bianhao='" + SqlText(jm_combox_usename.SelectedValue.ToString()) + "'");
            dal.xinxitongbu Mxxt = new dal.xinxitongbu();
            Mxxt.CreatTongBu(dal.xinxitongbu.TongbuType.Users, jj.jiami(jm_txt_queren.Text.Trim()),dal.xinxitongbu.GuanLianType.UserPwd );
            jm_txt_jiu.Text = "";
            jm_txt_xin.Text = "";
            jm_txt_queren.Text = "";
            MessageBox.Show("修改密码成功！"); 
           
        }

        private void jm_txt_queren_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows digits, backspace (8), underscore and 'A' to 'z'; that last range also admits
            // [ \ ] ^ and `.
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') ||
                (e.KeyChar >= 'A' && e.KeyChar <= 'z') ||
                (e.KeyChar == 8) ||
                (e.KeyChar == '_'))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }
    }
}
