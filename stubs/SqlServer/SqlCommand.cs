// Stand-in for System.Data.SqlClient.SqlCommand, handing the work to Npgsql. A stored procedure
// runs the PostgreSQL function of that name with every input parameter passed by name and typed
// by PostgreSQL (as SQL Server converts a value to the declared type); output and return-value
// parameters are filled from the columns of the returned row that carry their names.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using Npgsql;
using NpgsqlTypes;

namespace SqlServer
{
    public class SqlCommand : DbCommand
    {
        private readonly SqlParameterCollection parametros = new SqlParameterCollection();
        private SqlConnection conexion;
        private SqlTransaction transaccion;

        public SqlCommand() { CommandTimeout = 30; }
        public SqlCommand(string commandText) : this() { CommandText = commandText; }
        public SqlCommand(string commandText, SqlConnection connection) : this(commandText) { conexion = connection; }
        public SqlCommand(string commandText, SqlConnection connection, SqlTransaction transaction)
            : this(commandText, connection) { transaccion = transaction; }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }

        public new SqlConnection Connection { get { return conexion; } set { conexion = value; } }
        protected override DbConnection DbConnection { get { return conexion; } set { conexion = (SqlConnection)value; } }

        public new SqlTransaction Transaction { get { return transaccion; } set { transaccion = value; } }
        protected override DbTransaction DbTransaction { get { return transaccion; } set { transaccion = (SqlTransaction)value; } }

        public new SqlParameterCollection Parameters { get { return parametros; } }
        protected override DbParameterCollection DbParameterCollection { get { return parametros; } }

        public new SqlParameter CreateParameter() { return new SqlParameter(); }
        protected override DbParameter CreateDbParameter() { return CreateParameter(); }

        public override void Cancel() { }
        public override void Prepare() { }

        // A text that is only a procedure's name runs that procedure, as a SQL Server batch does.
        private bool EsProcedimiento { get { return CommandType == CommandType.StoredProcedure
            || System.Text.RegularExpressions.Regex.IsMatch(CommandText ?? "", @"^\s*(\[?dbo\]?\.)?\[?sp_\w+\]?\s*$", System.Text.RegularExpressions.RegexOptions.IgnoreCase); } }

        private static bool EsEntrada(SqlParameter p)
        {
            return p.Direction == ParameterDirection.Input || p.Direction == ParameterDirection.InputOutput;
        }

        private static string Nombre(SqlParameter p)
        {
            return p.ParameterName.TrimStart('@');
        }

        private NpgsqlCommand Preparar()
        {
            var npg = new NpgsqlCommand { Connection = conexion.Interna, CommandTimeout = Math.Min(CommandTimeout, 1024) };
            if (transaccion != null) npg.Transaction = transaccion.Interna;
            var entradas = parametros.Lista.Where(EsEntrada).ToList();
            if (EsProcedimiento)
            {
                string funcion = CommandText.Replace("[", "").Replace("]", "").Replace("dbo.", "");
                npg.CommandText = "SELECT * FROM " + funcion + "("
                    + string.Join(", ", entradas.Select(p => Nombre(p) + " => @" + Nombre(p))) + ")";
            }
            else
            {
                npg.CommandText = CommandText;
            }
            foreach (SqlParameter p in entradas)
                npg.Parameters.Add(new NpgsqlParameter(Nombre(p), NpgsqlDbType.Unknown) { Value = ComoTexto(p.Value) });
            return npg;
        }

        /// <summary>Every value goes as text of unknown type, so PostgreSQL converts it to the type the
        /// function or the column declares.</summary>
        private static object ComoTexto(object valor)
        {
            if (valor == null || valor is DBNull) return DBNull.Value;
            if (valor is string) return valor;
            if (valor is bool) return (bool)valor ? "true" : "false";
            if (valor is DateTime) return ((DateTime)valor).ToString("yyyy-MM-dd HH:mm:ss.FFFFFFF", CultureInfo.InvariantCulture);
            if (valor is byte[]) return "\\x" + BitConverter.ToString((byte[])valor).Replace("-", "");
            if (valor is Enum) return Convert.ToInt64(valor).ToString(CultureInfo.InvariantCulture);
            if (valor is double) return ((double)valor).ToString("R", CultureInfo.InvariantCulture);
            if (valor is float) return ((float)valor).ToString("R", CultureInfo.InvariantCulture);
            return Convert.ToString(valor, CultureInfo.InvariantCulture);
        }

        public override int ExecuteNonQuery()
        {
            using (NpgsqlCommand npg = Preparar())
            {
                if (!EsProcedimiento) return npg.ExecuteNonQuery();
                int filas = 0;
                using (NpgsqlDataReader dr = npg.ExecuteReader())
                {
                    bool hayFila = dr.Read();
                    if (hayFila) filas = 1;
                    LlenarSalidas(dr, hayFila);
                }
                return filas;
            }
        }

        public override object ExecuteScalar()
        {
            using (NpgsqlCommand npg = Preparar())
            using (NpgsqlDataReader dr = npg.ExecuteReader())
            {
                bool hayFila = dr.Read();
                if (EsProcedimiento) LlenarSalidas(dr, hayFila);
                return hayFila ? dr.GetValue(0) : null;
            }
        }

