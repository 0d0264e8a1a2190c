using System; 
using System.Windows.Forms; 
using JMControls; 
using dal; 

namespace xtfw
{
    partial class Frm_beifen
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private  System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private JMControls.JMTextBox jm_txt_Path;
        private JMControls.JMButton jm_btn_Copy;
        private JMControls.JMButton jm_btn_path;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.ProgressBar progressBar1;
        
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.jm_txt_Path = new JMControls.JMTextBox();
            this.jm_btn_path = new JMControls.JMButton();
            this.label1 = new System.Windows.Forms.Label();
            this.jm_btn_Copy = new JMControls.JMButton();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Controls.Add(this.jm_btn_Copy);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Size = new System.Drawing.Size(510, 155);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.jm_txt_Path);
            this.groupBox1.Controls.Add(this.jm_btn_path);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(23, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(464, 57);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // jm_txt_Path
            // 
            this.jm_txt_Path.BackColor = System.Drawing.Color.White;
            this.jm_txt_Path.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jm_txt_Path.Location = new System.Drawing.Point(73, 21);
            this.jm_txt_Path.MaxLen = 30000;
            this.jm_txt_Path.MaxLength = 30000;
            this.jm_txt_Path.Name = "jm_txt_Path";
            this.jm_txt_Path.ReadOnly = true;
            this.jm_txt_Path.Size = new System.Drawing.Size(328, 21);
            this.jm_txt_Path.TabIndex = 0;
            this.jm_txt_Path.ZFormat = "yyyy-MM-dd";
            // 
            // jm_btn_path
            // 
            this.jm_btn_path.Location = new System.Drawing.Point(407, 20);
            this.jm_btn_path.Name = "jm_btn_path";
            this.jm_btn_path.Size = new System.Drawing.Size(50, 23);
            this.jm_btn_path.TabIndex = 1;
            this.jm_btn_path.Text = "浏览";
            this.jm_btn_path.UseVisualStyleBackColor = true;
            this.jm_btn_path.Click += new System.EventHandler(this.jm_btn_path_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "备份路径";
            // 
            // jm_btn_Copy
            // 
            this.jm_btn_Copy.Location = new System.Drawing.Point(213, 105);
            this.jm_btn_Copy.Name = "jm_btn_Copy";
            this.jm_btn_Copy.Size = new System.Drawing.Size(85, 37);
            this.jm_btn_Copy.TabIndex = 1;
            this.jm_btn_Copy.Text = "开始备份";
            this.jm_btn_Copy.UseVisualStyleBackColor = true;
            this.jm_btn_Copy.Click += new System.EventHandler(this.jm_btn_Copy_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(23, 77);
            this.progressBar1.Maximum = 6;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(464, 19);
            this.progressBar1.TabIndex = 4;
            this.progressBar1.Visible = false;
            // 
            // Frm_beifen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(514, 216);
            this.MaximizeBox = false;
            this.Name = "Frm_beifen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "数据备份";
            this.ZHelpPaht = "doc.htm#_Toc304367374";
            this.ZIsdrawIcon = true;
            this.ZIsdrawText = true;
            this.Load += new System.EventHandler(this.Frm_beifen_Load);
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
