/*
 * Static helpers for a small XML file. CreateXML writes a document whose only content is a
 * DataGridViewColumns root element. Delete, Insert, Read and Update each load the whole file, pick
 * one node with an XPath expression via SelectSingleNode, act on it, and save the whole file back.
 * No state is kept between calls. In all four, an empty attribute name means the node itself or
 * its text, and every exception is swallowed.
 */
using System;
using System.Xml;
namespace pelveRen
{
    public class XmlHelper
    {
        /// <summary>
        /// 建立一个新的XML文档
        /// </summary>
        /// 文档保存路径必须事先存在
        public static void CreateXML(string path)
        {
            XmlDocument myXmlDoc = new XmlDocument();
            XmlElement myXmlElement = myXmlDoc.CreateElement("DataGridViewColumns");
            myXmlDoc.AppendChild(myXmlElement);
            // There is no try here, so a failed save reaches the caller. An existing file at path
            // is overwritten.
            myXmlDoc.Save(path);
        }

        /// <summary>
        /// 删除指定节点的属性或节点本身
        ///</summary>
        ///<param name="path">XML文档路径</param>
        ///<param name="node">要删除的节点名称</param>
        ///<param name="attribute">节点的属性名称</param>
        public static void Delete(string path, string node, string attribute)
        {
            try
            {
               
                XmlDocument myXmlDoc = new XmlDocument();
                // With a null resolver, Load does not fetch external DTDs or entities named in the
                // file.
                myXmlDoc.XmlResolver = null;
                myXmlDoc.Load(path);

                // SelectSingleNode returns the first match or null. A null node makes the next
                // steps throw, and the catch then leaves the file unchanged.
                XmlNode myXmlNode = myXmlDoc.SelectSingleNode(node);
                // The cast runs before the branch. A non-element match, such as an attribute node,
                // throws here even when the node itself is to be removed.
                XmlElement myXmlElement = (XmlElement)myXmlNode;
                if (attribute.Equals(""))
                {
                    myXmlNode.ParentNode.RemoveChild(myXmlNode);
                }
                else
                {
                    myXmlElement.RemoveAttribute(attribute);
                }
                // The save runs only if every step above succeeded. On failure the caller gets no
                // signal that nothing changed.
                myXmlDoc.Save(path);
            }
            catch
            {

            }
        }

        /// <summary>
        /// 插入节点或节点属性
        ///</summary>
        ///<param name="path">XML文档路径</param>
        ///<param name="node">节点的父节点</param>
        ///<param name="element">要插入的节点名称</param>
        ///<param name="attribute">节点的属性名称</param>
        ///<param name="value">节点的属性值</param>
        public static void Insert(string path, string node, string element, string attribute, string value)
        {
            try
            {
                
                XmlDocument myXmlDoc = new XmlDocument();
                myXmlDoc.XmlResolver = null;
                myXmlDoc.Load(path);

                XmlNode myXmlNode = myXmlDoc.SelectSingleNode(node);
                XmlElement myXmlElement;
                // With an empty element name, only an attribute is set on the selected node. If
                // the attribute name is also empty, nothing changes, but the file is still
                // rewritten.
                if (element.Equals(""))
                {
                    if (!attribute.Equals(""))
                    {
                        myXmlElement = (XmlElement)myXmlNode;
                        myXmlElement.SetAttribute(attribute, value);
                    }
                }
                else
                {
                    // For example, Insert(p, "DataGridViewColumns", "Column", "Name", "Id")
                    // appends <Column Name="Id"/>. With an empty attribute name, it appends
                    // <Column>Id</Column>.
                    myXmlElement = myXmlDoc.CreateElement(element);

                    if (attribute.Equals(""))
                    {
                        myXmlElement.InnerText = value;
                    }
                    else
                    {
                        myXmlElement.SetAttribute(attribute, value);
                    }

                    // The new element goes last among the node's children. Duplicates are not
                    // checked, so repeated calls add repeated elements.
                    myXmlNode.AppendChild(myXmlElement);
                }
                myXmlDoc.Save(path);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 读取指定节点的属性值
        ///</summary>
        ///<param name="path">XML文档路径</param>
        ///<param name="node">要读取的节点</param>
        ///<param name="attribute">要读取的属性</param>
        public static string Read(string path, string node, string attribute)
        {
            string value = "";
            try
            {
               
                XmlDocument myXmlDoc = new XmlDocument();
                myXmlDoc.XmlResolver = null;
                myXmlDoc.Load(path);

                XmlNode myXmlNode = myXmlDoc.SelectSingleNode(node);
                // A missing node, or a missing attribute (Attributes[attribute] is null), throws
                // and leaves value as "". A missing value therefore reads the same as an empty
                // one.
                value = attribute.Equals("") ? myXmlNode.InnerText : myXmlNode.Attributes[attribute].Value;
            }
            catch
            {

            }
            return value;

        }

        /// <summary>
        /// 更新节点或节点的属性
        ///</summary>
        ///<param name="path">XML文档路径</param>
        ///<param name="node">要更新的节点名称</param>
        ///<param name="attribute">要更新的节点属性</param>
        ///<param name="value">要更新的值</param>
        public static void Update(string path, string node, string attribute, string value)
        {
            try
            {
                XmlDocument myXmlDoc = new XmlDocument();
                myXmlDoc.XmlResolver = null;
                myXmlDoc.Load(path);

                // SetAttribute adds the attribute if it is absent. Setting InnerText replaces all
                // the element's children with a single text node.
                XmlElement myXmlElement = (XmlElement)myXmlDoc.SelectSingleNode(node);
                if (attribute.Equals(""))
                {
                    myXmlElement.InnerText = value;
                }
                else
                {
                    myXmlElement.SetAttribute(attribute, value);
                }
                myXmlDoc.Save(path);
            }
            catch
            {
            }
        }
    

            }

    
}
