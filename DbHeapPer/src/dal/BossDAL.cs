using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using DbHeapPer;

namespace dal
{
    /// <summary>
    /// 单行设置表 Boss。
    /// </summary>
    public class BossDAL
    {
        public DataTable selectboss(string where)
        {
            return DalHelper.Dt("select * from Boss " + where);
        }

        public string GetName(string col, string where)
        {
            return DalHelper.Str("select " + col + " from Boss " + where);
        }

        /// <summary>背景图 Boss.BackImage；没有图时为空数组</summary>
        public byte[] GetPhoto(string where)
        {
            DataTable dt = DalHelper.Dt("select BackImage from Boss " + where);
            if (dt.Rows.Count == 0 || dt.Rows[0][0] == DBNull.Value)
            {
                return new byte[0];
            }
            return (byte[])dt.Rows[0][0];
        }

        public void UpdateBoss(string sql)
        {
            DalHelper.Exec(sql);
        }

        /// <summary>
        /// 在一个事务中执行(键：SQL，值：参数数组)；任一条失败则全部回滚并返回 false。
        /// 别的程序集建的参数以 IDataParameter 接收，在此重建。
        /// </summary>
        public bool ExTran(Hashtable sqls)
        {
            Hashtable list = new Hashtable();
            foreach (DictionaryEntry de in sqls)
            {
                OleDbParameter[] pars = null;
                if (de.Value != null)
                {
                    IDataParameter[] src = (IDataParameter[])de.Value;
                    pars = new OleDbParameter[src.Length];
                    for (int i = 0; i < src.Length; i++)
                    {
                        pars[i] = new OleDbParameter(src[i].ParameterName, src[i].Value ?? DBNull.Value);
                        pars[i].Direction = src[i].Direction;
                    }
                }
                list.Add(de.Key, pars);
            }
            try
            {
                new DbAccess().ExecuteSqlTran(list);
                return true;
            }
            catch
            {
                return false;
            }
        }
    }

    /// <summary>还原时清空业务表。</summary>
    public class account
    {
        public void DeleteAll(string table)
        {
            DalHelper.Exec("delete from " + table);
        }
    }

    /// <summary>菜单文件夹表 MenuPath(MPID 键, MPpath 数据文件夹下的文件夹名)。</summary>
    public class MenuPath
    {
        public string selectmp(string key)
        {
            return DebugFoldClass.Debugfole + "\\" + DalHelper.Str("select MPpath from MenuPath where MPID=@p0", key);
        }
    }

    /// <summary>菜单表 MenuSort。</summary>
    public class MenuSort
    {
        public void UpdateMenuSort(string set, string where)
        {
            DalHelper.Exec("update MenuSort set " + set + " " + where);
        }
    }

    /// <summary>菜单密码表 Menupassword。</summary>
    public class Menupassword
    {
        public void updatepswd(string pswd)
        {
            DalHelper.Exec("update Menupassword set pswd=@p0", pswd);
        }
    }
}
