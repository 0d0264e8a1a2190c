/*
 * Backs up the application's data folder into a JMDATA subfolder of a directory the user picks.
 * The form shows the last recorded backup path and lets the user browse for another. The copy
 * button confirms any overwrite, then passes the parent directory through newpath to a worker
 * thread running beifen. That thread creates JMDATA and copies JMST.JM, three subfolders, the
 * top-level XML files and two mail folders, stepping progressBar1 once per stage. It then records
 * the path and date in the Boss table and closes the form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using JMControls;
using dal;
using System.IO;
using System.Threading;

namespace xtfw
{
    public partial class Frm_beifen : norneto.FormFather
    {
        /// <summary>
        /// Set by the click handler before the worker thread starts, and read once by beifen; it
        /// holds the parent directory without the JMDATA segment.
        /// </summary>
        private string newpath;
        Thread t = null;//线程控制
        public Frm_beifen()
        {
            _isSaveData = true;
            InitializeComponent();
            // Lets beifen, which runs on another thread, update progressBar1 and close the form
            // without the cross-thread check throwing.
            Control.CheckForIllegalCrossThreadCalls = false;//ON-为了后台进度条
            newpath = "";
        }

        private void Frm_beifen_Load(object sender, EventArgs e)
        {
            BossDAL bo = new BossDAL();
            // The stored path is the JMDATA folder itself, because beifen records tempPath after
            // appending that segment.
            jm_txt_Path.Text = bo.GetName("path", "");
        }

        private void jm_btn_path_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                jm_txt_Path.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        private void jm_btn_Copy_Click(object sender, EventArgs e)
        {
            if (jm_txt_Path.Text.Trim() == "")
            {
                MessageBox.Show("请选择要备份的路径!");
                return;
            }
            else
            {
                string tempPath = jm_txt_Path.Text.Trim();
                //判断覆盖
                if (tempPath.EndsWith("JMDATA"))
                {
                    // Drops the last segment so the parent is used and beifen adds JMDATA back,
                    // e.g. D:\bak\JMDATA becomes D:\bak.
                    tempPath = tempPath.Substring(0, tempPath.LastIndexOfAny(new[] { '\\', '/' }));
                    if (MessageBox.Show("备份文件已存在，是否覆盖？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return;
                    }
                }
                else if (Directory.Exists(tempPath + "\\JMDATA"))
                {
                    if (MessageBox.Show("备份文件已存在，是否覆盖？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return;
                    }
                }
                newpath = tempPath;
                // Both buttons stay disabled while the thread runs, so a second backup can't
                // start; beifen closes the form instead of enabling them again.
                jm_btn_path.Enabled = false;
                jm_btn_Copy.Enabled = false;
                t = new Thread(beifen);
                t.Start();
                
            }
        }
        /// <summary>
        /// 备份数据
        /// </summary>
        private void beifen()
        {
            string tempPath = newpath;
            // Six increments follow, matching the bar's Maximum of 6.
            progressBar1.Visible = true;
            tempPath += "\\JMDATA";
            Directory.CreateDirectory(tempPath);
            string p = DebugFoldClass.Debugfole;
            //拷贝权限库
            wjzd(p + "\\JMST.JM");//去除只读属性
            File.Copy(p + "\\JMST.JM", tempPath + "\\JMST.JM", true);
            progressBar1.Value += 1;
            EvviLor.CopyFiles.CopyFile(p + "\\Diary", tempPath + "\\Diary");
            progressBar1.Value += 1;
            EvviLor.CopyFiles.CopyFile(p + "\\Mbglfujian", tempPath + "\\Mbglfujian");
            progressBar1.Value += 1;
            
            EvviLor.CopyFiles.CopyFile(p + "\\Sound", tempPath + "\\Sound");
            progressBar1.Value += 1;
            //拷贝XML配置文件
            copyxml(p, tempPath);
            progressBar1.Value += 1;
            //拷贝回信附件
            MenuPath mp = new MenuPath();
            string file1 = mp.selectmp("MPHlore");
            string file2 = mp.selectmp("MPHappendix");
            // Each folder is copied under its last path segment, e.g. C:\mail\lore becomes
            // tempPath\lore, because Substring keeps the leading separator.
            EvviLor.CopyFiles.CopyFile(file1, tempPath + file1.Substring(file1.LastIndexOfAny(new[] { '\\', '/' })));
            EvviLor.CopyFiles.CopyFile(file2, tempPath + file2.Substring(file2.LastIndexOfAny(new[] { '\\', '/' })));
            progressBar1.Value += 1;
            //记录备份路径
            BossDAL b = new BossDAL();
            // Single quotes are doubled to keep the path inside the SQL string literal; the date
            // is written as yyyy-MM-dd.
            b.UpdateBoss("update Boss set path='" + tempPath.Replace("'", "''") + "',beifenriqi='" + DateTime.Now.ToString("yyyy-MM-dd") + "'");
            this.Close();
        }

        /// <summary>
        /// 去除文件只读属性
        /// </summary>
        /// <param name="filepath">文件路径</param>
        private void wjzd(string filepath)
        {
            FileInfo fi = new FileInfo(filepath);
            // Tests the flag through the attribute enum's string form; setting Normal also clears
            // every other attribute, such as Hidden.
            if (fi.Attributes.ToString().IndexOf("ReadOnly") != -1)
            {
                fi.Attributes = FileAttributes.Normal;
            }
        }

        /// <summary>
        /// 拷贝XML配置文件
        /// </summary>
        /// <param name="copypath">原文件目录</param>
        /// <param name="path">备份目标文件目录</param>
        private void copyxml(string copypath, string path)
        {

            // GetFiles with only a pattern lists the top level, so XML files in subfolders are not
            // copied here.
            DirectoryInfo theFolder = new DirectoryInfo(copypath);
            foreach (FileInfo NextFile in theFolder.GetFiles("*.xml"))
            {
                wjzd(NextFile.FullName);//去除只读属性
                File.Copy(NextFile.FullName, path + "\\" + NextFile.Name, true);
            }

        }
    }
}
