using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;

namespace norneto
{
    /// <summary>
    /// 标记要保存的查询条件属性，key 为保存时的名称
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class QueryDTAttribute : Attribute
    {
        public QueryDTAttribute(string key)
        {
            Key = key;
        }

        public string Key { get; private set; }
    }

    /// <summary>
    /// 查询条件的保存与读取：按控件名称保存在程序文件夹下的 DataQuery.xml
    /// </summary>
    public static class DataQuery
    {
        private static string FilePath(string path)
        {
            return Path.Combine(path, "DataQuery.xml");
        }

        private static XmlDocument Load(string file)
        {
            XmlDocument doc = new XmlDocument();
            if (File.Exists(file))
                doc.Load(file);
            else
                doc.AppendChild(doc.CreateElement("DataQuery"));
            return doc;
        }

        /// <summary>
        /// 把保存的查询条件读回控件中带 [QueryDT] 的属性
        /// </summary>
        public static void GetDataQ(Control owner, string path)
        {
            XmlDocument doc = Load(FilePath(path));
            foreach (PropertyInfo pi in owner.GetType().GetProperties())
            {
                QueryDTAttribute qa = Attribute.GetCustomAttribute(pi, typeof(QueryDTAttribute)) as QueryDTAttribute;
                if (qa == null || !pi.CanWrite)
                    continue;
                XmlElement q = Find(doc, owner.Name, qa.Key);
                if (q != null)
                    pi.SetValue(owner, q.GetAttribute("value"), null);
            }
        }

        /// <summary>
        /// 保存控件 name 的一个查询条件
        /// </summary>
        public static void UpdateDataQ(string name, string key, string value, string path)
        {
            string file = FilePath(path);
            XmlDocument doc = Load(file);
            XmlElement q = Find(doc, name, key);
            if (q == null)
            {
                q = doc.CreateElement("Q");
                q.SetAttribute("owner", name);
                q.SetAttribute("key", key);
                doc.DocumentElement.AppendChild(q);
            }
            q.SetAttribute("value", value ?? "");
            doc.Save(file);
        }

        private static XmlElement Find(XmlDocument doc, string name, string key)
        {
            foreach (XmlElement q in doc.DocumentElement.GetElementsByTagName("Q"))
            {
                if (q.GetAttribute("owner") == name && q.GetAttribute("key") == key)
                    return q;
            }
            return null;
        }
    }
}
