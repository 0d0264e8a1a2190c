/*
 * Maps entity objects to Access tables through reflection. Each generic method takes the table
 * name from the entity's type name and the column names from its public property names. It builds
 * an insert, update, delete or select statement with @Name placeholders and hands it, with an
 * OleDbParameter list, to the DbAccess instance in db. Result rows come back as DataTables and are
 * copied into new T objects by matching each column name to a property of the same name, skipping
 * DBNull cells. ValidateAttribute decides which properties count as primary keys and which as
 * identity columns, so it shapes both the where clauses and the columns written. The raw-SQL and
 * stored-procedure overloads pass their text straight to db, and every catch block rethrows as
 * NotImplementedException carrying only the original message.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using System.Collections.Generic;
using System.Text;
using System.Collections;
using TbColAttribute;

namespace DbHeapPer
{
    /// <summary>
    /// 实现CRUD四个泛型方法,Access数据库
    /// </summary>
    class DBHelperAccess : IDBHelper
    {
        /// <summary>
        /// The one DbAccess through which every statement in this class runs; its connection
        /// settings come from whichever constructor created it.
        /// </summary>
        private DbAccess db;
        public DBHelperAccess()
        {
            // Relies on DbAccess's own default connection settings.
            db = new DbAccess();
        }

        public DBHelperAccess(string configKey, ConType ctype)
        {
            // The pair is handed unchanged to DbAccess, which decides how configKey is read for
            // the given ConType.
            db = new DbAccess(configKey, ctype);
        }

        /// <summary>
        /// SQL执行删除记录
        /// </summary>
        /// <param name="tsql"></param>
        /// <returns></returns>
        public virtual int Delete(string tsql)
        {
            // Runs the text as given with no parameters and no try block, so any exception from db
            // reaches the caller in its original type, unlike the wrapped overloads.
            return db.ExecuteNonQuery(tsql);
        }

        /// <summary>
        /// 删除实现类
        /// </summary>
        /// <param name="where">条件语句</param>
        /// <returns></returns>
        public virtual int Delete<T>(string where) where T : new()
        {
            int ret;
            // Only the type name is used, as the table name; new T() runs T's parameterless
            // constructor just to obtain it.
            Type t = new T().GetType();
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from ").Append(t.Name);
                StringBuilder strWhere = new StringBuilder();
                // A null, empty or whitespace-only condition leaves no where clause, so the
                // statement is delete from the whole table; otherwise the text is appended
                // verbatim, e.g. where = "Age > 3" on type Person gives delete from Person where
                // Age > 3.
                if ((where != null) && (where.Trim() != ""))
                {
                    strWhere.Append(" where ").Append(where);
                }
                strSql.Append(strWhere.ToString());
                ret = db.ExecuteNonQuery(strSql.ToString());
            }
            catch (Exception ex)
            {
                // The original exception's type and stack trace are not passed on; only its
                // message survives in the new NotImplementedException.
                throw new NotImplementedException(ex.Message);
            }

            return ret;
        }

        /// <summary>
        /// 删除实现类
        /// </summary>
        /// <param name="model">删除的实体</param>
        /// <returns></returns>
        public virtual int Delete<T>(T model) where T : new()
        {
            if (model == null)
            {
                throw new NotImplementedException("\"model\"不能为\"\"null\"");
            }
            int ret;
            // The runtime type is used, so a model that is an instance of a subclass targets the
            // table named after that subclass.
            Type t = model.GetType();
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from ").Append(t.Name);
                StringBuilder strWhere = new StringBuilder();
                //获取所有属性
                PropertyInfo[] propertyInfos = t.GetProperties();
                List<OleDbParameter> oleDb = new List<OleDbParameter>();
                // Only key properties take part, each adding one condition and, in the same order,
                // one parameter; OleDb binds parameters by position rather than by name, so the
                // list order must follow the placeholder order in the where clause.
                foreach (PropertyInfo p in propertyInfos)
                {
                    //筛选主键
                    if (ValidateAttribute.IsPrimaryKey(p))
                    {
                        // The first key opens the clause with where and later keys join with and:
                        // keys Id and Code give where [Id] = @Id and [Code] = @Code.
                        if (!(strWhere.Length > 0))
                        {
                            strWhere.Append(" where [" + p.Name + "] = @" + p.Name);
                        }
                        else
                        {
                            strWhere.Append(" and [" + p.Name + "] = @" + p.Name);
                        }
                        object obj = p.GetValue(model, null);
                        // A null key value is sent as DBNull.Value so that the parameter count
                        // still matches the placeholders.
                        if (obj != null)
                        {
                            oleDb.Add(new OleDbParameter("@" + p.Name, obj));
                        }
                        else
                        {
                            oleDb.Add(new OleDbParameter("@" + p.Name, DBNull.Value));
                        }
                    }
                }
                strSql.Append(strWhere.ToString());
                // A type with no primary key gives no where clause; nothing is deleted rather
                // than every row.
                ret = strWhere.Length > 0 ? db.ExecuteNonQuery(strSql.ToString(), oleDb) : 0;
            }
            catch (Exception ex)
            {
                throw new NotImplementedException(ex.Message);
            }

            return ret;
        }

        /// <summary>
        /// Object转到OleDbParameter
        /// </summary>
        /// <param name="sp"></param>
        /// <returns></returns>
        private List<OleDbParameter> GetOleDb(List<object> sp)
        {
            // Lets the public methods accept plain object lists by casting each element to
            // OleDbParameter; an element of another type throws InvalidCastException and a null
            // list throws when enumerated, and every caller runs this inside its try block, so
            // either case is rewrapped there.
            List<OleDbParameter> op = new List<OleDbParameter>();
            foreach (object o in sp)
            {
                op.Add((OleDbParameter)o);
            }
            return op;
        }

        /// <summary>
        /// 获取泛型列表
        /// </summary>
        /// <param name="model">输入类型</param>
        /// <returns></returns>
        public virtual T GetRow<T>(T model) where T : new()
        {
            if (model == null)
            {
                throw new NotImplementedException("\"model\"不能为\"\"null\"");
            }
            // Stays default(T) when no row matches, which is null for a class type, so callers
            // have to test the result.
            T reModel = default(T);
            Type t = new T().GetType();
            try
            {
                string strSql = "select * from " + t.Name;
                List<OleDbParameter> oleDb = new List<OleDbParameter>();
                StringBuilder sb = new StringBuilder();
                PropertyInfo[] propertyInfos = t.GetProperties();
                // Every non-null property becomes an equality condition, and value-type properties
                // are never null, so they always filter: a model with int Id = 0 and Name = "a"
                // gives select * from Person where [Id] = @Id and [Name] = @Name with 0 and "a"; a
                // model whose properties are all null reads the whole table.
                foreach (PropertyInfo p in propertyInfos)
                {
                    object obj = p.GetValue(model, null);
                    if (obj != null)
                    {
                        oleDb.Add(new OleDbParameter("@" + p.Name, obj));
                        if (!(sb.Length > 0))
                        {
                            sb.Append(" where [" + p.Name + "] = @" + p.Name);
                        }
                        else
                        {
                            sb.Append(" and [" + p.Name + "] = @" + p.Name);
                        }
                    }
                }
                strSql += sb.ToString();

                DataTable dt = db.ExecuteDataTable(strSql, oleDb);
                // Each row overwrites reModel, so when several rows match, the last one read is
                // returned.
                foreach (DataRow dr in dt.Rows)
                {
                    reModel = new T();
                    for (int i = 0; i < dr.ItemArray.Length; i++)
                    {
                        if (!(Convert.IsDBNull(dr.ItemArray[i])))
                        {
                            // Columns are matched to properties by name; a column with no property
                            // of that name makes GetProperty return null and the call throws, as
                            // does SetValue when the cell's type differs from the property type,
                            // and the catch then rewraps either.
                            reModel.GetType().GetProperty(dt.Columns[i].ColumnName).SetValue(reModel, dr.ItemArray[i], null);
                        }
                    }
                }
                return reModel;
            }
            catch (Exception ex)
            {
                throw new NotImplementedException(ex.Message);
            }
        }

        /// <summary>
        /// SQL以查询语句返回单个结果
        /// </summary>
        /// <param name="tsql"></param>
        /// <returns></returns>
        public virtual object GetScalar(string tsql)
        {
            object ret;
            try
            {
                // Only adds exception wrapping; the value is returned exactly as db gives it.
                ret = db.ExecuteScalar(tsql);
            }
            catch (Exception ex)
            {
                throw new NotImplementedException(ex.Message);
            }
            return ret;
        }

        /// <summary>
        /// 查询获取单个结果
        /// </summary>
        /// <param name="model">实体类</param>
        /// <param name="cname">列名</param>
        /// <returns></returns>
        public virtual object GetScalar<T>(T model, string cname) where T : new()
        {
            if (model == null)
            {
                throw new NotImplementedException("\"model\"不能为\"\"null\"");
            }
            object ret;
            Type t = new T().GetType();
            try
            {
                // cname goes into the select list as written, so it may be a column name or any
                // expression valid there; the where clause comes from the model's non-null
                // properties, built the same way as in GetRow.
                string strSql = "select " + cname + " from " + t.Name;
                List<OleDbParameter> oleDb = new List<OleDbParameter>();

                StringBuilder sb = new StringBuilder();
                PropertyInfo[] propertyInfos = t.GetProperties();
                foreach (PropertyInfo p in propertyInfos)
                {
                    object obj = p.GetValue(model, null);
                    if (obj != null)
                    {
                        oleDb.Add(new OleDbParameter("@" + p.Name, obj));
                        if (!(sb.Length > 0))
                        {
                            sb.Append(" where [" + p.Name + "] = @" + p.Name);
                        }
                        else
                        {
                            sb.Append(" and [" + p.Name + "] = @" + p.Name);
                        }
                    }
                }
                strSql += sb.ToString();
                ret = db.ExecuteScalar(strSql, oleDb);
            }
            catch (Exception ex)
            {
                throw new NotImplementedException(ex.Message);
            }

            return ret;
        }

        /// <summary>
        /// 插入实现类
        /// </summary>
        /// <param name="model">要添加的实体对象</param>
        /// <returns></returns>
        public virtual int Insert<T>(T model) where T : new()
        {
            if (model == null)
            {
                throw new NotImplementedException("\"model\"不能为\"\"null\"");
            }
            int ret;
            // The runtime type's name becomes the table, and its property names become the column
            // list.
            Type t = model.GetType();
            try
            {
                StringBuilder sbSql = new StringBuilder();
                sbSql.Append("insert into ").Append(t.Name);
                StringBuilder sbCol = new StringBuilder();
                sbCol.Append(" (");
                StringBuilder sbPle = new StringBuilder();
                sbPle.Append(" values (");
                List<OleDbParameter> oleDb = new List<OleDbParameter>();

                //获取所有属性
                PropertyInfo[] propertyInfos = t.GetProperties();
                // Identity properties are left out of the columns, the placeholders and the
                // parameters alike, so the database fills them; every other property adds one
                // entry to each, in the same order, which OleDb's positional binding needs.
                foreach (PropertyInfo p in propertyInfos)
                {
                    //筛选主键或者脚本自动生成列
                    if (!ValidateAttribute.IsIdentity(p))
                    {
                        //重组SQL语句

                        if (Array.IndexOf(propertyInfos, p) != propertyInfos.Length - 1)
                        {
                            // Every property but the type's last one gets a trailing comma; if
                            // that last property is skipped, the lists end in ", " and the Replace
                            // below trims it.
                            sbCol.Append("[" + p.Name + "]").Append(", ");
                            sbPle.Append("@").Append(p.Name).Append(", ");
                        }
                        else
                        {
                            sbCol.Append("[" + p.Name + "]");
                            sbPle.Append("@").Append(p.Name);
                        }
                        //设置参数
                        object obj = p.GetValue(model, null);
                        // A null value is sent as DBNull.Value, so every non-identity column is
                        // written, with null ones stored as NULL.
                        if (obj != null)
                        {
                            oleDb.Add(new OleDbParameter("@" + p.Name, obj));
                        }
                        else
                        {
                            oleDb.Add(new OleDbParameter("@" + p.Name, DBNull.Value));
                        }
                    }
                }
                sbCol.Append(")");
                sbPle.Append(")");
                // Properties Name and Age with Age as identity build " ([Name], )" and " values
                // (@Name, )"; the Replace turns these into insert into Person ([Name]) values
                // (@Name).
                sbSql.Append(sbCol.ToString().Replace(", )", ")")).Append(sbPle.ToString().Replace(", )", ")"));
                ret = db.ExecuteNonQuery(sbSql.ToString(), oleDb);
            }
            catch (Exception ex)
            {
                throw new NotImplementedException(ex.Message);
            }

            return ret;
        }

        /// <summary>
        /// SQL的Insert实现类
        /// </summary>
        /// <param name="tsql">SQL语句</param>
        /// <returns></returns>
        public virtual int Insert(string tsql)
        {
            int ret;
            try
            {
                // Raw text with no parameters; unlike Delete(string), failures here are rewrapped.
                ret = db.ExecuteNonQuery(tsql);
            }
            catch (Exception ex)
            {
                throw new NotImplementedException(ex.Message);
            }
            return ret;
        }

        /// <summary>
        /// 插入实现类
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="model">添加的实体</param>
        /// <param name="bl">bl=true时,添加非空值,否则全部添加</param>
        /// <returns></returns>
        public virtual int Insert<T>(T model, bool bl) where T : new()
        {
            if (model == null)
            {
                throw new NotImplementedException("\"model\"不能为\"\"null\"");
            }
            int ret;
            Type t = model.GetType();
            try
            {
                StringBuilder sbSql = new StringBuilder();
                sbSql.Append("insert into ").Append(t.Name);
                StringBuilder sbCol = new StringBuilder();
                sbCol.Append(" (");
                StringBuilder sbPle = new StringBuilder();
                sbPle.Append(" values (");
                List<OleDbParameter> oleDb = new List<OleDbParameter>();

                PropertyInfo[] propertyInfos = t.GetProperties();
                foreach (PropertyInfo p in propertyInfos)
                {
                    //筛选主键或者脚本自动生成列
                    if (!ValidateAttribute.IsIdentity(p))
                    {
                        object obj = p.GetValue(model, null);
                        // With bl true a null property is left out entirely, as column,
                        // placeholder and parameter, so the column takes its database default;
                        // with bl false the null itself becomes the parameter value, not
                        // DBNull.Value as in Insert<T>(T model).
                        if (obj != null || !bl)
                        {
                            oleDb.Add(new OleDbParameter("@" + p.Name, obj));
                            // The comma rule still tests the type's last property rather than the
                            // last one actually written, so when that property is skipped as null
                            // or identity, the dangling ", )" is trimmed by the Replace below.
                            if (Array.IndexOf(propertyInfos, p) != propertyInfos.Length - 1)
                            {
                                sbCol.Append("[" + p.Name + "]").Append(", ");
                                sbPle.Append("@").Append(p.Name).Append(", ");
                            }
                            else
                            {
                                sbCol.Append("[" + p.Name + "]");
                                sbPle.Append("@").Append(p.Name);
                            }
                        }
                    }
                }
                sbCol.Append(")");
                sbPle.Append(")");
                sbSql.Append(sbCol.ToString().Replace(", )", ")")).Append(sbPle.ToString().Replace(", )", ")"));
                ret = db.ExecuteNonQuery(sbSql.ToString(), oleDb);
            }
            catch (Exception ex)
            {
                throw new NotImplementedException(ex.Message);
            }

            return ret;
        }

        /// <summary>
        /// 是否存在某个实体
        /// </summary>
        /// <param name="model">传入的实体</param>
        /// <returns></returns>
        public virtual bool IsExists<T>(T model) where T : new()
        {
            if (model == null)
            {
                throw new NotImplementedException("\"model\"不能为\"\"null\"");
            }
            bool? ret = false;
            Type t = new T().GetType();
            try
            {
                // Counts the rows matching all non-null properties, with the where clause built as
                // in GetRow; a model whose properties are all null counts the whole table.
                string strSql = "select count(*) from " + t.Name;
                List<OleDbParameter> oleDb = new List<OleDbParameter>();
                StringBuilder sb = new StringBuilder();
                //获取所有属性
                PropertyInfo[] propertyInfos = t.GetProperties();
                foreach (PropertyInfo p in propertyInfos)
                {
                    object obj = p.GetValue(model, null);
                    if (obj != null)
                    {
                        oleDb.Add(new OleDbParameter("@" + p.Name, obj));
                        if (!(sb.Length > 0))
                        {
                            sb.Append(" where [" + p.Name + "] = @" + p.Name);
                        }
                        else
                        {
                            sb.Append(" and [" + p.Name + "] = @" + p.Name);
                        }
                    }
                }
                strSql += sb.ToString();
                // Convert.ToInt32 turns a null result into 0, which reads as not existing; any
                // count of 1 or more gives true.
                if (Convert.ToInt32(db.ExecuteScalar(strSql, oleDb)) < 1)
                {
                    return false;
                }
                ret = true;
            }
            catch (Exception ex)
            {
                throw new NotImplementedException(ex.Message);
            }

            return (bool)ret;
        }

        /// <summary>
        /// 是否存在某个实体,SQL
        /// </summary>
        /// <param name="tsql">SQL语句</param>
        /// <returns></returns>
        public virtual bool IsExists(string tsql)
        {
            bool? ret = false;
            try
            {
                // The scalar goes through Convert.ToInt32, so tsql must yield null or something
                // convertible to an integer, such as a count; a value below 1 gives false.
                if (Convert.ToInt32(db.ExecuteScalar(tsql)) < 1)
                {
                    return false;
                }
                ret = true;
            }
            catch (Exception ex)
            {
                throw new NotImplementedException(ex.Message);
            }
            return (bool)ret;
        }

        /// <summary>
        /// 存储过程增删改
        /// </summary>
        /// <param name="sqlstr">存储过程插入语句</param>
        /// <param name="sp">参数</param>
        /// <returns></returns>
        public virtual int ProExecNonQuery(string sqlstr, List<object> sp, out int count)
        {
            int ret;
            try
            {
                // Passes the procedure text, the parameters cast by GetOleDb and the out count
                // straight to db; both the return value and count are whatever ExecuteProcNonQuery
                // reports.
                ret = db.ExecuteProcNonQuery(sqlstr, GetOleDb(sp), out count);
            }
            catch (Exception ex)
            {
                throw new NotImplementedException(ex.Message);
            }
            return ret;
        }

        /// <summary>
        /// 以存储过程返回字段
        /// </summary>
        /// <param name="sqlstr">存储过程插入语句</param>
        /// <param name="sp">参数</param>
        /// <returns></returns>
        public virtual object ProExecScalar(string sqlstr, List<object> sp)
        {
            object ret;
            try
            {
                // The parameters must be OleDbParameter objects, listed in the order the procedure
                // expects them.
                ret = db.ExecuteProcScalar(sqlstr, GetOleDb(sp));
            }
            catch (Exception ex)
            {
                throw new NotImplementedException(ex.Message);
            }
            return ret;
        }

        /// <summary>
        /// SQL以查询语句返回一个集合
        /// </summary>
        /// <param name="sqlstr">存储过程查询语句</param>
        /// <param name="sp">参数</param>
        /// <returns></returns>
        public virtual List<T> ProExecSelect<T>(string sqlstr, List<object> sp) where T : new()
        {
            List<T> lst = new List<T>();
            T model = new T();
            Type t = model.GetType();
            try
            {
                DataTable dt = db.ExecuteProcDataTable(sqlstr, GetOleDb(sp));
                // A null table gives a null list rather than an empty one, so callers have to
                // handle both.
                if (dt == null)
                {
                    return null;
                }
                foreach (DataRow dr in dt.Rows)
                {
                    model = new T();
                    for (int i = 0; i < dr.ItemArray.Length; i++)
                    {
                        if (!(Convert.IsDBNull(dr.ItemArray[i])))
                        {
                            // Same mapping as GetRow: each column fills the property of the same
                            // name, and DBNull cells leave that property at its default.
                            model.GetType().GetProperty(dt.Columns[i].ColumnName).SetValue(model, dr.ItemArray[i], null);
                        }
                    }
                    lst.Add(model);
                }
            }
            catch (Exception ex)
            {
                lst = null;
                throw new NotImplementedException(ex.Message);
            }

            return lst;
        }

        /// <summary>
        /// 以存储过程返回一个DataTable
        /// </summary>
        /// <param name="sqlstr">存储过程</param>
        /// <param name="sp">参数</param>
        /// <returns></returns>
        public virtual DataTable ProExecSelect(string sqlstr, List<object> sp)
        {
            DataTable dt;
            try
            {
                dt = db.ExecuteProcDataTable(sqlstr, GetOleDb(sp));
            }
            catch (Exception ex)
            {
                throw new NotImplementedException(ex.Message);
            }

            return dt;
        }

        /// <summary>
        /// 查询实现类
        /// </summary>
        /// <returns></returns>
        public virtual List<T> Select<T>() where T : new()
        {
            List<T> lst = new List<T>();
            T model = new T();
            Type t = model.GetType();
            try
            {
                // No condition: every row of the table named after T becomes a new T.
                string strSql = "select * from " + t.Name;
                DataTable dt = db.ExecuteDataTable(strSql);
                foreach (DataRow dr in dt.Rows)
                {
                    model = new T();
                    for (int i = 0; i < dr.ItemArray.Length; i++)
                    {
                        if (!(Convert.IsDBNull(dr.ItemArray[i])))
                        {
                            model.GetType().GetProperty(dt.Columns[i].ColumnName).SetValue(model, dr.ItemArray[i], null);
                        }
                    }
                    lst.Add(model);
                }
            }
            catch (Exception ex)
            {
                lst = null;
                throw new NotImplementedException(ex.Message);
            }

            return lst;
        }

        /// <summary>
        /// 查询情实体类,返回实体对象
        /// </summary>
        /// <param name="model">查询条件实体类</param>
        /// <returns></returns>
        public virtual List<T> Select<T>(T model) where T : new()
        {
            if (model == null)
            {
                throw new NotImplementedException("\"model\"不能为\"\"null\"");
            }
            List<T> lst = new List<T>();
            T reModel = new T();
            Type t = reModel.GetType();
            try
            {
                // The where clause is built as in GetRow, but every matching row is kept in the
                // list instead of only the last.
                string strSql = "select * from " + t.Name;
                List<OleDbParameter> oleDb = new List<OleDbParameter>();
                StringBuilder sb = new StringBuilder();
                PropertyInfo[] propertyInfos = t.GetProperties();
                foreach (PropertyInfo p in propertyInfos)
                {
                    object obj = p.GetValue(model, null);
                    if (obj != null)
                    {
                        oleDb.Add(new OleDbParameter("@" + p.Name, obj));
                        if (!(sb.Length > 0))
                        {
                            sb.Append(" where [" + p.Name + "] = @" + p.Name);
                        }
                        else
                        {
                            sb.Append(" and [" + p.Name + "] = @" + p.Name);
                        }
                    }
                }
                strSql += sb.ToString();

                DataTable dt = db.ExecuteDataTable(strSql, oleDb);
                foreach (DataRow dr in dt.Rows)
                {
                    reModel = new T();
                    for (int i = 0; i < dr.ItemArray.Length; i++)
                    {
                        if (!(Convert.IsDBNull(dr.ItemArray[i])))
                        {
                            reModel.GetType().GetProperty(dt.Columns[i].ColumnName).SetValue(reModel, dr.ItemArray[i], null);
                        }
                    }
                    lst.Add(reModel);
                }
            }
            catch (Exception ex)
            {
                lst = null;
                throw new NotImplementedException(ex.Message);
            }
            return lst;
        }

        /// <summary>
        /// 查询返回实体对象
        /// </summary>
        /// <param name="sqlstr">查询语句</param>
        /// <returns></returns>
        public virtual List<T> Select<T>(string sqlstr) where T : new()
        {
            List<T> lst = new List<T>();
            T model = new T();
            Type t = model.GetType();
            try
            {
                // The query may join any tables, but every result column name, aliases included,
                // must match a property of T, or GetProperty returns null and mapping the row
                // throws.
                DataTable dt = db.ExecuteDataTable(sqlstr);
                foreach (DataRow dr in dt.Rows)
                {
                    model = new T();
                    for (int i = 0; i < dr.ItemArray.Length; i++)
                    {
                        if (!(Convert.IsDBNull(dr.ItemArray[i])))
                        {
                            model.GetType().GetProperty(dt.Columns[i].ColumnName).SetValue(model, dr.ItemArray[i], null);
                        }
                    }
                    lst.Add(model);
                }
            }
            catch (Exception ex)
            {
                lst = null;
                throw new NotImplementedException(ex.Message);
            }

            return lst;
        }

        /// <summary>
        /// SQL查询返回DataTable类型
        /// </summary>
        /// <param name="tsql">SQL语句</param>
        /// <returns></returns>
        public virtual DataTable Select(string tsql)
        {
            DataTable dt;
            try
            {
                dt = db.ExecuteDataTable(tsql);
            }
            catch (Exception ex)
            {
                throw new NotImplementedException(ex.Message);
            }
            return dt;
        }

        /// <summary>
        /// SQL查询返回DataTable类型
        /// </summary>
        /// <param name="tsql">SQL语句</param>
        /// <param name="sp">参数</param>
        /// <returns></returns>
        public virtual DataTable Select(string tsql, List<object> sp)
        {

            DataTable dt;
            try
            {
                // Each element of sp must be an OleDbParameter, in the order its placeholder
                // appears in tsql, because OleDb binds by position.
                dt = db.ExecuteDataTable(tsql, GetOleDb(sp));
            }
            catch (Exception ex)
            {
                throw new NotImplementedException(ex.Message);
            }

            return dt;
        }

        /// <summary>
        /// 事务,插入
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public virtual bool Transaction<T>(List<T> model) where T : new()
        {
            bool ret;
            Type t = new T().GetType();
            // Each statement's StringBuilder is a Hashtable key, with its parameter array as the
            // value. The builder is its own key, so two models that give the same SQL text still
            // make two entries.
            Hashtable ht = new Hashtable();
            try
            {
                foreach (T m in model)
                {
                    // Null entries in the list are skipped without error.
                    if (m != null)
                    {
                        StringBuilder sbSql = new StringBuilder();
                        sbSql.Append("insert into ").Append(t.Name);
                        StringBuilder sbCol = new StringBuilder();
                        sbCol.Append(" (");
                        StringBuilder sbPle = new StringBuilder();
                        sbPle.Append(" values (");
                        List<OleDbParameter> oleDb = new List<OleDbParameter>();

                        PropertyInfo[] propertyInfos = t.GetProperties();
                        foreach (PropertyInfo p in propertyInfos)
                        {
                            //筛选主键或者脚本自动生成列
                            if (!ValidateAttribute.IsIdentity(p))
                            {
                                object obj = p.GetValue(m, null);
                                // Only non-null values are written, as in Insert<T>(model, true),
                                // so statements in one batch can differ: a model with Age null
                                // gives insert into Person ([Name]) values (@Name), while the next
                                // model with Age set lists both columns.
                                if (obj != null)
                                {
                                    oleDb.Add(new OleDbParameter("@" + p.Name, obj));
                                    if (Array.IndexOf(propertyInfos, p) != propertyInfos.Length - 1)
                                    {
                                        sbCol.Append("[" + p.Name + "]").Append(", ");
                                        sbPle.Append("@").Append(p.Name).Append(", ");
                                    }
                                    else
                                    {
                                        sbCol.Append("[" + p.Name + "]");
                                        sbPle.Append("@").Append(p.Name);
                                    }
                                }
                            }
                        }
                        sbCol.Append(")");
                        sbPle.Append(")");
                        sbSql.Append(sbCol.ToString().Replace(", )", ")")).Append(sbPle.ToString().Replace(", )", ")"));
                        // Each statement is paired with its parameters as an array, one per
                        // non-null, non-identity property.
                        ht.Add(sbSql, oleDb.ToArray());
                    }
                }
                // All statements go to db in a single call; ret becomes true only after that call
                // returns, and every failure is rethrown, so this method never returns false.
                db.ExecuteSqlTran(ht);
                ret = true;
            }
            catch (Exception ex)
            {
                throw new NotImplementedException(ex.Message);
            }

            return ret;
        }

        /// <summary>
        /// 事务,接收SQL语句集合
        /// </summary>
        /// <param name="tsqls">SQL语句集合</param>
        /// <returns></returns>
        public virtual bool Transaction(List<string> tsqls)
        {
            bool ret;
            try
            {
                // Same contract: true on return, an exception otherwise.
                db.ExecuteSqlTran(tsqls);
                ret = true;
            }
            catch (Exception ex)
            {
                throw new NotImplementedException(ex.Message);
            }

            return ret;
        }

        /// <summary>
        /// 事务,接收哈希表
        /// </summary>
        /// <param name="tab">SQL语句和参数嵌套情,Key语句,Value参数</param>
        /// <returns></returns>
        public virtual bool Transaction(Hashtable tab)
        {
            bool ret;
            try
            {
                // tab should have the shape Transaction<T> builds, statement keys with
                // OleDbParameter[] values; it is passed to db as given.
                db.ExecuteSqlTran(tab);
                ret = true;
            }
            catch (Exception ex)
            {
                throw new NotImplementedException(ex.Message);
            }

            return ret;
        }

        /// <summary>
        /// 修改实现类,SQL
        /// </summary>
        /// <param name="tsql">SQL语句</param>
        /// <returns></returns>
        public virtual int Update(string tsql)
        {
            int ret;
            try
            {
                // Raw text with no parameters; failures are rewrapped like the other raw-SQL
                // overloads except Delete(string).
                ret = db.ExecuteNonQuery(tsql);
            }
            catch (Exception ex)
            {
                throw new NotImplementedException(ex.Message);
            }
            return ret;
        }

        /// <summary>
        /// 更新实现类
        /// </summary>
        /// <param name="model">要更新的实体对象</param>
        /// <returns></returns>
        public virtual int Update<T>(T model) where T : new()
        {
            if (model == null)
            {
                throw new NotImplementedException("\"model\"不能为\"\"null\"");
            }
            int ret;
            Type t = model.GetType();
            try
            {
                StringBuilder sbSql = new StringBuilder();
                sbSql.Append("update ").Append(t.Name).Append(" set ");

                StringBuilder sbSet = new StringBuilder();
                StringBuilder sbWhere = new StringBuilder();

                List<OleDbParameter> origin = new List<OleDbParameter>();//原始参数
                List<OleDbParameter> pam = new List<OleDbParameter>();//新参数

                PropertyInfo[] propertyInfos = t.GetProperties();
                // Each property lands in one of three groups: keys go to the where clause,
                // identity columns are skipped, and everything else goes to the set list;
                // IsPrimaryKey is tested first, so a property that is both a key and an identity
                // still becomes a condition.
                foreach (PropertyInfo p in propertyInfos)
                {
                    //分拣筛选
                    if (ValidateAttribute.IsPrimaryKey(p))
                    {
                        //重组SQL语句
                        if (!(sbWhere.Length > 0))
                        {
                            sbWhere.Append(" where [" + p.Name + "] = @" + p.Name);
                        }
                        else
                        {
                            sbWhere.Append(" and [" + p.Name + "] = @" + p.Name);
                        }
                    }
                    //跳过自增字段
                    else if (!ValidateAttribute.IsIdentity(p))
                    {
                        //重组SQL语句
                        if (Array.IndexOf(propertyInfos, p) != propertyInfos.Length - 1)
                        {
                            // A trailing comma remains when the type's last property is a key or
                            // an identity; the TrimEnd below removes it.
                            sbSet.Append("[" + p.Name + "] = @" + p.Name + ", ");
                        }
                        else
                        {
                            sbSet.Append("[" + p.Name + "] = @" + p.Name);
                        }
                    }
                    // Values are split into two lists so that all set values come before all key
                    // values, which is the order of the placeholders in set ... where ... that
                    // OleDb binds by position.
                    object obj = p.GetValue(model, null);
                    if (ValidateAttribute.IsPrimaryKey(p))//独立处理主键放到集合最后
                    {
                        if (obj != null)
                        {
                            origin.Add(new OleDbParameter("@" + p.Name, obj));
                        }
                        else
                        {
                            origin.Add(new OleDbParameter("@" + p.Name, DBNull.Value));
                        }
                    }
                    else if (!ValidateAttribute.IsIdentity(p))//处理非主键字段,跳过自增字段
                    {
                        //控制空字段
                        if (obj != null)
                        {
                            pam.Add(new OleDbParameter("@" + p.Name, obj));
                        }
                        else
                        {
                            pam.Add(new OleDbParameter("@" + p.Name, DBNull.Value));
                        }
                    }
                }
                //合并参数集合,确保主键在末尾(Access)
                foreach (OleDbParameter op in origin)
                {
                    pam.Add(op);
                }
                // Properties Id (key), Name and Age (identity) give update Person set [Name] =
                // @Name where [Id] = @Id, with "[Name] = @Name, " trimmed and the parameters
                // ordered Name, Id.
                sbSql.Append(sbSet.ToString().TrimEnd(',', ' ')).Append(sbWhere.ToString());
                // As in Delete<T>(T model), a type with no primary key updates no row rather
                // than every row.
                ret = sbWhere.Length > 0 ? db.ExecuteNonQuery(sbSql.ToString(), pam) : 0;
            }
            catch (Exception ex)
            {
                throw new NotImplementedException(ex.Message);
            }

            return ret;
        }

        /// <summary>
        /// 修改实现类
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="model">实体类</param>
        /// <param name="where">条件字符串</param>
        /// <param name="isp">是不是附带主键脚本,使用了where条件字符串设为false</param>
        /// <param name="bl">是不是跳过空值字段,是true,否false</param>
        public virtual int Update<T>(T model, string where, bool isp, bool bl) where T : new()
        {
            if (model == null)
            {
                throw new NotImplementedException("\"model\"不能为\"\"null\"");
            }
            int ret;
            Type t = model.GetType();
            try
            {
                StringBuilder sbSql = new StringBuilder();
                sbSql.Append("update ").Append(t.Name).Append(" set ");

                StringBuilder sbSet = new StringBuilder();
                StringBuilder sbWhere = new StringBuilder();
                //外部SQL where条件语句
                if (((where) != null) && (where.Trim() != ""))
                {
                    // The caller's condition is appended verbatim and comes before any key
                    // conditions: where "Age > 3" with isp true and key Id gives where Age > 3 and
                    // [Id] = @Id.
                    sbWhere.Append(" where ").Append(where);
                }
                List<OleDbParameter> origin = new List<OleDbParameter>();//原始参数
                List<OleDbParameter> pam = new List<OleDbParameter>();//新参数

                PropertyInfo[] propertyInfos = t.GetProperties();
                foreach (PropertyInfo p in propertyInfos)
                {
                    object obj = p.GetValue(model, null);
                    // With bl true a null property is left out of both the set list and the
                    // parameters, so its column keeps its stored value; with bl false nulls are
                    // written and passed as null rather than DBNull.Value.
                    if ((obj != null) || !bl)
                    {
                        //分拣筛选
                        if (ValidateAttribute.IsPrimaryKey(p))
                        {
                            //重组SQL语句
                            if (isp)//附带主键时,自动添加主键字段作为条件
                            {
                                // When isp is false and where is empty, no where clause is built
                                // at all and the statement applies to every row of the table.
                                if (!(sbWhere.Length > 0))
                                {
                                    sbWhere.Append(" where [" + p.Name + "] = @" + p.Name);
                                }
                                else
                                {
                                    sbWhere.Append(" and [" + p.Name + "] = @" + p.Name);
                                }
                            }
                        }
                        //跳过自增字段
                        else if (!ValidateAttribute.IsIdentity(p))
                        {
                            //重组SQL语句
                            if (Array.IndexOf(propertyInfos, p) != propertyInfos.Length - 1)
                            {
                                sbSet.Append("[" + p.Name + "] = @" + p.Name + ", ");
                            }
                            else
                            {
                                sbSet.Append("[" + p.Name + "] = @" + p.Name);
                            }
                        }
                        if (ValidateAttribute.IsPrimaryKey(p))//独立处理主键放到集合最后
                        {
                            origin.Add(new OleDbParameter("@" + p.Name, obj));
                        }
                        else if (!ValidateAttribute.IsIdentity(p))//处理非主键字段,跳过自增字段
                        {
                            pam.Add(new OleDbParameter("@" + p.Name, obj));
                        }
                    }
                }
                // Key parameters are appended after the set parameters so they follow the key
                // placeholders, which come last in the statement.
                foreach (OleDbParameter op in origin)
                {
                    pam.Add(op);
                }
                sbSql.Append(sbSet.ToString().TrimEnd(',', ' ')).Append(sbWhere.ToString());
                // Unlike Update<T>(T model), this runs even when the where clause is empty.
                ret = db.ExecuteNonQuery(sbSql.ToString(), pam);
            }
            catch (Exception ex)
            {
                throw new NotImplementedException(ex.Message);
            }

            return ret;
        }
    }
}
