using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using dal;
using EvviLor;
using JMControls;
using norneto;

namespace rj
{
    /// <summary>
    /// 所有日记导出：把未删除的日记正文逐篇解压，以"日期 主题.rtf"存入所选文件夹。
    /// 私人类型(FWSZ "1")的日记与打开时一样：会员已过期时不导出，否则须输入日记访问密码。
    /// </summary>
    public class FrmDiaryDaoChu : Form
    {
        private Label label1;
        private JMTextBox jm_txt_Path;
        private JMButton jm_btn_Path;
        private JMButton jm_btn_OK;
        private JMButton jm_btn_Exit;
        private FolderBrowserDialog fbd;

        public FrmDiaryDaoChu()
        {
            this.label1 = new Label();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(15, 23);
            this.label1.Text = "导出到";
            this.jm_txt_Path = new JMTextBox();
            this.jm_txt_Path.Location = new Point(65, 20);
            this.jm_txt_Path.Size = new Size(220, 21);
            this.jm_txt_Path.ReadOnly = true;
            this.jm_btn_Path = new JMButton();
            this.jm_btn_Path.Location = new Point(290, 19);
            this.jm_btn_Path.Size = new Size(60, 23);
            this.jm_btn_Path.Text = "浏览";
            this.jm_btn_Path.Click += new EventHandler(this.jm_btn_Path_Click);
            this.jm_btn_OK = new JMButton();
            this.jm_btn_OK.Location = new Point(200, 60);
            this.jm_btn_OK.Size = new Size(70, 23);
            this.jm_btn_OK.Text = "导出";
            this.jm_btn_OK.Click += new EventHandler(this.jm_btn_OK_Click);
            this.jm_btn_Exit = new JMButton();
            this.jm_btn_Exit.Location = new Point(280, 60);
            this.jm_btn_Exit.Size = new Size(70, 23);
            this.jm_btn_Exit.Text = "退出";
            this.jm_btn_Exit.DialogResult = DialogResult.Cancel;
            this.fbd = new FolderBrowserDialog();
            this.CancelButton = this.jm_btn_Exit;
            this.ClientSize = new Size(370, 100);
            this.Controls.AddRange(new Control[] { this.label1, this.jm_txt_Path, this.jm_btn_Path, this.jm_btn_OK, this.jm_btn_Exit });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "所有日记导出";
        }

        private void jm_btn_Path_Click(object sender, EventArgs e)
        {
            if (this.fbd.ShowDialog() != DialogResult.Cancel)
            {
                this.jm_txt_Path.Text = this.fbd.SelectedPath;
            }
        }

        private void jm_btn_OK_Click(object sender, EventArgs e)
        {
            if (this.jm_txt_Path.Text == "")
            {
                MessageBox.Show("请选择导出的文件夹！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            DataTable siren = new DiaryType().DiaryTypeFill("*", "where FWSZ='1'");
            bool kan = false;
            if (siren.Rows.Count > 0 && !CheckQX.GetGuoQi("日记加密"))
            {
                using (FrmRJFWMM f = new FrmRJFWMM()) kan = f.ShowDialog() == DialogResult.Yes;
            }
            DataTable table = new Diary().DiaryFill("*", "where shanchu='0' order by Diarydate");
            string temp = Path.Combine(Path.GetTempPath(), "JMDiaryDaoChu");
            int count = 0;
            foreach (DataRow row in table.Rows)
            {
                if (!kan && siren.Select("DiaryID='" + row["DiaryType"].ToString().Replace("'", "''") + "'").Length > 0)
                {
                    continue;
                }
                string id = row["DiaryID"].ToString();
                if (Directory.Exists(temp))
                {
                    Directory.Delete(temp, true);
                }
                ZipClass.UNZipFile(DebugFoldClass.Debugfole + "\\Diary\\" + id + ".rar", temp);
                string rtf = Path.Combine(temp, row["Content"].ToString());
                if (File.Exists(rtf))
                {
                    string name = Convert.ToDateTime(row["Diarydate"].ToString()).ToString("yyyy-MM-dd") + " " + row["Theme"].ToString();
                    foreach (char c in "\\/:*?\"<>|")
                    {
                        name = name.Replace(c.ToString(), "");
                    }
                    File.Copy(rtf, Path.Combine(this.jm_txt_Path.Text, name + ".rtf"), true);
                    count++;
                }
            }
            if (Directory.Exists(temp))
            {
                Directory.Delete(temp, true);
            }
            RiZhiGuanLi.RiZhi("导出所有日记");
            MessageBox.Show("导出成功，共" + count + "篇！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            this.Close();
        }
    }
}
