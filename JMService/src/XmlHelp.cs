/*
 * Reads and writes small XML config files found by joining a folder and a file name with a
 * backslash. Each method loads the whole file and locates nodes by XPath, and the writers save the
 * whole file back. All exceptions are caught and discarded: writers then leave the file unsaved,
 * ReadFile returns "", and ReadUpFiles returns whatever it parsed so far. UpFileInfo holds one
 * entry read by ReadUpFiles.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace JMService
{
    public class XmlHelp
    {
        /// <summary>
        /// 添加新节点
        /// </summary>
        /// <param name="_path">配置文件路径</param>
        /// <param name="node">父节点</param>
        /// <param name="element">新节点</param>
        /// <param name="attribute">节点属性</param>
        /// <param name="value">值</param>
        /// <param name="_fileName">文件名</param>
        public static void Insert(string _path, string _fileName, string node, string element, string attribute, string value)
        {
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                // A null resolver stops Load from fetching external DTDs or entities that the file
                // refers to.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(_path + "\\" + _fileName);
                XmlNode root = xmlDoc.SelectSingleNode(node);//查找父节点
                // An empty element means the attribute is set on the parent node itself. If the
                // attribute is also empty, nothing changes but the file is still rewritten.
                if (element.Equals(""))
                {
                    if (!attribute.Equals(""))
                    {
                        XmlElement subel1 = (XmlElement)root;
                        subel1.SetAttribute(attribute, value);
                    }
                }
                else
                {
                    XmlElement xe1 = xmlDoc.CreateElement(element);//创建新节点 
                    if (attribute.Equals(""))
                    {
                        xe1.InnerText = value;//设置文本节点
                    }
                    else
                    {
                        xe1.SetAttribute(attribute, value);//设置该节点属性
                    }
                    root.AppendChild(xe1);//添加到父节点中
                }

                xmlDoc.Save(_path + "\\" + _fileName);
            }
            catch
            {
            }
        }
        /// <summary>
        /// 为节点赋值
        /// </summary>
        /// <param name="node">节点</param>
        /// <param name="attribute">属性名</param>
        /// <param name="value">值</param>
        /// <param name="_fileName">文件名</param>
        /// <param name="_path">配置文件路径</param>
        public static void Update(string _path, string _fileName, string node, string attribute, string value)
        {
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(_path + "\\" + _fileName);

                // When no node matches, xe is null, the next access throws, and the catch drops
                // it, so the file is not saved.
                XmlElement xe = (XmlElement)xmlDoc.SelectSingleNode(node);//查找
                if (!attribute.Equals(""))
                {
                    xe.SetAttribute(attribute, value);
                }
                else
                {
                    // Replacing InnerText also removes any child elements of the node.
                    xe.InnerText = value;
                }
                xmlDoc.Save(_path + "\\" + _fileName);
            }
            catch
            {
            }
        }
        /// <summary>
        /// 读取属性值
        /// </summary>
        public static string ReadFile(string _path, string _fileName, string xpath, string attribute)
        {
            string result = "";
            try
            {
                XmlDocument doc = new XmlDocument();      //创建一个XmlDocument对象，其实是创建XML文档
                doc.XmlResolver = null;
                doc.Load(_path + "\\" + _fileName);                        //根据已有的XML文档程序集加载Xml文档

                XmlNode nodelist1 = doc.SelectSingleNode(xpath);

                // A missing node or attribute throws here and is caught, so callers get "" and
                // cannot tell it apart from an empty value.
                result = nodelist1.Attributes[attribute].Value;




            }
            catch
            {
            }
            return result;
        }
        /// <summary>
        /// 读取更新文件路径对象列表
        /// </summary>
        public static List<UpFileInfo> ReadUpFiles(string _path)
        {
            // The list is declared outside the try, so a failure on one node returns the entries
            // parsed before it, and a missing file returns an empty list.
            List<UpFileInfo> list = new List<UpFileInfo>();
            try
            {
                XmlDocument doc = new XmlDocument();      //创建一个XmlDocument对象，其实是创建XML文档
                doc.XmlResolver = null;
                doc.Load(_path+"\\PDAguanli.xml");                        //根据已有的XML文档程序集加载Xml文档
                // Each UpFile node needs both FileName and UpDate attributes, which are kept as
                // raw strings.
                XmlNodeList nodelist = doc.SelectNodes("UpdateInfo/UpdateFile/UpFile");

                foreach (XmlNode node in nodelist)
                {
                    UpFileInfo info = new UpFileInfo();
                    info.FileName = node.Attributes["FileName"].Value;
                    info.UpDate = node.Attributes["UpDate"].Value;
                    list.Add(info); 
                }
                
            }
            catch
            {
            }
            return list;
        }
    }


    /// <summary>
    /// Plain holder for one UpFile entry, filled by ReadUpFiles.
    /// </summary>
    public class UpFileInfo
    {
        private string _fileName;
        /// <summary>
        /// 文件名
        /// </summary>
        public string FileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }
        private string _upDate;
        /// <summary>
        /// 升级日期
        /// </summary>
        public string UpDate
        {
            get { return _upDate; }
            set { _upDate = value; }
        }
    }
}
