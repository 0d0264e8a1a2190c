/*
 * A dialog that makes the user pick one of two mailbox addresses passed to the constructor,
 * because the label says mail cannot be sent to several at once. Each address becomes the text of
 * a radio button. Confirm copies the checked button's text into the public youxiang field and
 * closes. Exit closes without touching the field, so the caller sees it still empty.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace xtfw
{
    /// <summary>
    /// 弹出邮箱选择窗体
    /// </summary>
    public class MailSelectForm : norneto.FormFather
    {
        /// <summary>
        /// 邮箱
        /// </summary>
        public string youxiang;
        private System.Windows.Forms.Label label1;
        private JMControls.JMButton jm_btn_e;
        private JMControls.JMButton jm_btn_y;
        private JMControls.JMRadioButton jmRadioButton1;
        private JMControls.JMRadioButton jmRadioButton2;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 弹出邮箱选择窗体
        /// </summary>
        public MailSelectForm(string yxy,string yxr)
        {
            _isSaveData = true;
            InitializeComponent();
            // Reset here so that closing through exit, or the window's close box, leaves youxiang
            // empty.
            youxiang = "";
            // The button text does double duty: it is both the label shown and the value returned.
            this.jmRadioButton1.Text = yxy;
            this.jmRadioButton2.Text = yxr;
           
        }

        private void jm_btn_y_Click(object sender, EventArgs e)
        {
            // The designer checks jmRadioButton1 at the start, and both buttons share one panel,
            // so when it is not checked the else branch takes jmRadioButton2.
            if (this.jmRadioButton1.Checked)
            {
                youxiang = this.jmRadioButton1.Text;
            }
            else
            {
                youxiang = this.jmRadioButton2.Text;
            }
            this.Close();
        }

        private void jm_btn_e_Click(object sender, EventArgs e)
        {
            this.Close();
        }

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
            this.label1 = new System.Windows.Forms.Label();
            this.jm_btn_y = new JMControls.JMButton();
            this.jm_btn_e = new JMControls.JMButton();
            this.jmRadioButton1 = new JMControls.JMRadioButton();
            this.jmRadioButton2 = new JMControls.JMRadioButton();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.jmRadioButton2);
            this.panel1.Controls.Add(this.jmRadioButton1);
            this.panel1.Controls.Add(this.jm_btn_e);
            this.panel1.Controls.Add(this.jm_btn_y);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Size = new System.Drawing.Size(411, 175);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(31, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(149, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "邮件不支持群发请选择邮箱";
            // 
            // jm_btn_y
            // 
            this.jm_btn_y.Location = new System.Drawing.Point(31, 106);
            this.jm_btn_y.Name = "jm_btn_y";
            this.jm_btn_y.Size = new System.Drawing.Size(75, 25);
            this.jm_btn_y.TabIndex = 2;
            this.jm_btn_y.Text = "确定";
            this.jm_btn_y.UseVisualStyleBackColor = true;
            this.jm_btn_y.Click += new System.EventHandler(this.jm_btn_y_Click);
            // 
            // jm_btn_e
            // 
            this.jm_btn_e.Location = new System.Drawing.Point(137, 106);
            this.jm_btn_e.Name = "jm_btn_e";
            this.jm_btn_e.Size = new System.Drawing.Size(75, 25);
            this.jm_btn_e.TabIndex = 3;
            this.jm_btn_e.Text = "退出";
            this.jm_btn_e.UseVisualStyleBackColor = true;
            this.jm_btn_e.Click += new System.EventHandler(this.jm_btn_e_Click);
            // 
            // jmRadioButton1
            // 
            this.jmRadioButton1.AutoSize = true;
            this.jmRadioButton1.Checked = true;
            this.jmRadioButton1.Location = new System.Drawing.Point(31, 43);
            this.jmRadioButton1.Name = "jmRadioButton1";
            this.jmRadioButton1.Size = new System.Drawing.Size(53, 16);
            this.jmRadioButton1.TabIndex = 0;
            this.jmRadioButton1.TabStop = true;
            this.jmRadioButton1.Text = "邮箱1";
            this.jmRadioButton1.UseVisualStyleBackColor = true;
            // 
            // jmRadioButton2
            // 
            this.jmRadioButton2.AutoSize = true;
            this.jmRadioButton2.Location = new System.Drawing.Point(31, 68);
            this.jmRadioButton2.Name = "jmRadioButton2";
            this.jmRadioButton2.Size = new System.Drawing.Size(53, 16);
            this.jmRadioButton2.TabIndex = 1;
            this.jmRadioButton2.TabStop = true;
            this.jmRadioButton2.Text = "邮箱2";
            this.jmRadioButton2.UseVisualStyleBackColor = true;
            // 
            // MailSelectForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(415, 236);
            this.MaximizeBox = false;
            this.Name = "MailSelectForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "邮箱选择";
            this.ZIsdrawIcon = true;
            this.ZIsdrawText = true;
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion



    }
}
