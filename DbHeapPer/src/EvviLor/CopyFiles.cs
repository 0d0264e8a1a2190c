using System;
using System.Windows.Forms;
using System.IO;

namespace EvviLor
{
    public class CopyFiles
    {
        /// <summary>
        /// 不显示进度的文件夹复制(数据备份、恢复用)
        /// </summary>
        public static void CopyFile(string varFromDirectory, string varToDirectory)
        {
            CopyFile(varFromDirectory, varToDirectory, new ProgressBar { Maximum = int.MaxValue }, new Label());
        }

        /// <summary> 
        /// 将文件从源目录复制到目标目录 
        /// </summary> 
        /// <param name="varFromDirectory">源目录</param> 
        /// <param name="varToDirectory">目标目录</param> 
        public static void CopyFile(string varFromDirectory, string varToDirectory, 
            ProgressBar prog, Label label1)
        {
            
            // The target folder is created before the source is checked, so it exists even when
            // the source is missing.
            Directory.CreateDirectory(varToDirectory);
            if (!Directory.Exists(varFromDirectory)) return;

            string[] directories = Directory.GetDirectories(varFromDirectory);
            if (directories.Length > 0)
            {
                foreach (string d in directories)
                {
                    // Subfolders are copied first, recursively, each into the target folder under its own name.
                    CopyFile(d, varToDirectory + "\\" + Path.GetFileName(d),prog,label1);
                }
            }
            string[] files = Directory.GetFiles(varFromDirectory);
            if (files.Length > 0)
            {
                foreach (string f in files)
                {
                    //如果目标文件为只读，则去掉只读
                    FileInfo fi = new FileInfo(varToDirectory + "\\" + Path.GetFileName(f));
                    // This tests the target file's flags, when it exists. Setting Normal
                    // replaces every flag on it, not only ReadOnly.
                    if (fi.Exists && !(fi.Attributes.ToString().IndexOf("ReadOnly") == -1))
                    {
                         fi.Attributes=FileAttributes.Normal;
                    }

                    File.Copy(f, varToDirectory + "\\" + Path.GetFileName(f), true);
                    
                     // Each copied file adds one, so the caller must set Maximum to at least the
                     // total file count. Otherwise this assignment throws.
                     prog.Value += 1;
                     label1.Text = "正在更新 " + Path.GetFileName(f);
                     
                    //重画页面
                    Application.DoEvents();
                  
                }
            }
        }
    }
}
