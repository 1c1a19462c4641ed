// Stand-ins for System.Data.SqlClient.SqlDataReader and SqlDataAdapter over Npgsql's reader.
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using Npgsql;

namespace SqlServer
{
    public class SqlDataReader : DbDataReader
    {
        private readonly NpgsqlDataReader lector;
        private readonly NpgsqlCommand comando;

        internal SqlDataReader(NpgsqlDataReader lector, NpgsqlCommand comando)
        {
            this.lector = lector;
            this.comando = comando;
        }

        public override object this[int ordinal] { get { return lector[ordinal]; } }
        public override object this[string name] { get { return lector[name]; } }
        public override int Depth { get { return lector.Depth; } }
        public override int FieldCount { get { return lector.FieldCount; } }
        public override bool HasRows { get { return lector.HasRows; } }
        public override bool IsClosed { get { return lector.IsClosed; } }
        public override int RecordsAffected { get { return lector.RecordsAffected; } }

        public override bool Read() { return lector.Read(); }
        public override bool NextResult() { return lector.NextResult(); }
        public override void Close() { lector.Close(); }
        public override DataTable GetSchemaTable() { return lector.GetSchemaTable(); }
        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }

        public override bool GetBoolean(int ordinal) { return lector.GetBoolean(ordinal); }
        public override byte GetByte(int ordinal) { return lector.GetByte(ordinal); }
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { return lector.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override char GetChar(int ordinal) { return lector.GetChar(ordinal); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { return lector.GetChars(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override string GetDataTypeName(int ordinal) { return lector.GetDataTypeName(ordinal); }
        public override DateTime GetDateTime(int ordinal) { return lector.GetDateTime(ordinal); }
        public override decimal GetDecimal(int ordinal) { return lector.GetDecimal(ordinal); }
        public override double GetDouble(int ordinal) { return lector.GetDouble(ordinal); }
        public override Type GetFieldType(int ordinal) { return lector.GetFieldType(ordinal); }
        public override float GetFloat(int ordinal) { return lector.GetFloat(ordinal); }
        public override Guid GetGuid(int ordinal) { return lector.GetGuid(ordinal); }
        public override short GetInt16(int ordinal) { return lector.GetInt16(ordinal); }
        public override int GetInt32(int ordinal) { return lector.GetInt32(ordinal); }
        public override long GetInt64(int ordinal) { return lector.GetInt64(ordinal); }
        public override string GetName(int ordinal) { return lector.GetName(ordinal); }
        public override int GetOrdinal(string name) { return lector.GetOrdinal(name); }
        public override string GetString(int ordinal) { return lector.GetString(ordinal); }
        public override object GetValue(int ordinal) { return lector.GetValue(ordinal); }
        public override int GetValues(object[] values) { return lector.GetValues(values); }
        public override bool IsDBNull(int ordinal) { return lector.IsDBNull(ordinal); }

        /// <summary>
        /// Disposing this reader also disposes the command it was built with, unlike SqlClient,
        /// where disposing a SqlDataReader leaves its SqlCommand to the caller.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                lector.Dispose();
                comando.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// This stub types only SelectCommand and has only the parameterless and SqlCommand
    /// constructors, unlike SqlClient's SqlDataAdapter, which also types InsertCommand,
    /// UpdateCommand and DeleteCommand and also takes a query text with a connection.
    /// </summary>
    public class SqlDataAdapter : DbDataAdapter
    {
        public SqlDataAdapter() { }
        public SqlDataAdapter(SqlCommand selectCommand) { SelectCommand = selectCommand; }

        public new SqlCommand SelectCommand
        {
            get { return (SqlCommand)base.SelectCommand; }
            set { base.SelectCommand = value; }
        }
    }
}
