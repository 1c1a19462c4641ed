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
        private string cadena;

        internal NpgsqlConnection Interna { get; private set; }

        public SqlConnection() { }

        public SqlConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public override string ConnectionString
        {
            get { return cadena; }
            set
            {
                cadena = value;
                // Setting the string on an open connection replaces the inner connection without
                // closing it, while SqlClient throws instead.
                Interna = new NpgsqlConnection(Traducir(value));
            }
        }

        /// <summary>Data Source, Initial Catalog, User ID, Password and Connection Timeout become
        /// Npgsql's Host/Port, Database, Username, Password and Timeout; other keys are dropped.</summary>
        internal static string Traducir(string cadenaSqlServer)
        {
            var destino = new NpgsqlConnectionStringBuilder();
            foreach (string part in (cadenaSqlServer ?? "").Split(';'))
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
                        // The part after a backslash (a named instance) is dropped, and "." or
                        // "(local)" becomes localhost, so every instance on a host reaches one
                        // server; SqlClient connects to the named instance.
                        destino.Host = hostPuerto[0] == "." || hostPuerto[0] == "(local)" ? "localhost" : hostPuerto[0].Split('\\')[0];
                        if (hostPuerto.Length > 1) destino.Port = int.Parse(hostPuerto[1], CultureInfo.InvariantCulture);
                        break;
                    case "initial catalog":
                    case "database":
                        // The database name is lowercased here, while SqlClient keeps it as given.
                        destino.Database = valor.ToLowerInvariant();
                        break;
                    case "user id":
                    case "uid":
                        destino.Username = valor;
                        break;
                    case "password":
                    case "pwd":
                        destino.Password = valor;
                        break;
                    case "connection timeout":
                    case "connect timeout":
                        // The timeout is capped at 1024 seconds, so a Connection Timeout of 9000
                        // becomes 1024; SqlClient keeps the value.
                        destino.Timeout = Math.Min(int.Parse(valor, CultureInfo.InvariantCulture), 1024);
                        break;
                }
            }
            return destino.ConnectionString;
        }

        public override string Database { get { return Interna.Database; } }
        public override string DataSource { get { return Interna.DataSource; } }
        public override string ServerVersion { get { return Interna.ServerVersion; } }
        public override ConnectionState State { get { return Interna == null ? ConnectionState.Closed : Interna.State; } }

        public override void Open() { Interna.Open(); }
        public override void Close() { if (Interna != null) Interna.Close(); }
        public override void ChangeDatabase(string databaseName) { Interna.ChangeDatabase(databaseName); }

        public new SqlTransaction BeginTransaction()
        {
            return new SqlTransaction(this, Interna.BeginTransaction());
        }

        public new SqlTransaction BeginTransaction(IsolationLevel isolationLevel)
        {
            return new SqlTransaction(this, Interna.BeginTransaction(isolationLevel));
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return BeginTransaction(isolationLevel);
        }

        public new SqlCommand CreateCommand() { return new SqlCommand(null, this); }
        protected override DbCommand CreateDbCommand() { return CreateCommand(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing && Interna != null) Interna.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>Stand-in for System.Data.SqlClient.SqlTransaction over an Npgsql transaction.</summary>
    public class SqlTransaction : DbTransaction
    {
        private readonly SqlConnection conexion;
        internal NpgsqlTransaction Interna { get; private set; }

        internal SqlTransaction(SqlConnection conexion, NpgsqlTransaction interna)
        {
            this.conexion = conexion;
            Interna = interna;
        }

        public new SqlConnection Connection { get { return conexion; } }
        protected override DbConnection DbConnection { get { return conexion; } }
        public override IsolationLevel IsolationLevel { get { return Interna.IsolationLevel; } }
        public override void Commit() { Interna.Commit(); }
        public override void Rollback() { Interna.Rollback(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Interna.Dispose();
            base.Dispose(disposing);
        }
    }
}
