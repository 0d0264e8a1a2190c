/*
 * A login dialog that checks a chosen account and its password against the stored user record. On
 * success it writes auto-login settings into Config.xml beside the executable. Load fills the
 * account list, the confirm button validates the input and updates the settings, and the public
 * autodenglu flag tells the caller whether that succeeded. Exit or Esc closes the form with the
 * flag still false.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using dal;
using DbHeapPer;
using norneto;
namespace xtfw
{
    public class Frm_autodenglu : FormFather
    {
        private JMControls.JMButton jm_btn_e;
        private JMControls.JMButton jm_btn_z;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private JMControls.JMTextBox jm_txt_pswrd;
        private JMControls.JMComboBox jm_combox_name;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 自动登录是否成功
        /// </summary>
        public bool autodenglu;
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.jm_btn_e = new JMControls.JMButton();
            this.jm_btn_z = new JMControls.JMButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.jm_txt_pswrd = new JMControls.JMTextBox();
            this.jm_combox_name = new JMControls.JMComboBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.jm_combox_name);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.jm_txt_pswrd);
            this.panel1.Controls.Add(this.jm_btn_e);
            this.panel1.Controls.Add(this.jm_btn_z);
            this.panel1.Size = new System.Drawing.Size(344, 195);
            // 
            // jm_btn_e
            // 
            this.jm_btn_e.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.jm_btn_e.Location = new System.Drawing.Point(204, 134);
            this.jm_btn_e.Name = "jm_btn_e";
            this.jm_btn_e.Size = new System.Drawing.Size(75, 23);
            this.jm_btn_e.TabIndex = 5;
            this.jm_btn_e.Text = "退出";
            this.jm_btn_e.UseVisualStyleBackColor = true;
            this.jm_btn_e.Click += new System.EventHandler(this.jm_btn_e_Click);
            // 
            // jm_btn_z
            // 
            this.jm_btn_z.Location = new System.Drawing.Point(65, 134);
            this.jm_btn_z.Name = "jm_btn_z";
            this.jm_btn_z.Size = new System.Drawing.Size(75, 23);
            this.jm_btn_z.TabIndex = 4;
            this.jm_btn_z.Text = "确定";
            this.jm_btn_z.UseVisualStyleBackColor = true;
            this.jm_btn_z.Click += new System.EventHandler(this.jm_btn_z_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(47, 85);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "密  码";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(47, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "账  号";
            // 
            // jm_txt_pswrd
            // 
            this.jm_txt_pswrd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jm_txt_pswrd.Location = new System.Drawing.Point(100, 81);
            this.jm_txt_pswrd.MaxLen = 255;
            this.jm_txt_pswrd.MaxLength = 255;
            this.jm_txt_pswrd.Name = "jm_txt_pswrd";
            this.jm_txt_pswrd.PasswordChar = '*';
            this.jm_txt_pswrd.Size = new System.Drawing.Size(200, 21);
            this.jm_txt_pswrd.TabIndex = 3;
            this.jm_txt_pswrd.ZFormat = "yyyy-MM-dd";
            // 
            // jm_combox_name
            // 
            this.jm_combox_name.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.jm_combox_name.FormattingEnabled = true;
            this.jm_combox_name.Location = new System.Drawing.Point(100, 38);
            this.jm_combox_name.Name = "jm_combox_name";
            this.jm_combox_name.Size = new System.Drawing.Size(200, 20);
            this.jm_combox_name.TabIndex = 1;
            // 
            // Frm_autodenglu
            // 
            this.AcceptButton = this.jm_btn_z;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.jm_btn_e;
            this.ClientSize = new System.Drawing.Size(348, 253);
            this.MaximizeBox = false;
            this.Name = "Frm_autodenglu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "自动登录";
            this.ZIsdrawIcon = true;
            this.ZIsdrawText = true;
            this.Load += new System.EventHandler(this.Frm_autodenglu_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public Frm_autodenglu()
        {
            _isSaveData = true;
            InitializeComponent();
            // Stays false unless jm_btn_z_Click finishes every check and writes the settings, so
            // closing the form any other way reports failure.
            autodenglu = false;
        }

        private void jm_btn_z_Click(object sender, EventArgs e)
        {
            // SelectedValue is the bianhao bound in FillComBox, and it is null when the list has
            // no rows or nothing is selected.
            if (jm_combox_name.SelectedValue == null)
            {
                MessageBox.Show("账号不能为空！");
                return;
            }
            if (jm_txt_pswrd.Text.Trim() == "")
            {
                MessageBox.Show("密码不能为空！");
                return;
            }
            User user = new User();
            // Single quotes are doubled so that an account number containing a quote cannot end
            // the SQL literal early.
            DataTable dt = user.UserFill("*", "where bianhao='" + jm_combox_name.SelectedValue.ToString().Replace("'", "''") + "'");
            // If no record matches, the method returns without any message and the form stays
            // open.
            if (dt.Rows.Count == 0)
                return;
            jiajiemi jj = new jiajiemi();
            string mm;
            // The stored password is decrypted and compared exactly, case included, with the
            // trimmed input.
            mm = jj.jiemi(dt.Rows[0]["dengluPwd"].ToString()); 
            if (mm != this.jm_txt_pswrd.Text.Trim())
            {
                MessageBox.Show("密码错误！");
                return;
            }
            string path = System.Windows.Forms.Application.StartupPath + "//Config.xml";
            // Sets Auto and Save to TRUE, then stores the user's YongName (not bianhao) and the
            // password, each re-encrypted with jiami.
            XmlHelper.Update(path, "/configuration/appSettings/add[@key='Auto']", "value", "TRUE");
            XmlHelper.Update(path, "/configuration/appSettings/add[@key='Save']", "value", "TRUE");
            XmlHelper.Update(path, "/configuration/appSettings/add[@key='User']", "value", jj.jiami(dt.Rows[0]["YongName"].ToString()));
            XmlHelper.Update(path, "/configuration/appSettings/add[@key='Pass']", "value", jj.jiami(mm));
            // The flag is set before Close so the caller can read it once the dialog returns.
            this.autodenglu = true; 
            this.Close();
        }

        private void jm_btn_e_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Frm_autodenglu_Load(object sender, EventArgs e)
        {
            FillComBox();
        }
        /// <summary>
        /// 填充账号控件
        /// </summary>
        private void FillComBox()
        {
            User user = new User();
            // Every user except bianhao '9999' is listed, with YongName shown and bianhao used as
            // the value that jm_btn_z_Click reads back.
            DataTable dt = user.UserFill("*", "where bianhao<>'9999'");
            this.jm_combox_name.DataSource = dt;
            this.jm_combox_name.DisplayMember = "YongName";
            this.jm_combox_name.ValueMember = "bianhao";
        }
 


    }
}
