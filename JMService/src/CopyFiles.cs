/*
 * Recursively copies one folder tree into another, handling subfolders first and then files, and
 * overwrites files that already exist at the destination.
 */
using System;
using System.IO;

namespace JMService
{
    public class CopyFiles
    {
        //文件夹复制
        public static void CopyFile(string varFromDirectory, string varToDirectory)
        {
            // The destination is created before the source is checked, so a missing source still
            // leaves an empty destination folder behind.
            Directory.CreateDirectory(varToDirectory);
            if (!Directory.Exists(varFromDirectory)) return;
            //复制子文件夹
            string[] directories = Directory.GetDirectories(varFromDirectory);
            if (directories.Length > 0)
            {
                foreach (string d in directories)
                {
                    CopyFile(d, varToDirectory + "\\" + Path.GetFileName(d));
                }
            }
            //复制文件
            string[] files = Directory.GetFiles(varFromDirectory);
            if (files.Length > 0)
            {
                foreach (string s in files)
                {
                    FileInfo fileInfo = new FileInfo(s);
                    // Setting Normal clears ReadOnly and every other attribute on the source, so
                    // the copy does not inherit ReadOnly and a later overwrite of it is not
                    // refused.
                    if (fileInfo.Attributes.ToString().IndexOf("ReadOnly") != -1)
                        fileInfo.Attributes = FileAttributes.Normal;
                    File.Copy(s, varToDirectory + "\\" + Path.GetFileName(s), true);
                }
            }
        }
    }

}
