using System.Data;

namespace dal
{
    /// <summary>日记表 Diary(DiaryID=yyyyMMdd+3位序号；shanchu '0'=在用，删除时记删除日期)。</summary>
    public class Diary
    {
        /// <summary>日记连同类型名、心情与天气(名称和图片)</summary>
        private const string View = "VIEW_DiaryCX ";

        public DataTable DiaryFill(string cols, string where)
        {
            return DalHelper.Dt("select " + cols + " from " + View + where);
        }

        public string DiaryCX(string col, string where)
        {
            return DalHelper.Str("select " + col + " from Diary " + where);
        }

        /// <summary>当天(yyyyMMdd)的下一个日记编号</summary>
        public string DiaryAutoID(string riqi)
        {
            return DalHelper.NextId("Diary", "DiaryID", riqi, riqi.Length + 3, "");
        }

        public void DiaryADD(string sql)
        {
            DalHelper.Exec(sql);
        }

        public int DiaryUpdate(string sql)
        {
            return DalHelper.Exec(sql);
        }
    }

    /// <summary>日记类型表 DiaryType(DiaryID 2位，'99'=更多…；Diaryname；FWSZ '1'=私密)。</summary>
    public class DiaryType
    {
        public DataTable DiaryTypeFill(string cols, string where)
        {
            return DalHelper.Dt("select " + cols + " from DiaryType " + where);
        }

        public string DiaryTypeSelect(string col, string where)
        {
            return DalHelper.Str("select " + col + " from DiaryType " + where);
        }

        /// <summary>日记类型维护：新增(编号为现有最大编号+1，'99' 除外)</summary>
        public void DiaryTypeAdd(string Diaryname, string FWSZ)
        {
            DalHelper.Exec("insert into DiaryType(DiaryID,Diaryname,FWSZ) values(@p0,@p1,@p2)", DalHelper.NextId("DiaryType", "DiaryID", "", 2, "and DiaryID<>'99'"), Diaryname, FWSZ);
        }

        public void DiaryTypeUpdate(string DiaryID, string Diaryname, string FWSZ)
        {
            DalHelper.Exec("update DiaryType set Diaryname=@p0,FWSZ=@p1 where DiaryID=@p2", Diaryname, FWSZ, DiaryID);
        }

        /// <summary>删除没有日记使用的类型；返回删除的行数(0 即该类型已被使用)</summary>
        public int DiaryTypeDelete(string DiaryID)
        {
            return DalHelper.Exec("delete from DiaryType where DiaryID=@p0 and DiaryID not in (select DiaryType from Diary)", DiaryID);
        }
    }

    /// <summary>天气表 tianqi(tianqiID, tianqiname, Photos)。</summary>
    public class TianQi
    {
        public DataTable TianQiFill(string cols, string where)
        {
            return DalHelper.Dt("select " + cols + " from tianqi " + where);
        }
    }

    /// <summary>心情表 xinqing(xinqingID, xinqingname, Photos)。</summary>
    public class XinQing
    {
        public DataTable XinQingFill(string cols, string where)
        {
            return DalHelper.Dt("select " + cols + " from xinqing " + where);
        }
    }

    /// <summary>试用记录表 shiyong(值为加密文本)。</summary>
    public class shiyong
    {
        public string selectstr(string col, string where)
        {
            return DalHelper.Str("select " + col + " from shiyong " + where);
        }
    }

    /// <summary>微记表 WeiJi(WeiJiID=yyyyMMdd+3位序号)。</summary>
    public class WeiJi
    {
        public string AutoID()
        {
            string riqi = System.DateTime.Now.ToString("yyyyMMdd");
            return DalHelper.NextId("WeiJi", "WeiJiID", riqi, riqi.Length + 3, "");
        }

        /// <summary>tiaojian："where …" 条件，空为全部；新的在前</summary>
        public DataTable WeiJiFill(string cols, string tiaojian)
        {
            return DalHelper.Dt("select " + cols + " from VIEW_WeiJi WeiJi " + tiaojian + " order by WeiJiID desc");
        }

        public int WeiJiADD(string sql)
        {
            return DalHelper.Exec(sql);
        }

        public int WeiJiDelete(string sql)
        {
            return DalHelper.Exec(sql);
        }
    }
}
