using System.Data;
using System.Data.OleDb;

namespace DbHeapPer
{
    /// <summary>
    /// 数据库连接: one Jet database file opened by its path and database password. The upgrade steps
    /// run each statement whether or not an earlier version already made the change, so
    /// CreateTable/Update/Delete report a failed statement as -1 instead of throwing.
    /// </summary>
    public class OleConnection
    {
        private string conStr;

        public OleConnection(string dbPath, string dbPassword)
        {
            conStr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + dbPath + ";Jet OLEDB:Database Password=" + dbPassword;
        }

        public int CreateTable(string sql)
        {
            return Execute(sql);
        }

        public int Update(string sql)
        {
            return Execute(sql);
        }

        public int Delete(string sql)
        {
            return Execute(sql);
        }

        public DataTable GetData(string sql)
        {
            DataTable dt = new DataTable();
            using (OleDbConnection con = new OleDbConnection(conStr))
            {
                OleDbDataAdapter da = new OleDbDataAdapter();
                da.SelectCommand = new OleDbCommand(sql, con);
                da.Fill(dt);
            }
            return dt;
        }

        public string GetStr(string sql)
        {
            using (OleDbConnection con = new OleDbConnection(conStr))
            {
                con.Open();
                object obj = new OleDbCommand(sql, con).ExecuteScalar();
                return obj == null ? "" : obj.ToString();
            }
        }

        private int Execute(string sql)
        {
            using (OleDbConnection con = new OleDbConnection(conStr))
            {
                con.Open();
                try
                {
                    return new OleDbCommand(sql, con).ExecuteNonQuery();
                }
                catch (OleDbException)
                {
                    return -1;
                }
            }
        }
    }
}