        public new SqlDataReader ExecuteReader() { return ExecuteReader(CommandBehavior.Default); }

        public new SqlDataReader ExecuteReader(CommandBehavior behavior)
        {
            NpgsqlCommand npg = Preparar();
            return new SqlDataReader(npg.ExecuteReader(behavior), npg);
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return ExecuteReader(behavior);
        }

        private void LlenarSalidas(NpgsqlDataReader dr, bool hayFila)
        {
            foreach (SqlParameter p in parametros.Lista.Where(p => p.Direction != ParameterDirection.Input))
            {
                // A procedure that returns nothing returns 0, as on SQL Server.
                if (p.Direction == ParameterDirection.ReturnValue) p.Value = 0;
                for (int i = 0; hayFila && i < dr.FieldCount; i++)
                {
                    if (string.Equals(dr.GetName(i), Nombre(p), StringComparison.OrdinalIgnoreCase))
                        p.Value = Convertir(dr.GetValue(i), p.SqlDbType);
                }
            }
        }

        /// <summary>The value read back takes the CLR type of the parameter's SqlDbType, as SQL Server gives it.</summary>
        private static object Convertir(object valor, SqlDbType tipo)
        {
            if (valor == null || valor is DBNull) return DBNull.Value;
            switch (tipo)
            {
                case SqlDbType.Int: return Convert.ToInt32(valor);
                case SqlDbType.BigInt: return Convert.ToInt64(valor);
                case SqlDbType.SmallInt: return Convert.ToInt16(valor);
                case SqlDbType.TinyInt: return Convert.ToByte(valor);
                case SqlDbType.Bit: return Convert.ToBoolean(valor);
                case SqlDbType.Decimal:
                case SqlDbType.Money:
                case SqlDbType.SmallMoney: return Convert.ToDecimal(valor);
                case SqlDbType.Float: return Convert.ToDouble(valor);
                case SqlDbType.Real: return Convert.ToSingle(valor);
                case SqlDbType.DateTime:
                case SqlDbType.SmallDateTime:
                case SqlDbType.Date:
                case SqlDbType.DateTime2: return Convert.ToDateTime(valor);
                case SqlDbType.Char:
                case SqlDbType.NChar:
                case SqlDbType.VarChar:
                case SqlDbType.NVarChar:
                case SqlDbType.Text:
                case SqlDbType.NText: return Convert.ToString(valor, CultureInfo.InvariantCulture);
                default: return valor;
            }
        }
    }

    /// <summary>The command's parameters: the framework's own SqlParameter objects.</summary>
    public class SqlParameterCollection : DbParameterCollection
    {
        internal readonly List<SqlParameter> Lista = new List<SqlParameter>();

        public SqlParameter AddWithValue(string parameterName, object value)
        {
            return Add(new SqlParameter(parameterName, value ?? DBNull.Value));
        }

        public SqlParameter Add(SqlParameter value)
        {
            Lista.Add(value);
            return value;
        }

        public SqlParameter Add(string parameterName, SqlDbType sqlDbType)
        {
            return Add(new SqlParameter(parameterName, sqlDbType));
        }

        public SqlParameter Add(string parameterName, SqlDbType sqlDbType, int size)
        {
            return Add(new SqlParameter(parameterName, sqlDbType, size));
        }

        public new SqlParameter this[string parameterName]
        {
            get { return Lista[IndexOf(parameterName)]; }
            set { Lista[IndexOf(parameterName)] = value; }
        }

        public override int Count { get { return Lista.Count; } }
        public override object SyncRoot { get { return Lista; } }
        public override int Add(object value) { Lista.Add((SqlParameter)value); return Lista.Count - 1; }
        public override void AddRange(Array values) { foreach (object v in values) Add(v); }
        public override void Clear() { Lista.Clear(); }
        public override bool Contains(object value) { return Lista.Contains((SqlParameter)value); }
        public override bool Contains(string value) { return IndexOf(value) >= 0; }
        public override void CopyTo(Array array, int index) { ((System.Collections.ICollection)Lista).CopyTo(array, index); }
        public override System.Collections.IEnumerator GetEnumerator() { return Lista.GetEnumerator(); }
        public override int IndexOf(object value) { return Lista.IndexOf((SqlParameter)value); }
        public override int IndexOf(string parameterName)
        {
            return Lista.FindIndex(p => string.Equals(p.ParameterName.TrimStart('@'), parameterName.TrimStart('@'), StringComparison.OrdinalIgnoreCase));
        }
        public override void Insert(int index, object value) { Lista.Insert(index, (SqlParameter)value); }
        public override void Remove(object value) { Lista.Remove((SqlParameter)value); }
        public override void RemoveAt(int index) { Lista.RemoveAt(index); }
        public override void RemoveAt(string parameterName) { Lista.RemoveAt(IndexOf(parameterName)); }
        protected override DbParameter GetParameter(int index) { return Lista[index]; }
        protected override DbParameter GetParameter(string parameterName) { return this[parameterName]; }
        protected override void SetParameter(int index, DbParameter value) { Lista[index] = (SqlParameter)value; }
        protected override void SetParameter(string parameterName, DbParameter value) { this[parameterName] = (SqlParameter)value; }
    }
}
