namespace xtfw
{
    partial class Frm_updatepassword
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.jm_combox_usename = new JMControls.JMComboBox();
            this.jm_txt_queren = new norneto.JMTextBoxEx();
            this.jm_txt_xin = new norneto.JMTextBoxEx();
            this.jm_txt_jiu = new norneto.JMTextBoxEx();
            this.jm_btn_e = new JMControls.JMButton();
            this.jm_btn_z = new JMControls.JMButton();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.jm_btn_e);
            this.panel1.Controls.Add(this.jm_btn_z);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.jm_txt_queren);
            this.panel1.Controls.Add(this.jm_txt_xin);
            this.panel1.Controls.Add(this.jm_txt_jiu);
            this.panel1.Controls.Add(this.jm_combox_usename);
            this.panel1.Size = new System.Drawing.Size(326, 274);
            // 
            // jm_combox_usename
            // 
            this.jm_combox_usename.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.jm_combox_usename.FormattingEnabled = true;
            this.jm_combox_usename.Location = new System.Drawing.Point(109, 44);
            this.jm_combox_usename.Name = "jm_combox_usename";
            this.jm_combox_usename.Size = new System.Drawing.Size(170, 20);
            this.jm_combox_usename.TabIndex = 0;
            // 
            // jm_txt_jiu
            // 
            this.jm_txt_jiu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jm_txt_jiu.Location = new System.Drawing.Point(109, 74);
            this.jm_txt_jiu.MaxLen = 20;
            this.jm_txt_jiu.MaxLength = 20;
            this.jm_txt_jiu.Name = "jm_txt_jiu";
            this.jm_txt_jiu.PasswordChar = '*';
            this.jm_txt_jiu.Size = new System.Drawing.Size(170, 21);
            this.jm_txt_jiu.TabIndex = 1;
            this.jm_txt_jiu.ZEmptyTextTip = "--请输入6~20位--";
            this.jm_txt_jiu.ZFormat = "yyyy-MM-dd";
            this.jm_txt_jiu.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.jm_txt_queren_KeyPress);
            // 
            // jm_txt_xin
            // 
            this.jm_txt_xin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jm_txt_xin.Location = new System.Drawing.Point(109, 107);
            this.jm_txt_xin.MaxLen = 20;
            this.jm_txt_xin.MaxLength = 20;
            this.jm_txt_xin.Name = "jm_txt_xin";
            this.jm_txt_xin.PasswordChar = '*';
            this.jm_txt_xin.Size = new System.Drawing.Size(170, 21);
            this.jm_txt_xin.TabIndex = 2;
            this.jm_txt_xin.ZEmptyTextTip = "--请输入6~20位--";
            this.jm_txt_xin.ZFormat = "yyyy-MM-dd";
            this.jm_txt_xin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.jm_txt_queren_KeyPress);
            // 
            // jm_txt_queren
            // 
            this.jm_txt_queren.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jm_txt_queren.Location = new System.Drawing.Point(109, 140);
            this.jm_txt_queren.MaxLen = 20;
            this.jm_txt_queren.MaxLength = 20;
            this.jm_txt_queren.Name = "jm_txt_queren";
            this.jm_txt_queren.PasswordChar = '*';
            this.jm_txt_queren.Size = new System.Drawing.Size(170, 21);
            this.jm_txt_queren.TabIndex = 3;
            this.jm_txt_queren.ZEmptyTextTip = "--请输入6~20位--";
            this.jm_txt_queren.ZFormat = "yyyy-MM-dd";
            this.jm_txt_queren.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.jm_txt_queren_KeyPress);
            // 
            // jm_btn_z
            // 
            this.jm_btn_z.Location = new System.Drawing.Point(87, 210);
            this.jm_btn_z.Name = "jm_btn_z";
            this.jm_btn_z.Size = new System.Drawing.Size(75, 25);
            this.jm_btn_z.TabIndex = 4;
            this.jm_btn_z.Text = "确定&z";
            this.jm_btn_z.UseVisualStyleBackColor = true;
            this.jm_btn_z.Click += new System.EventHandler(this.jm_btn_z_Click);
            // 
            // jm_btn_e
            // 
            this.jm_btn_e.Location = new System.Drawing.Point(180, 210);
            this.jm_btn_e.Name = "jm_btn_e";
            this.jm_btn_e.Size = new System.Drawing.Size(75, 25);
            this.jm_btn_e.TabIndex = 5;
            this.jm_btn_e.Text = "退出&e";
            this.jm_btn_e.UseVisualStyleBackColor = true;
            this.jm_btn_e.Click += new System.EventHandler(this.jm_btn_e_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(107, 169);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(161, 12);
            this.label5.TabIndex = 10;
            this.label5.Text = "提示：密码长度不能小于六位";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(50, 145);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 9;
            this.label4.Text = "确认密码";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(50, 112);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 8;
            this.label3.Text = "新密码";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(50, 78);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 7;
            this.label2.Text = "旧密码";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(50, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 6;
            this.label1.Text = "账号";
            // 
            // Frm_updatepassword
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 335);
            this.MaximizeBox = false;
            this.Name = "Frm_updatepassword";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "修改密码";
            this.ZHelpPaht = "doc.htm#_Toc304367372";
            this.ZIsdrawIcon = true;
            this.ZIsdrawText = true;
            this.Load += new System.EventHandler(this.Frm_updatepassword_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private JMControls.JMButton jm_btn_e;
        private JMControls.JMButton jm_btn_z;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private norneto.JMTextBoxEx jm_txt_queren;
        private norneto.JMTextBoxEx jm_txt_xin;
        private norneto.JMTextBoxEx jm_txt_jiu;
        private JMControls.JMComboBox jm_combox_usename;
    }
}
