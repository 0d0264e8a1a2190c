using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using DbHeapPer;

namespace dal
{
    /// <summary>
    /// dal 各类共用的数据访问：SQL 片段原样拼接，dal 自己放进 SQL 的值走参数(@p0,@p1…)。
    /// </summary>
    internal static class DalHelper
    {
        private static List<OleDbParameter> Pars(object[] values)
        {
            List<OleDbParameter> list = new List<OleDbParameter>();
            for (int i = 0; i < values.Length; i++)
            {
                list.Add(new OleDbParameter("@p" + i, values[i] ?? DBNull.Value));
            }
            return list;
        }

        /// <summary>第一行第一列的值转为文本，无值时为 ""</summary>
        internal static string Str(string sql, params object[] values)
        {
            object obj = new DbAccess().ExecuteScalar(sql, Pars(values));
            return obj == null ? "" : obj.ToString();
        }

        internal static DataTable Dt(string sql, params object[] values)
        {
            return new DbAccess().ExecuteDataTable(sql, Pars(values));
        }

        internal static int Exec(string sql, params object[] values)
        {
            return new DbAccess().ExecuteNonQuery(sql, Pars(values));
        }

        /// <summary>
        /// 下一个编号：prefix 加上 (现有最大编号+1)，左补0到 width 位；没有行时为 prefix 后接 1 补足 width 位。
        /// 编号用尽时返回的文本比 width 长(调用方以长度判断"已满")。
        /// </summary>
        internal static string NextId(string table, string col, string prefix, int width, string and)
        {
            string max = Str("select max(" + col + ") from " + table + " where len(" + col + ")=@p0 and " + col + " like @p1 " + and, width, prefix + "%");
            if (max == "")
            {
                return prefix + "1".PadLeft(width - prefix.Length, '0');
            }
            return (Convert.ToInt64(max) + 1).ToString().PadLeft(width, '0');
        }
    }
}
