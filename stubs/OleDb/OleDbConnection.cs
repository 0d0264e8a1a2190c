// Stand-in for the Jet OLE DB provider (System.Data.OleDb): the connection opens the SQLite file that the
// Jet connection string's Data Source names; the Jet database password is ignored.
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : DbConnection
    {
        private string connectionString;
        internal SqliteConnection Sqlite;

        static OleDbConnection()
        {
            JetFunctions.Register();
        }

        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public override string ConnectionString
        {
            get { return connectionString; }
            set { connectionString = value; }
        }

        /// <summary>The file of "Data Source=..."; |DataDirectory| is the AppDomain's DataDirectory or the program folder.</summary>
        public override string DataSource
        {
            get
            {
                string path = null;
                foreach (string part in (connectionString ?? "").Split(';'))
                {
                    int eq = part.IndexOf('=');
                    if (eq > 0 && part.Substring(0, eq).Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                        path = part.Substring(eq + 1).Trim();
                }
                if (path == null)
                    return null;
                string dir = AppDomain.CurrentDomain.GetData("DataDirectory") as string ?? AppDomain.CurrentDomain.BaseDirectory;
                path = path.Replace("|DataDirectory|", dir + "\\");
                return Path.GetFullPath(path.Replace('\\', Path.DirectorySeparatorChar));
            }
        }

        public override string Database { get { return DataSource; } }
        public override string ServerVersion { get { return "04.00.0000"; } }
        public override ConnectionState State
        {
            get { return Sqlite == null ? ConnectionState.Closed : Sqlite.State; }
        }

        public override void Open()
        {
            if (State == ConnectionState.Open)
                throw new InvalidOperationException("连接已打开");
            string file = DataSource;
            if (!File.Exists(file))
                throw new OleDbException("找不到文件“" + file + "”。", null);
            Sqlite = new SqliteConnection("Data Source=" + file + ";Version=3");
            Sqlite.Open();
        }

        public override void Close()
        {
            if (Sqlite != null)
            {
                Sqlite.Dispose();
                Sqlite = null;
            }
        }

        public new OleDbTransaction BeginTransaction()
        {
            return (OleDbTransaction)BeginDbTransaction(IsolationLevel.Unspecified);
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return new OleDbTransaction(this, Sqlite.BeginTransaction());
        }

        public override void ChangeDatabase(string databaseName)
        {
            throw new NotSupportedException();
        }

        protected override DbCommand CreateDbCommand()
        {
            return new OleDbCommand(null, this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Close();
            base.Dispose(disposing);
        }
    }

    /// <summary>Stand-in for the Jet OLE DB transaction: a SQLite transaction.</summary>
    public sealed class OleDbTransaction : DbTransaction
    {
        private readonly OleDbConnection connection;
        internal readonly SqliteTransaction Sqlite;

        internal OleDbTransaction(OleDbConnection connection, SqliteTransaction sqlite)
        {
            this.connection = connection;
            Sqlite = sqlite;
        }

        protected override DbConnection DbConnection { get { return connection; } }
        public override IsolationLevel IsolationLevel { get { return Sqlite.IsolationLevel; } }
        public override void Commit() { Sqlite.Commit(); }
        public override void Rollback() { Sqlite.Rollback(); }
    }

    /// <summary>Stand-in for the Jet OLE DB error: carries SQLite's message.</summary>
    public sealed class OleDbException : DbException
    {
        public OleDbException(string message, Exception inner) : base(message, inner) { }
    }
}
