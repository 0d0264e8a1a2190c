// Stand-in for the Jet OLE DB provider (System.Data.OleDb): the command translates the Jet SQL it is given
// (JetSql) and runs it on SQLite, binding its parameters by position as Jet does.
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbCommand : DbCommand
    {
        private readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

        public OleDbCommand() { }

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            CommandText = cmdText;
            Connection = connection;
        }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        public new OleDbConnection Connection { get; set; }
        public new OleDbTransaction Transaction { get; set; }
        public new OleDbParameterCollection Parameters { get { return parameters; } }

        protected override DbConnection DbConnection
        {
            get { return Connection; }
            set { Connection = (OleDbConnection)value; }
        }

        protected override DbTransaction DbTransaction
        {
            get { return Transaction; }
            set { Transaction = (OleDbTransaction)value; }
        }

        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }

        public override void Cancel() { }
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() { return new OleDbParameter(); }

        public override int ExecuteNonQuery()
        {
            return Run(c => c.ExecuteNonQuery());
        }

        public override object ExecuteScalar()
        {
            return Run(c => c.ExecuteScalar());
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return Run(c => (DbDataReader)c.ExecuteReader(behavior));
        }

        private T Run<T>(Func<SqliteCommand, T> run)
        {
            if (Connection == null || Connection.State != ConnectionState.Open)
                throw new InvalidOperationException("ExecuteNonQuery 要求已打开且可用的连接。");
            try
            {
                string sql = CommandType == CommandType.StoredProcedure ? "select * from " + CommandText : CommandText;
                if (JetSql.AlterColumn(Connection.Sqlite, sql))
                    return run(new SqliteCommand("select 0", Connection.Sqlite));
                SqliteCommand cmd = new SqliteCommand(JetSql.Translate(sql, Connection.Sqlite), Connection.Sqlite);
                if (Transaction != null)
                    cmd.Transaction = Transaction.Sqlite;
                foreach (OleDbParameter p in parameters)
                    if (p.Direction == ParameterDirection.Input || p.Direction == ParameterDirection.InputOutput)
                        cmd.Parameters.Add(new SqliteParameter { Value = p.Value ?? DBNull.Value });
                return run(cmd);
            }
            catch (SqliteException ex)
            {
                throw new OleDbException(ex.Message, ex);
            }
        }
    }

    /// <summary>Stand-in for the Jet OLE DB data adapter.</summary>
    public sealed class OleDbDataAdapter : DbDataAdapter
    {
        public new OleDbCommand SelectCommand
        {
            get { return (OleDbCommand)base.SelectCommand; }
            set { base.SelectCommand = value; }
        }
    }
}
