using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using JMControls;

namespace norneto
{
    /// <summary>
    /// 按表格的 Zxmlname 文件(程序文件夹下)恢复列宽和列顺序
    /// </summary>
    public static class LoadJMDataGridView
    {
        public static void LoadJDGV(JMDataGridView dgv, string path)
        {
            if (string.IsNullOrEmpty(dgv.Zxmlname))
                return;
            string file = Path.Combine(path, dgv.Zxmlname);
            if (!File.Exists(file))
                return;
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            foreach (XmlElement x in doc.GetElementsByTagName("Column"))
            {
                DataGridViewColumn c = dgv.Columns[x.GetAttribute("Name")];
                if (c == null)
                    continue;
                c.Width = Convert.ToInt32(x.GetAttribute("Width"));
                c.DisplayIndex = Math.Min(Convert.ToInt32(x.GetAttribute("Index")), dgv.Columns.Count - 1);
            }
        }
    }
}
