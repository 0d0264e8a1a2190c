using System;
using System.Data;
using DbHeapPer;

namespace dal
{
    /// <summary>
    /// 服务器数据库(Userinfo、Orderlist、YQDate 及视图 View_AllInfo、View_OrderEndDate)，
    /// 连接串取 Config.xml 的 appSettings 键 ServerConnectionString。
    /// </summary>
    public class ServerSql
    {
        private DbAccess Db()
        {
            return new DbAccess("ServerConnectionString", ConType.ConfigKey);
        }

        /// <summary>能连上服务器时为 "OK"，否则为出错原因</summary>
        public string serverlianjie()
        {
            try
            {
                Db().ExecuteScalar("select count(*) from Userinfo");
                return "OK";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        public string QuerySTR(string sql)
        {
            object obj = Db().ExecuteScalar(sql);
            return obj == null ? "" : obj.ToString();
        }

        public DataTable SecectUsers(string sql)
        {
            return Db().ExecuteDataTable(sql);
        }

        public void ExecuteSql(string sql)
        {
            Db().ExecuteNonQuery(sql);
        }

        public string getdate()
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>新 Userinfo 行的 Userid(数字)</summary>
        public string autoid()
        {
            object max = Db().ExecuteScalar("select max(Userid) from Userinfo");
            return (max == null || max == DBNull.Value ? 1 : Convert.ToInt64(max) + 1).ToString();
        }
    }
}
