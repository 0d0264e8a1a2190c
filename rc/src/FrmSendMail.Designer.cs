namespace rc
{
    partial class FrmSendMail
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSendMail));
            this.jmButton1 = new JMControls.JMButton();
            this.jmTextBoxfujian = new JMControls.JMTextBox();
            this.jm_cbox_wenhou = new JMControls.JMComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.jm_cbox_FEmail = new JMControls.JMComboBox();
            this.button4 = new JMControls.JMButton();
            this.btnExit = new JMControls.JMButton();
            this.btnSend = new JMControls.JMButton();
            this.label11 = new System.Windows.Forms.Label();
            this.txtEContent = new JMControls.JMTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtETitle = new JMControls.JMTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtSEmail = new JMControls.JMTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ofd = new System.Windows.Forms.OpenFileDialog();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.jmButton1);
            this.panel1.Controls.Add(this.jmTextBoxfujian);
            this.panel1.Controls.Add(this.jm_cbox_wenhou);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.jm_cbox_FEmail);
            this.panel1.Controls.Add(this.button4);
            this.panel1.Controls.Add(this.btnExit);
            this.panel1.Controls.Add(this.btnSend);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.txtEContent);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.txtETitle);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.txtSEmail);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Size = new System.Drawing.Size(724, 528);
            // 
            // jmButton1
            // 
            this.jmButton1.Location = new System.Drawing.Point(634, 392);
            this.jmButton1.Name = "jmButton1";
            this.jmButton1.Size = new System.Drawing.Size(20, 20);
            this.jmButton1.TabIndex = 13;
            this.jmButton1.UseVisualStyleBackColor = true;
            this.jmButton1.Click += new System.EventHandler(this.jmButton1_Click);
            // 
            // jmTextBoxfujian
            // 
            this.jmTextBoxfujian.BackColor = System.Drawing.Color.White;
            this.jmTextBoxfujian.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jmTextBoxfujian.Location = new System.Drawing.Point(122, 392);
            this.jmTextBoxfujian.MaxLen = 30;
            this.jmTextBoxfujian.Name = "jmTextBoxfujian";
            this.jmTextBoxfujian.Size = new System.Drawing.Size(510, 21);
            this.jmTextBoxfujian.TabIndex = 12;
            this.jmTextBoxfujian.ZEmptyTextTip = "";
            this.jmTextBoxfujian.ZFormat = "yyyy-MM-dd";
            this.jmTextBoxfujian.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.jmTextBoxfujian_KeyPress);
            // 
            // jm_cbox_wenhou
            // 
            this.jm_cbox_wenhou.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.jm_cbox_wenhou.FormattingEnabled = true;
            this.jm_cbox_wenhou.Location = new System.Drawing.Point(122, 93);
            this.jm_cbox_wenhou.Name = "jm_cbox_wenhou";
            this.jm_cbox_wenhou.Size = new System.Drawing.Size(531, 20);
            this.jm_cbox_wenhou.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(53, 97);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "问候语";
            // 
            // jm_cbox_FEmail
            // 
            this.jm_cbox_FEmail.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.jm_cbox_FEmail.FormattingEnabled = true;
            this.jm_cbox_FEmail.Location = new System.Drawing.Point(122, 32);
            this.jm_cbox_FEmail.Name = "jm_cbox_FEmail";
            this.jm_cbox_FEmail.Size = new System.Drawing.Size(531, 20);
            this.jm_cbox_FEmail.TabIndex = 1;
            this.jm_cbox_FEmail.DropDownClosed += new System.EventHandler(this.jm_cbox_FEmail_DropDownClosed);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(633, 62);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(20, 20);
            this.button4.TabIndex = 4;
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.Transparent;
            this.btnExit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnExit.BackgroundImage")));
            this.btnExit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(583, 442);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(70, 26);
            this.btnExit.TabIndex = 15;
            this.btnExit.Text = "退出&z";
            this.btnExit.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSend
            // 
            this.btnSend.BackColor = System.Drawing.Color.Transparent;
            this.btnSend.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSend.BackgroundImage")));
            this.btnSend.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSend.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSend.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSend.Location = new System.Drawing.Point(493, 442);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(70, 26);
            this.btnSend.TabIndex = 14;
            this.btnSend.Text = "保存&s";
            this.btnSend.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnSend.UseVisualStyleBackColor = false;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(53, 397);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 11;
            this.label11.Text = "邮箱附件";
            // 
            // txtEContent
            // 
            this.txtEContent.BackColor = System.Drawing.Color.White;
            this.txtEContent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEContent.Location = new System.Drawing.Point(122, 155);
            this.txtEContent.MaxLen = 300;
            this.txtEContent.MaxLength = 600;
            this.txtEContent.Multiline = true;
            this.txtEContent.Name = "txtEContent";
            this.txtEContent.Size = new System.Drawing.Size(531, 221);
            this.txtEContent.TabIndex = 10;
            this.txtEContent.ZEmptyTextTip = "";
            this.txtEContent.ZFormat = "yyyy-MM-dd";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(53, 159);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(29, 12);
            this.label10.TabIndex = 9;
            this.label10.Text = "内容";
            // 
            // txtETitle
            // 
            this.txtETitle.BackColor = System.Drawing.Color.White;
            this.txtETitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtETitle.Location = new System.Drawing.Point(122, 123);
            this.txtETitle.MaxLen = 100;
            this.txtETitle.MaxLength = 110;
            this.txtETitle.Name = "txtETitle";
            this.txtETitle.Size = new System.Drawing.Size(531, 21);
            this.txtETitle.TabIndex = 8;
            this.txtETitle.ZEmptyTextTip = "";
            this.txtETitle.ZFormat = "yyyy-MM-dd";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(53, 128);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 12);
            this.label9.TabIndex = 7;
            this.label9.Text = "标题";
            // 
            // txtSEmail
            // 
            this.txtSEmail.BackColor = System.Drawing.Color.White;
            this.txtSEmail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSEmail.Location = new System.Drawing.Point(122, 62);
            this.txtSEmail.MaxLen = 30;
            this.txtSEmail.Name = "txtSEmail";
            this.txtSEmail.Size = new System.Drawing.Size(510, 21);
            this.txtSEmail.TabIndex = 3;
            this.txtSEmail.ZEmptyTextTip = "";
            this.txtSEmail.ZFormat = "yyyy-MM-dd";
            this.txtSEmail.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSEmail_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label3.Location = new System.Drawing.Point(53, 66);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "收件人邮箱";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label1.Location = new System.Drawing.Point(53, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "发件人邮箱";
            // 
            // FrmSendMail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(728, 588);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSendMail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "邮件设置";
            this.ZIsdrawIcon = true;
            this.ZIsdrawText = true;
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private JMControls.JMComboBox jm_cbox_wenhou;
        private System.Windows.Forms.Label label2;
        private JMControls.JMComboBox jm_cbox_FEmail;
        private JMControls.JMButton button4;
        private JMControls.JMButton btnExit;
        private JMControls.JMButton btnSend;
        private System.Windows.Forms.Label label11;
        private JMControls.JMTextBox txtEContent;
        private System.Windows.Forms.Label label10;
        private JMControls.JMTextBox txtETitle;
        private System.Windows.Forms.Label label9;
        private JMControls.JMTextBox txtSEmail;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private JMControls.JMButton jmButton1;
        private JMControls.JMTextBox jmTextBoxfujian;
        private System.Windows.Forms.OpenFileDialog ofd;
    }
}
