using System.Data;

namespace dal
{
    /// <summary>组织(Organization 表的一行)。</summary>
    public class Organization
    {
        public string ozID { get; set; }
        public string ozMC { get; set; }
        public string fzr { get; set; }
        public string znms { get; set; }
    }

    /// <summary>组织表 Organization(ozID 每级3位, ozMC, fzr 负责人编号, znms 职能描述)。</summary>
    public class OrganizationDAL
    {
        public DataTable selectdtOZ(string where)
        {
            return DalHelper.Dt("select * from Organization " + where);
        }

        public string Get_Maxid(string where)
        {
            return DalHelper.Str("select max(ozID) from Organization " + where);
        }

        /// <summary>已被目标或任务(xmid)使用</summary>
        public bool GetUsedXM(string ozID)
        {
            return DalHelper.Str("select count(*) from (select xmid from Target union select xmid from task) where xmid=@p0", ozID) != "0";
        }

        public void Insert(Organization oz)
        {
            DalHelper.Exec("insert into Organization(ozID,ozMC,fzr,znms) values(@p0,@p1,@p2,@p3)", oz.ozID, oz.ozMC, oz.fzr, oz.znms);
        }

        public void Update(Organization oz)
        {
            DalHelper.Exec("update Organization set ozMC=@p0,fzr=@p1,znms=@p2 where ozID=@p3", oz.ozMC, oz.fzr, oz.znms, oz.ozID);
        }

        public void DeleteOZ(string where)
        {
            DalHelper.Exec("delete from Organization " + where);
        }
    }
}
