// Stand-in for SQL Server, which can't be had here: a DbProviderFactory whose connection and command hand the
// T-SQL that LINQ to SQL writes to SQLite (Mono.Data.Sqlite). The connection reports a SQL Server 2008 version;
// the command turns "SELECT TOP (n) ..." into "SELECT ... LIMIT n" and string "+" into "||".
// Environment variables in the connection string (%PET_DB%) are expanded, so that a run can name its database.
using System;
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace Stubs
{
    public sealed class SqlServerStandInFactory : DbProviderFactory
    {
        public static readonly SqlServerStandInFactory Instance = new SqlServerStandInFactory();

        public override DbConnection CreateConnection()
        {
            return new SqlServerStandInConnection();
        }
    }

    public sealed class SqlServerStandInConnection : DbConnection
    {
        private readonly SqliteConnection inner = new SqliteConnection();

        public override string ConnectionString
        {
            get { return inner.ConnectionString; }
            set { inner.ConnectionString = Environment.ExpandEnvironmentVariables(value); }
        }

        public override string Database
        {
            get { return inner.Database; }
        }

        public override string DataSource
        {
            get { return inner.DataSource; }
        }

        public override string ServerVersion
        {
            get { return "10.00.1600"; }
        }

        public override ConnectionState State
        {
            get { return inner.State; }
        }

        public override void ChangeDatabase(string databaseName)
        {
            inner.ChangeDatabase(databaseName);
        }

        public override void Open()
        {
            inner.Open();
        }

        public override void Close()
        {
            inner.Close();
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return inner.BeginTransaction(isolationLevel);
        }

        protected override DbCommand CreateDbCommand()
        {
            return new SqlServerStandInCommand(inner.CreateCommand()) { Connection = this };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                inner.Dispose();
            base.Dispose(disposing);
        }
    }

    public sealed class SqlServerStandInCommand : DbCommand
    {
        private static readonly Regex Top = new Regex(@"^SELECT TOP \((\d+)\) (.*)$", RegexOptions.Singleline);
        private readonly SqliteCommand inner;

        public SqlServerStandInCommand(SqliteCommand inner)
        {
            this.inner = inner;
        }

        public override string CommandText
        {
            get { return inner.CommandText; }
            set
            {
                string sql = value.Replace(" + ", " || ");
                Match top = Top.Match(sql);
                // SqlCommand sends its text unchanged. This stub rewrites TOP only at the very
                // start, so "SELECT TOP (1) id FROM accounts" runs as "SELECT id FROM accounts
                // LIMIT 1", and the getter returns the rewritten text.
                inner.CommandText = top.Success ? "SELECT " + top.Groups[2].Value + " LIMIT " + top.Groups[1].Value : sql;
            }
        }

        public override int CommandTimeout
        {
            get { return inner.CommandTimeout; }
            set { inner.CommandTimeout = value; }
        }

        public override CommandType CommandType
        {
            get { return inner.CommandType; }
            set { inner.CommandType = value; }
        }

        /// <summary>
        /// False by default, where SqlCommand defaults to true.
        /// </summary>
        public override bool DesignTimeVisible { get; set; }

        public override UpdateRowSource UpdatedRowSource
        {
            get { return inner.UpdatedRowSource; }
            set { inner.UpdatedRowSource = value; }
        }

        /// <summary>
        /// Setting this only stores the value, and the inner command keeps running on the SQLite
        /// connection it was created from; SqlCommand runs on whichever connection is assigned.
        /// </summary>
        protected override DbConnection DbConnection { get; set; }

        protected override DbParameterCollection DbParameterCollection
        {
            get { return inner.Parameters; }
        }

        protected override DbTransaction DbTransaction
        {
            get { return inner.Transaction; }
            set { inner.Transaction = (SqliteTransaction)value; }
        }

        public override void Cancel()
        {
            inner.Cancel();
        }

        public override int ExecuteNonQuery()
        {
            return inner.ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            return inner.ExecuteScalar();
        }

        public override void Prepare()
        {
            inner.Prepare();
        }

        protected override DbParameter CreateDbParameter()
        {
            return inner.CreateParameter();
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return inner.ExecuteReader(behavior);
        }
    }
}
