using System.Data;

namespace dal
{
    /// <summary>
    /// 邮箱表 mail(mailID 4位, bianhao 所属用户, Email/MailName/MailPwd 加密, smtp=duankou.bianhaoID, chushiEMail '1'=初始邮箱)。
    /// </summary>
    public class MailDAL
    {
        private const string View = "VIEW_mail mail ";

        public DataTable SelectEmail(string where)
        {
            return DalHelper.Dt("select * from " + View + where);
        }

        public string SelectEmail(string col, string where)
        {
            return DalHelper.Str("select " + col + " from mail " + where);
        }

        public DataTable FillZD(string cols, string where)
        {
            return DalHelper.Dt("select " + cols + " from mail " + where);
        }

        public string autoid()
        {
            return DalHelper.NextId("mail", "mailID", "", 4, "");
        }

        public void InsertMail(string mailID, string bianhao, string Email, string MailName, string MailPwd, string smtp, string chushiEMail)
        {
            DalHelper.Exec("insert into mail(mailID,bianhao,Email,MailName,MailPwd,smtp,chushiEMail) values(@p0,@p1,@p2,@p3,@p4,@p5,@p6)",
                mailID, bianhao, Email, MailName, MailPwd, smtp, chushiEMail);
        }

        public void updateMail(string mailID, string bianhao, string Email, string MailName, string MailPwd, string smtp)
        {
            DalHelper.Exec("update mail set bianhao=@p0,Email=@p1,MailName=@p2,MailPwd=@p3,smtp=@p4 where mailID=@p5",
                bianhao, Email, MailName, MailPwd, smtp, mailID);
        }

        /// <summary>ids: 'a','b'</summary>
        public void deleteMail(string ids)
        {
            DalHelper.Exec("delete from mail where mailID in(" + ids + ")");
        }
    }

    /// <summary>
    /// 发件服务器表 duankou(bianhaoID 2位, smtp 服务器地址, server 端口)。
    /// </summary>
    public class duankouDAL
    {
        public DataTable GetDuankou(string where)
        {
            return DalHelper.Dt("select * from duankou " + where);
        }

        public DataTable SelectDuankou(string where)
        {
            return DalHelper.Dt("select * from duankou " + where);
        }

        public string SelectDuankou(string col, string and)
        {
            return DalHelper.Str("select " + col + " from duankou where 1=1 " + and);
        }

        public string GetServer(string where)
        {
            return DalHelper.Str("select server from duankou " + where);
        }
    }

    /// <summary>
    /// 本地单行表 VIPxinxi。
    /// </summary>
    public class VIPxinxi
    {
        public string selectstr(string col, string where)
        {
            return DalHelper.Str("select " + col + " from VIPxinxi " + where);
        }

        public void update(string sql)
        {
            DalHelper.Exec(sql);
        }
    }

    /// <summary>
    /// 信息同步：把本地改过、需要同步到服务器的值记入表 xinxitongbu。
    /// </summary>
    public class xinxitongbu
    {
        public enum TongbuType { Users, YONGXIANG }

        public enum GuanLianType { UserPwd, 邮箱 }

        public void CreatTongBu(TongbuType type, string value, GuanLianType guanlian)
        {
            DalHelper.Exec("insert into xinxitongbu(tbtype,tbvalue,guanlian,riqi) values(@p0,@p1,@p2,@p3)",
                type.ToString(), value, guanlian.ToString(), System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
        }
    }
}
