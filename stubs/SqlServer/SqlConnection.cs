// Stand-in for System.Data.SqlClient.SqlConnection: SQL Server can't run here, so the connection
// string's SQL Server keys are translated and the work is handed to Npgsql (PostgreSQL).
using System;
using System.Data;
using System.Data.Common;
using System.Globalization;
using Npgsql;

namespace SqlServer
{
    public class SqlConnection : DbConnection
    {
        private string connectionString;

        internal NpgsqlConnection Inner { get; private set; }

        public SqlConnection() { }

        public SqlConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public override string ConnectionString
        {
            get { return connectionString; }
            set
            {
                connectionString = value;
                Inner = new NpgsqlConnection(Translate(value));
            }
        }

        /// <summary>Data Source, Initial Catalog, User ID, Password and Connection Timeout become
        /// Npgsql's Host/Port, Database, Username, Password and Timeout; other keys are dropped.</summary>
        internal static string Translate(string sqlServer)
        {
            var npgsql = new NpgsqlConnectionStringBuilder();
            foreach (string part in (sqlServer ?? "").Split(';'))
            {
                int igual = part.IndexOf('=');
                if (igual < 0) continue;
                string clave = part.Substring(0, igual).Trim().ToLowerInvariant();
                string valor = part.Substring(igual + 1).Trim();
                switch (clave)
                {
                    case "data source":
                    case "server":
                        string[] hostPuerto = valor.Split(',');
                        npgsql.Host = hostPuerto[0] == "." || hostPuerto[0] == "(local)" ? "localhost" : hostPuerto[0].Split('\\')[0];
                        if (hostPuerto.Length > 1) npgsql.Port = int.Parse(hostPuerto[1], CultureInfo.InvariantCulture);
                        break;
                    case "initial catalog":
                    case "database":
                        npgsql.Database = valor.ToLowerInvariant();
                        break;
                    case "user id":
                    case "uid":
                        npgsql.Username = valor;
                        break;
                    case "password":
                    case "pwd":
                        npgsql.Password = valor;
                        break;
                    case "connection timeout":
                    case "connect timeout":
                        npgsql.Timeout = Math.Min(int.Parse(valor, CultureInfo.InvariantCulture), 1024);
                        break;
                }
            }
            return npgsql.ConnectionString;
        }

        public override string Database { get { return Inner.Database; } }
        public override string DataSource { get { return Inner.DataSource; } }
        public override string ServerVersion { get { return Inner.ServerVersion; } }
        public override ConnectionState State { get { return Inner == null ? ConnectionState.Closed : Inner.State; } }

        public override void Open() { Inner.Open(); }
        public override void Close() { if (Inner != null) Inner.Close(); }
        public override void ChangeDatabase(string databaseName) { Inner.ChangeDatabase(databaseName); }

        public new SqlTransaction BeginTransaction()
        {
            return new SqlTransaction(this, Inner.BeginTransaction());
        }

        public new SqlTransaction BeginTransaction(IsolationLevel isolationLevel)
        {
            return new SqlTransaction(this, Inner.BeginTransaction(isolationLevel));
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return BeginTransaction(isolationLevel);
        }

        public new SqlCommand CreateCommand() { return new SqlCommand(null, this); }
        protected override DbCommand CreateDbCommand() { return CreateCommand(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing && Inner != null) Inner.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>Stand-in for System.Data.SqlClient.SqlTransaction over an Npgsql transaction.</summary>
    public class SqlTransaction : DbTransaction
    {
        private readonly SqlConnection connection;
        internal NpgsqlTransaction Inner { get; private set; }

        internal SqlTransaction(SqlConnection connection, NpgsqlTransaction inner)
        {
            this.connection = connection;
            Inner = inner;
        }

        public new SqlConnection Connection { get { return connection; } }
        protected override DbConnection DbConnection { get { return connection; } }
        public override IsolationLevel IsolationLevel { get { return Inner.IsolationLevel; } }
        public override void Commit() { Inner.Commit(); }
        public override void Rollback() { Inner.Rollback(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
