/*
 * Reads a local XML version file into a list of UpFile entries, one for each UpFile element
 * directly under an UpdateFile root.
 */
using System;
using System.Collections.Generic;
using TbColAttribute;
using System.Data.OleDb;
using System.IO;

namespace EvviLor
{
    public class caozuolei
    {
        /// <summary>
        /// 从本地读取版本文件
        /// </summary>
        public List<UpFile> ReadUpFile(string _path)
        {
            List<UpFile> File = new List<UpFile>();

            // Failures are swallowed: a missing file, bad XML, or a missing attribute (.Value on
            // null throws). The caller then gets only the entries added before the failure,
            // possibly an empty list, never null.
            try
            {
                System.Xml.XmlDocument root1 = new System.Xml.XmlDocument();
                root1.Load(_path);
                System.Xml.XmlNodeList sonNodes1 = root1.SelectNodes("UpdateFile/UpFile");
                foreach (System.Xml.XmlNode nodeone in sonNodes1)
                {
                    UpFile up = new UpFile();
                    up.Name = nodeone.Attributes["name"].Value;
                    up.Fileurl = nodeone.Attributes["fileurl"].Value;
                    up.Update = nodeone.Attributes["update"].Value;
                    up.Version = nodeone.Attributes["Version"].Value;
                    up.VersionC = nodeone.Attributes["VersionC"].Value;
                    up.Txturl = nodeone.Attributes["txturl"].Value;
                    up.Zhixing = nodeone.Attributes["zhixing"].Value;
                    File.Add(up);
                }

            }
            catch
            {
            }
            return File;
        }
    }
}
