using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;

namespace norneto
{
    /// <summary>
    /// 导入导出所用的 CSV 文件：首行为列名，逗号分隔，UTF-8；含逗号、引号或换行的值加双引号(引号写两遍)。
    /// </summary>
    public class CSVWriterReader : ICSVWriterReader
    {
        public string CSVFile { get; set; }

        public bool Write(DataTable dt)
        {
            StringBuilder sb = new StringBuilder();
            List<string> cells = new List<string>();
            foreach (DataColumn c in dt.Columns)
            {
                cells.Add(Quote(c.ColumnName));
            }
            sb.Append(string.Join(",", cells.ToArray())).Append("\r\n");
            foreach (DataRow r in dt.Rows)
            {
                cells.Clear();
                foreach (DataColumn c in dt.Columns)
                {
                    cells.Add(Quote(r[c].ToString()));
                }
                sb.Append(string.Join(",", cells.ToArray())).Append("\r\n");
            }
            try
            {
                File.WriteAllText(CSVFile, sb.ToString(), Encoding.UTF8);
                return true;
            }
            catch (IOException)
            {
                return false;
            }
            catch (System.UnauthorizedAccessException)
            {
                return false;
            }
        }

        public DataTable Read()
        {
            string text = File.ReadAllText(CSVFile, Encoding.UTF8);
            List<List<string>> rows = new List<List<string>>();
            List<string> row = new List<string>();
            StringBuilder cell = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < text.Length; i++)
            {
                char ch = text[i];
                if (quoted)
                {
                    if (ch != '"') cell.Append(ch);
                    else if (i + 1 < text.Length && text[i + 1] == '"') { cell.Append('"'); i++; }
                    else quoted = false;
                }
                else if (ch == '"') quoted = true;
                else if (ch == ',') { row.Add(cell.ToString()); cell.Length = 0; }
                else if (ch == '\n') { row.Add(cell.ToString()); cell.Length = 0; rows.Add(row); row = new List<string>(); }
                else if (ch != '\r') cell.Append(ch);
            }
            if (cell.Length > 0 || row.Count > 0)
            {
                row.Add(cell.ToString());
                rows.Add(row);
            }
            DataTable dt = new DataTable();
            if (rows.Count == 0) return dt;
            foreach (string name in rows[0])
            {
                dt.Columns.Add(name);
            }
            for (int i = 1; i < rows.Count; i++)
            {
                DataRow r = dt.NewRow();
                for (int j = 0; j < rows[i].Count && j < dt.Columns.Count; j++)
                {
                    r[j] = rows[i][j];
                }
                dt.Rows.Add(r);
            }
            return dt;
        }

        private static string Quote(string s)
        {
            if (s.IndexOfAny(new char[] { ',', '"', '\r', '\n' }) < 0) return s;
            return "\"" + s.Replace("\"", "\"\"") + "\"";
        }
    }
}
