using System.Data;

namespace dal
{
    /// <summary>
    /// 公用对话框(删除确认、导入导出、心情/天气图片、发件服务器)按表名存取：整句 SQL，值走参数 @p0,@p1…
    /// </summary>
    public class TableDAL
    {
        public DataTable Fill(string sql, params object[] values)
        {
            return DalHelper.Dt(sql, values);
        }

        /// <summary>返回受影响的行数</summary>
        public int Exec(string sql, params object[] values)
        {
            return DalHelper.Exec(sql, values);
        }

        /// <summary>下一个编号，与现有编号同宽(无行时 4 位)；and：附加条件</summary>
        public string NextId(string table, string col, string and)
        {
            string w = DalHelper.Str("select max(len(" + col + ")) from " + table + " where 1=1 " + and);
            return DalHelper.NextId(table, col, "", w == "" ? 4 : int.Parse(w), and);
        }
    }
}
