using System.Data;

namespace dal
{
    /// <summary>数据字典类别表 DataZD(zdID 4位, zdname)。</summary>
    public class DataZD
    {
        public string selectzd(string col, string where)
        {
            return DalHelper.Str("select " + col + " from DataZD " + where);
        }
    }

    /// <summary>
    /// 数据字典明细表 DataZDMX(mxID 6位, zdID, name, xszt '0'=显示, pxzt 排序, mrz 默认值/汇率, beizhu, xtmr '1'=系统内置)。
    /// </summary>
    public class DataZDMX
    {
        /// <summary>类别名为 zdname 的明细(mxID, name)；xianshi 为 true 时只取显示的(xszt='0')</summary>
        public DataTable FillZD(string zdname, string and, bool xianshi)
        {
            return DalHelper.Dt("select DataZDMX.* from DataZDMX inner join DataZD on DataZDMX.zdID=DataZD.zdID where DataZD.zdname=@p0 "
                + (xianshi ? "and DataZDMX.xszt='0' " : "") + and + " order by DataZDMX.pxzt,DataZDMX.mxID", zdname);
        }

        public string autoid()
        {
            return DalHelper.NextId("DataZDMX", "mxID", "", 6, "");
        }

        public string selectsjzd(string col, string where)
        {
            return DalHelper.Str("select " + col + " from DataZDMX " + where);
        }

        public DataTable selectsjzd(string where)
        {
            return DalHelper.Dt("select * from DataZDMX " + where);
        }

        /// <summary>被业务数据引用的次数(视图 View_ZDZY 汇总各表引用的 mxID)</summary>
        public string ynzhanyong(string col, string where)
        {
            return DalHelper.Str("select " + col + " from View_ZDZY " + where);
        }

        /// <summary>同一类别下已有别的明细用了这个名称</summary>
        public bool ynchongfu(string mxID, string zdID, string name)
        {
            return DalHelper.Str("select count(*) from DataZDMX where zdID=@p0 and name=@p1 and mxID<>@p2", zdID, name, mxID) != "0";
        }

        public void insertsjzd(string mxID, string zdID, string name)
        {
            string px = DalHelper.Str("select count(*) from DataZDMX where zdID=@p0", zdID);
            DalHelper.Exec("insert into DataZDMX(mxID,zdID,name,xszt,pxzt,mrz,beizhu,xtmr) values(@p0,@p1,@p2,'0',@p3,'','','0')",
                mxID, zdID, name, (int.Parse(px) + 1).ToString().PadLeft(2, '0'));
        }

        public void updatesjzd(string mxID, string name)
        {
            DalHelper.Exec("update DataZDMX set name=@p0 where mxID=@p1", name, mxID);
        }

        /// <summary>ids: 'a','b'</summary>
        public void deletesjzd(string ids)
        {
            DalHelper.Exec("delete from DataZDMX where mxID in(" + ids + ")");
        }

        /// <summary>币种 name 的汇率写入 mrz</summary>
        public void updateMRZ(string name, string huilv)
        {
            DalHelper.Exec("update DataZDMX set mrz=@p0 where name=@p1 and zdID in(select zdID from DataZD where zdname='币种')", huilv, name);
        }
    }

    /// <summary>注册用的数据字典 DataSJZDMX(mxID, zdname 类别名, mxName, xszt '0'=显示)。</summary>
    public class DataSJZDMX
    {
        public DataTable FillZD(string zdname, string and, bool xianshi)
        {
            return DalHelper.Dt("select mxID,mxName from DataSJZDMX where zdname=@p0 " + (xianshi ? "and xszt='0' " : "") + and + " order by mxID", zdname);
        }
    }

    /// <summary>
    /// 收支类别表 shouzhitype(typeID 1/3/5位分级编码, typeName, visi '0'=显示 '1'=隐藏)。
    /// </summary>
    public class shouzhitype
    {
        public DataTable selectdtsz(string cols, string where)
        {
            return DalHelper.Dt("select " + cols + " from shouzhitype " + where);
        }

        /// <summary>收支明细 income 中用到该类别(typeID)的记录：类别是否已占用</summary>
        public string selectsz(string col, string where)
        {
            return DalHelper.Str("select " + col + " from income " + where);
        }

        public string SZName(string col, string where)
        {
            return DalHelper.Str("select " + col + " from shouzhitype " + where);
        }

        /// <summary>prefix 下长度为 len 的下一个编码</summary>
        public string autoid(string prefix, int len)
        {
            return DalHelper.NextId("shouzhitype", "typeID", prefix, len, "");
        }

        public void insertsz(string typeID, string typeName)
        {
            DalHelper.Exec("insert into shouzhitype(typeID,typeName,visi) values(@p0,@p1,'0')", typeID, typeName);
        }

        public void updatesz(string typeID, string typeName)
        {
            DalHelper.Exec("update shouzhitype set typeName=@p0 where typeID=@p1", typeName, typeID);
        }

        public void Update(string sql)
        {
            DalHelper.Exec(sql);
        }

        /// <summary>ids: 'a','b'</summary>
        public void deletesz(string ids)
        {
            DalHelper.Exec("delete from shouzhitype where typeID in(" + ids + ")");
        }
    }
}
