// Stands in for SQL Server Compact 4.0 (System.Data.SqlServerCe), a Windows-only engine: the
// connection hands on to Mono.Data.Sqlite, so an .sdf file here is an SQLite file.
using System.Data.Common;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    /// <summary>.sdf ファイルへの接続（SQLite に引き渡す）</summary>
    public sealed class SqlCeConnection : DbConnection
    {
        internal readonly SqliteConnection Inner = new SqliteConnection();
        private string _connectionString;

        public SqlCeConnection() { }

        public SqlCeConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        /// <summary>SQL CE の接続文字列。Data Source だけを SQLite の形に写す（Password などは使わない）</summary>
        public override string ConnectionString
        {
            get { return _connectionString; }
            set
            {
                _connectionString = value;
                Inner.ConnectionString = ToSqlite(value);
            }
        }

        internal static string ToSqlite(string cs)
        {
            var src = new DbConnectionStringBuilder { ConnectionString = cs ?? "" };
            object path;
            if (!src.TryGetValue("Data Source", out path)) src.TryGetValue("DataSource", out path);
            // SQL CE does not create a missing file on open; dates are ISO text, Guids text.
            var dst = new DbConnectionStringBuilder();
            dst["Data Source"] = path;
            dst["Version"] = 3;
            dst["FailIfMissing"] = "True";
            dst["DateTimeFormat"] = "ISO8601";
            dst["BinaryGUID"] = "False";
            return dst.ConnectionString;
        }

        public override string Database { get { return Inner.Database; } }
        public override string DataSource { get { return Inner.DataSource; } }
        public override string ServerVersion { get { return Inner.ServerVersion; } }
        public override ConnectionState State { get { return Inner.State; } }
        public override void ChangeDatabase(string databaseName) { Inner.ChangeDatabase(databaseName); }
        public override void Open() { Inner.Open(); }
        public override void Close() { Inner.Close(); }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return new SqlCeTransaction(this, Inner.BeginTransaction());
        }

        protected override DbCommand CreateDbCommand()
        {
            return new SqlCeCommand { Connection = this };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>SQL CE のトランザクション</summary>
    public sealed class SqlCeTransaction : DbTransaction
    {
        private readonly SqlCeConnection _connection;
        internal readonly SqliteTransaction Inner;

        internal SqlCeTransaction(SqlCeConnection connection, SqliteTransaction inner)
        {
            _connection = connection;
            Inner = inner;
        }

        protected override DbConnection DbConnection { get { return _connection; } }
        public override IsolationLevel IsolationLevel { get { return Inner.IsolationLevel; } }
        public override void Commit() { Inner.Commit(); }
        public override void Rollback() { Inner.Rollback(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>SQL CE のコマンド。実行の前に T-SQL の書き方を SQLite の形に直す</summary>
    public sealed class SqlCeCommand : DbCommand
    {
        private readonly SqliteCommand _inner = new SqliteCommand();
        private SqlCeConnection _connection;
        private SqlCeTransaction _transaction;

        public override string CommandText { get; set; }
        public override int CommandTimeout { get { return _inner.CommandTimeout; } set { _inner.CommandTimeout = value; } }
        public override CommandType CommandType { get { return _inner.CommandType; } set { _inner.CommandType = value; } }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get { return _inner.UpdatedRowSource; } set { _inner.UpdatedRowSource = value; } }
        protected override DbParameterCollection DbParameterCollection { get { return _inner.Parameters; } }

        protected override DbConnection DbConnection
        {
            get { return _connection; }
            set
            {
                _connection = (SqlCeConnection)value;
                _inner.Connection = _connection == null ? null : _connection.Inner;
            }
        }

        protected override DbTransaction DbTransaction
        {
            get { return _transaction; }
            set
            {
                _transaction = (SqlCeTransaction)value;
                _inner.Transaction = _transaction == null ? null : _transaction.Inner;
            }
        }

        public override void Cancel() { _inner.Cancel(); }
        /// <summary>
        /// This does nothing here, whereas SQL Server Compact's SqlCeCommand.Prepare creates a
        /// prepared version of the command on the data source.
        /// </summary>
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() { return _inner.CreateParameter(); }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            _inner.CommandText = Translate(CommandText);
            return _inner.ExecuteReader(behavior);
        }

        public override int ExecuteNonQuery()
        {
            _inner.CommandText = Translate(CommandText);
            return _inner.ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            _inner.CommandText = Translate(CommandText);
            return _inner.ExecuteScalar();
        }

        private static readonly Regex Identity = new Regex(@"@@IDENTITY", RegexOptions.IgnoreCase);
        private static readonly Regex Convert102 = new Regex(@"CONVERT\s*\(\s*DATETIME\s*,\s*'([^']*)'\s*,\s*102\s*\)", RegexOptions.IgnoreCase);
        private static readonly Regex Top = new Regex(@"^(\s*SELECT\s+(?:DISTINCT\s+)?)TOP\s+(\d+)\s+(.*?)\s*;?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);

        /// <summary>@@IDENTITY、CONVERT(DATETIME,'…',102)、TOP n を SQLite の書き方に直します</summary>
        internal static string Translate(string sql)
        {
            // Each Execute method runs this first, whereas SQL Server Compact runs the T-SQL text
            // as given. Only @@IDENTITY, CONVERT(DATETIME, '…', 102) over a date-only literal and
            // SELECT [DISTINCT] TOP n are rewritten; other T-SQL reaches SQLite unchanged.
            if (string.IsNullOrEmpty(sql)) return sql;
            sql = Identity.Replace(sql, "last_insert_rowid()");
            sql = Convert102.Replace(sql, m => "'" + DateTime.ParseExact(m.Groups[1].Value.Trim(),
                new[] { "yyyy.MM.dd", "yyyy-MM-dd", "yyyy/MM/dd", "yyyy.M.d", "yyyy-M-d", "yyyy/M/d" },
                Globalization.CultureInfo.InvariantCulture, Globalization.DateTimeStyles.None)
                .ToString("yyyy-MM-dd HH:mm:ss", Globalization.CultureInfo.InvariantCulture) + "'");
            return Top.Replace(sql, "$1$3 LIMIT $2");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _inner.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>SQL CE のエンジン操作。SQLite のファイルに版の引き上げはないので Upgrade は何もしない</summary>
    public sealed class SqlCeEngine : IDisposable
    {
        /// <summary>
        /// The connection string is ignored here, while SQL Server Compact's SqlCeEngine keeps it
        /// for the database file it works on.
        /// </summary>
        public SqlCeEngine(string connectionString) { }

        public void Upgrade() { }

        public void Dispose() { }
    }
}
