using System.Data;

namespace dal
{
    /// <summary>
    /// 本地用户表 Users：编号 bianhao 为4位('9999' 为系统用户)，pdadmin='1' 为注册账户，'0' 为家庭成员。
    /// </summary>
    public class User
    {
        public string GetName(string col, string where)
        {
            return DalHelper.Str("select " + col + " from Users " + where);
        }

        public DataTable UserFill(string cols, string where)
        {
            return DalHelper.Dt("select " + cols + " from Users " + where);
        }

        public void UpdateUser(string sql)
        {
            DalHelper.Exec(sql);
        }

        public string autoid()
        {
            return DalHelper.NextId("Users", "bianhao", "", 4, "and bianhao<>'9999'");
        }

        /// <summary>注册账户</summary>
        public void insertus(string bianhao, string YongName, string zsname, string dengluPwd, string gjpwd, string wenti, string daan,
            string shouru, string diqu, string xingbie, string hangye, string zhiwu, string qudao, string AlterDate)
        {
            DalHelper.Exec("insert into Users(bianhao,YongName,zsname,dengluPwd,gjpwd,wenti,daan,shouru,diqu,xingbie,hangye,zhiwu,qudao,AlterDate,pdadmin) values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10,@p11,@p12,@p13,'1')",
                bianhao, YongName, zsname, dengluPwd, gjpwd, wenti, daan, shouru, diqu, xingbie, hangye, zhiwu, qudao, AlterDate);
        }

        public void updateus(string bianhao, string YongName, string zsname, string dengluPwd, string gjpwd, string wenti, string daan,
            string shouru, string diqu, string xingbie, string hangye, string qudao, string AlterDate)
        {
            DalHelper.Exec("update Users set YongName=@p0,zsname=@p1,dengluPwd=@p2,gjpwd=@p3,wenti=@p4,daan=@p5,shouru=@p6,diqu=@p7,xingbie=@p8,hangye=@p9,qudao=@p10,AlterDate=@p11 where bianhao=@p12",
                YongName, zsname, dengluPwd, gjpwd, wenti, daan, shouru, diqu, xingbie, hangye, qudao, AlterDate, bianhao);
        }

        /// <summary>家庭成员</summary>
        public void insertus(string bianhao, string zsname, string xingbie, string Age, string homeShengRi, string homeGuanXi, string beizhu)
        {
            DalHelper.Exec("insert into Users(bianhao,zsname,xingbie,Age,homeShengRi,homeGuanXi,beizhu,pdadmin) values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,'0')",
                bianhao, zsname, xingbie, Age, homeShengRi, homeGuanXi, beizhu);
        }

        public void updateus(string bianhao, string zsname, string xingbie, string Age, string homeShengRi, string homeGuanXi, string beizhu)
        {
            DalHelper.Exec("update Users set zsname=@p0,xingbie=@p1,Age=@p2,homeShengRi=@p3,homeGuanXi=@p4,beizhu=@p5 where bianhao=@p6",
                zsname, xingbie, Age, homeShengRi, homeGuanXi, beizhu, bianhao);
        }

        /// <summary>ids: 'a','b'</summary>
        public void deleteus(string ids)
        {
            DalHelper.Exec("delete from Users where bianhao in(" + ids + ")");
        }
    }
}
