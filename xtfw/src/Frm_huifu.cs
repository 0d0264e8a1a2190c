using System;
using System.IO;
using System.Windows.Forms;
using dal;

namespace xtfw
{
    /// <summary>
    /// 数据恢复：把 Frm_beifen 备份的 JMDATA 文件夹拷回数据文件夹，成功后返回 DialogResult.Yes(调用方重启程序)
    /// </summary>
    public class Frm_huifu : norneto.FormFather
    {
        private System.Windows.Forms.GroupBox groupBox1;
        private JMControls.JMTextBox jm_txt_Path;
        private JMControls.JMButton jm_btn_path;
        private JMControls.JMButton jm_btn_huifu;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;

        public Frm_huifu()
        {
            _isSaveData = true;
            InitializeComponent();
        }

        private void jm_btn_path_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                jm_txt_Path.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        private void jm_btn_huifu_Click(object sender, EventArgs e)
        {
            string from = jm_txt_Path.Text.Trim();
            if (from != "" && !from.EndsWith("JMDATA") && Directory.Exists(Path.Combine(from, "JMDATA")))
            {
                from = Path.Combine(from, "JMDATA");
            }
            if (from == "" || !File.Exists(Path.Combine(from, "JMST.JM")))
            {
                MessageBox.Show("请选择备份的数据文件夹(JMDATA)！");
                return;
            }
            if (MessageBox.Show("恢复将覆盖现有数据，是否继续？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            string p = DebugFoldClass.Debugfole;
            File.Copy(Path.Combine(from, "JMST.JM"), Path.Combine(p, "JMST.JM"), true);
            foreach (string dir in new string[] { "Diary", "Mbglfujian", "Sound" })
            {
                EvviLor.CopyFiles.CopyFile(Path.Combine(from, dir), Path.Combine(p, dir));
            }
            foreach (string xml in Directory.GetFiles(from, "*.xml"))
            {
                File.Copy(xml, Path.Combine(p, Path.GetFileName(xml)), true);
            }
            MenuPath mp = new MenuPath();
            foreach (string key in new string[] { "MPHlore", "MPHappendix" })
            {
                    // Frm_beifen keeps each of these folders under its last path segment.
                string to = mp.selectmp(key);
                EvviLor.CopyFiles.CopyFile(from + to.Substring(to.LastIndexOfAny(new[] { '\\', '/' })), to);
            }
            MessageBox.Show("数据恢复成功，程序将重新启动！");
            this.DialogResult = DialogResult.Yes;
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.jm_txt_Path = new JMControls.JMTextBox();
            this.jm_btn_path = new JMControls.JMButton();
            this.label1 = new System.Windows.Forms.Label();
            this.jm_btn_huifu = new JMControls.JMButton();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            this.panel1.Controls.Add(this.jm_btn_huifu);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Size = new System.Drawing.Size(510, 155);
            this.groupBox1.Controls.Add(this.jm_txt_Path);
            this.groupBox1.Controls.Add(this.jm_btn_path);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(23, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(464, 57);
            this.groupBox1.TabStop = false;
            this.jm_txt_Path.BackColor = System.Drawing.Color.White;
            this.jm_txt_Path.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jm_txt_Path.Location = new System.Drawing.Point(73, 21);
            this.jm_txt_Path.Name = "jm_txt_Path";
            this.jm_txt_Path.ReadOnly = true;
            this.jm_txt_Path.Size = new System.Drawing.Size(328, 21);
            this.jm_btn_path.Location = new System.Drawing.Point(407, 20);
            this.jm_btn_path.Name = "jm_btn_path";
            this.jm_btn_path.Size = new System.Drawing.Size(50, 23);
            this.jm_btn_path.Text = "浏览";
            this.jm_btn_path.Click += new System.EventHandler(this.jm_btn_path_Click);
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 25);
            this.label1.Name = "label1";
            this.label1.Text = "备份路径";
            this.jm_btn_huifu.Location = new System.Drawing.Point(213, 95);
            this.jm_btn_huifu.Name = "jm_btn_huifu";
            this.jm_btn_huifu.Size = new System.Drawing.Size(85, 37);
            this.jm_btn_huifu.Text = "开始恢复";
            this.jm_btn_huifu.Click += new System.EventHandler(this.jm_btn_huifu_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(514, 216);
            this.MaximizeBox = false;
            this.Name = "Frm_huifu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "V3.3数据恢复";
            this.ZIsdrawIcon = true;
            this.ZIsdrawText = true;
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
