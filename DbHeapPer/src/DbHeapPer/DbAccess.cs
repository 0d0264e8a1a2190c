/*
 * Runs SQL text and stored procedures over OleDb against one connection string, which is fixed at
 * construction. That string is read from Config.xml beside the executable, passed in directly, or
 * built from a Jet database file name. Each method creates its own connection in a using block and
 * disposes it before returning, so calls share no connection or transaction state. Caller
 * parameter lists are added to each command after null input values become DBNull.
 * Stored-procedure calls build their commands through GetCommand, and ExecuteProcNonQuery also
 * gets a return-value parameter from GetCommandandAddResult. The two ExecuteSqlTran overloads run
 * a batch in one transaction that commits only if every statement succeeds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace DbHeapPer
{
    /// <summary>
    /// 数据访问
    /// </summary>
    internal class DbAccess
    {
        /// <summary>
        /// Set once by a constructor and read by every method. If the second constructor gets a
        /// ConType other than the three it checks, this stays null.
        /// </summary>
        private string conStr;

        /// <summary>
        /// 根据Config.xml连接获取数据库连接字符
        /// </summary>
        public DbAccess()
        {
            // Config.xml is looked up in the executable's folder. The value attribute of the
            // appSettings entry whose key is ConnectionString becomes the connection string.
            conStr = System.Windows.Forms.Application.StartupPath + "//Config.xml";
            conStr = XmlHelper.Read(conStr, "/configuration/appSettings/add[@key='ConnectionString']", "value");
        }

        /// <summary>
        /// 根据Config.xml连接获取数据库连接字符
        /// </summary>
        /// <param name="configKey">appSettings段中的key</param>
        /// <param name="ctype">类型</param>
        public DbAccess(string configKey, ConType ctype)
        {
            // ctype decides what configKey means: a key in Config.xml's appSettings, a complete
            // connection string, or a database file name.
            if (ctype == ConType.ConfigKey)
            {
                conStr = System.Windows.Forms.Application.StartupPath + "//Config.xml";
                conStr = XmlHelper.Read(conStr, "/configuration/appSettings/add[@key='" + configKey + "']", "value");
            }
            else if (ctype == ConType.ConnectStr)
            {
                conStr = configKey;
            }
            else if (ctype == ConType.DBName)
            {
                // With configKey "data.mdb" this gives a Jet provider string whose Data Source is
                // |DataDirectory|\data.mdb. ADO.NET replaces |DataDirectory| with the
                // application's data directory when the connection opens.
                conStr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=|DataDirectory|\\" + configKey;
            }
        }

        /// <summary>
        /// 执行一个查询，并返回一个结果集
        /// </summary>
        /// <param name="SQLString">SQL查询词</param>
        /// <returns>DataSet类型的查询结果集</returns>
        internal DataSet ExecuteDataSet(string SQLString)
        {
            // Passing null means no parameters are added to the command.
            return ExecuteDataSet(SQLString, null);
        }

        /// <summary>
        /// 执行一个查询，并返回一个结果集
        /// </summary>
        /// <param name="SQLString">SQL查询词</param>
        /// <param name="cmdParms">查询参数</param>
        /// <returns>DataSet类型的查询结果集</returns>
        internal DataSet ExecuteDataSet(string SQLString, List<OleDbParameter> cmdParms)
        {
            // The connection is not opened here. OleDbDataAdapter.Fill opens a closed connection
            // itself and closes it again when done, and the using block disposes it either way.
            using (OleDbConnection connection = new OleDbConnection(conStr))
            {
                OleDbCommand cmd = new OleDbCommand(SQLString, connection);
                try
                {
                    if (cmdParms != null)
                    {
                        foreach (OleDbParameter parameter in cmdParms)
                        {
                            // A parameter whose Value is null counts as not supplied, so input
                            // parameters get DBNull to send an SQL NULL instead. Output and
                            // return-value parameters are left as they are.
                            if (((parameter.Direction == ParameterDirection.InputOutput) || (parameter.Direction == ParameterDirection.Input)) && (parameter.Value == null))
                            {
                                parameter.Value = System.DBNull.Value;
                            }
                            cmd.Parameters.Add(parameter);
                        }
                    }

                    OleDbDataAdapter command = new OleDbDataAdapter();
                    command.SelectCommand = cmd;
                    DataSet dt = new DataSet();
                    // The result table is named "ds", so callers can reach it as Tables["ds"] as
                    // well as Tables[0].
                    command.Fill(dt, "ds");
                    return dt;
                }
                catch (OleDbException ex)
                {
                    throw ex;
                }
            }
        }

        /// <summary>
        /// 执行一个查询，并返回一个DataTable结果集
        /// </summary>
        /// <param name="SQLString">SQL查询词</param>
        /// <returns>DataTable类型的查询结果集</returns>
        internal DataTable ExecuteDataTable(string SQLString)
        {
            return ExecuteDataTable(SQLString, null);
        }

        /// <summary>
        /// 执行一个查询，并返回一个DataTable结果集
        /// </summary>
        /// <param name="SQLString">SQL查询词</param>
        /// <param name="cmdParms">查询参数</param>
        /// <returns>DataTable类型的查询结果集</returns>
        internal DataTable ExecuteDataTable(string SQLString, List<OleDbParameter> cmdParms)
        {
            // Same flow as ExecuteDataSet, but fills a bare DataTable rather than a named table
            // inside a DataSet.
            using (OleDbConnection connection = new OleDbConnection(conStr))
            {
                OleDbCommand cmd = new OleDbCommand(SQLString, connection);
                try
                {
                    if (cmdParms != null)
                    {
                        foreach (OleDbParameter parameter in cmdParms)
                        {
                            if (((parameter.Direction == ParameterDirection.InputOutput) || (parameter.Direction == ParameterDirection.Input)) && (parameter.Value == null))
                            {
                                parameter.Value = System.DBNull.Value;
                            }
                            cmd.Parameters.Add(parameter);
                        }
                    }

                    OleDbDataAdapter command = new OleDbDataAdapter();
                    command.SelectCommand = cmd;
                    DataTable dt = new DataTable();
                    // Fill creates one column per result column, so a query that returns no rows
                    // still yields a table with its columns.
                    command.Fill(dt);
                    return dt;
                }
                catch (OleDbException ex)
                {
                    throw ex;
                }
            }
        }

        /// <summary>
        /// 执行一个查询，并返回一个影响的行数
        /// </summary>
        /// <param name="SQLString">SQL查询词</param>
        /// <returns>执行查询所影响的行数</returns>
        internal int ExecuteNonQuery(string SQLString)
        {
            return ExecuteNonQuery(SQLString, null);
        }

        /// <summary>
        /// 执行一个查询，并返回一个影响的行数
        /// </summary>
        /// <param name="SQLString">SQL查询词</param>
        /// <param name="cmdParms">查询参数</param>
        /// <returns>执行查询所影响的行数</returns>
        internal int ExecuteNonQuery(string SQLString, List<OleDbParameter> cmdParms)
        {
            using (OleDbConnection connection = new OleDbConnection(conStr))
            {
                OleDbCommand cmd = new OleDbCommand(SQLString, connection);
                try
                {
                    // Unlike the adapter-based methods, ExecuteNonQuery needs an open connection,
                    // so the connection is opened before the command runs.
                    connection.Open();
                    if (cmdParms != null)
                    {
                        foreach (OleDbParameter parameter in cmdParms)
                        {
                            if (((parameter.Direction == ParameterDirection.InputOutput) || (parameter.Direction == ParameterDirection.Input)) && (parameter.Value == null))
                            {
                                parameter.Value = System.DBNull.Value;
                            }
                            cmd.Parameters.Add(parameter);
                        }
                    }

                    // For UPDATE, INSERT and DELETE this is the number of rows changed. For other
                    // statements the provider returns -1.
                    int rows = cmd.ExecuteNonQuery();
                    // Clearing detaches the caller's OleDbParameter objects from this command. A
                    // parameter can belong to only one collection at a time, so this lets the same
                    // list be passed to another call.
                    cmd.Parameters.Clear();
                    return rows;
                }
                catch (OleDbException ex)
                {
                    throw ex;
                }
            }
        }

        /// <summary>
        /// 执行查询，返回结果集
        /// </summary>
        /// <param name="storedProcName">存储过程名</param>
        /// <param name="parameters">存储过程参数</param>
        /// <returns>DataSet类型的结果集</returns>
        internal DataSet ExecuteProcDataSet(string storedProcName, List<OleDbParameter> parameters)
        {
            // The stored-procedure methods catch nothing, so an OleDbException reaches the caller
            // directly. The using block still disposes the connection.
            using (OleDbConnection connection = new OleDbConnection(conStr))
            {
                DataSet dataSet = new DataSet();
                // Because the connection is opened explicitly, Fill leaves it open. The Close call
                // and the using block then release it.
                connection.Open();
                OleDbDataAdapter sqlDA = new OleDbDataAdapter();
                sqlDA.SelectCommand = GetCommand(connection, storedProcName, parameters);
                sqlDA.Fill(dataSet, "ds");
                connection.Close();
                return dataSet;
            }
        }

        /// <summary>
        /// 执行查询，返回结果集
        /// </summary>
        /// <param name="storedProcName">存储过程名</param>
        /// <param name="parameters">存储过程参数</param>
        /// <returns>DataTable类型的结果集</returns>
        internal DataTable ExecuteProcDataTable(string storedProcName, List<OleDbParameter> parameters)
        {
            using (OleDbConnection connection = new OleDbConnection(conStr))
            {
                DataTable dataTable = new DataTable();
                connection.Open();
                OleDbDataAdapter sqlDA = new OleDbDataAdapter();
                sqlDA.SelectCommand = GetCommand(connection, storedProcName, parameters);
                sqlDA.Fill(dataTable);
                connection.Close();
                return dataTable;
            }
        }

        /// <summary>
        /// 执行查询，返回影响的行数
        /// </summary>
        /// <param name="storedProcName">存储过程名</param>
        /// <param name="parameters">存储过程参数</param>
        /// <param name="rowsAffected">影响的行数</param>
        /// <returns>存储过程返回值</returns>
        internal int ExecuteProcNonQuery(string storedProcName, List<OleDbParameter> parameters, out int rowsAffected)
        {
            // Gives back two numbers: the procedure's return value as the result, and the count
            // from ExecuteNonQuery through rowsAffected.
            using (OleDbConnection connection = new OleDbConnection(conStr))
            {
                connection.Open();
                OleDbCommand command = GetCommandandAddResult(connection, storedProcName, parameters);
                rowsAffected = command.ExecuteNonQuery();
                // The ReturnValue parameter is filled only after the command has executed, so it
                // is read after ExecuteNonQuery.
                return Convert.ToInt32(command.Parameters["ReturnValue"].Value);
            }
        }

        /// <summary>
        /// 执行查询，返回查询第一行第一列结果值
        /// </summary>
        /// <param name="storedProcName">存储过程名</param>
        /// <param name="parameters">存储过程参数</param>
        /// <returns>object类型的结果值</returns>
        internal object ExecuteProcScalar(string storedProcName, List<OleDbParameter> parameters)
        {
            using (OleDbConnection connection = new OleDbConnection(conStr))
            {
                connection.Open();
                OleDbCommand command = GetCommand(connection, storedProcName, parameters);
                command.CommandType = CommandType.StoredProcedure;
                object result = command.ExecuteScalar();
                // ExecuteScalar gives null when no row comes back. A database NULL in the first
                // cell is folded into the same null, so callers check for a single value.
                if (object.Equals(result, null) || object.Equals(result, System.DBNull.Value))
                {
                    return null;
                }
                else
                {
                    return result;
                }
            }
        }

        /// <summary>
        /// 执行查询，返回查询结果的第一行第一列的值
        /// </summary>
        /// <param name="SQLString">SQL查询语句</param>
        /// <returns>object类型的查询结果</returns>
        internal object ExecuteScalar(string SQLString)
        {
            return ExecuteScalar(SQLString, null);
        }
        /// <summary>
        /// 执行查询，返回查询结果的第一行第一列的值
        /// </summary>
        /// <param name="SQLString">查询语句</param>
        /// <param name="cmdParms">查询参数</param>
        /// <returns>object类型的查询结果</returns>
        internal object ExecuteScalar(string SQLString, List<OleDbParameter> cmdParms)
        {
            using (OleDbConnection connection = new OleDbConnection(conStr))
            {
                OleDbCommand cmd = new OleDbCommand(SQLString, connection);
                try
                {
                    connection.Open();
                    if (cmdParms != null)
                    {
                        foreach (OleDbParameter parameter in cmdParms)
                        {
                            if (((parameter.Direction == ParameterDirection.InputOutput) || (parameter.Direction == ParameterDirection.Input)) && (parameter.Value == null))
                            {
                                parameter.Value = System.DBNull.Value;
                            }
                            cmd.Parameters.Add(parameter);
                        }
                    }

                    object obj = cmd.ExecuteScalar();
                    // The same folding as in ExecuteProcScalar: no row and a NULL first cell both
                    // return null.
                    if (object.Equals(obj, null) || object.Equals(obj, System.DBNull.Value))
                    {
                        return null;
                    }
                    else
                    {
                        return obj;
                    }
                }
                catch (OleDbException ex)
                {
                    connection.Close();
                    throw ex;
                }
            }
        }

        /// <summary>
        /// 执行多条SQL语句，实现数据库事务
        /// </summary>
        /// <param name="SQLStringList">SQL语句集合</param>
        internal void ExecuteSqlTran(List<string> SQLStringList)
        {
            // Statements run in list order on one connection and one transaction. The first
            // statement that throws rolls back all earlier ones, and the exception is rethrown
            // with its stack intact. An empty list commits an empty transaction.
            using (OleDbConnection connection = new OleDbConnection(conStr))
            {
                connection.Open();
                using (OleDbTransaction tx = connection.BeginTransaction())
                {
                    OleDbCommand cmd = new OleDbCommand();
                    cmd.Connection = connection;
                    // A timeout of 0 lets each statement run without a time limit.
                    cmd.CommandTimeout = 0;
                    // A command on a connection with a pending transaction must be enlisted in
                    // that transaction, or ExecuteNonQuery throws.
                    cmd.Transaction = tx;
                    try
                    {
                        foreach (string strsql in SQLStringList)
                        {
                            cmd.CommandText = strsql;
                            cmd.ExecuteNonQuery();
                        }
                        tx.Commit();
                    }
                    catch
                    {
                        tx.Rollback();
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// 执行多条SQL语句，实现数据库事务
        /// </summary>
        /// <param name="SQLStringList">SQL语句集合</param>
        internal void ExecuteSqlTran(Hashtable SQLStringList)
        {
            using (OleDbConnection connection = new OleDbConnection(conStr))
            {
                connection.Open();
                using (OleDbTransaction tx = connection.BeginTransaction())
                {
                    OleDbCommand cmd = new OleDbCommand();
                    cmd.Connection = connection;
                    cmd.CommandTimeout = 0;
                    cmd.Transaction = tx;
                    try
                    {
                        // Each key's text is the SQL. A string key can appear only once; another key, such
                        // as a StringBuilder, lets the same statement run more than once.
                        // Hashtable enumeration follows no set order, so the statements must not
                        // depend on running in the order they were added. Each value must be an
                        // OleDbParameter array or null; any other type fails the cast and rolls
                        // the whole batch back.
                        foreach (DictionaryEntry myDE in SQLStringList)
                        {
                            string strsql = myDE.Key.ToString();
                            cmd.CommandText = strsql;
                            OleDbParameter[] parameters = (OleDbParameter[])myDE.Value;
                            // A null value lets a statement run without parameters.
                            if(parameters!=null)
                            foreach (OleDbParameter parameter in parameters)
                            {
                                if (((parameter.Direction == ParameterDirection.InputOutput) || (parameter.Direction == ParameterDirection.Input)) && (parameter.Value == null))
                                {
                                    parameter.Value = System.DBNull.Value;
                                }
                                cmd.Parameters.Add(parameter);
                            }
                            cmd.ExecuteNonQuery();
                            // Cleared after each statement so its parameters are not sent with the
                            // next one, and so they can be attached to another command later.
                            cmd.Parameters.Clear();
                        }
                        tx.Commit();
                    }
                    catch
                    {
                        tx.Rollback();
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// 获得命令
        /// </summary>
        /// <param name="connection">数据库连接</param>
        /// <param name="storedProcName">存储过程名称</param>
        /// <param name="parameters">存储过程参数</param>
        /// <returns>数据库命令对象</returns>
        private OleDbCommand GetCommand(OleDbConnection connection, string storedProcName, List<OleDbParameter> parameters)
        {
            // parameters must not be null, because the foreach throws on a null list. Callers with
            // no parameters pass an empty list, and null entries inside the list are skipped.
            OleDbCommand command = new OleDbCommand(storedProcName, connection);
            // With CommandType.StoredProcedure the text is taken as a procedure name. OleDb builds
            // the call and binds parameters by position, so list order must match the procedure's
            // parameter order.
            command.CommandType = CommandType.StoredProcedure;
            command.CommandTimeout = 0;
            foreach (OleDbParameter parameter in parameters)
            {
                if (parameter != null)
                {
                    if (((parameter.Direction == ParameterDirection.InputOutput) || (parameter.Direction == ParameterDirection.Input)) && (parameter.Value == null))
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    command.Parameters.Add(parameter);
                }
            }
            return command;
        }

        /// <summary>
        /// 获得命令,并添加返回值
        /// </summary>
        /// <param name="connection">数据库连接</param>
        /// <param name="storedProcName">存储过程名称</param>
        /// <param name="parameters">存储过程参数</param>
        /// <returns>数据库命令对象</returns>
        private OleDbCommand GetCommandandAddResult(OleDbConnection connection, string storedProcName, List<OleDbParameter> parameters)
        {
            OleDbCommand command = GetCommand(connection, storedProcName, parameters);
            command.CommandTimeout = 0;
            // Inserted before the caller's parameters, because OleDb binds by position and the
            // return value comes first, so ExecuteProcNonQuery can read the procedure's
            // return value by this name once the command has run.
            command.Parameters.Insert(0, new OleDbParameter("ReturnValue", OleDbType.BigInt, 4, ParameterDirection.ReturnValue, false, 0, 0, string.Empty, DataRowVersion.Default, null));
            return command;
        }
    }
}
