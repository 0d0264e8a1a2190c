using System;  
using System.ComponentModel;   
using System.Windows.Forms;
using JMControls;
using dal; 

namespace xtfw
{
    partial class Frm_youxiangdenglu
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private  System.ComponentModel.IContainer components = null;
        private JMControls.JMTextBox jm_txt_name;
        private JMControls.JMButton jm_btn_z;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private JMButton jm_btn_e;
        private JMTextBox jm_txt_pswrd;
        private System.Windows.Forms.Label label3;
        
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
            this.jm_txt_name = new JMControls.JMTextBox();
            this.jm_btn_z = new JMControls.JMButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.jm_txt_pswrd = new JMControls.JMTextBox();
            this.jm_btn_e = new JMControls.JMButton();
            this.label3 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.jm_btn_e);
            this.panel1.Controls.Add(this.jm_btn_z);
            this.panel1.Controls.Add(this.jm_txt_pswrd);
            this.panel1.Controls.Add(this.jm_txt_name);
            this.panel1.Size = new System.Drawing.Size(383, 221);
            // 
            // jm_txt_name
            // 
            this.jm_txt_name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jm_txt_name.Location = new System.Drawing.Point(115, 45);
            this.jm_txt_name.MaxLen = 20;
            this.jm_txt_name.MaxLength = 20;
            this.jm_txt_name.Name = "jm_txt_name";
            this.jm_txt_name.Size = new System.Drawing.Size(200, 21);
            this.jm_txt_name.TabIndex = 0;
            this.jm_txt_name.ZFormat = "yyyy-MM-dd";
            // 
            // jm_btn_z
            // 
            this.jm_btn_z.Location = new System.Drawing.Point(115, 160);
            this.jm_btn_z.Name = "jm_btn_z";
            this.jm_btn_z.Size = new System.Drawing.Size(75, 23);
            this.jm_btn_z.TabIndex = 2;
            this.jm_btn_z.Text = "确定";
            this.jm_btn_z.UseVisualStyleBackColor = true;
            this.jm_btn_z.Click += new System.EventHandler(this.jm_btn_z_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(66, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "账号";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(66, 93);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = "密  码";
            // 
            // jm_txt_pswrd
            // 
            this.jm_txt_pswrd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jm_txt_pswrd.Location = new System.Drawing.Point(115, 89);
            this.jm_txt_pswrd.MaxLen = 255;
            this.jm_txt_pswrd.MaxLength = 255;
            this.jm_txt_pswrd.Name = "jm_txt_pswrd";
            this.jm_txt_pswrd.PasswordChar = '*';
            this.jm_txt_pswrd.Size = new System.Drawing.Size(200, 21);
            this.jm_txt_pswrd.TabIndex = 1;
            this.jm_txt_pswrd.ZFormat = "yyyy-MM-dd";
            // 
            // jm_btn_e
            // 
            this.jm_btn_e.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.jm_btn_e.Location = new System.Drawing.Point(213, 160);
            this.jm_btn_e.Name = "jm_btn_e";
            this.jm_btn_e.Size = new System.Drawing.Size(75, 23);
            this.jm_btn_e.TabIndex = 3;
            this.jm_btn_e.Text = "退出";
            this.jm_btn_e.UseVisualStyleBackColor = true;
            this.jm_btn_e.Click += new System.EventHandler(this.jm_btn_e_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.DimGray;
            this.label3.Location = new System.Drawing.Point(60, 128);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(257, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "请输入账号（即首次登录注册的账户）与密码。";
            // 
            // Frm_youxiangdenglu
            // 
            this.AcceptButton = this.jm_btn_z;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.jm_btn_e;
            this.ClientSize = new System.Drawing.Size(387, 282);
            this.MaximizeBox = false;
            this.Name = "Frm_youxiangdenglu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "登录";
            this.ZIsdrawIcon = true;
            this.ZIsdrawText = true;
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
