/*
 * Wraps the SharpZipLib FastZip class in two static methods: one zips a folder into an archive and
 * the other extracts an archive into a folder. Each method builds its own FastZip and catches
 * every exception, returning false instead of throwing. Only extraction also tells the user about
 * the failure.
 */
using System;
using ICSharpCode.SharpZipLib;
using ICSharpCode.SharpZipLib.Zip;
using System.Windows.Forms;

namespace EvviLor
{
    public class ZipClass
    {

        /// <summary>
        /// FastZip 压缩文件方法
        /// </summary>
        /// <param name="ZipedFile">压缩后的文件名</param>
        /// <param name="FileToZip">待压缩的文件夹</param>
        /// <returns>true压缩成功，false压缩失败</returns>
        public static bool ZipFile(string ZipedFile, string FileToZip)
        {
            try
            {
                FastZip fz = new FastZip();
                bool recursive = true;//将文件，包括子目录中的文件写入．空目录不包括在内
                // The final argument is FastZip's file-name filter, passed here as an empty
                // string.
                fz.CreateZip(ZipedFile, FileToZip, recursive, "");
                return true;
            }
            catch (Exception ex)
            {

                string ss = ex.Message;
                return false;

            }
        }



        /// <summary>
        /// FastZip 解压缩文件方法
        /// </summary>
        /// <param name="FileToZip">待解压的文件</param>
        /// <param name="ZipedFile">解压到的文件夹</param>
       	/// <returns>true解压成功，false解压失败</returns>
        public static bool UNZipFile(string FileToZip, string ZipedFile)
        {
            try
            {
                FastZip fz = new FastZip();
                fz.ExtractZip(FileToZip, ZipedFile, "");
                return true;
            }
            catch 
            {
                // The modal message box blocks the calling thread until the user dismisses it, and
                // only then does the method return false.
                MessageBox.Show("下载文件解压出错！");
                return false;
            }
        }
    }
}
