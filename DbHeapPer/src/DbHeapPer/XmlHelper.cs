/*
 * Reads and edits single XML nodes in a file. Each method loads the file at path, picks the first
 * node matching the XPath in node, and reads or changes it; the editing methods then save the
 * whole document back to the same path. XmlResolver is set to null before loading, so no external
 * DTDs or entities are fetched. Every exception is swallowed, so a missing file, an unmatched node
 * or a null argument gives the caller no sign, and Read then returns an empty string.
 */
using System;
using System.Xml;

namespace DbHeapPer
{
    /// <summary>
    /// XML操作助手
    /// </summary>
    public class XmlHelper
    {

        #region 增
        /// <summary>
        /// 新增方法
        /// </summary>
        /// <param name="path">路径</param>
        /// <param name="node">路径节点</param>
        /// <param name="element">要新增的节点名称</param>
        /// <param name="attribute">要新增的属性名</param>
        /// <param name="value">要新增属性的值</param>
        public static void Insert(string path, string node, string element, string attribute, string value)
        {
            try
            {
                //加载XML文档 
                XmlDocument xml = new XmlDocument();
                xml.XmlResolver = null;
                xml.Load(path);
                //获取根节点 
                XmlNode xn = xml.SelectSingleNode(node);
                //如果element为空添加属性,否则添加节点 
                if (element.Equals(""))
                {
                    // With element empty, only attribute is set on the selected node; when element
                    // and attribute are both empty nothing changes, though the file is still
                    // saved.
                    if (!attribute.Equals(""))
                    {
                        XmlElement xe = (XmlElement)xn;
                        xe.SetAttribute(attribute, value);
                    }
                }
                else
                {
                    // A non-empty element adds a new child whose attribute or, when attribute is
                    // empty, whose text is value: element "item", attribute "" and value "5"
                    // append <item>5</item>.
                    XmlElement xe = xml.CreateElement(element);
                    if (attribute.Equals(""))
                    {
                        xe.InnerText = value;
                    }
                    else
                    {
                        xe.SetAttribute(attribute, value);
                    }
                    xn.AppendChild(xe);
                }
                // Save is reached only after the edit succeeded, so a failure before this line
                // leaves the file as it was.
                xml.Save(path);
            }
            catch
            {
            }
        } 
        #endregion

        #region 删
        /// <summary>
        /// 删除方法
        /// </summary>
        /// <param name="path">路径</param>
        /// <param name="node">路径节点</param>
        /// <param name="attribute">要删除的属性名</param>
        public static void Delete(string path, string node, string attribute)
        {
            try
            {
                XmlDocument xml = new XmlDocument();
                xml.XmlResolver = null;
                xml.Load(path);
                XmlNode xn = xml.SelectSingleNode(node);
                XmlElement xe = (XmlElement)xn;
                //如果attribute为空删除节点,反正则删除属性 
                if (attribute.Equals(""))
                {
                    // An empty attribute removes the matched node, with all its children, from its
                    // parent.
                    xn.ParentNode.RemoveChild(xn);
                }
                else
                {
                    xe.RemoveAttribute(attribute);
                }
                xml.Save(path);
            }
            catch
            {
            }
        } 
        #endregion
        #region 改
        /// <summary>
        /// 修改方法
        /// </summary>
        /// <param name="path">路径</param>
        /// <param name="node">路径节点</param>
        /// <param name="attribute">要修改的属性名</param>
        /// <param name="value">修改后的值</param>
        public static void Update(string path, string node, string attribute, string value)
        {
            try
            {
                XmlDocument xml = new XmlDocument(); xml.XmlResolver = null; xml.Load(path);
                XmlElement xn = (XmlElement)xml.SelectSingleNode(node);
                //如果attribute为空修改节点文本,否则修改属性 
                if (attribute.Equals(""))
                {
                    // InnerText replaces all of the element's children with a single text node.
                    xn.InnerText = value;
                }
                else
                {
                    xn.SetAttribute(attribute, value);
                }
                xml.Save(path);
            }
            catch
            {
            }
        }
        #endregion

        #region 查
        /// <summary>
        /// 查询方法
        /// </summary>
        /// <param name="path">XML路径</param>
        /// <param name="node">节点路径</param>
        /// <param name="attribute">要取得属性名</param>
        /// <returns></returns>
        public static string Read(string path, string node, string attribute)
        {
            string str = "";
            try
            {
                XmlDocument xml = new XmlDocument();
                xml.XmlResolver = null;
                xml.Load(path);
                XmlNode xn = xml.SelectSingleNode(node);
                // A missing attribute gives a null entry and the .Value access throws; the catch
                // turns that into the empty string, the same result as an attribute whose value
                // really is empty.
                str = attribute.Equals("") ? xn.InnerText : xn.Attributes[attribute].Value;
            }
            catch
            {
            }
            return str;
        }
        #endregion
    }
}
