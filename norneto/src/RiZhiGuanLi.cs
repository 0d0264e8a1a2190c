using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using dal;

namespace norneto
{
    /// <summary>
    /// 操作日志：每次操作在 RiZhi 表记下用户、操作内容和时间
    /// </summary>
    public static class RiZhiGuanLi
    {
        public static void RiZhi(string caozuo)
        {
            Hashtable sql = new Hashtable();
            sql.Add("insert into RiZhi(userid,caozuo,riqi) values(@userid,@caozuo,@riqi)", new IDataParameter[] {
                new OleDbParameter("@userid", DebugFoldClass.Userid ?? ""),
                new OleDbParameter("@caozuo", caozuo),
                new OleDbParameter("@riqi", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")) });
            new BossDAL().ExTran(sql);
        }
    }
}
